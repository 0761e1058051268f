/*
 * Holds an ordered list of Expression items. Write emits it as the exprs element, and Read appends
 * each child of exprs via ReadDynamicObject with the xml.cfg.ai namespace.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.ai
{
	public class ForeverAll : Expression
	{
		public readonly List<Expression> exprs = new List<Expression>();

		private static Dictionary<string, int> __ref_hash_table = null;


		public ForeverAll()
		{
		}

		public override void Write(TextWriter aout)
		{
			base.Write(aout);
			XmlMarshaller.Write(aout, "exprs", exprs);
		}

		public override void Read(XmlNode _n)
		{
			base.Read(_n);
			foreach (XmlNode __cur in XmlMarshaller.GetChilds(_n))
			{
				switch ((__cur.Name))
				{
					case "exprs":
					{
						// Items keep document order. Repeated exprs elements or Read calls append
						// rather than replace.
						XmlMarshaller.GetChilds(__cur).ForEach((XmlNode _1) =>
						{
							    exprs.Add(XmlMarshaller.ReadDynamicObject<Expression>(_1, "xml.cfg.ai"));
						});
						break;
					}
				}
			}
		}
	}
}
