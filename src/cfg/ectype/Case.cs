/*
 * Pairs a list of conditions with one action. Each is a polymorphic object chosen by a type-name
 * string, and each cast throws on a mismatched type.
 */
using System.Collections.Generic;



namespace cfg.ectype
{
public sealed class Case : CfgObject
{
public const int TYPEID = 1772688412;
public readonly Action action;
public readonly List<ExeCondition> conditions = new List<ExeCondition>();

public Case(DataStream fs)
{
{ // list
int _len1 = fs.GetInt();
while(_len1-- > 0) { ExeCondition _e1;
{ // object
_e1 = (ExeCondition)fs.GetObject(fs.GetString());
}
conditions.Add(_e1);
}
}
{ // object
// Read after the conditions even though it is declared first; the stream order, not the field
// order, governs.
action = (Action)fs.GetObject(fs.GetString());
}

}
public override int GetTypeId() { return TYPEID; }



}
}
