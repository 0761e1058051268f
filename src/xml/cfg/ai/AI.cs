/*
 * Abstract base that gives each derived AI type an int id, written as the id element and read back
 * from an id child.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.ai
{
	public abstract class AI : XmlMarshaller
	{
		public int id = 0;

		private static Dictionary<string, int> __ref_hash_table = null;
		protected AI()
		{
		}

		public override void Write(TextWriter aout)
		{
			XmlMarshaller.Write(aout, "id", id);
		}

		/// <summary>
		/// Derived classes call this before their own loop, so id is already filled when their
		/// fields are read.
		/// </summary>
		public override void Read(XmlNode _n)
		{
			foreach (XmlNode __cur in XmlMarshaller.GetChilds(_n))
			{
				switch ((__cur.Name))
				{
					case "id":
					{
						id = XmlMarshaller.ReadInt(__cur);
						break;
					}
				}
			}
		}
	}
}
