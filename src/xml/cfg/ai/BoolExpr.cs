/*
 * Abstract Expression subtype with no fields of its own whose methods only chain to the base. And,
 * Or, Not, If and Case declare their condition fields with this type.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.ai
{
	public abstract class BoolExpr : Expression
	{
		private static Dictionary<string, int> __ref_hash_table = null;
		protected BoolExpr()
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
