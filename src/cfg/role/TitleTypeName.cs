/*
 * Pairs a type code with its name, read as an int and then a string.
 */
namespace cfg.role {
using Bright.Serialization;



public sealed class TitleTypeName :  CfgObject 
{
    public const int TYPEID = 854962575;

    /// <summary>
    /// Data value from the stream, unrelated to the TYPEID constant that GetTypeId returns.
    /// </summary>
    public readonly  int typeid;

    public readonly  string typename;

    public TitleTypeName(DataStream fs)
    {
        typeid = fs.GetInt();
        typename = fs.GetString();
    }

    public override int GetTypeId() => TYPEID;
}

}
