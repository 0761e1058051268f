/*
 * Dialog action with nine fields read after the base actionid and isglobal. Bools and ints
 * interleave, so the layout must match this exact order.
 */
namespace cfg.ectype
{
public sealed class Dialog : Action
{
public const int TYPEID = -1512961228;
public readonly int id;
public readonly bool isbubble;
public readonly int speakertype;
public readonly int time;
public readonly int audioid;
public readonly string content;
public readonly int side;
public readonly bool isstop;
public readonly int dialogtype;

public Dialog(DataStream fs) : base(fs)
{
{ // int
id = fs.GetInt();
}
{ // bool
isbubble = fs.GetBool();
}
{ // int
speakertype = fs.GetInt();
}
{ // int
time = fs.GetInt();
}
{ // int
audioid = fs.GetInt();
}
{ // string
// content is the only string, read between audioid and side.
content = fs.GetString();
}
{ // int
side = fs.GetInt();
}
{ // bool
isstop = fs.GetBool();
}
{ // int
dialogtype = fs.GetInt();
}

}
public override int GetTypeId() { return TYPEID; }



}
}
