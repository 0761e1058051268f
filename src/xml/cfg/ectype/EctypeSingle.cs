/*
 * Holds a string-keyed map of DailyEctypeInfo entries plus a VipLimits value and moves them to and
 * from XML. Write emits the map and then the limits. Read fills the map from key/value child pairs
 * and reads the limits as a nested object.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
using xml.cfg.map;
using xml.cfg.cmd.action;
using xml.cfg.cmd.condition;
using xml.cfg.cmd;
using xml.cfg.item;
namespace xml.cfg.ectype
{
	public class EctypeSingle : XmlMarshaller
	{
		public readonly Dictionary<string, DailyEctypeInfo> ectypes = new Dictionary<string, DailyEctypeInfo>();
		public VipLimits resetopencountlimit;
		public override void Write(TextWriter write0)
		{
			XmlMarshaller.Write<string, DailyEctypeInfo>(write0, "ectypes", this.ectypes);
			XmlMarshaller.Write(write0, "resetopencountlimit", this.resetopencountlimit);
		}
		public override void Read(XmlNode xmlNode0)
		{
			foreach (XmlNode current in XmlMarshaller.GetChilds(xmlNode0))
			{
				string name;
				if ((name = current.Name) != null)
				{
					if (name == "ectypes")
					{
						XmlMarshaller.GetChilds(current).ForEach(delegate(XmlNode xmlNode1)
						{
							// Entries are added, never replaced. A duplicate key in the XML makes
							// Dictionary.Add throw ArgumentException, and reading into a non-empty
							// map adds to what it already holds.
							this.ectypes.Add(XmlMarshaller.ReadString(XmlMarshaller.GetOnlyChild(xmlNode1, "key")), XmlMarshaller.ReadObject<DailyEctypeInfo>(XmlMarshaller.GetOnlyChild(xmlNode1, "value"), "xml.cfg.ectype.DailyEctypeInfo"));
						});
					}
					else
					{
						if (name == "resetopencountlimit")
						{
							this.resetopencountlimit = XmlMarshaller.ReadObject<VipLimits>(current, "xml.cfg.cmd.condition.VipLimits");
						}
					}
				}
			}
		}
	}
}
