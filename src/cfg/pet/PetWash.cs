/*
 * Reads one wash entry: feedid, name and a MultiCondition cost, then seven count-prefixed int
 * lists from hp to hitresist. Each list has its own count, so the lists can differ in length. They
 * must be read in declaration order because they share one stream. The constants are fixed in code
 * and are not data.
 */
namespace cfg.pet
{

public sealed class PetWash : CfgObject
{
    public const int TYPEID = -1338795035;
    /// <summary>
    /// COST_ITEM_ID and the two _KEY constants are not read from the stream; callers compiled
    /// against them embed the values.
    /// </summary>
    public const int COST_ITEM_ID = 10400013;
    /// <summary>
    /// 洗炼用百灵碎片
    /// </summary>
    public const int WASH_XUNIBI_KEY = 1;
    public const int WASH_YUANBAO_KEY = 2;
    public readonly int feedid; 
    public readonly string name; 
    public readonly cfg.cmd.condition.MultiCondition cost; 
    public readonly System.Collections.Generic.List<int> hp = new System.Collections.Generic.List<int>(); 
    public readonly System.Collections.Generic.List<int> mp = new System.Collections.Generic.List<int>(); 
    public readonly System.Collections.Generic.List<int> minatk = new System.Collections.Generic.List<int>(); 
    public readonly System.Collections.Generic.List<int> maxatk = new System.Collections.Generic.List<int>(); 
    public readonly System.Collections.Generic.List<int> defence = new System.Collections.Generic.List<int>(); 
    public readonly System.Collections.Generic.List<int> hitrate = new System.Collections.Generic.List<int>(); 
    public readonly System.Collections.Generic.List<int> hitresist = new System.Collections.Generic.List<int>(); 
    
    public PetWash(DataStream fs)
    {
        this.feedid = fs.GetInt();
        this.name = fs.GetString();
        this.cost = new cfg.cmd.condition.MultiCondition(fs);
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { int _e;
            _e = fs.GetInt();
            hp.Add(_e);}}
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { int _e;
            _e = fs.GetInt();
            mp.Add(_e);}}
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { int _e;
            _e = fs.GetInt();
            minatk.Add(_e);}}
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { int _e;
            _e = fs.GetInt();
            maxatk.Add(_e);}}
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { int _e;
            _e = fs.GetInt();
            defence.Add(_e);}}
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { int _e;
            _e = fs.GetInt();
            hitrate.Add(_e);}}
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { int _e;
            _e = fs.GetInt();
            hitresist.Add(_e);}}
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
