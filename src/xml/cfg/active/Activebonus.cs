/*
 * Stores a grade, an icon string and a nested award object, which Write emits and Read fills by
 * element name.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.active
{
	public class Activebonus : XmlMarshaller
	{
		public int grade = 0;
		/// <summary>
		/// As a const, openlevel is shared by every instance. Write does not emit it and Read does
		/// not set it, so XML cannot change it.
		/// </summary>
		public const int openlevel = 30;

		public string icon = @"";
		public xml.cfg.cmd.action.MultiBonus award = null;

		private static Dictionary<string, int> __ref_hash_table = null;

		public Activebonus()
		{
		}

		public override void Write(TextWriter aout)
		{
			XmlMarshaller.Write(aout, "grade", grade);
			XmlMarshaller.Write(aout, "icon", icon);
			XmlMarshaller.Write(aout, "award", award);
		}

		public override void Read(XmlNode _n)
		{
			foreach (XmlNode __cur in XmlMarshaller.GetChilds(_n))
			{
				switch ((__cur.Name))
				{
					case "grade":
					{
						grade = XmlMarshaller.ReadInt(__cur);
						break;
					}
					case "icon":
					{
						icon = XmlMarshaller.ReadString(__cur);
						break;
					}
					case "award":
					{
						award = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(__cur, "xml.cfg.cmd.action.MultiBonus");
						break;
					}
				}
			}
		}
	}
}
