/*
 * Pairs a float interval with one nested Expression. Write outputs interval and then expression
 * after the empty base output. Read fills them by name with ReadFloat and ReadDynamicObject.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.ai
{
	public class Periodic : Expression
	{
		/// <summary>
		/// Starts at 0.0F, which is the value Read leaves when the node has no interval element.
		/// </summary>
		public float interval = 0.0F;
		public Expression expression = null;

		private static Dictionary<string, int> __ref_hash_table = null;

		public Periodic()
		{
		}

		public override void Write(TextWriter aout)
		{
			base.Write(aout);
			XmlMarshaller.Write(aout, "interval", interval);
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
