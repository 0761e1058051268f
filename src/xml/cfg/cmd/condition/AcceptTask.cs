/*
 * Condition holding one task id, written after the base Condition fields and read from a taskid
 * child. A missing child leaves 0, and a repeated one keeps the last value.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.cmd.condition
{
/// <summary>
///  接受了某任务
/// </summary>
public class AcceptTask : Condition
{
	public int taskid;

	public AcceptTask():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1, "taskid", this.taskid);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			case "taskid":
				taskid = XmlMarshaller.ReadInt(x);
				break;
			}
		}
	}

} // End of AcceptTask
} // End of package xml.cfg.cmd.condition
