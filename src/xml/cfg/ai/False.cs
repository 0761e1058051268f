/*
 * BoolExpr subtype with no fields. Write and Read just chain to the base, which writes and stores
 * nothing, so it has no elements of its own.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.ai
{
	public class False : BoolExpr
	{
		private static Dictionary<string, int> __ref_hash_table = null;
		public False()
		{
		}

		public override void Write(TextWriter aout)
		{
			base.Write(aout);
		}

		public override void Read(XmlNode _n)
		{
			base.Read(_n);
			foreach (XmlNode __cur in XmlMarshaller.GetChilds(_n))
			{
				switch ((__cur.Name))
				{
				}
			}
		}
	}
}
