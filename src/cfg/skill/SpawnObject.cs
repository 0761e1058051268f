namespace cfg.skill {
using System;
using Bright.Serialization;


/// <summary>
/// 生成effectfactory管理的prefab(表现)
/// </summary>
public abstract class SpawnObject :  Action 
{
    /// <summary>
    /// The spawn codes are 0 projectile, 1 bomb and 2 object, matching spawntype.
    /// </summary>
    public const int SPAWNTYPE_FLYWEAPON = 0;

    public const int SPAWNTYPE_BOMB = 1;

    public const int SPAWNTYPE_OBJECT = 2;

    /// <summary>
    /// 飞行道具、爆炸等触发action的全局id
    /// </summary>
    public readonly  int id;

    /// <summary>
    /// 0飞行道具 1爆炸 2机关
    /// </summary>
    public readonly  int spawntype;

    /// <summary>
    /// 存在时间
    /// </summary>
    public readonly  float life;

    /// <summary>
    /// Runs after the Action base, so id comes right after the timeline.
    /// </summary>
    public SpawnObject(DataStream fs) : base(fs) 
    {
        id = fs.GetInt();
        spawntype = fs.GetInt();
        life = fs.GetFloat();
    }

}

}
