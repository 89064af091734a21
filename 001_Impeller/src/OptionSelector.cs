/*
 * A vertical list of choices, each drawn as a marker beside its label, where clicking an enabled
 * item makes it the single selected value. Each row is rebuilt dynamically from the current
 * enabled flag, the item's own flag and the selected value, so SetEnabled and SetSelected change
 * the display without rebuilding the list. Clicks are hit-tested against each row's bounds. A
 * click that changes the selection plays a sound, stores the new value and then calls onChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;

internal sealed class OptionSelector<T0> : ViewBase, ScreenBase
{
	public OptionSelector(T0 selected, IList<Tuple<T0, string>> items, Action<T0> onChanged) : this(selected, OptionSelector<T0>.ToOptionItems(items), onChanged)
	{
	}

	/// <summary>
	/// The default markers are used, and the disabled marker is the unselected marker at 30% alpha.
	/// </summary>
	public OptionSelector(T0 selected, IList<OptionSelector<T0>.OptionItem> items, Action<T0> onChanged) : this(GameSprites.Scenes.asz.zef, GameSprites.Scenes.asz.zdv, GameSprites.Scenes.asz.zdv.Scene.WithAlpha(0.3f), selected, items, onChanged)
	{
	}

	public OptionSelector(Scene selectedMarker, Scene unselectedMarker, Scene disabledMarker, T0 selected, IList<OptionSelector<T0>.OptionItem> items, Action<T0> onChanged)
	{
		this.SetEnabled(true);
		this.SetSelected(selected);
		this.selectedMarker = selectedMarker;
		this.unselectedMarker = unselectedMarker;
		this.disabledMarker = disabledMarker;
		this.onChanged = onChanged;
		List<Scene> list = new List<Scene>();
		foreach (OptionSelector<T0>.OptionItem item in items)
		{
			Scene scene;
			// The foreach variable is scoped to each iteration, so every closure keeps its own
			// item rather than the last one.
			scene = Scene.Dynamic(delegate()
			{
				bool flag;
				// A row is greyed out if either the whole selector or this item is disabled. Its
				// label is then dimmed to 30% alpha as well.
				flag = (!this.IsEnabled() || !item.Enabled);
				Scene result;
				if (flag)
				{
					result = Scene.Row(RowAlignment.Center, 5f, new Scene[]
					{
						this.disabledMarker,
						item.Scene.WithAlpha(0.3f)
					});
				}
				else
				{
					// Equals is called on the current selection, so a null selected value of a
					// reference type would throw here.
					flag = this.GetSelected().Equals(item.Value);
					if (flag)
					{
						result = Scene.Row(RowAlignment.Center, 5f, new Scene[]
						{
							this.selectedMarker,
							item.Scene
						});
					}
					else
					{
						result = Scene.Row(RowAlignment.Center, 5f, new Scene[]
						{
							this.unselectedMarker,
							item.Scene
						});
					}
				}
				return result;
			});
			list.Add(Scene.Group(new Scene[]
			{
				scene,
				Scene.EventHandler<MouseDownEvent>(delegate(MouseDownEvent mouseEvent)
				{
					bool flag;
					flag = (!this.IsEnabled() || !item.Enabled);
					if (!flag)
					{
						// The click is tested against the bounds of this row's rendered scene
						// only, so each group's handler reacts to its own row.
						flag = scene.Bounds.adml(mouseEvent.Position);
						if (flag)
						{
							T0 value;
							value = item.Value;
							// Clicking the row that is already selected does nothing: no sound
							// plays and onChanged is not called.
							flag = !this.GetSelected().Equals(value);
							if (flag)
							{
								Audio.iok(Sounds.TokenSet24.TokenSet30.afls);
								// The selection is stored before onChanged runs, so the callback
								// sees the new value through GetSelected.
								this.SetSelected(value);
								this.onChanged(value);
							}
						}
					}
				})
			}));
		}
		this.SetContent(Scene.Column(Alignment.Left, 0f, new Scene[]
		{
			Scene.Column(Alignment.Left, (float)OptionSelector<T0>.ItemSpacing, list.AsEnumerable<Scene>())
		}));
	}

	public Scene Content()
	{
		return this.content;
	}

	Scene ScreenBase.GetScene() { return Content(); }

	private void SetContent(Scene value)
	{
		this.content = value;
	}

	public bool IsEnabled()
	{
		return this.enabled;
	}

	public void SetEnabled(bool value)
	{
		this.enabled = value;
	}

	public T0 GetSelected()
	{
		return this.selected;
	}

	public void SetSelected(T0 value)
	{
		this.selected = value;
	}

	private static List<OptionSelector<T0>.OptionItem> ToOptionItems(IEnumerable<Tuple<T0, string>> items)
	{
		// Each tuple becomes a text item that is always enabled.
		return items.Select((Tuple<T0, string> item) => new OptionSelector<T0>.OptionItem(item.Item1, item.Item2, true)).ToList<OptionSelector<T0>.OptionItem>();
	}

	private static readonly int ItemSpacing = 3;

	private readonly Scene selectedMarker;

	private readonly Scene unselectedMarker;

	private readonly Scene disabledMarker;

	private readonly Action<T0> onChanged;

	private Scene content;

	private bool enabled;

	private T0 selected;

	public sealed class OptionItem
	{
		public OptionItem(T0 value, string text, bool enabled)
		{
			this.Value = value;
			this.Scene = SceneBuilder2.WrappedText(text, -1).WithColor(Color4.bbct());
			this.Enabled = enabled;
		}

		public OptionItem(T0 value, Scene scene, bool enabled)
		{
			this.Value = value;
			this.Scene = scene;
			this.Enabled = enabled;
		}

		public readonly T0 Value;

		public readonly Scene Scene;

		public readonly bool Enabled;
	}
}
