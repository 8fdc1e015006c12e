using System;
using System.Buffers.Binary;

/// <summary>
/// Reads and writes the packet header fields, little-endian both ways. Readers advance offset past
/// the field; writers return a new array and set n to its length.
/// </summary>
public static class ByteManager
{
	public static ushort BytesToUInt16(byte[] _buffer, ref int _offset)
	{
		ushort value = BinaryPrimitives.ReadUInt16LittleEndian(new ReadOnlySpan<byte>(_buffer, _offset, 2));
		_offset += 2;
		return value;
	}

	public static uint BytesToUInt32(byte[] _buffer, ref int _offset)
	{
		uint value = BinaryPrimitives.ReadUInt32LittleEndian(new ReadOnlySpan<byte>(_buffer, _offset, 4));
		_offset += 4;
		return value;
	}

	public static ulong BytesToUInt64(byte[] _buffer, ref int _offset)
	{
		ulong value = BinaryPrimitives.ReadUInt64LittleEndian(new ReadOnlySpan<byte>(_buffer, _offset, 8));
		_offset += 8;
		return value;
	}

	public static byte[] UInt16ToBytes(ushort _value, ref int _n)
	{
		byte[] bytes = new byte[2];
		BinaryPrimitives.WriteUInt16LittleEndian(bytes, _value);
		_n = bytes.Length;
		return bytes;
	}

	public static byte[] UInt32ToBytes(uint _value, ref int _n)
	{
		byte[] bytes = new byte[4];
		BinaryPrimitives.WriteUInt32LittleEndian(bytes, _value);
		_n = bytes.Length;
		return bytes;
	}

	public static byte[] UInt64ToBytes(ulong _value, ref int _n)
	{
		byte[] bytes = new byte[8];
		BinaryPrimitives.WriteUInt64LittleEndian(bytes, _value);
		_n = bytes.Length;
		return bytes;
	}
}
