/*
 * Wraps one BoolExpr, condition, written after the base output and read from the condition child
 * via ReadDynamicObject with the xml.cfg.ai namespace. Other children are ignored.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.ai
{
	public class Not : BoolExpr
	{
		public BoolExpr condition = null;

		private static Dictionary<string, int> __ref_hash_table = null;

		public Not()
		{
		}

		public override void Write(TextWriter aout)
		{
			base.Write(aout);
			XmlMarshaller.Write(aout, "condition", condition);
		}

		public override void Read(XmlNode _n)
		{
			base.Read(_n);
			foreach (XmlNode __cur in XmlMarshaller.GetChilds(_n))
			{
				switch ((__cur.Name))
				{
					case "condition":
					{
						condition = XmlMarshaller.ReadDynamicObject<BoolExpr>(__cur, "xml.cfg.ai");
						break;
					}
				}
			}
		}
	}
}
