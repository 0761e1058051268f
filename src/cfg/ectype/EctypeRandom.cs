/*
 * Weighted entry: id, itemid and an int weight, then a refstring, read in that order with no base
 * fields.
 */
namespace cfg.ectype
{
public sealed class EctypeRandom : CfgObject
{
public const int TYPEID = -428812121;
public readonly int id;
public readonly int itemid;
public readonly int weight;
public readonly string refstring;

public EctypeRandom(DataStream fs)
{
{ // int
id = fs.GetInt();
}
{ // int
itemid = fs.GetInt();
}
{ // int
weight = fs.GetInt();
}
{ // string
refstring = fs.GetString();
}

}
public override int GetTypeId() { return TYPEID; }



}
}
