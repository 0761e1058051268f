/*
 * Reads a configuration record in stream order: a count-prefixed MarrigePackage list, an int, a
 * count-prefixed int list, a count-prefixed Currencys list, a nested YuanBao record and three
 * ints.
 */
using System.Collections.Generic;

namespace cfg.friend { 
/// <summary>
/// 婚宴配置
/// </summary>
public sealed class MarrigeConfig :  CfgObject 
{
    public const int TYPEID = 142792879;
    public readonly List<MarrigePackage> marrigepack = new List<MarrigePackage>();
    public readonly List<int> giftpackid = new List<int>();
    public readonly List<cfg.cmd.action.Currencys> giftcurrency = new List<cfg.cmd.action.Currencys>();
    public readonly int requirelevel;
    public readonly cfg.cmd.condition.YuanBao divorceprice;
    public readonly int marrigetextlength;
    public readonly int divorcetextlength;
    public readonly int divorceitemid;

    public MarrigeConfig(DataStream fs)
    {
        {
            var size = fs.GetInt();
            while (size-- > 0) {
                this.marrigepack.Add(new MarrigePackage(fs));
            }
        }
        // On the stream, requirelevel sits between the first two lists, even though it is declared
        // after all three lists.
        this.requirelevel = fs.GetInt();
        {
            // The giftpackid and giftcurrency lists have separate counts, and nothing here
            // requires their lengths to match.
            var size = fs.GetInt();
            while (size-- > 0) {
                this.giftpackid.Add(fs.GetInt());
            }
        }
        {
            var size = fs.GetInt();
            while (size-- > 0) {
                this.giftcurrency.Add(new cfg.cmd.action.Currencys(fs));
            }
        }
        this.divorceprice = new cfg.cmd.condition.YuanBao(fs);
        this.marrigetextlength = fs.GetInt();
        this.divorcetextlength = fs.GetInt();
        this.divorceitemid = fs.GetInt();
    }
    public override int GetTypeId() { return TYPEID; }

}
}
