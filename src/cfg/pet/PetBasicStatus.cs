/*
 * Reads one pet's basic record field by field in declaration order. Two count-prefixed lists,
 * fashionpath ints and battletalk strings, sit between the scalars, and a Maturerate and an Attr
 * are read inline at the end. Every read advances the same stream, so moving, adding or removing
 * one read shifts all the values after it.
 */
namespace cfg.pet
{

public sealed class PetBasicStatus : CfgObject
{
    public const int TYPEID = -1117826630;
    /// <summary>
    /// This is a constant fixed in code, not read from the stream; as the float literal 0.7f it is
    /// not exactly 0.7.
    /// </summary>
    public const float TURN_PET_INTO_FRAGMENT_RATE = 0.7f;
    public readonly int id; 
    public readonly string name; 
    public readonly string introduction; 
    public readonly int displayorder; 
    public readonly string icon; 
    public readonly int ai; 
    public readonly string modelname; 
    public readonly System.Collections.Generic.List<int> fashionpath = new System.Collections.Generic.List<int>(); 
    public readonly int bindtype; 
    public readonly bool canwish; 
    public readonly int basiccolor; 
    public readonly int fragmentid; 
    public readonly System.Collections.Generic.List<string> battletalk = new System.Collections.Generic.List<string>(); 
    public readonly int pettype; 
    public readonly string feature; 
    public readonly cfg.pet.Maturerate matureratelist; 
    public readonly cfg.fight.Attr attr; 
    
    public PetBasicStatus(DataStream fs)
    {
        this.id = fs.GetInt();
        this.name = fs.GetString();
        this.introduction = fs.GetString();
        this.displayorder = fs.GetInt();
        this.icon = fs.GetString();
        this.ai = fs.GetInt();
        this.modelname = fs.GetString();
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { int _e;
            _e = fs.GetInt();
            fashionpath.Add(_e);}}
        this.bindtype = fs.GetInt();
        this.canwish = fs.GetBool();
        this.basiccolor = fs.GetInt();
        this.fragmentid = fs.GetInt();
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { string _e;
            _e = fs.GetString();
            battletalk.Add(_e);}}
        this.pettype = fs.GetInt();
        this.feature = fs.GetString();
        this.matureratelist = new cfg.pet.Maturerate(fs);
        this.attr = new cfg.fight.Attr(fs);
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
