namespace cfg.huiwu { 
/// <summary>
/// 战斗状态
/// </summary>
public sealed class BattleState
{
    /// <summary>
    /// WIN is 0 and LOSE is 1, with -1 for none.
    /// </summary>
    public const int NULL = -1;
    /// <summary>
    /// 胜利
    /// </summary>
    public const int WIN = 0;
    /// <summary>
    /// 失败
    /// </summary>
    public const int LOSE = 1;
}
}
