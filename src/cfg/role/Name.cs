/*
 * Reads name pools: a count of Names lists into firstnames, then one Names read inline as
 * lastnames, then a count of DecorateName records. lastnames is a single Names rather than a list,
 * so no outer count comes before it.
 */
namespace cfg.role
{

public sealed class Name : CfgObject
{
    public const int TYPEID = 736962585;
    public readonly System.Collections.Generic.List<Names> firstnames = new System.Collections.Generic.List<Names>(); 
    public readonly Names lastnames; 
    public readonly System.Collections.Generic.List<DecorateName> deconames = new System.Collections.Generic.List<DecorateName>(); 
    
    public Name(DataStream fs)
    {
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { Names _e;
            _e = new Names(fs);
            firstnames.Add(_e);}}
        this.lastnames = new Names(fs);
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { DecorateName _e;
            _e = new DecorateName(fs);
            deconames.Add(_e);}}
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
