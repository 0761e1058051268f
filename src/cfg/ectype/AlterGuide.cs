/*
 * Action carrying a content string followed by a count-prefixed int list. The list is created
 * empty, so a count of zero or less leaves it empty.
 */
using System.Collections.Generic;



namespace cfg.ectype
{
public sealed class AlterGuide : Action
{
public const int TYPEID = 832528498;
public readonly string content;
public readonly List<int> guideparams = new List<int>();

public AlterGuide(DataStream fs) : base(fs)
{
{ // string
content = fs.GetString();
}
{ // list
int _len1 = fs.GetInt();
while(_len1-- > 0) { int _e1;
{ // int
_e1 = fs.GetInt();
}
guideparams.Add(_e1);
}
}

}
public override int GetTypeId() { return TYPEID; }



}
}
