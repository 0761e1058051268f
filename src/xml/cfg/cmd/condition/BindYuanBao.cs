using System.Xml;
using System.IO;

namespace xml.cfg.cmd.condition
{
/// <summary>
///  绑定元宝
/// </summary>
public class BindYuanBao : FixCurrency
{
	public BindYuanBao():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		// Empty switch: the threshold or amount comes entirely from the inherited field.
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			}
		}
	}

} // End of BindYuanBao
} // End of package xml.cfg.cmd.condition
