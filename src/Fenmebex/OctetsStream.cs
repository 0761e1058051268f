/*
 * Serializes values by appending to an Octets and reads them back from a separate position, so one
 * stream can be written and read at once. Fixed-size numbers share one big-endian writer and
 * reader, and sizes use the compact form. Coder relies on MarshalException from a truncated header
 * to roll back to a Begin mark and wait for more bytes.
 */
using System;
using System.Text;

namespace Fenmebex
{
	/// <summary>
	/// Writes values at the end of Data and reads them from Position. Numbers are big-endian;
	/// sizes are compact (unsigned LEB128: 7 bits a byte, low group first, high bit = more follows);
	/// byte[], Octets and strings (UTF-8) are a compact size followed by the bytes.
	/// A read past the end throws MarshalException; Begin/Rollback undo reads.
	/// </summary>
	public sealed class OctetsStream
	{
		private readonly Octets _data;
		/// <summary>
		/// Only reads move this, and each read checks Remaining first, so it never passes Count.
		/// </summary>
		private int _pos;

		public OctetsStream() : this(new Octets()) { }

		public OctetsStream(int capacity) : this(new Octets(capacity)) { }

		public OctetsStream(Octets data)
		{
			_data = data;
		}

		public Octets Data { get { return _data; } }

		public int Position { get { return _pos; } }

		public int Remaining { get { return _data.Count - _pos; } }

		public bool Eos { get { return _pos == _data.Count; } }

		/// <summary>Marks the read position; Rollback(mark) returns to it.</summary>
		public int Begin() { return _pos; }

		public OctetsStream Rollback(int mark)
		{
			_pos = mark;
			return this;
		}

		private OctetsStream MarshalBigEndian(ulong x, int size)
		{
			// Writes the low size bytes, most significant first; e.g. int 258 gives 00 00 01 02,
			// and short -2 gives FF FE, since only the low bytes of the sign-extended value are
			// kept.
			for (int i = size - 1; i >= 0; i--)
				_data.Append((byte)(x >> (i * 8)));
			return this;
		}

		public OctetsStream Marshal(bool x) { _data.Append((byte)(x ? 1 : 0)); return this; }
		public OctetsStream Marshal(byte x) { _data.Append(x); return this; }
		public OctetsStream Marshal(sbyte x) { _data.Append((byte)x); return this; }
		public OctetsStream Marshal(short x) { return MarshalBigEndian((ulong)x, 2); }
		public OctetsStream Marshal(ushort x) { return MarshalBigEndian(x, 2); }
		public OctetsStream Marshal(int x) { return MarshalBigEndian((ulong)x, 4); }
		public OctetsStream Marshal(uint x) { return MarshalBigEndian(x, 4); }
		public OctetsStream Marshal(long x) { return MarshalBigEndian((ulong)x, 8); }
		public OctetsStream Marshal(ulong x) { return MarshalBigEndian(x, 8); }
		/// <summary>
		/// Floats and doubles travel as their IEEE 754 bit patterns, so the round trip is exact.
		/// </summary>
		public OctetsStream Marshal(float x) { return MarshalBigEndian((uint)BitConverter.SingleToInt32Bits(x), 4); }
		public OctetsStream Marshal(double x) { return MarshalBigEndian((ulong)BitConverter.DoubleToInt64Bits(x), 8); }
		public OctetsStream Marshal(Octets x) { MarshalSize(x.Count); _data.Append(x); return this; }
		public OctetsStream Marshal(byte[] x) { return MarshalSize(x.Length).MarshalBytes(x); }
		public OctetsStream Marshal(string x) { return Marshal(Encoding.UTF8.GetBytes(x)); }
		public OctetsStream Marshal(IMarshal x) { return x.Marshal(this); }

		/// <summary>The bytes as they are, no size before them.</summary>
		public OctetsStream MarshalBytes(byte[] x)
		{
			_data.Append(x);
			return this;
		}

		public OctetsStream MarshalSize(int x)
		{
			// The cast encodes a negative int as a large unsigned value, so -1 takes five bytes;
			// 300 gives AC 02: the low seven bits 0x2C with the more-bit set, then 300 >> 7 = 2.
			uint v = (uint)x;
			for (; v >= 0x80; v >>= 7)
				_data.Append((byte)(v | 0x80));
			_data.Append((byte)v);
			return this;
		}

		public int UnmarshalSize()
		{
			uint v = 0;
			for (int shift = 0; ; shift += 7)
			{
				// A size that is cut off part way throws here after earlier bytes were already
				// consumed, which is why callers roll back to a mark.
				byte b = UnmarshalByte();
				v |= (uint)(b & 0x7f) << shift;
				if (b < 0x80)
					return (int)v;
			}
		}

		private ulong UnmarshalBigEndian(int size)
		{
			// The check comes before any read, so a failed fixed-size read leaves the position
			// unchanged.
			if (Remaining < size)
				throw new MarshalException();
			ulong x = 0;
			for (int i = 0; i < size; i++)
				x = (x << 8) | _data.ByteArray[_pos++];
			return x;
		}

		public bool UnmarshalBool() { return UnmarshalByte() != 0; }
		public byte UnmarshalByte() { return (byte)UnmarshalBigEndian(1); }
		public sbyte UnmarshalSbyte() { return (sbyte)UnmarshalBigEndian(1); }
		/// <summary>
		/// The casts keep the low bytes, restoring the sign that the writer's truncation dropped.
		/// </summary>
		public short UnmarshalShort() { return (short)UnmarshalBigEndian(2); }
		public ushort UnmarshalUshort() { return (ushort)UnmarshalBigEndian(2); }
		public int UnmarshalInt() { return (int)UnmarshalBigEndian(4); }
		public uint UnmarshalUint() { return (uint)UnmarshalBigEndian(4); }
		public long UnmarshalLong() { return (long)UnmarshalBigEndian(8); }
		public ulong UnmarshalUlong() { return UnmarshalBigEndian(8); }
		public float UnmarshalFloat() { return BitConverter.Int32BitsToSingle((int)UnmarshalBigEndian(4)); }
		public double UnmarshalDouble() { return BitConverter.Int64BitsToDouble((long)UnmarshalBigEndian(8)); }
		/// <summary>
		/// Wraps the freshly copied array, so the result shares nothing with this stream.
		/// </summary>
		public Octets UnmarshalOctets() { return Octets.Wrap(UnmarshalBytes()); }
		public byte[] UnmarshalBytes() { return UnmarshalBytes(UnmarshalSize()); }
		public string UnmarshalString() { return Encoding.UTF8.GetString(UnmarshalBytes()); }
		public OctetsStream Unmarshal(IMarshal x) { return x.Unmarshal(this); }

		/// <summary>The next size bytes as they are (no size read first).</summary>
		public byte[] UnmarshalBytes(int size)
		{
			// Also rejects a negative size, which a five-byte compact size can decode to.
			if (size < 0 || Remaining < size)
				throw new MarshalException();
			byte[] b = new byte[size];
			Buffer.BlockCopy(_data.ByteArray, _pos, b, 0, size);
			_pos += size;
			return b;
		}
	}
}
