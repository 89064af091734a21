/*
 * Holds a 4x4 float matrix in row-vector form, used to map 2D points into local space, build
 * orthographic projections and compose transforms. The private indexer turns a (row, column) pair
 * into a named field so that Invert, multiplication and equality can loop over cells.
 */
using System;

namespace Impeller
{
    // Row-vector convention: a point p maps to p * M, so A * B applies A first, then B.
    public struct Matrix4 : IEquatable<Matrix4>
    {
        public float M11, M12, M13, M14;
        public float M21, M22, M23, M24;
        public float M31, M32, M33, M34;
        public float M41, M42, M43, M44;

        // A field rather than a property so callers can pass it by ref.
        public static Matrix4 Identity = new Matrix4 { M11 = 1f, M22 = 1f, M33 = 1f, M44 = 1f };

        /// <summary>
        /// The index is row * 4 + column, so (2, 3) is 11 and selects M34. Any index outside 0 to
        /// 14 falls through to M44.
        /// </summary>
        float this[int row, int column] {
            get {
                switch (row * 4 + column) {
                    case 0: return M11; case 1: return M12; case 2: return M13; case 3: return M14;
                    case 4: return M21; case 5: return M22; case 6: return M23; case 7: return M24;
                    case 8: return M31; case 9: return M32; case 10: return M33; case 11: return M34;
                    case 12: return M41; case 13: return M42; case 14: return M43; default: return M44;
                }
            }
            set {
                switch (row * 4 + column) {
                    case 0: M11 = value; break; case 1: M12 = value; break; case 2: M13 = value; break; case 3: M14 = value; break;
                    case 4: M21 = value; break; case 5: M22 = value; break; case 6: M23 = value; break; case 7: M24 = value; break;
                    case 8: M31 = value; break; case 9: M32 = value; break; case 10: M33 = value; break; case 11: M34 = value; break;
                    case 12: M41 = value; break; case 13: M42 = value; break; case 14: M43 = value; break; default: M44 = value; break;
                }
            }
        }

        // Maps a 2D point (z = 0, w = 1) through the matrix.
        public Vector2 Apply(Vector2 point)
        {
            // Only the first two columns and the translation row are read. With M11 = 2 and M41 =
            // 5, point (3, y) gets X = 6 + y * M21 + 5. No division by w is done, so the result
            // assumes an affine matrix.
            return new Vector2(point.X * M11 + point.Y * M21 + M41, point.X * M12 + point.Y * M22 + M42);
        }

        public Vector2 TransformPoint(Vector2 point) => Apply(point);
        public Vector3 TransformPosition(Vector3 point) => Vector3.TransformPosition(point, this);

        // Inverts in place, as SceneEffect calls it. Gauss-Jordan elimination with partial
        // pivoting; a singular matrix throws.
        public void Invert()
        {
            // Works on a copy, so this matrix is unchanged until the final assignment, and a
            // singular matrix throws before anything is written back.
            Matrix4 a = this;
            Matrix4 result = Identity;
            // Each column in turn: the row with the largest absolute entry becomes the pivot, is
            // swapped up and scaled so its pivot is 1, and then that column is cleared from every
            // other row. Repeating each step on result turns the identity into the inverse.
            for (int column = 0; column < 4; column++) {
                int pivot = column;
                for (int row = column + 1; row < 4; row++)
                    if (Math.Abs(a[row, column]) > Math.Abs(a[pivot, column]))
                        pivot = row;
                if (a[pivot, column] == 0f)
                    throw new InvalidOperationException("Matrix is singular.");
                for (int k = 0; k < 4; k++) {
                    float t = a[column, k]; a[column, k] = a[pivot, k]; a[pivot, k] = t;
                    // The swap must also be made in result, or the row operations recorded there
                    // stop matching those applied to a.
                    t = result[column, k]; result[column, k] = result[pivot, k]; result[pivot, k] = t;
                }
                float scale = 1f / a[column, column];
                for (int k = 0; k < 4; k++) {
                    a[column, k] *= scale;
                    result[column, k] *= scale;
                }
                for (int row = 0; row < 4; row++) {
                    if (row == column)
                        continue;
                    // The factor is read before the row is updated, because the k = column step
                    // zeroes a[row, column].
                    float factor = a[row, column];
                    for (int k = 0; k < 4; k++) {
                        a[row, k] -= factor * a[column, k];
                        result[row, k] -= factor * result[column, k];
                    }
                }
            }
            this = result;
        }

        // Maps left..right to -1..1, bottom..top to -1..1 and near..far to -1..1.
        public static Matrix4 CreateOrthographic(float left, float right, float bottom, float top, float near, float far)
        {
            // Starting from Identity keeps M44 at 1. Example: left 0 and right 800 give M11 =
            // 0.0025 and M41 = -1, so x = 0 maps to -1 and x = 800 maps to 1.
            Matrix4 m = Identity;
            m.M11 = 2f / (right - left);
            m.M22 = 2f / (top - bottom);
            // The negative sign makes z = -near map to -1 and z = -far map to 1.
            m.M33 = -2f / (far - near);
            m.M41 = -(right + left) / (right - left);
            m.M42 = -(top + bottom) / (top - bottom);
            m.M43 = -(far + near) / (far - near);
            return m;
        }

        /// <summary>
        /// Cell (row, column) is a's row dotted with b's column, so p * (a * b) equals (p * a) * b.
        /// </summary>
        public static Matrix4 operator *(Matrix4 a, Matrix4 b)
        {
            Matrix4 result = default(Matrix4);
            for (int row = 0; row < 4; row++)
                for (int column = 0; column < 4; column++) {
                    float sum = 0f;
                    for (int k = 0; k < 4; k++)
                        sum += a[row, k] * b[k, column];
                    result[row, column] = sum;
                }
            return result;
        }

        public static bool operator ==(Matrix4 a, Matrix4 b)
        {
            // All 16 cells are compared exactly. Because this is float equality, a NaN cell makes
            // a matrix unequal to itself.
            for (int i = 0; i < 16; i++)
                if (a[i / 4, i % 4] != b[i / 4, i % 4])
                    return false;
            return true;
        }

        public static bool operator !=(Matrix4 a, Matrix4 b) => !(a == b);

        public bool Equals(Matrix4 other) => this == other;
        public override bool Equals(object obj) => obj is Matrix4 other && this == other;
        /// <summary>
        /// Only six cells are hashed, which is enough, since matrices equal under == agree in those
        /// cells too.
        /// </summary>
        public override int GetHashCode() => HashCode.Combine(M11, M22, M33, M41, M42, M43);
    }
}
