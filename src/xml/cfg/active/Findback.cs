/*
 * Pairs a level with a list of SystemLookBack entries. Write emits both, and Read fills the list
 * from the children of a findsystemlist element.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.active
{
	public class Findback : XmlMarshaller
	{
		public int lv = 0;
		public readonly List<SystemLookBack> findsystemlist = new List<SystemLookBack>();

		private static Dictionary<string, int> __ref_hash_table = null;

		public Findback()
		{
		}

		public override void Write(TextWriter aout)
		{
			XmlMarshaller.Write(aout, "lv", lv);
			XmlMarshaller.Write(aout, "findsystemlist", findsystemlist);
		}

		public override void Read(XmlNode _n)
		{
			foreach (XmlNode __cur in XmlMarshaller.GetChilds(_n))
			{
				switch ((__cur.Name))
				{
					case "lv":
					{
						lv = XmlMarshaller.ReadInt(__cur);
						break;
					}
					case "findsystemlist":
					{
						// Items are appended without clearing. Two findsystemlist elements, or two
						// Read calls on one instance, add their entries together. Because the
						// field is readonly, the list object itself is never replaced.
						XmlMarshaller.GetChilds(__cur).ForEach((XmlNode _1) =>
						{
							    findsystemlist.Add(XmlMarshaller.ReadObject<SystemLookBack>(_1, "xml.cfg.active.SystemLookBack"));
						});
						break;
					}
				}
			}
		}
	}
}
