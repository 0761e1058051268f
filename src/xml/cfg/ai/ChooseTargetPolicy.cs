/*
 * Abstract base with no fields. Write outputs nothing and Read walks the children without matching
 * any name, so subclasses start from an empty serialization.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.ai
{
	public abstract class ChooseTargetPolicy : XmlMarshaller
	{
		private static Dictionary<string, int> __ref_hash_table = null;
		protected ChooseTargetPolicy()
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
