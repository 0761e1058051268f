/*
 * Buff entry: buffid and target ints, then a count-prefixed list of int prices. The list is
 * created empty, so it is never null.
 */
using System.Collections.Generic;



namespace cfg.ectype
{
public sealed class Buff : CfgObject
{
public const int TYPEID = 1772677439;
public readonly int buffid;
public readonly int target;
public readonly List<int> price = new List<int>();

public Buff(DataStream fs)
{
{ // int
buffid = fs.GetInt();
}
{ // int
target = fs.GetInt();
}
{ // list
int _len1 = fs.GetInt();
while(_len1-- > 0) { int _e1;
{ // int
_e1 = fs.GetInt();
}
price.Add(_e1);
}
}

}
public override int GetTypeId() { return TYPEID; }



}
}
