/*
 * Decodes a PNG byte array into an RGBA MipLevel. jqv calls Decode and turns the exceptions that
 * malformed data raises into null. Decode walks the chunks, keeping the header fields, palette and
 * transparency, and joins every IDAT body into one zlib stream. It then inflates that stream into
 * filtered rows, Unfilter restores the bytes row by row, and a final pass widens each pixel to
 * four bytes.
 */
using System;
using System.IO;
using System.IO.Compression;
using Impeller;

public static partial class PngCodec
{
	static readonly byte[] Signature = { 137, 80, 78, 71, 13, 10, 26, 10 };

	/// <summary>
	/// Decodes a PNG of 8-bit samples (grey, grey with alpha, RGB, RGBA or palette), not
	/// interlaced, into RGBA rows. Anything else, or data that is not a PNG, gives null.
	/// </summary>
	public static MipLevel? jqv(byte[] data) {
		// A chunk running past the array, a bad zlib stream, a short inflate or an unknown filter
		// surface as one of the caught exceptions and become null; other exceptions still
		// propagate.
		try {
			return Decode(data);
		} catch (Exception e) when (e is InvalidDataException || e is IndexOutOfRangeException || e is ArgumentException || e is EndOfStreamException) {
			return null;
		}
	}

	static MipLevel? Decode(byte[] data) {
		if (data.Length < 8 || !data.AsSpan(0, 8).SequenceEqual(Signature)) {
			return null;
		}
		int width = 0, height = 0, colorType = 0;
		byte[] palette = new byte[0], transparency = new byte[0];
		var compressed = new MemoryStream();
		// Each chunk is a big-endian length, a four-byte type, the body, then a four-byte CRC; a
		// header needs eight bytes left.
		for (int at = 8; at + 8 <= data.Length; ) {
			int length = ReadInt(data, at);
			string type = System.Text.Encoding.ASCII.GetString(data, at + 4, 4);
			int body = at + 8;
			if (type == "IHDR") {
				width = ReadInt(data, body);
				height = ReadInt(data, body + 4);
				// Bit depth sits at offset 8, colour type at 9 and interlace method at 12.
				colorType = data[body + 9];
				// Only 8-bit samples, the standard compression and filters, and no interlacing.
				if (data[body + 8] != 8 || data[body + 12] != 0) {
					return null;
				}
			} else if (type == "PLTE") {
				palette = data.AsSpan(body, length).ToArray();
			} else if (type == "tRNS") {
				transparency = data.AsSpan(body, length).ToArray();
			} else if (type == "IDAT") {
				// Image data may be split over several IDAT chunks, so they are joined in order.
				compressed.Write(data, body, length);
			} else if (type == "IEND") {
				break;
			}
			// Skips the body and its CRC: a 13-byte IHDR at 8 has its body at 16, so the next
			// chunk starts at 33.
			at = body + length + 4;
		}
		// Samples per pixel for grey, RGB, palette index, grey with alpha and RGBA; any other
		// colour type gives 0 and so null.
		int channels = colorType == 0 ? 1 : colorType == 2 ? 3 : colorType == 3 ? 1 : colorType == 4 ? 2 : colorType == 6 ? 4 : 0;
		if (width <= 0 || height <= 0 || channels == 0) {
			return null;
		}
		int stride = width * channels;
		// Every row carries one leading filter byte: 10 RGB pixels give a stride of 30 and 31 raw
		// bytes per row.
		byte[] raw = new byte[(stride + 1) * height];
		compressed.Position = 0;
		using (var inflater = new ZLibStream(compressed, CompressionMode.Decompress)) {
			inflater.ReadExactly(raw);
		}
		byte[] rows = Unfilter(raw, stride, height, channels);
		byte[] rgba = new byte[width * height * 4];
		for (int i = 0; i < width * height; i++) {
			int s = i * channels, d = i * 4;
			switch (colorType) {
				case 0: rgba[d] = rgba[d + 1] = rgba[d + 2] = rows[s]; rgba[d + 3] = 255; break;
				case 2: rgba[d] = rows[s]; rgba[d + 1] = rows[s + 1]; rgba[d + 2] = rows[s + 2]; rgba[d + 3] = 255; break;
				case 3:
					int entry = rows[s];
					rgba[d] = palette[entry * 3]; rgba[d + 1] = palette[entry * 3 + 1]; rgba[d + 2] = palette[entry * 3 + 2];
					// tRNS holds one alpha per palette entry; entries past its end are opaque.
					rgba[d + 3] = entry < transparency.Length ? transparency[entry] : (byte)255;
					break;
				case 4: rgba[d] = rgba[d + 1] = rgba[d + 2] = rows[s]; rgba[d + 3] = rows[s + 1]; break;
				// Only colour type 6 reaches here, already four bytes per pixel.
				default: Buffer.BlockCopy(rows, s, rgba, d, 4); break;
			}
		}
		return new MipLevel(new GridPoint(width, height), rgba);
	}

	/// <summary>
	/// Undoes each row's filter (none, sub, up, average, Paeth) against the row above it.
	/// </summary>
	static byte[] Unfilter(byte[] raw, int stride, int height, int bpp) {
		byte[] rows = new byte[stride * height];
		for (int y = 0; y < height; y++) {
			byte filter = raw[y * (stride + 1)];
			int src = y * (stride + 1) + 1, dst = y * stride;
			for (int x = 0; x < stride; x++) {
				// a is the same sample one pixel left, b the one above, c the one above-left;
				// outside the image each is 0.
				int a = x >= bpp ? rows[dst + x - bpp] : 0;
				int b = y > 0 ? rows[dst + x - stride] : 0;
				int c = x >= bpp && y > 0 ? rows[dst + x - stride - bpp] : 0;
				int value = raw[src + x];
				switch (filter) {
					case 1: value += a; break;
					case 2: value += b; break;
					case 3: value += (a + b) / 2; break;
					case 4: value += Paeth(a, b, c); break;
					case 0: break;
					default: throw new InvalidDataException();
				}
				// The cast wraps the sum modulo 256.
				rows[dst + x] = (byte)value;
			}
		}
		return rows;
	}

	static int Paeth(int a, int b, int c) {
		int p = a + b - c, pa = Math.Abs(p - a), pb = Math.Abs(p - b), pc = Math.Abs(p - c);
		// Picks the neighbour nearest p, ties favouring a, then b: a=10, b=20, c=15 give p=15 and
		// return c.
		return pa <= pb && pa <= pc ? a : pb <= pc ? b : c;
	}

	static int ReadInt(byte[] data, int at) {
		return (data[at] << 24) | (data[at + 1] << 16) | (data[at + 2] << 8) | data[at + 3];
	}
}
