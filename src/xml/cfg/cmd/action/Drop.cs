using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  表格编号：34  玩家击杀NPC掉落
///  该表格总共1行,10列,第1行为表头,第1列为表格索引，第1行第1列填写 玩法,NPC
///  没有上级目录节点,子节点的key=属性名称,value=属性值
///  "掉落ID"列,(掉落ID，Drops.xlsx的ID,) 不小于 0,
///  "class":列,class 必须 不为 null,
///  "" : [""] 非主键无默认值
/// </summary>
public class Drop : Bonus
{
	/// <summary>
	/// The table note requires a drop id no smaller than 0; nothing here enforces it, and a missing
	/// element leaves 0.
	/// </summary>
	public int dropid;

	public Drop():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1, "dropid", this.dropid);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			case "dropid":
				dropid = XmlMarshaller.ReadInt(x);
				break;
			}
		}
	}

} // End of Drop
} // End of package xml.cfg.cmd.action
