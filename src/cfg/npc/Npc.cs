using System.Text;
using System.Collections.Generic;

namespace cfg.npc
{
/// <summary>
/// id:npc的id
/// isexclusive:是否独占 建筑是独占的
/// 描述:NPC配置
/// </summary>
public sealed class NPC : CfgObject
{
    public const int TYPEID = -1152887126;
    public readonly int id;
	/// <summary>
    /// NPC 名字
    /// </summary>
    public readonly string name;
    public readonly bool isexclusive;
	/// <summary>
    /// 描述名
    /// </summary>
    public readonly string describename;
	/// <summary>
    /// 头衔
    /// </summary>
    public readonly string title;
	/// <summary>
    /// npc处于什么场景中
    /// </summary>
    public readonly string scene;
	/// <summary>
    /// npc是否可以战斗
    /// </summary>
    public readonly bool canbattle;
	/// <summary>
    /// NPC怪物id
    /// </summary>
    public readonly int battleid;
	/// <summary>
    /// NPC动作
    /// </summary>
    public readonly string motion;
	/// <summary>
    /// NPC的3d模型
    /// </summary>
    public readonly string modelname;
	public readonly float speakrate;
	public readonly List<string> opentext = new List<string>();
	/// <summary>
    /// NPC是否可以闲聊
    /// </summary>
    public readonly bool cantalk;
	/// <summary>
    /// NPC交互闲聊
    /// </summary>
    public readonly string talktext;
	/// <summary>
    /// 是否隐藏名字
    /// </summary>
    public readonly bool hidename;
	/// <summary>
    /// 阵营
    /// </summary>
    public readonly int camp;
	/// <summary>
    /// 关联传送ID(一组)
    /// </summary>
    public readonly int transids;
	/// <summary>
    /// 关联出售ID
    /// </summary>
    public readonly int sellids;
	/// <summary>
    /// 关联界面:公会
    /// </summary>
    public readonly bool guildvisible;
	/// <summary>
    /// 关联界面:生涯
    /// </summary>
    public readonly bool carrervisible;
	/// <summary>
    /// 关联界面:外显
    /// </summary>
    public readonly bool visibleflag;

    /// <summary>
    /// The open-text list sits between speakrate and cantalk in the stream order.
    /// </summary>
    public NPC(DataStream fs)
    {
		id = fs.GetInt();
		name = fs.GetString();
		isexclusive = fs.GetBool();
		describename = fs.GetString();
		title = fs.GetString();
		scene = fs.GetString();
		canbattle = fs.GetBool();
		battleid = fs.GetInt();
		motion = fs.GetString();
		modelname = fs.GetString();
		speakrate = fs.GetFloat();
        {
            int len = fs.GetInt();
            while(len-- > 0){opentext.Add(fs.GetString());}
        }
		cantalk = fs.GetBool();
		talktext = fs.GetString();
		hidename = fs.GetBool();
		camp = fs.GetInt();
		transids = fs.GetInt();
		sellids = fs.GetInt();
		guildvisible = fs.GetBool();
		carrervisible = fs.GetBool();
		visibleflag = fs.GetBool();
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
}
