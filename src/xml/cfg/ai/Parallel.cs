/*
 * Keeps an ordered list of Expression items. Write emits it as exprs, and Read appends one item
 * per child of an exprs element using ReadDynamicObject with the xml.cfg.ai namespace.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.ai
{
	public class Parallel : Expression
	{
		public readonly List<Expression> exprs = new List<Expression>();

		private static Dictionary<string, int> __ref_hash_table = null;


		public Parallel()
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
						// Nothing clears the list first, so each exprs element or Read call adds
						// to the items already there.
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
