/*
 * Links a family task id to an npc id, both plain integers written and read as the "task" and
 * "npc" elements; missing ones stay 0.
 */
using System.Xml;
using System.IO;
namespace xml.cfg.family {
public class FamilyTask : XmlMarshaller
{
	public int task;
	public int npc;
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1, "task", task);
		XmlMarshaller.Write(_1, "npc", npc);
	}

	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "task":	task = XmlMarshaller.ReadInt(_2);break;
				case "npc":	npc = XmlMarshaller.ReadInt(_2);break;
			}
		}
	}
}
}
