/*
 * Keeps bytes in an array that grows on demand, with Count marking how many leading bytes are in
 * use. Constructors and GetBytes copy, while Wrap and ByteArray share the array, so edits show on
 * both sides. Equality, ordering and hashing read only the first Count bytes, so spare capacity
 * never changes them. OctetsStream appends at Count and reads through ByteArray.
 */
using System;

namespace Fenmebex
{
	/// <summary>
	/// A growable byte buffer: ByteArray holds Count valid bytes from index 0.
	/// </summary>
	public sealed class Octets : IComparable<Octets>
	{
		private byte[] _buffer;
		private int _count;

		public Octets() : this(16) { }

		public Octets(int capacity)
		{
			// A negative capacity becomes an empty array, which Reserve later grows to exactly the
			// needed size.
			_buffer = new byte[Math.Max(capacity, 0)];
		}

		public Octets(byte[] data) : this(data, 0, data.Length) { }

		public Octets(Octets o) : this(o._buffer, 0, o._count) { }

		public Octets(Octets o, int pos, int size) : this(o._buffer, pos, size) { }

		public Octets(byte[] data, int pos, int size)
		{
			_buffer = new byte[size];
			Buffer.BlockCopy(data, pos, _buffer, 0, size);
			_count = size;
		}

		/// <summary>Uses the array itself (no copy) as the buffer, its first count bytes valid.</summary>
		public static Octets Wrap(byte[] data, int count)
		{
			return new Octets(0) { _buffer = data, _count = count };
		}

		public static Octets Wrap(byte[] data)
		{
			return Wrap(data, data.Length);
		}

		public byte[] ByteArray { get { return _buffer; } }

		public int Count { get { return _count; } }

		public int Capacity { get { return _buffer.Length; } }

		/// <summary>Free room left before the buffer must grow.</summary>
		public int Remaining { get { return _buffer.Length - _count; } }

		public void Reserve(int size)
		{
			if (size > _buffer.Length)
			{
				// At least doubles, so repeated single-byte appends stay cheap; e.g. capacity 16
				// and Reserve(17) gives 32, while Reserve(100) gives 100. Only the valid bytes are
				// copied across.
				byte[] b = new byte[Math.Max(size, _buffer.Length * 2)];
				Buffer.BlockCopy(_buffer, 0, b, 0, _count);
				_buffer = b;
			}
		}

		public Octets Replace(byte[] data, int pos, int size)
		{
			Reserve(size);
			Buffer.BlockCopy(data, pos, _buffer, 0, size);
			_count = size;
			return this;
		}

		public Octets Replace(byte[] data) { return Replace(data, 0, data.Length); }

		public Octets Replace(Octets o, int pos, int size) { return Replace(o._buffer, pos, size); }

		public Octets Replace(Octets o) { return Replace(o._buffer, 0, o._count); }

		public Octets Resize(int size)
		{
			Reserve(size);
			// Shrinking zeroes the dropped bytes; growing within capacity counts whatever bytes
			// the buffer already held there.
			if (size < _count)
				Array.Clear(_buffer, size, _count - size);
			_count = size;
			return this;
		}

		public Octets Clear()
		{
			_count = 0;
			return this;
		}

		public Octets Swap(Octets o)
		{
			// Exchanges the arrays themselves, so an array handed out earlier by ByteArray or Wrap
			// now sits under the other object.
			byte[] b = _buffer; _buffer = o._buffer; o._buffer = b;
			int c = _count; _count = o._count; o._count = c;
			return this;
		}

		public Octets Append(byte[] data, int pos, int size)
		{
			return Insert(_count, data, pos, size);
		}

		public Octets Append(byte[] data) { return Append(data, 0, data.Length); }

		public Octets Append(Octets o, int pos, int size) { return Append(o._buffer, pos, size); }

		public Octets Append(Octets o) { return Append(o._buffer, 0, o._count); }

		public Octets Append(byte b)
		{
			Reserve(_count + 1);
			_buffer[_count++] = b;
			return this;
		}

		/// <summary>Removes the bytes from index from up to (not including) index to.</summary>
		public Octets Erase(int from, int to)
		{
			// Moves the tail down over the removed range; e.g. count 6 and Erase(1, 3) move bytes
			// 3..5 to 1..3, leaving count 4.
			Buffer.BlockCopy(_buffer, to, _buffer, from, _count - to);
			_count -= to - from;
			return this;
		}

		/// <summary>Drops the first pos bytes and, when the buffer has grown past reserve, shrinks it back.</summary>
		public void EraseAndCompact(int pos, int reserve)
		{
			Erase(0, pos);
			// Shrinks only when the remaining bytes fit, so one large message does not keep the
			// buffer large.
			if (_buffer.Length > reserve && _count <= reserve)
			{
				byte[] b = new byte[reserve];
				Buffer.BlockCopy(_buffer, 0, b, 0, _count);
				_buffer = b;
			}
		}

		public Octets Insert(int at, byte[] data, int pos, int size)
		{
			Reserve(_count + size);
			// Moves the tail right to open a gap, which BlockCopy handles despite the overlap;
			// e.g. count 5 with 2 bytes inserted at 1 moves bytes 1..4 to 3..6.
			Buffer.BlockCopy(_buffer, at, _buffer, at + size, _count - at);
			Buffer.BlockCopy(data, pos, _buffer, at, size);
			_count += size;
			return this;
		}

		public Octets Insert(int at, byte[] data) { return Insert(at, data, 0, data.Length); }

		public Octets Insert(int at, Octets o, int pos, int size) { return Insert(at, o._buffer, pos, size); }

		public Octets Insert(int at, Octets o) { return Insert(at, o._buffer, 0, o._count); }

		/// <summary>A copy of the valid bytes.</summary>
		public byte[] GetBytes()
		{
			byte[] b = new byte[_count];
			Buffer.BlockCopy(_buffer, 0, b, 0, _count);
			return b;
		}

		public byte GetByte(int pos) { return _buffer[pos]; }

		public void SetByte(int pos, byte b) { _buffer[pos] = b; }

		/// <summary>Byte by byte (unsigned), then the shorter first.</summary>
		public int CompareTo(Octets o)
		{
			// Bytes are promoted to int, so they compare as 0..255; e.g. {1,2} against {1,2,3}
			// matches over two bytes, then gives 2 - 3 = -1.
			int n = Math.Min(_count, o._count);
			for (int i = 0; i < n; i++)
				if (_buffer[i] != o._buffer[i])
					return _buffer[i] - o._buffer[i];
			return _count - o._count;
		}

		public override bool Equals(object obj)
		{
			Octets o = obj as Octets;
			return o != null && CompareTo(o) == 0;
		}

		public override int GetHashCode()
		{
			int h = 0;
			// Mixes only the valid bytes, so contents that are Equal always hash alike; e.g. {1,2}
			// gives 1*31 + 2 = 33.
			for (int i = 0; i < _count; i++)
				h = h * 31 + _buffer[i];
			return h;
		}

		/// <summary>Two upper-case hex digits per byte, no separators.</summary>
		public string ToHexString()
		{
			return Convert.ToHexString(_buffer, 0, _count);
		}
	}
}
