using System.Text;
using System.Collections.Generic;

namespace cfg.map
{
/// <summary>
/// id:地图id
/// 描述:
/// </summary>
public sealed class LandScape : CfgObject
{
    public const int TYPEID = 457200735;
    public readonly int id;
	/// <summary>
    /// 场景路径
    /// </summary>
    public readonly string scenepath;
	/// <summary>
    /// 控制器
    /// </summary>
    public readonly List<cfg.map.Controller> controllers = new List<cfg.map.Controller>();
    public readonly Dictionary<int,cfg.map.Controller> controllers_id = new Dictionary<int, cfg.map.Controller>();
	/// <summary>
    /// 传送点
    /// </summary>
    public readonly List<cfg.map.LandscapeEntrance> entrances = new List<cfg.map.LandscapeEntrance>();
    public readonly Dictionary<int,cfg.map.LandscapeEntrance> entrances_id = new Dictionary<int, cfg.map.LandscapeEntrance>();

    /// <summary>
    /// Fields are read in exactly the order the data stream was written, so reordering, adding or
    /// removing a read shifts every later value.
    /// </summary>
    public LandScape(DataStream fs)
    {
		id = fs.GetInt();
		scenepath = fs.GetString();
        {
            int len = fs.GetInt();
            // Each controller is stored keyed by its own id. Dictionary.Add throws on a duplicate
            // id, which aborts loading this row. A zero or negative count reads nothing.
            while(len-- > 0){cfg.map.Controller _v_;_v_ = new cfg.map.Controller(fs);controllers.Add(_v_);controllers_id.Add(_v_.id, _v_);}
        }
        {
            int len = fs.GetInt();
            // Entrances are keyed by id in the same way, so a duplicate entrance id also throws.
            while(len-- > 0){cfg.map.LandscapeEntrance _v_;_v_ = new cfg.map.LandscapeEntrance(fs);entrances.Add(_v_);entrances_id.Add(_v_.id, _v_);}
        }
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// id:传送点id
/// 描述:从副本传送到世界地图
/// </summary>
public sealed class LandscapeEntrance : CfgObject
{
    public const int TYPEID = -1401469867;
	/// <summary>
    /// 传送点id
    /// </summary>
    public readonly int id;
	/// <summary>
    /// 碰撞盒
    /// </summary>
    public readonly cfg.map.PolygonRegion region;

    public LandscapeEntrance(DataStream fs)
    {
		id = fs.GetInt();
		region = new cfg.map.PolygonRegion(fs);
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:加载界面相关配置
/// </summary>
public sealed class MapLoading : CfgObject
{
    public const int TYPEID = 1257061116;
	/// <summary>
    /// 贴图名称
    /// </summary>
    public readonly string texturename;
	/// <summary>
    /// 描述文本
    /// </summary>
    public readonly List<string> texts = new List<string>();

    /// <summary>
    /// The texture name comes before the text count. A count of zero leaves texts empty.
    /// </summary>
    public MapLoading(DataStream fs)
    {
		texturename = fs.GetString();
        {
            int len = fs.GetInt();
            while(len-- > 0){texts.Add(fs.GetString());}
        }
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:地图类型
/// </summary>
public sealed class MapType
{
	public const int NULL = -1;
	/// <summary>
    /// 世界地图
    /// </summary>
    public const int WORLD = 1;
	/// <summary>
    /// 副本
    /// </summary>
    public const int ECTYPE = 2;
}
/// <summary>
/// 描述:矿物刷新配置
/// </summary>
public sealed class MineralDeployment : Deployment
{
    public const int TYPEID = 1472304915;
    public readonly cfg.map.DeploymentLocation location;
	/// <summary>
    /// 矿物
    /// </summary>
    public readonly List<cfg.map.MineralSpawn> minerals = new List<cfg.map.MineralSpawn>();

    /// <summary>
    /// The mineral list is read before the location, even though location is declared first. The
    /// stream order, not the declaration order, is what must be kept.
    /// </summary>
    public MineralDeployment(DataStream fs) : base(fs)
    {
        {
            int len = fs.GetInt();
            while(len-- > 0){minerals.Add(new cfg.map.MineralSpawn(fs));}
        }
        // The location is polymorphic. A type name string is read first and GetObject builds the
        // matching DeploymentLocation subclass from it. The cast throws if the named type is not a
        // DeploymentLocation.
        location = (cfg.map.DeploymentLocation)fs.GetObject(fs.GetString());
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:刷新矿物
/// </summary>
public sealed class MineralSpawn : CfgObject
{
    public const int TYPEID = -1042211219;
	/// <summary>
    /// 矿物
    /// </summary>
    public readonly int mineralid;
	/// <summary>
    /// 个数
    /// </summary>
    public readonly int count;
	/// <summary>
    /// 间隔
    /// </summary>
    public readonly float regeneratecd;
	/// <summary>
    /// 数量
    /// </summary>
    public readonly int regeneratecount;

    public MineralSpawn(DataStream fs)
    {
		mineralid = fs.GetInt();
		count = fs.GetInt();
		regeneratecd = fs.GetFloat();
		regeneratecount = fs.GetInt();
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// patroltype:巡逻类型
/// 描述:野怪刷新配置
/// </summary>
public sealed class MonsterDeployment : Deployment
{
    public const int TYPEID = 1953932291;
	/// <summary>
    /// 是否默认开启
    /// </summary>
    public readonly bool defaulton;
	/// <summary>
    /// 巡逻类型
    /// </summary>
    public readonly int patroltype;
	/// <summary>
    /// 再生类型
    /// </summary>
    public readonly int regeneratetype;
	/// <summary>
    /// 怪物刷新点位置
    /// </summary>
    public readonly cfg.map.DeploymentLocation location;
	/// <summary>
    /// 刷怪点的线路，如果路线为空则在原地刷
    /// </summary>
    public readonly cfg.map.BezierCurve path;
	/// <summary>
    /// 怪物
    /// </summary>
    public readonly List<cfg.map.MonsterSpawn> monsters = new List<cfg.map.MonsterSpawn>();

    /// <summary>
    /// The base Deployment fields are consumed first by base(fs). After them come the flags, the
    /// spawn list, the polymorphic location and then the curve.
    /// </summary>
    public MonsterDeployment(DataStream fs) : base(fs)
    {
		defaulton = fs.GetBool();
		patroltype = fs.GetInt();
		regeneratetype = fs.GetInt();
        {
            int len = fs.GetInt();
            while(len-- > 0){monsters.Add(new cfg.map.MonsterSpawn(fs));}
        }
        location = (cfg.map.DeploymentLocation)fs.GetObject(fs.GetString());
		// The curve is always read from the stream, even when it holds no points, so its bytes
		// must be present for every row.
		path = new cfg.map.BezierCurve(fs);
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:刷新怪物
/// </summary>
public sealed class MonsterSpawn : CfgObject
{
    public const int TYPEID = 143899517;
	/// <summary>
    /// 怪物
    /// </summary>
    public readonly int monsterid;
	/// <summary>
    /// 一批数量
    /// </summary>
    public readonly int count;
	/// <summary>
    /// 再生间隔 0表示不再生
    /// </summary>
    public readonly float regeneratecd;
	/// <summary>
    /// 一批数量
    /// </summary>
    public readonly int regeneratecount;

    public MonsterSpawn(DataStream fs)
    {
		monsterid = fs.GetInt();
		count = fs.GetInt();
		regeneratecd = fs.GetFloat();
		regeneratecount = fs.GetInt();
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:多点，用于一次刷出多个
/// </summary>
public sealed class MultiPoints : cfg.map.DeploymentLocation
{
    public const int TYPEID = -1194885056;
	/// <summary>
    /// 多个位置
    /// </summary>
    public readonly List<cfg.map.FixedPoint> positions = new List<cfg.map.FixedPoint>();

    /// <summary>
    /// Each FixedPoint reads its own fields inline, so the count must match the number of
    /// serialized points exactly.
    /// </summary>
    public MultiPoints(DataStream fs) : base(fs)
    {
        {
            int len = fs.GetInt();
            while(len-- > 0){positions.Add(new cfg.map.FixedPoint(fs));}
        }
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:多点多边形
/// </summary>
public sealed class MultiPolygon : cfg.map.DeploymentLocation
{
    public const int TYPEID = 1616354685;
	/// <summary>
    /// 多个区域
    /// </summary>
    public readonly List<cfg.map.WeightedPolygonRegion> polygons = new List<cfg.map.WeightedPolygonRegion>();

    /// <summary>
    /// Each weighted region carries its own vertex list followed by its weight.
    /// </summary>
    public MultiPolygon(DataStream fs) : base(fs)
    {
        {
            int len = fs.GetInt();
            while(len-- > 0){polygons.Add(new cfg.map.WeightedPolygonRegion(fs));}
        }
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:NPC刷新
/// </summary>
public sealed class NPCDeployment : Deployment
{
    public const int TYPEID = -410081206;
	/// <summary>
    /// npc
    /// </summary>
    public readonly int npcid;
	/// <summary>
    /// 是否默认开启
    /// </summary>
    public readonly bool defaulton;
	/// <summary>
    /// 出生点
    /// </summary>
    public readonly cfg.map.Vector3 position;
	/// <summary>
    /// 方向
    /// </summary>
    public readonly cfg.map.Vector3 orientation;

    /// <summary>
    /// Position and orientation are each three consecutive floats, read as x, y, z.
    /// </summary>
    public NPCDeployment(DataStream fs) : base(fs)
    {
		npcid = fs.GetInt();
		defaulton = fs.GetBool();
		position = new cfg.map.Vector3(fs);
		orientation = new cfg.map.Vector3(fs);
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:巡逻信息基类
/// </summary>
public abstract class PatrolInfo : CfgObject
{
    public PatrolInfo(DataStream fs)
    {
    }
}
/// <summary>
/// 描述:巡逻类型
/// </summary>
public sealed class PatrolType
{
	public const int NULL = -1;
	/// <summary>
    /// 全路劲巡逻一次。。。。。 怪物和路线设为1:1
    /// </summary>
    public const int ONCE = 0;
	/// <summary>
    /// 全路径巡逻往返一次
    /// </summary>
    public const int ROUND = 1;
	/// <summary>
    /// 全路径无限循环巡逻
    /// </summary>
    public const int CYCLE = 2;
	/// <summary>
    /// 重复某一段路径（开始终点）多次，随机选取
    /// </summary>
    public const int REPEAT = 3;
	/// <summary>
    /// 随机巡逻，从区域组中随机选一个区域，然后怪物在该区域内随机选取一个点去
    /// </summary>
    public const int RANDOM = 4;
}
/// <summary>
/// 描述:创建角色位置的留空时候，系统判断根据什么方式进行留空
/// </summary>
public sealed class PivotPos
{
	public const int NULL = -1;
	/// <summary>
    /// 根据中心点
    /// </summary>
    public const int CENTER = 0;
	/// <summary>
    /// 根据左下角
    /// </summary>
    public const int LEFTBOTTOM = 1;
}
/// <summary>
/// 描述:不规则多边形
/// </summary>
public sealed class PolygonRegion : CfgObject
{
    /// <summary>
    /// Every vertex is a freshly constructed Vector3 read from the stream, so no two regions share
    /// vertex objects.
    /// </summary>
    public const int TYPEID = 382198930;
	/// <summary>
    /// 顶点序列，深拷贝
    /// </summary>
    public readonly List<cfg.map.Vector3> vertices = new List<cfg.map.Vector3>();

    public PolygonRegion(DataStream fs)
    {
        {
            int len = fs.GetInt();
            while(len-- > 0){vertices.Add(new cfg.map.Vector3(fs));}
        }
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:传送点
/// </summary>
public sealed class Portal : CfgObject
{
    public const int TYPEID = -294245080;
	/// <summary>
    /// 来源区域Id
    /// </summary>
    public readonly int srcregionid;
	/// <summary>
    /// 来源区域名
    /// </summary>
    public readonly string srcregionname;
	/// <summary>
    /// 目标世界地图id
    /// </summary>
    public readonly int dstworldmapid;
	/// <summary>
    /// 目标世界区域
    /// </summary>
    public readonly cfg.map.Vector2 dstregion;
	/// <summary>
    /// 传送特效位置
    /// </summary>
    public readonly cfg.map.Vector3 effectpos;
	/// <summary>
    /// 传送特效角度
    /// </summary>
    public readonly float rotation;

    public Portal(DataStream fs)
    {
		// The destination region is read as two floats and the effect position as three, followed
		// by a single rotation float.
		srcregionid = fs.GetInt();
		srcregionname = fs.GetString();
		dstworldmapid = fs.GetInt();
		dstregion = new cfg.map.Vector2(fs);
		effectpos = new cfg.map.Vector3(fs);
		rotation = fs.GetFloat();
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:随机巡逻
/// </summary>
public sealed class RandomPatrol : PatrolInfo
{
    public const int TYPEID = -1055507285;
	/// <summary>
    /// 巡逻区域组id
    /// </summary>
    public readonly int regionsetid;
	/// <summary>
    /// 巡逻区域的id，-1： 随机
    /// </summary>
    public readonly int regionid;

    /// <summary>
    /// A regionid of -1 is the stated marker for picking a region at random within the set.
    /// </summary>
    public RandomPatrol(DataStream fs) : base(fs)
    {
		regionsetid = fs.GetInt();
		regionid = fs.GetInt();
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// These are the reasons an entity leaves a map. NULL (-1) marks an unset value, and the others run
/// from 0 to 12 without gaps.
/// </summary>
public sealed class Reason
{
	public const int NULL = -1;
	/// <summary>
    /// 正常退出地图
    /// </summary>
    public const int ENTER_PREV_MAP = 0;
	/// <summary>
    /// 正常进入地图
    /// </summary>
    public const int ENTER_NEW_MAP = 1;
	/// <summary>
    /// 第一次创建地图
    /// </summary>
    public const int LOGIN = 2;
	/// <summary>
    /// 玩家登出
    /// </summary>
    public const int LOGOUT = 3;
	/// <summary>
    /// 服务器内部错误
    /// </summary>
    public const int INTERN_EXCEPTION = 4;
	/// <summary>
    /// 生存时间到期
    /// </summary>
    public const int ALIVE_EXPIRE = 5;
	/// <summary>
    /// 被采集
    /// </summary>
    public const int COLLECTED = 6;
	/// <summary>
    /// 怪物自己死亡
    /// </summary>
    public const int DEAD = 7;
	/// <summary>
    /// 怪物跟随主人离开
    /// </summary>
    public const int FOLLOW_OWNER = 8;
	/// <summary>
    /// 采集完毕主动下马
    /// </summary>
    public const int UNEQIUP = 9;
	/// <summary>
    /// 主动关闭控制器用来生成移除npc
    /// </summary>
    public const int CLOSE_CONTROLLER = 10;
	/// <summary>
    /// 怪物死亡被其他怪物吃掉
    /// </summary>
    public const int EATEN = 11;
	/// <summary>
    /// 闲置超时下线
    /// </summary>
    public const int IDLE_EXPIRE = 12;
}
/// <summary>
/// 描述:再生类型，与怪物刷新时间配合，控制怪物在区域组region_id里面的刷新模式
/// </summary>
public sealed class RegenerateType
{
	public const int NULL = -1;
	/// <summary>
    /// 单个再生，在region_id里面的任意一个区域里面都会刷出一个来
    /// </summary>
    public const int BYSINGLE = 0;
	/// <summary>
    /// 整组再生，区域组死光才会再生
    /// </summary>
    public const int BYGROUP = 1;
	/// <summary>
    /// 按组内的单个再生，相当于每个组都有一组mgr负责其原类型的再生，只有都死光才会再生
    /// </summary>
    public const int BYSINGLEINGROUP = 2;
}
/// <summary>
/// NULL (-1) marks an unset revive type.
/// </summary>
public sealed class ReviveType
{
	public const int NULL = -1;
	/// <summary>
    /// 停留在当前位置
    /// </summary>
    public const int CUR_POSITION = 0;
	/// <summary>
    /// 复活点复活
    /// </summary>
    public const int REVIVE_POSITION = 1;
}
/// <summary>
/// sfxid:特效id
/// 描述:SFX刷新配置
/// </summary>
public sealed class SFXDeployment : Deployment
{
    public const int TYPEID = 2045770990;
	/// <summary>
    /// 特效
    /// </summary>
    public readonly int sfxid;
	/// <summary>
    /// 多点
    /// </summary>
    public readonly cfg.map.MultiPoints location;

    /// <summary>
    /// SFX locations are always a MultiPoints read directly, not a polymorphic type name, so no
    /// type string precedes it in the stream.
    /// </summary>
    public SFXDeployment(DataStream fs) : base(fs)
    {
		sfxid = fs.GetInt();
        location = new cfg.map.MultiPoints(fs);
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:场景文件信息
/// </summary>
public sealed class Scene : CfgObject
{
    public const int TYPEID = 270003280;
	/// <summary>
    /// 场景名字
    /// </summary>
    public readonly string name;
	/// <summary>
    /// 地面地形数据
    /// </summary>
    public readonly string groundheightmap;
	/// <summary>
    /// 天空地形数据
    /// </summary>
    public readonly string skyheightmap;
	/// <summary>
    /// 场景音乐
    /// </summary>
    public readonly int backgroundmusicid;
	/// <summary>
    /// 地图尺寸(平方)  = scenesize * scenesize
    /// </summary>
    public readonly float scenesize;
	/// <summary>
    /// 缩略图上图片尺寸(正方形)
    /// </summary>
    public readonly float thunbnailsize;
	/// <summary>
    /// 中心点类型
    /// </summary>
    public readonly int pivot;
	/// <summary>
    /// 坐标偏移X
    /// </summary>
    public readonly float offsetX;
	/// <summary>
    /// 坐标偏移Z
    /// </summary>
    public readonly float offsetZ;

    public Scene(DataStream fs)
    {
		name = fs.GetString();
		groundheightmap = fs.GetString();
		skyheightmap = fs.GetString();
		backgroundmusicid = fs.GetInt();
		// The map area is scenesize squared. For example, a scenesize of 512 gives an area of
		// 262144.
		scenesize = fs.GetFloat();
		thunbnailsize = fs.GetFloat();
		pivot = fs.GetInt();
		offsetX = fs.GetFloat();
		offsetZ = fs.GetFloat();
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// This is a placeable scene object, looked up by id. Scale is applied as a single uniform factor.
/// </summary>
public sealed class SceneObj : CfgObject
{
    public const int TYPEID = -805951865;
    public readonly int id;
	/// <summary>
    /// 名字
    /// </summary>
    public readonly string name;
	/// <summary>
    /// 路径
    /// </summary>
    public readonly string path;
	/// <summary>
    /// 缩放
    /// </summary>
    public readonly float scale;

    public SceneObj(DataStream fs)
    {
		id = fs.GetInt();
		name = fs.GetString();
		path = fs.GetString();
		scale = fs.GetFloat();
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:地图对象刷新
/// </summary>
public sealed class SceneObjDeployment : Deployment
{
    public const int TYPEID = 906330284;
	/// <summary>
    /// 地图对象
    /// </summary>
    public readonly int objid;
	/// <summary>
    /// 多点
    /// </summary>
    public readonly cfg.map.MultiPoints location;

    /// <summary>
    /// As with SFX, the location is read directly as MultiPoints with no type name in front of it.
    /// </summary>
    public SceneObjDeployment(DataStream fs) : base(fs)
    {
		objid = fs.GetInt();
        location = new cfg.map.MultiPoints(fs);
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:特效信息
/// </summary>
public sealed class SceneSFX : CfgObject
{
    public const int TYPEID = -805948907;
    public readonly int id;
	/// <summary>
    /// 名字
    /// </summary>
    public readonly string name;
	/// <summary>
    /// 路径
    /// </summary>
    public readonly string path;
	/// <summary>
    /// 缩放
    /// </summary>
    public readonly float scale;

    public SceneSFX(DataStream fs)
    {
		id = fs.GetInt();
		name = fs.GetString();
		path = fs.GetString();
		scale = fs.GetFloat();
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:传送
/// </summary>
public sealed class Transport : CfgObject
{
    public const int TYPEID = 109070573;
	/// <summary>
    /// 最小等级
    /// </summary>
    public readonly cfg.cmd.condition.MinLevel minlvl;
	/// <summary>
    /// 需要道具
    /// </summary>
    public readonly cfg.cmd.condition.OneItem requireitemid;
	/// <summary>
    /// VIP特权
    /// </summary>
    public readonly cfg.cmd.condition.VipLimitsLite daylimit;

    public Transport(DataStream fs)
    {
		minlvl = new cfg.cmd.condition.MinLevel(fs);
		requireitemid = new cfg.cmd.condition.OneItem(fs);
		daylimit = new cfg.cmd.condition.VipLimitsLite(fs);
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// This is a two-float pair read as x then y. It is a config type distinct from
/// UnityEngine.Vector2.
/// </summary>
public sealed class Vector2 : CfgObject
{
    public const int TYPEID = 198261267;
	public readonly float x;
	public readonly float y;

    public Vector2(DataStream fs)
    {
		x = fs.GetFloat();
		y = fs.GetFloat();
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// These are three floats in x, y, z order. The type is distinct from UnityEngine.Vector3 and from
/// cfg.navmesh.Vector3, which has its own TYPEID.
/// </summary>
public sealed class Vector3 : CfgObject
{
    public const int TYPEID = 198261268;
	public readonly float x;
	public readonly float y;
	public readonly float z;

    public Vector3(DataStream fs)
    {
		x = fs.GetFloat();
		y = fs.GetFloat();
		z = fs.GetFloat();
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:加权不规则多边形
/// </summary>
public sealed class WeightedPolygonRegion : CfgObject
{
    public const int TYPEID = -1553777477;
	/// <summary>
    /// 权重
    /// </summary>
    public readonly int weight;
	/// <summary>
    /// 顶点序列，深拷贝
    /// </summary>
    public readonly List<cfg.map.Vector3> vertices = new List<cfg.map.Vector3>();

    /// <summary>
    /// The vertices are read before the weight, the reverse of the declaration order.
    /// </summary>
    public WeightedPolygonRegion(DataStream fs)
    {
        {
            int len = fs.GetInt();
            while(len-- > 0){vertices.Add(new cfg.map.Vector3(fs));}
        }
		weight = fs.GetInt();
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// id:地图id
/// 描述:世界地图配置
/// </summary>
public sealed class WorldMap : CfgObject
{
    public const int TYPEID = 5764646;
	/// <summary>
	/// This is a fixed cap declared on the class, not read from data.
	/// </summary>
	public const int MAX_PLAYER_NUM = 10;
	public const string WORLDMAP_PATH = "BG_WorldMap";
    public readonly int id;
	/// <summary>
    /// 场景名字，加载时候的名字,读出来的时候是BG_XXX
    /// </summary>
    public readonly string scenename;
	/// <summary>
    /// 地图名称
    /// </summary>
    public readonly string mapname;
	/// <summary>
    /// 地图对应的世界ID
    /// </summary>
    public readonly int landscapeid;
	/// <summary>
    /// 是否是副本地图
    /// </summary>
    public readonly bool isdungeon;
	/// <summary>
    /// 地图地表高度，用于移动和传送时候的地面高度判断
    /// </summary>
    public readonly float SurfaceHeightList;
	/// <summary>
    /// 播放的音乐
    /// </summary>
    public readonly int MapBgAudioEffect;
	/// <summary>
    /// 摄像机参数
    /// </summary>
    public readonly int CameraId;
	/// <summary>
    /// 飞入飞出点坐标X
    /// </summary>
    public readonly float WorldFlyInX;
	/// <summary>
    /// 飞入飞出点坐标Y
    /// </summary>
    public readonly float WorldFlyInY;
	/// <summary>
    /// 副本的左边界
    /// </summary>
    public readonly float RangeMinX;
	/// <summary>
    /// 副本的右边界
    /// </summary>
    public readonly float RangeMaxX;
	/// <summary>
    /// 是否是城市
    /// </summary>
    public readonly bool iscity;
	/// <summary>
    /// 战纹碰撞资源
    /// </summary>
    public readonly string footprint;
	/// <summary>
    /// 副本模型有独立灯光，此字段自动用于配置裁剪用法
    /// </summary>
    public readonly int MaterialType;
	public readonly int AmbientLightR;
	public readonly int AmbientLightG;
	public readonly int AmbientLightB;
	public readonly int AmbientLightA;
	/// <summary>
    /// 资源的旋转
    /// </summary>
    public readonly float RotateX;
	/// <summary>
    /// 是否允许PK
    /// </summary>
    public readonly bool allowpk;
	/// <summary>
    /// 是否允许骑乘
    /// </summary>
    public readonly bool allowride;
	/// <summary>
    /// 是否允许交易
    /// </summary>
    public readonly bool allowtrade;
	/// <summary>
    /// 开放等级
    /// </summary>
    public readonly int openlevel;
	/// <summary>
    /// 有个地图配置文件是XXX.Cfg.Map。这个配置是为了读取XXX.Cfg.Map.Monsters等文件
    /// </summary>
    public readonly string mappath;
	/// <summary>
    /// 区域片
    /// </summary>
    public readonly int regionsetid;
	/// <summary>
    /// 传送点
    /// </summary>
    public readonly List<cfg.map.Portal> portals = new List<cfg.map.Portal>();
    public readonly Dictionary<int,cfg.map.Portal> portals_srcregionid = new Dictionary<int, cfg.map.Portal>();

    /// <summary>
    /// There are 26 scalar reads before the portal list, and all must match the writer's order
    /// exactly.
    /// </summary>
    public WorldMap(DataStream fs)
    {
		id = fs.GetInt();
		scenename = fs.GetString();
		mapname = fs.GetString();
		landscapeid = fs.GetInt();
		isdungeon = fs.GetBool();
		SurfaceHeightList = fs.GetFloat();
		MapBgAudioEffect = fs.GetInt();
		CameraId = fs.GetInt();
		WorldFlyInX = fs.GetFloat();
		WorldFlyInY = fs.GetFloat();
		RangeMinX = fs.GetFloat();
		RangeMaxX = fs.GetFloat();
		iscity = fs.GetBool();
		footprint = fs.GetString();
		MaterialType = fs.GetInt();
		AmbientLightR = fs.GetInt();
		AmbientLightG = fs.GetInt();
		AmbientLightB = fs.GetInt();
		AmbientLightA = fs.GetInt();
		RotateX = fs.GetFloat();
		allowpk = fs.GetBool();
		allowride = fs.GetBool();
		allowtrade = fs.GetBool();
		openlevel = fs.GetInt();
		mappath = fs.GetString();
		regionsetid = fs.GetInt();
        {
            int len = fs.GetInt();
            // Portals are keyed by their source region id, so two portals from the same region
            // make Add throw.
            while(len-- > 0){cfg.map.Portal _v_;_v_ = new cfg.map.Portal(fs);portals.Add(_v_);portals_srcregionid.Add(_v_.srcregionid, _v_);}
        }
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
}
