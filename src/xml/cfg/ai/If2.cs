/*
 * Like If but with a third Expression, iffalse. Write emits condition, iftrue and iffalse in that
 * order after the base, and Read fills each from the element of the same name.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.ai
{
	/*
  若 condition 为真，则执行 iftrue ，否则执行 iffalse
  */
	public class If2 : Expression
	{
		public BoolExpr condition = null;
		public Expression iftrue = null;
		public Expression iffalse = null;

		private static Dictionary<string, int> __ref_hash_table = null;

		public If2()
		{
		}

		public override void Write(TextWriter aout)
		{
			base.Write(aout);
			XmlMarshaller.Write(aout, "condition", condition);
			XmlMarshaller.Write(aout, "iftrue", iftrue);
			XmlMarshaller.Write(aout, "iffalse", iffalse);
		}

		/// <summary>
		/// Any of the three elements may be absent, and that field then stays null. A node with
		/// only condition and iftrue leaves iffalse null.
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
					case "iftrue":
					{
						iftrue = XmlMarshaller.ReadDynamicObject<Expression>(__cur, "xml.cfg.ai");
						break;
					}
					case "iffalse":
					{
						iffalse = XmlMarshaller.ReadDynamicObject<Expression>(__cur, "xml.cfg.ai");
						break;
					}
				}
			}
		}
	}
}
