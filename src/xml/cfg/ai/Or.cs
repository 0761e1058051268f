/*
 * Same two-operand layout as And. condition1 and condition2 are written after the base in that
 * order and read back by name as BoolExpr values.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.ai
{
	/*
  对 或 的求值
  */
	public class Or : BoolExpr
	{
		public BoolExpr condition1 = null;
		public BoolExpr condition2 = null;

		private static Dictionary<string, int> __ref_hash_table = null;

		public Or()
		{
		}

		public override void Write(TextWriter aout)
		{
			base.Write(aout);
			XmlMarshaller.Write(aout, "condition1", condition1);
			XmlMarshaller.Write(aout, "condition2", condition2);
		}

		/// <summary>
		/// If both condition elements are missing, both fields stay null. A repeated condition1
		/// element overwrites the earlier value.
		/// </summary>
		public override void Read(XmlNode _n)
		{
			base.Read(_n);
			foreach (XmlNode __cur in XmlMarshaller.GetChilds(_n))
			{
				switch ((__cur.Name))
				{
					case "condition1":
					{
						condition1 = XmlMarshaller.ReadDynamicObject<BoolExpr>(__cur, "xml.cfg.ai");
						break;
					}
					case "condition2":
					{
						condition2 = XmlMarshaller.ReadDynamicObject<BoolExpr>(__cur, "xml.cfg.ai");
						break;
					}
				}
			}
		}
	}
}
