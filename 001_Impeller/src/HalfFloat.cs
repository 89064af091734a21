using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Text;


/// <summary>
/// Half-precision floating-point type compatible with IEC 559 (IEEE-754).
/// </summary>
[Serializable]
public struct HalfFloat : IComparable<HalfFloat>, IEquatable<HalfFloat>
, IFormattable
, ISerializable
{
	/// <summary>
	/// These are the raw bits: 1 sign bit, 5 exponent bits with bias 15, and 10 fraction bits.
	/// </summary>
	ushort m_value;

	#region Special Member Functions
	/// <summary>
	/// Converting constructor from <paramref name="value"/> as 'float'.
	/// </summary>
	public unsafe HalfFloat(float value)
		: this()
	{
		// This reinterprets the float's bits as an int without any numeric conversion.
		m_value = float_to_half(*(int*)&value);
	}

	/// <summary>
	/// Converting constructor with a safety check for underflow or overflow.
	/// </summary>
	/// <remarks>
	/// If <paramref name="safe"/> is <code>true</code> check that <paramref name="value"/> is representable by Half.
	/// </remarks>
	public HalfFloat(float value, bool safe)
		: this(value)
	{
		// The conversion in the chained constructor has already run. A finite value whose rounded
		// exponent exceeds the Half range therefore throws there, before these checks.
		if (!safe)
			return;

		// Check that input value is not outside the representable range for a Half.
		if (value > MaxValue)
			throw new ArithmeticException(StringTable.jmv(-160770059));
		if (value < -MaxValue)
			throw new ArithmeticException(StringTable.jmv(-160770138));
		if (float.IsNaN(value))
			throw new ArithmeticException(StringTable.jmv(-160770149));
		if (float.IsPositiveInfinity(value))
			throw new ArithmeticException(StringTable.jmv(-160770192));
		if (float.IsNegativeInfinity(value))
			throw new ArithmeticException(StringTable.jmv(-160770264));
	}

	/// <summary>
	/// Converting constructor from <paramref name="value"/> as 'double'.
	/// </summary>
	public HalfFloat(double value)
		: this((float)value)
	{
	}

	/// <summary>
	/// Converting constructor with a safety check for underflow or overflow from <paramref name="value"/> as 'double'.
	/// </summary>
	public HalfFloat(double value, bool safe)
		: this((float)value, safe)
	{
	}

	/// <summary>
	/// Construct from binary representation.
	/// </summary>
	public HalfFloat(SerializationInfo information, StreamingContext context)
	{
		// The key must match the one written in GetObjectData.
		m_value = (ushort)information.GetValue(StringTable.jmv(-160770304), typeof(ushort));
	}

	#endregion

	#region Public Constants
	/// <summary>
	/// The size in bytes of the <see cref="HalfFloat"/> type.
	/// </summary>
	public static readonly int Size = sizeof(ushort);

	/// <summary>
	/// This is 2^-24, the smallest positive subnormal Half (raw 0x0001).
	/// </summary>
	public static readonly float epsilon = 5.9604645e-08f;

	/// <summary>
	/// Smallest positive normalized value.
	/// </summary>
	public static readonly float minValue = 6.1035156e-05f;

	/// <summary>
	/// Largest positive value that is not infinity.
	/// </summary>
	public static readonly float MaxValue = 65504.0f;

	public static readonly float subnormalMinValue = 0.00097656f;

	#endregion

	#region Category Methods
	/// <summary>
	/// Test for a zero value (+/-).
	/// </summary>
	/// <returns><code>true</code> if input contains a zero value.</returns>
	public bool IsZero()
	{
		// Both signed zeros count.
		return (m_value == 0x0000) || (m_value == 0x8000);
	}

	/// <summary>
	/// Checks if argument is a NaN.
	/// </summary>
	public bool IsNaN()
	{
		// The exponent is all ones and the fraction is nonzero. An all-ones exponent with a zero
		// fraction is infinity instead.
		return ((m_value & 0x7C00) == 0x7C00) && ((m_value & 0x03FF) != 0);
	}

	/// <summary>
	/// Test for positive infinity.
	/// </summary>
	/// <returns><code>true</code> if input contains +infinity.</returns>
	public bool IsInfinity()
	{
		// This matches only positive infinity. Negative infinity is 0xFC00.
		return m_value == 0x7C00;
	}

	/// <summary>
	/// Test for negative infinity.
	/// </summary>
	public bool IsNegativeInfinity()
	{
		return m_value == 0xFC00;
	}

	#endregion

	#region Conversion Functions
	/// <summary>
	/// Convert native IEEE754 <paramref name="value"/> as 'float' to the nearest representation as a Half.
	/// </summary>
	/// <remarks>
	/// Infinite and NaN values are preserved; finite values too large for a Half throw an <see cref="ArithmeticException"/>.
	/// </remarks>
	/// <param name="value">float to convert into a Half.</param>
	/// <returns>Returns the Half representation of <paramref name="value"/>.</returns>
	ushort float_to_half(int value)
	{
		int s = (value >> 16) & 0x8000; // Sign bit
		// This rebiases from 127 to 15. For example, 1.0f has float exponent 127, which gives e =
		// 15.
		int e = ((value >> 23) & 0xFF) - (127 - 15); // Exponent
		int f = value & 0x007FFFFF; // Fraction

		// e <= 0 means the value is below the smallest normal Half, 2^-14.
		if (e <= 0)
		{
			// Subnormal or zero
			if (e < -10)
				return (ushort)s; // Direct mantissa shift requires shifts greater than 24

			f |= 0x00800000; // Add hidden 1 bit

			// This algorithm uses a round to nearest even method
			int t = 14 - e; // Shift is between 14 (maximum subnormal shift) and 24
			// a is half of the dropped range minus one. b adds one when the kept low bit is odd,
			// so an exact tie rounds to even.
			int a = (1 << (t - 1)) - 1;
			int b = (f >> t) & 1;

			f = (f + a + b) >> t;

			// If rounding carries into bit 10, that bit lands in the exponent field and yields the
			// smallest normal value with no extra handling.
			return (ushort)(s | f);
		}
		// A float exponent of 255 becomes 143 after rebiasing.
		if (e == 0xFF - (127 - 15))
		{
			// NaN
			if (f == 0)
				// Infinite
				return (ushort)(s | 0x7C00);
			// Trim mantissa
			f >>= 13;
			// If the NaN payload sits only in the low 13 bits, the shift drops it. Setting bit 0
			// keeps the result a NaN instead of infinity.
			return (ushort)(s | 0x7c00 | f | ((f != 0) ? 0 : 1));
		}
		// The following method will round to the neraest even value

		f += 0x00000FFF + ((f >> 13) & 1);

		// Check for overflow
		if ((f & 0x00800000) != 0)
		{
			// Rounding carried out of the 23-bit fraction. The value becomes the next power of
			// two, with a zero fraction and the exponent one higher.
			f = 0;
			e++;
		}

		// Exponent 31 is reserved for infinity and NaN, so a finite overflow throws instead of
		// producing infinity.
		if (e > 30)
		{
			// Overflow
			// there is no safe path since the native values will already be infinite.
			throw new ArithmeticException(StringTable.jmv(-160770281));
		}

		// For 1.0f: s = 0, e = 15, f = 0, so the result is 0x3C00.
		return (ushort)(s | (e << 10) | (f >> 13));
	}

	/// <summary>
	/// Convert this Half value into the nearest representation as a float.
	/// </summary>
	/// <remarks>
	/// This conversion is considered safe since all values represented as a Half are exact in native IEEE754 float.
	/// </remarks>
	/// <returns>Exact float value of <code>this</code> Half value.</returns>
	public unsafe float ToSingle()
	{
		int value = half_to_float(m_value);
		// This reinterprets the bits; no numeric conversion takes place.
		return *(float*)&value;
	}

	/// <summary>
	/// Convert Half <paramref name="value"/> into the nearest IEEE754 float representation.
	/// </summary>
	/// <remarks>
	/// This conversion is considered safe since all values represented as a Half are exact in native IEEE754 float.
	/// </remarks>
	/// <param name="value">Half representation to convert into a native IEEE754 float representation.</param>
	/// <returns>Exact float value of Half <paramref name="value"/>.</returns>
	int half_to_float(ushort value)
	{
		int s = (value >> 15) & 0x0001;		// Sign bit
		int e = (value >> 10) & 0x001F;		// Exponent
		int f = value & 0x03FF;				// Fraction

		if (e == 0)
		{
			if (f == 0)
			{
				// Plus or minus zero
				return s << 31;
			}
			// A subnormal is normalized by shifting until the hidden bit 0x400 appears, lowering e
			// once per shift.
			while ((f & 0x400) == 0)
			{
				f <<= 1;
				e--;
			}
			// A subnormal's exponent is 1 - 15, not 0 - 15, hence the +1. For raw 0x0001: ten
			// shifts give e = -10, then -9, then 103 after rebiasing, which is 2^-24.
			++e;
			// Float stores the leading 1 implicitly, so it is cleared here.
			f &= ~0x400;
		}
		else if (e == 31)
		{
			if (f == 0)
				// Inf
				return (s << 31) | 0x7F800000;

			// NaN
			return (s << 31) | 0x7F800000 | (f << 13);
		}
		e = e + (127 - 15);
		// The 10-bit fraction is widened to float's 23 bits. This is exact, which is why
		// half-to-float never rounds.
		f = f << 13;

		return ((s << 31) | (e << 23) | f);
	}

	#endregion

	#region Explicit converters to 'Half'
	/// <summary>
	/// Explicit conversion from 'float' to Half.
	/// </summary>
	/// <param name="value">'float' value to convert into a Half value</param>
	/// <returns>Returns a new Half value initialized from a 'float' value.</returns>
	public static explicit operator HalfFloat(float value) { return new HalfFloat(value); }


	/// <summary>
	/// Explicit conversion from 'double' to Half.
	/// </summary>
	/// <param name="value">'double' value to convert into a Half value</param>
	/// <returns>Returns a new Half value initialized from a 'double' value.</returns>
	public static explicit operator HalfFloat(double value) { return new HalfFloat(value); }

	#endregion

	#region Implicit converters from 'Half'
	/// <summary>
	/// Implicit conversion of Half to 'float'.
	/// </summary>
	/// <remarks>
	/// All values that can be described with a Half value can be represented in a native 'float' value.
	/// </remarks>
	/// <param name="value">A Half value to convert into 'float'</param>
	/// <returns>Returns a new 'float' initialized from a Half value.</returns>
	public static implicit operator float(HalfFloat value) { return value.ToSingle(); }


	/// <summary>
	/// Implicit conversion of Half to 'double'.
	/// </summary>
	/// <remarks>
	/// All values that can be described with a Half value can be represented in a native 'double' value.
	/// </remarks>
	/// <param name="value">A Half value to convert into 'double'</param>
	/// <returns>Returns a new 'double' initialized from a Half value.</returns>
	public static implicit operator double(HalfFloat value) { return value.ToSingle(); }


	#endregion

	#region Serialization Functions

	/// <summary>
	/// Populates a <see cref="SerializationInfo"/> with the data needed to serialize the target object
	/// </summary>
	/// <param name="information">The <see cref="SerializationInfo"/> to populate with data</param>
	/// <param name="context">The destination for this serialization.</param>
	public void GetObjectData(SerializationInfo information, StreamingContext context)
	{
		information.AddValue(StringTable.jmv(-160770304), m_value);
	}
	/// <summary>
	/// Initialise a new value from a <see cref="BinaryReader"/>.
	/// </summary>
	/// <param name="reader">The <see cref="BinaryReader"/> to read from.</param>
	public void Read(BinaryReader reader)
	{
		m_value = reader.ReadUInt16();
	}

	/// <summary>
	/// Write this value into a <see cref="BinaryWriter"/>.
	/// </summary>
	/// <param name="writer">The <see cref="BinaryWriter"/> that receives this Half value.</param>
	public void Write(BinaryWriter writer)
	{
		writer.Write(m_value);
	}

	#endregion

	#region Overidden IEquatable, IComparable Methods

	/// <summary>
	/// Test for equality between this Half value and <paramref name="other"/> Half value, allowing adjacent values.
	/// </summary>
	public bool Equals(HalfFloat other)
	{
        // If these Halfs were converted from Singles then we allow for adjacent numbers to be equal
        short v = (short)other.m_value;
        short t = (short)m_value;

        // This maps a sign-magnitude pattern to its negated magnitude. 0x8000 (-0) becomes 0 and
        // 0x8001 becomes -1, so raw neighbours differ by one across zero.
        if (v < 0)
        {
            v = (short)(0x8000 - v);
        }

        if (t < 0)
        {
            t = (short)(0x8000 - t);
        }

        int result = Math.Abs(v - t);

        // Patterns one step apart are equal, so equality is not transitive. 0x3C00 equals 0x3C01,
        // and 0x3C01 equals 0x3C02, but 0x3C00 does not equal 0x3C02.
        if (result <= 1) return true;
        else return false;
	}

	/// <summary>
	/// Compare this Half instance with Half <paramref name="other"/>.
	/// </summary>
	/// <returns>An integer that indicates whether this instance is greater than or less than another.</returns>
	public int CompareTo(HalfFloat other)
	{
		// Ordering is exact through float, unlike the one-step tolerance in Equals. NaN sorts
		// below every other value.
		return ((float)this).CompareTo((float)other);
	}

	#endregion

	#region IFormattable

	/// <summary>
	/// Format this Half value utilizing the native 'float' culture-sensitive formatter.
	/// </summary>
	/// <returns>String representation of this Half object.</returns>
	public override string ToString()
	{
		return ToSingle().ToString();
	}

	/// <summary>
	/// Format this Half value utilizing the native 'float' culture-sensitive formatter.
	/// </summary>
	/// <param name="format">A numeric format string.</param>
	/// <param name="formatProvider">An object that supplies culture-specific formatting information.</param>
	/// <returns>String representation of this Half object as specified by <code>format</code>, and <paramref name="formatProvider"/>.</returns>
	public string ToString(string format, IFormatProvider formatProvider)
	{
		return ToSingle().ToString(format, formatProvider);
	}

	#endregion

	#region Parsing Functions
	/// <summary>
	/// Parse a Half value using the native 'float' utilities.
	/// </summary>
	/// <param name="value">A string representation of the 'float' value to parse.</param>
	/// <returns>A new Half value initialized from the native 'float' values Parse method.</returns>
	public static HalfFloat Parse(string value)
	{
		// A parsed finite value beyond the Half range throws ArithmeticException from the
		// conversion.
		return (HalfFloat)(float)float.Parse(value);
	}

	/// <summary>
	/// Parse a Half value as described by number style utilizing the native 'float' utilities.
	/// </summary>
	/// <param name="value">A string representation of the 'float' value to Parse.</param>
	/// <param name="style">A combination of bit flags that characterize the permitted format of <code>value</code>.</param>
	/// <param name="formatProvider">An object that supplies culture-specific formatting information about.<code>value</code></param>
	/// <returns>A new Half value initialized from the native 'float' values Parse method.</returns>
	public static HalfFloat Parse(string value, NumberStyles style, IFormatProvider formatProvider)
	{
		return (HalfFloat)(float)float.Parse(value, style, formatProvider);
	}


	/// <summary>
	/// Parse from a string to a <see cref="HalfFloat"/> value.
	/// </summary>
	/// <param name="value">The string representation of the number.</param>
	/// <param name="result">The value equivalent to the contained in <paramref name="value"/>.</param>
	/// <returns>Returns <code>true</code> if the <paramref name="value"/> has been parsed successfully, otherwise <code>false</code>.</returns>
	public static bool TryParse(string value, out HalfFloat result)
	{
		// The styles and culture float.TryParse(string) reads with.
		return TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, NumberFormatInfo.CurrentInfo, out result);
	}

	/// <summary>
	/// Parse a Half value as described by number style utilizing the native 'float' utilities.
	/// </summary>
	/// <param name="value">The string representation of the number.</param>
	/// <param name="style">A combination of bit flags that characterize the permitted format of <code>value</code>.</param>
	/// <param name="formatProvider">An object that supplies culture-specific formatting information about.<code>value</code></param>
	/// <param name="result">The value equivalent to the contained in <paramref name="value"/>.</param>
	/// <returns>Returns <code>true</code> if the <paramref name="value"/> has been parsed successfully, otherwise <code>false</code>.</returns>
	public static bool TryParse(string value, NumberStyles style, IFormatProvider formatProvider, out HalfFloat result)
	{
		float outValue;
		bool ret = float.TryParse(value, style, formatProvider, out outValue);
		// The conversion runs even on failure; outValue is then 0, so result is zero. A parsed
		// value beyond the Half range gives a zero result and returns false.
		try
		{
			result = (HalfFloat)outValue;
		}
		catch (ArithmeticException)
		{
			result = new HalfFloat();
			return false;
		}
		return ret;
	}

	#endregion

	#region Native Accessor

	/// <summary>
	/// Return the raw bytes that represent this Half value in its native format.
	/// </summary>
	/// <param name="value">Half value to extract raw bits from.</param>
	/// <returns>Returns the bytes of the 'ushort' representing this Half value.</returns>
	public static byte[] ToBytes(HalfFloat value)
	{
		// The byte order follows BitConverter, which depends on the machine's endianness.
		// BinaryWriter, by contrast, always writes little-endian.
		return BitConverter.GetBytes(value.m_value);
	}

	/// <summary>
	/// Initialize a new Half value from its raw representation.
	/// </summary>
	/// <param name="value">Native 'ushort' representation of a Half value.</param>
	/// <param name="startIndex">The starting position within <paramref name="value"/>.</param>
	public static HalfFloat FromBytes(byte[] value, int startIndex)
	{
		HalfFloat result = new HalfFloat();
		result.m_value = BitConverter.ToUInt16(value, startIndex);

		return result;
	}

	#endregion
}
