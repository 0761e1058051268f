/*
 * Adds an int maxrepeat to Periodic's two fields, placed between interval and expression. The
 * three are written in that order and read by name, and each keeps its initializer when its
 * element is missing.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.ai
{
	public class Periodic2 : Expression
	{
		public float interval = 0.0F;
		/// <summary>
		/// Read through ReadInt, so unlike interval it holds only whole numbers. With no maxrepeat
		/// element it stays 0.
		/// </summary>
		public int maxrepeat = 0;
		public Expression expression = null;

		private static Dictionary<string, int> __ref_hash_table = null;

		public Periodic2()
		{
		}

		public override void Write(TextWriter aout)
		{
			base.Write(aout);
			XmlMarshaller.Write(aout, "interval", interval);
			XmlMarshaller.Write(aout, "maxrepeat", maxrepeat);
			XmlMarshaller.Write(aout, "expression", expression);
		}

		public override void Read(XmlNode _n)
		{
			base.Read(_n);
			foreach (XmlNode __cur in XmlMarshaller.GetChilds(_n))
			{
				switch ((__cur.Name))
				{
					case "interval":
					{
						interval = XmlMarshaller.ReadFloat(__cur);
						break;
					}
					case "maxrepeat":
					{
						maxrepeat = XmlMarshaller.ReadInt(__cur);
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
