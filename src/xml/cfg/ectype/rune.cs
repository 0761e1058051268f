/*
 * Abstract base for rune records that holds an id and a model string; subclasses call base.Write
 * and base.Read, so these two fields come first in their output.
 */
using System.IO;
using System.Xml;
namespace xml.cfg.ectype
{
public abstract class Rune:XmlMarshaller
{
	public int id;
	public string model=string.Empty;
	protected Rune()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1,"id",id);
		XmlMarshaller.Write(_1,"model",model);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "id":
				{
					id=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "model":
				{
					model=XmlMarshaller.ReadString(_2);
					break;
				}
			}
		}
	}
}
}
