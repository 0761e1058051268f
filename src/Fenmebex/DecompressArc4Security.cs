using ICSharpCode.SharpZipLib.Zip.Compression;

namespace Fenmebex
{
	/// <summary>
	/// The input side of a secured link: ARC4 like Arc4Security, then decompression of one continuous
	/// raw deflate stream (RFC 1951, no zlib header) that the sender flushes after each write.
	/// </summary>
	public sealed class DecompressArc4Security : ISecurity
	{
		private readonly Arc4Security _arc4 = new Arc4Security();
		private readonly Inflater _inflater = new Inflater(true);
		private readonly byte[] _buffer = new byte[4096];

		public Octets Parameter
		{
			set { _arc4.Parameter = value; }
		}

		public Octets Update(Octets o)
		{
			_arc4.Update(o);
			_inflater.SetInput(o.ByteArray, 0, o.Count);
			Octets result = new Octets(o.Count * 2);
			for (int n; (n = _inflater.Inflate(_buffer)) > 0; )
				result.Append(_buffer, 0, n);
			return result;
		}
	}
}
