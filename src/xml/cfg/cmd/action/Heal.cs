using System;
using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  战士施放 NpcLifeAdd 类型技能，上方会出现的黄色数字
///  没有上级目录节点,子节点的key=属性名称,value=属性值
///  人物生命恢复值列,(人物的生命值的具体增加的数值) 不小于 0,
///  "类型":列,(技能效果的统一类型)必须 不为 null ,
///               必须属于
///               HP, hp
///               MP, mp
///  "": [""] 非主键无默认值
/// </summary>
public class Heal : Action
{
	/// <summary>
	/// Plain values and percentages are independent fields; all four are written even when 0, and
	/// absent elements read as 0.
	/// </summary>
	public float HP;
	public float HPPrecent;
	public float MP;
	public float MPPrecent;

	public Heal():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1, "HP", this.HP);
		XmlMarshaller.Write(_1, "HPPrecent", this.HPPrecent);
		XmlMarshaller.Write(_1, "MP", this.MP);
		XmlMarshaller.Write(_1, "MPPrecent", this.MPPrecent);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			case "HP":
				// No range check here, although the table note expects recovery values no smaller
				// than 0.
				HP = XmlMarshaller.ReadFloat(x);
				break;
			case "HPPrecent":
				HPPrecent = XmlMarshaller.ReadFloat(x);
				break;
			case "MP":
				MP = XmlMarshaller.ReadFloat(x);
				break;
			case "MPPrecent":
				MPPrecent = XmlMarshaller.ReadFloat(x);
				break;
			}
		}
	}

} // End of Heal
} // End of package xml.cfg.cmd.action
