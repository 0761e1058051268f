/*
 * Describes a boss by id and name plus a list of BossInfo entries, each read from one child of the
 * "bossinfo" element and appended to the list.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
namespace xml.cfg.family {
public class Boss : XmlMarshaller
{
	public int bossid;
	public string name = string.Empty;
	public readonly List<BossInfo> bossinfo = new List<BossInfo>();

	/// <summary>
	/// These constants belong to the type, not to instances, so Write and Read neither emit nor
	/// load them and only a source edit changes them.
	/// </summary>
	public const int dropitem = 10000002;
	public const int picktimes = 3;
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1, "bossid", bossid);
		XmlMarshaller.Write(_1, "name", name);
		XmlMarshaller.Write<BossInfo>(_1, "bossinfo", bossinfo);
	}

	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "bossid":	bossid = XmlMarshaller.ReadInt(_2);break;
				case "name":	name = XmlMarshaller.ReadString(_2);break;
				case "bossinfo": XmlMarshaller.GetChilds(_2).ForEach(delegate(XmlNode _3){
			bossinfo.Add(XmlMarshaller.ReadObject<BossInfo>(_3, typeof(BossInfo).ToString()));});break;
			}
		}
	}
}
}
