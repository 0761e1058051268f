/*
 * Holds a BoolExpr condition and an Expression, both read through ReadDynamicObject with the
 * xml.cfg.ai namespace. Both are written after the base Expression's output, which is empty.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.ai
{
	public class Case : Expression
	{
		public BoolExpr condition = null;
		public Expression expression = null;

		private static Dictionary<string, int> __ref_hash_table = null;

		public Case()
		{
		}

		public override void Write(TextWriter aout)
		{
			base.Write(aout);
			XmlMarshaller.Write(aout, "condition", condition);
			XmlMarshaller.Write(aout, "expression", expression);
		}

		/// <summary>
		/// base.Read matches no names, so every child is examined in both loops but only condition
		/// and expression are stored.
		/// </summary>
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
					case "expression":
					{
						expression = XmlMarshaller.ReadDynamicObject<Expression>(__cur, "xml.cfg.ai");
						break;
					}
				}
			}
		}
	}
}
