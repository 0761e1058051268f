namespace cfg.role
{

public sealed class BasicStatus : CfgObject
{
    public const int TYPEID = 2065026162;
    public readonly int career; 
    public readonly System.Collections.Generic.List<LevelStatusInfo> levelstatusinfo = new System.Collections.Generic.List<LevelStatusInfo>(); 
    public readonly System.Collections.Generic.Dictionary<int, LevelStatusInfo> levelstatusinfo_level = new System.Collections.Generic.Dictionary<int, LevelStatusInfo>(); 
    
    public BasicStatus(DataStream fs)
    {
        this.career = fs.GetInt();
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { LevelStatusInfo _e;
            _e = new LevelStatusInfo(fs);
            // Both collections are filled; levelstatusinfo_level is keyed by level, and a repeated level makes Add
            // throw during the load.
            levelstatusinfo.Add(_e);
            levelstatusinfo_level.Add(_e.level, _e);
        }}
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
