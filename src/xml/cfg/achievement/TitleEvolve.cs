/*
 * Carries a name, a nested condition object and a title id, which Write emits as three named
 * elements and Read fills back by name. Children with other names are ignored. An element absent
 * from the node leaves its field at the initializer, so needvalue stays null unless a needvalue
 * element is present.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.achievement
{
	public class TitleEvolve : XmlMarshaller
	{
		public string name = @"";
		public xml.cfg.cmd.condition.ChengJiu needvalue = null;
		public int titleid = 0;

		private static Dictionary<string, int> __ref_hash_table = null;

		public TitleEvolve()
		{
		}

		public override void Write(TextWriter aout)
		{
			XmlMarshaller.Write(aout, "name", name);
			XmlMarshaller.Write(aout, "needvalue", needvalue);
			XmlMarshaller.Write(aout, "titleid", titleid);
		}

		public override void Read(XmlNode _n)
		{
			foreach (XmlNode __cur in XmlMarshaller.GetChilds(_n))
			{
				switch ((__cur.Name))
				{
					case "name":
					{
						name = XmlMarshaller.ReadString(__cur);
						break;
					}
					case "needvalue":
					{
						needvalue = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.ChengJiu>(__cur, "xml.cfg.cmd.condition.ChengJiu");
						break;
					}
					case "titleid":
					{
						titleid = XmlMarshaller.ReadInt(__cur);
						break;
					}
				}
			}
		}
	}
}
