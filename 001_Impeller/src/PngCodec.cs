/*
 * Reads and writes PNG images as MipLevel through native Rotor.dll entry points. The three Load
 * methods feed raw bytes to PngCodec.jqv and turn a null result into a CurveException. SaveToFile
 * hands the pixel array to the native writer and treats a 0 return as failure. Byte-array and
 * stream output reuse SaveToFile through a temporary file, since WriteToFile takes a path rather
 * than a buffer.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Impeller;

public static partial class PngCodec
{
	/// <summary>
	/// All imports use the cdecl convention. Their pointer parameters need pinned managed memory,
	/// which SaveToFile provides with fixed.
	/// </summary>
	[DllImport("Rotor.dll", EntryPoint = "Png_BeginRead", CallingConvention = CallingConvention.Cdecl)]
	private static extern unsafe nint BeginRead(byte* data, uint length);
	[DllImport("Rotor.dll", EntryPoint = "Png_GetImageBufferSize", CallingConvention = CallingConvention.Cdecl)]
	private static extern uint GetImageBufferSize(nint reader);
	[DllImport("Rotor.dll", EntryPoint = "Png_GetImageDimensions", CallingConvention = CallingConvention.Cdecl)]
	private static extern void GetImageDimensions(nint reader, out uint width, out uint height);
	[DllImport("Rotor.dll", EntryPoint = "Png_FinishRead", CallingConvention = CallingConvention.Cdecl)]
	private static extern unsafe uint FinishRead(nint reader, byte* buffer);
	[DllImport("Rotor.dll", EntryPoint = "Png_WriteToFile", CallingConvention = CallingConvention.Cdecl)]
	private static extern unsafe uint WriteToFile(byte* data, uint length, uint width, uint height, string path);
	public static MipLevel LoadFromFile(string path) {
		MipLevel? image = PngCodec.jqv(File.ReadAllBytes(path));
        if (image == null) {
			throw new CurveException(string.Format(StringTable.jmv(-160771852), path));
		}
		return image.Value;
	}

	public static MipLevel LoadFromBytes(byte[] data) {
		MipLevel? image = PngCodec.jqv(data);
		if (image == null) {
			throw new CurveException(StringTable.jmv(-160771926));
		}
		return image.Value;
	}

	public static MipLevel LoadFromStream(Stream stream) {
		MemoryStream memoryStream = new MemoryStream();
		stream.CopyTo(memoryStream);
		MipLevel? image = PngCodec.jqv(memoryStream.GetBuffer());
		if (image == null) {
			throw new CurveException(StringTable.jmv(-160771964));
		}
		return image.Value;
	}

	public static unsafe void SaveToFile(MipLevel image, string path) {
		// fixed pins aezd so the garbage collector cannot move it while the native writer reads
		// through the pointer.
		fixed (byte* data = image.aezd) {
			if (PngCodec.WriteToFile(data, (uint)image.aezd.Length, (uint)image.aezc.aeiv, (uint)image.aezc.aeiw, path) == 0u) {
				throw new CurveException(string.Format(StringTable.jmv(-160771970), path));
			}
		}
	}

	public static byte[] ToBytes(MipLevel image) {
		// GetTempFileName creates an empty file and returns its path, and SaveToFile then writes
		// the PNG over it.
		string text = Path.GetTempFileName();
		PngCodec.SaveToFile(image, text);
		byte[] result = File.ReadAllBytes(text);
		File.Delete(text);
		return result;
	}

	public static void SaveToStream(MipLevel image, Stream stream) {
		string text = Path.GetTempFileName();
		PngCodec.SaveToFile(image, text);
		// The using block closes the handle before File.Delete, which fails on Windows while the
		// file is still open.
		using (FileStream fileStream = File.OpenRead(text))
        {
			fileStream.CopyTo(stream);
		}
		File.Delete(text);
	}
}
