/*
 * Expression subtype with no fields. Both methods only call the base, which writes and stores
 * nothing, so any children of its node are ignored.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.ai
{
	public class NULL : Expression
	{
		private static Dictionary<string, int> __ref_hash_table = null;
		public NULL()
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
