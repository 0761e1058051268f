namespace cfg.equip 
{
/// <summary>
///
/// Generated from excel
/// </summary>
public sealed class sfxInfo : CfgObject
{

    public const int TYPEID = -1924051189;
    /// <summary>
    ///     特效ID
    /// </summary>
    public readonly int sfxid;
    /// <summary>
    ///     特效类型
    /// </summary>
    public readonly int sfxtype;
    /// <summary>
    ///    挂点位置
    /// </summary>
    public readonly string attachpoint;
    /// <summary>
    ///     资源路径
    /// </summary>
    public readonly string path;

    /// <summary>
    /// The two int ids come first, then the two strings.
    /// </summary>
    public sfxInfo(DataStream fs)
    {
        sfxid = fs.GetInt();
        sfxtype = fs.GetInt();
        attachpoint = fs.GetString();
        path = fs.GetString();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
