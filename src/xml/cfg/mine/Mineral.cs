/*
 * Mineral configuration record that writes its fields to XML child elements in a fixed order and
 * reads them back by element name, skipping unknown elements. Scalars go through ReadInt,
 * ReadFloat, ReadBool and ReadString. The two int lists and the int-to-int dictionary are read
 * from wrapper elements whose children are the items. Missing elements leave defaults, and
 * collection fields are added to rather than replaced.
 */
using System.IO;

using System.Collections.Generic;
namespace xml.cfg.mine {

public class Mineral : XmlMarshaller {
    public int id;
    public string name = string.Empty;
    public string path = string.Empty;
    public int costitemid;
    public float costtime;
    public float collectradius;
    public bool showmineralname;
    public bool disappear;
    public float disappeartime;
    public int gainbuff;
    public float refreshtime;
    public float protecttime;
    public string guideicon = string.Empty;
    public int dropid;
    public bool canbreak;
    public int requiretaskid;
    public int completetaskid;
    public bool showmineralbar;
    /// <summary>
    /// Written with the generic list overload, one int per child element. Read appends each child
    /// in document order.
    /// </summary>
    public readonly List<int> opencontrollerlist = new List<int>();
    public readonly List<int> colsecontrollerlist = new List<int>();
    public int specialaction;
    public string specialcursor = string.Empty;
    public int requirebuff;
    /// <summary>
    /// Entries go through the two-type Write overload. Read expects every item to carry a key child
    /// and a value child.
    /// </summary>
    public readonly Dictionary<int, int> evariableslist = new Dictionary<int, int>();
    public string specialtext = string.Empty;
	public override void Write(TextWriter writer) {
		XmlMarshaller.Write(writer, "id", id);
		XmlMarshaller.Write(writer, "name", name);
		XmlMarshaller.Write(writer, "path", path);
		XmlMarshaller.Write(writer, "costitemid", costitemid);
		XmlMarshaller.Write(writer, "costtime", costtime);
		XmlMarshaller.Write(writer, "collectradius", collectradius);
		XmlMarshaller.Write(writer, "showmineralname", showmineralname);
		XmlMarshaller.Write(writer, "disappear", disappear);
		XmlMarshaller.Write(writer, "disappeartime", disappeartime);
		XmlMarshaller.Write(writer, "gainbuff", gainbuff);
		XmlMarshaller.Write(writer, "refreshtime", refreshtime);
		XmlMarshaller.Write(writer, "protecttime", protecttime);
		XmlMarshaller.Write(writer, "guideicon", guideicon);
		XmlMarshaller.Write(writer, "dropid", dropid);
		XmlMarshaller.Write(writer, "canbreak", canbreak);
		XmlMarshaller.Write(writer, "requiretaskid", requiretaskid);
		XmlMarshaller.Write(writer, "completetaskid", completetaskid);
		XmlMarshaller.Write(writer, "showmineralbar", showmineralbar);
		XmlMarshaller.Write<int>(writer, "opencontrollerlist", opencontrollerlist);
		XmlMarshaller.Write<int>(writer, "colsecontrollerlist", colsecontrollerlist);
		XmlMarshaller.Write(writer, "specialaction", specialaction);
		XmlMarshaller.Write(writer, "specialcursor", specialcursor);
		XmlMarshaller.Write(writer, "requirebuff", requirebuff);
		XmlMarshaller.Write<int, int>(writer, "evariableslist", evariableslist);
		XmlMarshaller.Write(writer, "specialtext", specialtext);
	}
	public override void Read(System.Xml.XmlNode node) {
		foreach (System.Xml.XmlNode child in XmlMarshaller.GetChilds(node)) {
			if (child.Name == "id") {
				id = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "name") {
				name = XmlMarshaller.ReadString(child);
				continue;
			}
			if (child.Name == "path") {
				path = XmlMarshaller.ReadString(child);
				continue;
			}
			if (child.Name == "costitemid") {
				costitemid = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "costtime") {
				costtime = XmlMarshaller.ReadFloat(child);
				continue;
			}
			if (child.Name == "collectradius") {
				collectradius = XmlMarshaller.ReadFloat(child);
				continue;
			}
			if (child.Name == "showmineralname") {
				showmineralname = XmlMarshaller.ReadBool(child);
				continue;
			}
			if (child.Name == "disappear") {
				disappear = XmlMarshaller.ReadBool(child);
				continue;
			}
			if (child.Name == "disappeartime") {
				disappeartime = XmlMarshaller.ReadFloat(child);
				continue;
			}
			if (child.Name == "gainbuff") {
				gainbuff = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "refreshtime") {
				refreshtime = XmlMarshaller.ReadFloat(child);
				continue;
			}
			if (child.Name == "protecttime") {
				protecttime = XmlMarshaller.ReadFloat(child);
				continue;
			}
			if (child.Name == "guideicon") {
				guideicon = XmlMarshaller.ReadString(child);
				continue;
			}
			if (child.Name == "dropid") {
				dropid = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "canbreak") {
				canbreak = XmlMarshaller.ReadBool(child);
				continue;
			}
			if (child.Name == "requiretaskid") {
				requiretaskid = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "completetaskid") {
				completetaskid = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "showmineralbar") {
				showmineralbar = XmlMarshaller.ReadBool(child);
				continue;
			}
			if (child.Name == "opencontrollerlist") {
				// Duplicates are kept: children 3, 3 and 5 yield a three-entry list. Values
				// already in the list from an earlier Read remain ahead of them.
				XmlMarshaller.GetChilds(child).ForEach(delegate(System.Xml.XmlNode item) {
					opencontrollerlist.Add(XmlMarshaller.ReadInt(item));
				});
				continue;
			}
			if (child.Name == "colsecontrollerlist") {
				XmlMarshaller.GetChilds(child).ForEach(delegate(System.Xml.XmlNode item) {
					colsecontrollerlist.Add(XmlMarshaller.ReadInt(item));
				});
				continue;
			}
			if (child.Name == "specialaction") {
				specialaction = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "specialcursor") {
				specialcursor = XmlMarshaller.ReadString(child);
				continue;
			}
			if (child.Name == "requirebuff") {
				requirebuff = XmlMarshaller.ReadInt(child);
				continue;
			}
			if (child.Name == "evariableslist") {
				// Each item's key and value children are fetched by name and parsed as ints.
				// Dictionary.Add throws ArgumentException when a key repeats, so two items with
				// key 4 stop the read partway, leaving later elements such as specialtext unread.
				XmlMarshaller.GetChilds(child).ForEach(delegate(System.Xml.XmlNode item) {
					evariableslist.Add(XmlMarshaller.ReadInt(XmlMarshaller.GetOnlyChild(item, "key")), XmlMarshaller.ReadInt(XmlMarshaller.GetOnlyChild(item, "value")));
				});
				continue;
			}
			if (child.Name == "specialtext") {
				specialtext = XmlMarshaller.ReadString(child);
				continue;
			}
		}
	}
}
}
