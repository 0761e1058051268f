/*
 * Reads one karma group: two strings, a count-prefixed list of int pet keys, carmatype, and then a
 * count-prefixed list of KarmaProp entries. carmatype sits between the two lists in the stream
 * rather than with the other scalars, so reordering the reads would shift every later value. Each
 * KarmaProp is kept both in stream order in prop and by its level in prop_level.
 */
namespace cfg.pet
{

/// <summary>
/// 宠物宿命分组
/// </summary>
public sealed class Karma : CfgObject
{
    public const int TYPEID = 1066493367;
    public readonly string karmaname; ///<param name="karmaname">宿命名字</param>
    public readonly string introduction; 
    public readonly int carmatype; 
    public readonly System.Collections.Generic.List<int> petkeys = new System.Collections.Generic.List<int>(); 
    public readonly System.Collections.Generic.List<KarmaProp> prop = new System.Collections.Generic.List<KarmaProp>(); 
    public readonly System.Collections.Generic.Dictionary<int, KarmaProp> prop_level = new System.Collections.Generic.Dictionary<int, KarmaProp>(); 
    
    public Karma(DataStream fs)
    {
        this.karmaname = fs.GetString();
        this.introduction = fs.GetString();
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { int _e;
            _e = fs.GetInt();
            petkeys.Add(_e);
        }}
        this.carmatype = fs.GetInt();
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { KarmaProp _e;
            _e = new KarmaProp(fs);
            // Entries go into prop and into prop_level, keyed by level. A repeated level makes
            // Dictionary.Add throw and stops the load.
            prop.Add(_e);
            prop_level.Add(_e.level, _e);
        }}
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
