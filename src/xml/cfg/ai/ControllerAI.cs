/*
 * Extends AI with a list of ints. Write emits id through the base and then controllers. Read fills
 * id first and then appends each child of a controllers element.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.ai
{
	public class ControllerAI : AI
	{
		public readonly List<int> controllers = new List<int>();

		private static Dictionary<string, int> __ref_hash_table = null;


		public ControllerAI()
		{
		}

		public override void Write(TextWriter aout)
		{
			base.Write(aout);
			XmlMarshaller.Write(aout, "controllers", controllers);
		}

		public override void Read(XmlNode _n)
		{
			base.Read(_n);
			foreach (XmlNode __cur in XmlMarshaller.GetChilds(_n))
			{
				switch ((__cur.Name))
				{
					case "controllers":
					{
						// Appending without clearing means repeated controllers elements, or
						// repeated Read calls, accumulate ints in one list.
						XmlMarshaller.GetChilds(__cur).ForEach((XmlNode _1) =>
						{
							    controllers.Add(XmlMarshaller.ReadInt(_1));
						});
						break;
					}
				}
			}
		}
	}
}
