using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg
{
namespace friend
{
/// <summary>
/// This class holds only constants; Write emits nothing and Read consumes no fields.
/// </summary>
public class Const:XmlMarshaller
{
	/// <summary>
	/// 最大好友数量
	/// </summary>
	public const int MAX_FRIEND_AMOUNT = 100;
	/// <summary>
	/// 黑名单最大数量
	/// </summary>
	public const int BLOCK_LIST_AMOUNT = 100;
	/// <summary>
	/// 亲密度 0:陌生人获取 1:好友获取
	/// </summary>
	public const int FRIEND_GET_MM = 1;
	/// <summary>
	/// 亲密度 0:陌生人获取
	/// </summary>
	public const int STRANGE_GET_MM = 0;
	
	private static Dictionary<string,int> AttrInt;
	
	public Const()
	{	
	}
	public override void Write(TextWriter _w )
	{
	}
	
	/// <summary>
	/// Any child elements are read but ignored, because the switch has no cases.
	/// </summary>
	public override void Read(XmlNode _node)
	{
		foreach (XmlNode _n in GetChilds(_node))
		{
			switch (_n.Name)
			{
			}
		}
	}
}
}
}
