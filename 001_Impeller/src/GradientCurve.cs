/*
 * Maps an input in [0,1] to an output in [0,1] through a piecewise curve of control points ordered
 * by X. CurveBuilder collects the points, the GradientCurve constructor freezes them into an
 * array, and Evaluate finds the segment that contains the input and lets that segment's end point
 * shape the value with its easing delegate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Impeller;

public sealed class GradientCurve
{
	public GradientCurve(GradientCurve.CurveBuilder builder)
	{
		// The curve is closed at X = 1 with a linear point at (1,1) so that inputs up to 1 fall
		// inside a segment; this appends to the builder's own list. With no stops, the curve is
		// one segment from the origin to (1,1).
		if (builder.stops.Count > 0)
		{
			if (builder.stops.Last<GradientCurve.CurveBuilder.ControlPoint>().Position.X < 1f)
			{
				builder.stops.Add(new GradientCurve.CurveBuilder.ControlPoint(Vector2.One, Easings.Linear));
			}
			this.points = builder.stops.ToArray();
			return;
		}
		this.points = new GradientCurve.CurveBuilder.ControlPoint[]
		{
			new GradientCurve.CurveBuilder.ControlPoint(Vector2.One, Easings.Linear)
		};
	}

	public double Evaluate(double value)
	{
		value = MathUtil.Clamp(0.0, 1.0, value);
		float num = 0f;
		for (int i = 0; i < this.points.Length; i++)
		{
			GradientCurve.CurveBuilder.ControlPoint point = this.points[i];
			float x = point.Position.X;
			// Segment i runs from the previous point's X (0 for the first) to this X. Example:
			// with points at X 0.5 and 1, an input of 0.75 skips the first point and gives t =
			// (0.75 - 0.5) / (1 - 0.5) = 0.5.
			if (x > value && num <= value)
			{
				Vector2 a = (i == 0) ? Vector2.Zero : this.points[i - 1].Position;
				Vector2 b = point.Position;
				return MathUtil.Clamp(0.0, 1.0, point.Interpolate(a, b, (value - (double)num) / (double)(x - num)));
			}
			num = x;
		}
		// Reached only when no point's X exceeds the input, as with an input of exactly 1.
		return 1.0;
	}

	private readonly GradientCurve.CurveBuilder.ControlPoint[] points;

	public sealed class CurveBuilder : IEnumerable
	{
		public CurveBuilder()
		{
			this.stops = new List<GradientCurve.CurveBuilder.ControlPoint>();
		}

		public void AddStop(Vector2 target)
		{
			// X must lie in [0,1] and be strictly above the last stop's X, which keeps segment
			// widths in Evaluate positive.
			if (target.X < 0f || target.X > 1f || target.X <= this.stops.LastOrDefault<GradientCurve.CurveBuilder.ControlPoint>().Position.X)
			{
				throw new CurveException(string.Format(StringTable.Get(-160770903), target));
			}
			this.stops.Add(new GradientCurve.CurveBuilder.ControlPoint(target, Easings.Linear));
		}

		public void AddBezierStop(Vector2 first, Vector2 second, Vector2 target)
		{
			this.stops.Add(new GradientCurve.CurveBuilder.ControlPoint(target, new BezierEasing(first, second)));
		}

		public void AddEasedStop(Vector2 target, Curve easing)
		{
			this.stops.Add(new GradientCurve.CurveBuilder.ControlPoint(target, easing));
		}

		public IEnumerator GetEnumerator()
		{
			return this.stops.GetEnumerator();
		}

		internal readonly List<GradientCurve.CurveBuilder.ControlPoint> stops;

		/// <summary>
		/// The constructor overload picks the evaluator: a general Curve uses the Y of
		/// MathUtil.EvaluateBezierAlpha, and a BezierEasing binds its own ComputeOnAlpha.
		/// </summary>
		internal struct ControlPoint
		{
			public ControlPoint(Vector2 position, Curve easing)
			{
				this.Position = position;
				this.evaluator = (Vector2 from, Vector2 to, double t) => MathUtil.EvaluateBezierAlpha(from, to, t, easing).Y;
			}

			public ControlPoint(Vector2 position, BezierEasing easing)
			{
				this.Position = position;
				this.evaluator = new Func<Vector2, Vector2, double, double>(easing.ComputeOnAlpha);
			}

			public double Interpolate(Vector2 from, Vector2 to, double t)
			{
				return this.evaluator(from, to, t);
			}

			public readonly Vector2 Position;

			private readonly Func<Vector2, Vector2, double, double> evaluator;
		}
	}
}
