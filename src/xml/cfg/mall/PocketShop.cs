/*
 * Concrete Mall entry with no fields of its own: Write and Read defer entirely to Mall, and the
 * extra child loop matches no element.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.mall
{
  /// <summary>
  /// 赠送商品到玩家背包,可以设置商品和货币不同组合并价格
  /// </summary>
  public class PocketShop : Mall
  {
    

    public PocketShop()
    {
          }

    public override void Write(TextWriter _1)
    {
      base.Write(_1);
    }

    public override void Read(XmlNode _1)
    {
      base.Read(_1);
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
        }
    }
  }
}
