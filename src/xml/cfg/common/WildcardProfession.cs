/*
 * Holds an id and four string fields named qingyun, tianyin, guiwang and hehuan, copying each to
 * and from a child element of the same name.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;

namespace xml.cfg.common{
public class WildcardProfession  : XmlMarshaller {

	public int id= 0;

	/// <summary>
	/// The four strings are independent: each starts empty, stays empty if its element is absent,
	/// and nothing requires them to differ.
	/// </summary>
	public string qingyun = string.Empty;

	public string tianyin = string.Empty;

	public string guiwang = string.Empty;

	public string hehuan = string.Empty;

	static  Dictionary<string,System.Int32> _fieldIndex;
		
	public override void Write(TextWriter _s0) 
	{
		XmlMarshaller.Write(_s0, "id", this.id);
		XmlMarshaller.Write(_s0, "qingyun", this.qingyun);
		XmlMarshaller.Write(_s0, "tianyin", this.tianyin);
		XmlMarshaller.Write(_s0, "guiwang", this.guiwang);
		XmlMarshaller.Write(_s0, "hehuan", this.hehuan);
	}
	
	public override void Read(XmlNode _s0) 
	{
		foreach(XmlNode _s1 in XmlMarshaller.GetChilds(_s0))
		{
			switch(_s1.Name)
			{
				// Children are matched by name, so input order does not matter and unknown
				// elements are skipped.
				case "id":
					this.id = XmlMarshaller.ReadInt(_s1);
					continue;

				case "qingyun":
					this.qingyun = XmlMarshaller.ReadString(_s1);
					continue;

				case "tianyin":
					this.tianyin = XmlMarshaller.ReadString(_s1);
					continue;

				case "guiwang":
					this.guiwang = XmlMarshaller.ReadString(_s1);
					continue;

				case "hehuan":
					this.hehuan = XmlMarshaller.ReadString(_s1);
					continue;

			}

		}
	}
}
}
