/*
 * Extension helpers that rotate and reverse Direction values and convert them to quarter turns and
 * unit grid steps.
 */
using System.Collections.Generic;

public static class DirectionExtensions2 {
    /// <summary>
    /// Rotate and Opposite work on the enum's numeric values, not on this list's order.
    /// </summary>
    public static readonly IEnumerable<Direction> ClockwiseOrder = new Direction[]{Direction.Left, Direction.Up, Direction.Right, Direction.Down};

    public static Direction Rotate(this Direction direction, QuarterTurns turns) {
        // Adds the turn count to the direction value and wraps modulo 4, so non-negative inputs
        // give a result from 0 to 3.
        return (Direction)(((int)direction + (int)turns) % 4);
    }

    public static Direction RotateBy(this Direction direction, QuarterTurns turns) {
        // Rotates by CellRotationExtensions.OppositeRotation of turns rather than by turns itself.
        return Rotate(direction, CellRotationExtensions.OppositeRotation(turns));
    }

    public static Direction Opposite(this Direction direction) {
        // Two steps around the same modulo-4 cycle.
        return (Direction)(((int)direction + 2) % 4);
    }

    public static QuarterTurns ToQuarterTurns(this Direction direction) {
       // Up is the zero rotation. Left, Down and Right give one, two and three quarters, and any
       // other value gives None.
       switch (direction) {
            case Direction.Left:
                return QuarterTurns.Quarter;
            case Direction.Right:
                return QuarterTurns.ThreeQuarters;
            case Direction.Up:
                return QuarterTurns.None;
            case Direction.Down:
                return QuarterTurns.Half;
        }
        return QuarterTurns.None;
    }

    public static GridPoint ToVector(this Direction direction) {
        // Grid y grows downward, so Up is (0, -1).
        switch (direction) {
            case Direction.Left:
                return new GridPoint(-1, 0);
            case Direction.Right:
                return new GridPoint(1, 0);
            case Direction.Up:
                return new GridPoint(0, -1);
            case Direction.Down:
                return new GridPoint(0, 1);
        }
        return new GridPoint(-1, 0); // Bad input is treated as in the same way as left/west
    }
}
