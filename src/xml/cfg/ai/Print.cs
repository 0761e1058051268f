/*
 * Carries a single string, text, written after the base Expression output and read from a text
 * child. Without that child it keeps its initializer, and other children are ignored.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.ai
{
	public class Print : Expression
	{
		public string text = @"";

		private static Dictionary<string, int> __ref_hash_table = null;


		public Print()
		{
		}

		public override void Write(TextWriter aout)
		{
			base.Write(aout);
			XmlMarshaller.Write(aout, "text", text);
		}

		public override void Read(XmlNode _n)
		{
			base.Read(_n);
			foreach (XmlNode __cur in XmlMarshaller.GetChilds(_n))
			{
				switch ((__cur.Name))
				{
					case "text":
					{
						text = XmlMarshaller.ReadString(__cur);
						break;
					}
				}
			}
		}
	}
}
