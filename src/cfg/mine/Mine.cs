using System.Text;
using System.Collections.Generic;

namespace cfg.mine
{
/// <summary>
/// 描述:矿物状态
/// </summary>
public sealed class MineState
{
	/// <summary>
	/// NULL (-1) means unset. The other states run from 0 to 3.
	/// </summary>
	public const int NULL = -1;
	public const int PROTECTED = 0;
	public const int NORMAL = 1;
	public const int DIGGING = 2;
	public const int DIGGED = 3;
}
/// <summary>
/// id:编号
/// costitemid:消耗道具
/// costtime:消耗时间
/// collectradius:收集半径
/// showmineralname:显示矿物名字
/// disappear:删除
/// disappeartime:死亡后消失的时间
/// gainbuff:采集增加buff
/// refreshtime:刷新时间
/// protecttime:保护时间
/// guideicon:寻路图标
/// dropid:特殊矿物dropid
/// canbreak:能否被打断
/// requiretaskid:要求激活该采集物的任务ID
/// completetaskid:提交任务ID
/// showmineralbar:显示采集读条
/// specialaction:特殊提示
/// specialcursor:特殊鼠标
/// requirebuff:要求buff
/// specialtext:采集中显示文本
/// 描述:
/// </summary>
public sealed class Mineral : CfgObject
{
    public const int TYPEID = -524548743;
	/// <summary>
    /// 编号
    /// </summary>
    public readonly int id;
	/// <summary>
    /// 矿物名字
    /// </summary>
    public readonly string name;
	/// <summary>
    /// 矿物
    /// </summary>
    public readonly string path;
	/// <summary>
    /// 需要消耗物品
    /// </summary>
    public readonly int costitemid;
	/// <summary>
    /// 所消耗的时间
    /// </summary>
    public readonly float costtime;
	/// <summary>
    /// 收集半径
    /// </summary>
    public readonly float collectradius;
	/// <summary>
    /// 是否显示矿物名
    /// </summary>
    public readonly bool showmineralname;
	/// <summary>
    /// 是否死亡删除
    /// </summary>
    public readonly bool disappear;
	/// <summary>
    /// 死亡后消失的时间
    /// </summary>
    public readonly float disappeartime;
	/// <summary>
    /// 采集时玩家相关变化
    /// </summary>
    public readonly int gainbuff;
	/// <summary>
    /// 多久刷新
    /// </summary>
    public readonly float refreshtime;
	public readonly float protecttime;
	/// <summary>
    /// 寻路图标
    /// </summary>
    public readonly string guideicon;
	/// <summary>
    /// 特殊矿物的dropid
    /// </summary>
    public readonly int dropid;
	/// <summary>
    /// 能否被打断
    /// </summary>
    public readonly bool canbreak;
	/// <summary>
    /// 要求任务Id
    /// </summary>
    public readonly int requiretaskid;
	/// <summary>
    /// 提交任务ID
    /// </summary>
    public readonly int completetaskid;
	/// <summary>
    /// 显示采集读条
    /// </summary>
    public readonly bool showmineralbar;
	/// <summary>
    /// 0无 1显示采集 
    /// </summary>
    public readonly int specialaction;
	public readonly string specialcursor;
	/// <summary>
    /// 要求buff
    /// </summary>
    public readonly int requirebuff;
	/// <summary>
    /// 采集中显示文本
    /// </summary>
    public readonly string specialtext;
	/// <summary>
    /// 要求满足后开启的控制器列表
    /// </summary>
    public readonly List<int> opencontrollerlist = new List<int>();
	/// <summary>
    /// 要求满足后关闭的控制器列表
    /// </summary>
    public readonly List<int> colsecontrollerlist = new List<int>();
	/// <summary>
    /// 如果该矿物生成时属性存在或者不存在则做改变
    /// </summary>
    public readonly Dictionary<int,int> evariableslist = new Dictionary<int, int>();

    /// <summary>
    /// The two controller lists and the variable map sit between showmineralbar and specialaction
    /// in the stream. specialtext is read last, although it is declared earlier.
    /// </summary>
    public Mineral(DataStream fs)
    {
		id = fs.GetInt();
		name = fs.GetString();
		path = fs.GetString();
		costitemid = fs.GetInt();
		costtime = fs.GetFloat();
		collectradius = fs.GetFloat();
		showmineralname = fs.GetBool();
		disappear = fs.GetBool();
		disappeartime = fs.GetFloat();
		gainbuff = fs.GetInt();
		refreshtime = fs.GetFloat();
		protecttime = fs.GetFloat();
		guideicon = fs.GetString();
		dropid = fs.GetInt();
		canbreak = fs.GetBool();
		requiretaskid = fs.GetInt();
		completetaskid = fs.GetInt();
		showmineralbar = fs.GetBool();
        {
            int len = fs.GetInt();
            while(len-- > 0){opencontrollerlist.Add(fs.GetInt());}
        }
        {
            int len = fs.GetInt();
            while(len-- > 0){colsecontrollerlist.Add(fs.GetInt());}
        }
		specialaction = fs.GetInt();
		specialcursor = fs.GetString();
		requirebuff = fs.GetInt();
        {
            int len = fs.GetInt();
            // The key is read first, then the value. The indexer overwrites on a repeated key, so
            // a duplicate key keeps the last value read instead of throwing.
            while(len-- > 0){int _v_;_v_ = fs.GetInt();evariableslist[_v_] = _v_ = fs.GetInt();}
        }
		specialtext = fs.GetString();
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
}
