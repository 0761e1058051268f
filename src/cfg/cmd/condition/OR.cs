namespace cfg.cmd.condition
{
/// <summary>
/// Condition holding exactly two nested conditions, first and second.
/// </summary>
public sealed class OR : Condition
{
	public const int TYPEID = 1728323604;
	public readonly Condition first;
	public readonly Condition second;
	public OR(DataStream fs) : base(fs)
	{
		// Each operand is a string handed to GetObject and then cast to Condition. first is read
		// completely, including anything nested inside it, before second.
		first = (Condition)fs.GetObject(fs.GetString());
		second = (Condition)fs.GetObject(fs.GetString());
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
