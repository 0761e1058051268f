/*
 * Name-value pair of ints read directly from the stream; name is an int code.
 */
namespace cfg.ectype
{
public sealed class Enviroment : CfgObject
{
public const int TYPEID = -791067357;
public readonly int name;
public readonly int value;

public Enviroment(DataStream fs)
{
{ // int
name = fs.GetInt();
}
{ // int
value = fs.GetInt();
}

}
public override int GetTypeId() { return TYPEID; }



}
}
