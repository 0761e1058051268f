/*
 * Abstract base whose Write emits nothing and whose Read walks the child nodes without using any
 * of them.
 */
using System.Xml;
using System.IO;
using xml.cfg.map;
using xml.cfg.cmd.action;
using xml.cfg.cmd.condition;
using xml.cfg.cmd;
using xml.cfg.item;
namespace xml.cfg.ectype
{
	public abstract class ExeCondition : XmlMarshaller
	{
		public override void Write(TextWriter write0)
		{
		}
		public override void Read(XmlNode xmlNode0)
		{
			foreach (XmlNode current in XmlMarshaller.GetChilds(xmlNode0))
			{
			}
		}
	}
}
