/*
 * Action with an id, an action string, then playtype and actortype ints, read after the base
 * fields. Its action field is a string, not an Action object.
 */
namespace cfg.ectype
{
public sealed class CharacterAction : Action
{
public const int TYPEID = -1208861101;
public readonly int id;
public readonly string action;
public readonly int playtype;
public readonly int actortype;

public CharacterAction(DataStream fs) : base(fs)
{
{ // int
id = fs.GetInt();
}
{ // string
action = fs.GetString();
}
{ // int
playtype = fs.GetInt();
}
{ // int
actortype = fs.GetInt();
}

}
public override int GetTypeId() { return TYPEID; }



}
}
