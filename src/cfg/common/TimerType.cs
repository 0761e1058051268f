namespace cfg.common
{
/// <summary>
/// Record that reads an int, id, and then a string, name, using the parameterless base constructor.
/// </summary>
public sealed class TimerType : CfgObject
{
	public const int TYPEID = -1248719866;
	public readonly int id;
	public readonly string name;
	public TimerType(DataStream fs) : base()
	{
		id = fs.GetInt();
		name = fs.GetString();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
