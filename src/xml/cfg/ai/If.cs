/*
 * Holds a BoolExpr condition and an Expression iftrue, written after the empty base output and
 * read by element name. It has no iffalse field, so an iffalse child of its node is ignored.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.ai
{
	public class If : Expression
	{
		public BoolExpr condition = null;
		public Expression iftrue = null;

		private static Dictionary<string, int> __ref_hash_table = null;

		public If()
		{
		}

		public override void Write(TextWriter aout)
		{
			base.Write(aout);
			XmlMarshaller.Write(aout, "condition", condition);
			XmlMarshaller.Write(aout, "iftrue", iftrue);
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
						// A missing condition element leaves this field null.
						condition = XmlMarshaller.ReadDynamicObject<BoolExpr>(__cur, "xml.cfg.ai");
						break;
					}
					case "iftrue":
					{
						iftrue = XmlMarshaller.ReadDynamicObject<Expression>(__cur, "xml.cfg.ai");
						break;
					}
				}
			}
		}
	}
}
