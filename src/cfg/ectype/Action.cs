/*
 * Abstract base for ectype actions; reads actionid and isglobal before any subclass field.
 */
namespace cfg.ectype
{
public abstract class Action : CfgObject
{
public readonly int actionid;
public readonly bool isglobal;

public Action(DataStream fs)
{
{ // int
actionid = fs.GetInt();
}
{ // bool
isglobal = fs.GetBool();
}

}




}
}
