/*
 * Gives the transition time between two player states. It reads an id, the begin and end state
 * names as strings, and a float duration, in that order.
 */
namespace cfg.skill {
using Bright.Serialization;


public sealed class PlayerActionCrossFade :  CfgObject 
{
    public const int TYPEID = 1088853406;

    public readonly  int id;

    /// <summary>
    /// 起始动作
    /// </summary>
    public readonly  string statebegin;

    /// <summary>
    /// 结束动作
    /// </summary>
    public readonly  string stateend;

    /// <summary>
    /// 过渡时间
    /// </summary>
    public readonly  float crossfadeduration;

    public PlayerActionCrossFade(DataStream fs)
    {
        id = fs.GetInt();
        statebegin = fs.GetString();
        stateend = fs.GetString();
        crossfadeduration = fs.GetFloat();
    }

    public override int GetTypeId() => TYPEID;
}

}
