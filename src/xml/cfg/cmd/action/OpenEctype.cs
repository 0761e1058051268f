/*
 * Action carrying one ectype id, written after the base Action fields and read from an ectypeid
 * child. Without that child the id stays 0, and a repeated child overwrites it.
 */
using System;
using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  开启副本
/// </summary>
public class OpenEctype : Action
{
	public int ectypeid;

	public OpenEctype():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1, "ectypeid", this.ectypeid);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			case "ectypeid":
				ectypeid = XmlMarshaller.ReadInt(x);
				break;
			}
		}
	}

} // End of OpenEctype
} // End of package xml.cfg.cmd.action
