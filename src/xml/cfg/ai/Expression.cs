/*
 * Abstract root of the expression types. Write outputs nothing and Read's loop matches no names,
 * so each subclass's own fields are the only ones serialized.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.ai
{
	public abstract class Expression : XmlMarshaller
	{
		private static Dictionary<string, int> __ref_hash_table = null;
		protected Expression()
		{
		}

		public override void Write(TextWriter aout)
		{
		}

		public override void Read(XmlNode _n)
		{
			foreach (XmlNode __cur in XmlMarshaller.GetChilds(_n))
			{
				switch ((__cur.Name))
				{
				}
			}
		}
	}
}
