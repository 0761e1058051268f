/*
 * Action whose only extra field is a content string, read after the base actionid and isglobal.
 */
namespace cfg.ectype
{
public sealed class AddDescription : Action
{
public const int TYPEID = 606934663;
public readonly string content;

public AddDescription(DataStream fs) : base(fs)
{
{ // string
content = fs.GetString();
}

}
public override int GetTypeId() { return TYPEID; }



}
}
