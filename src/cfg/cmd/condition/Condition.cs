namespace cfg.cmd.condition
{
/// <summary>
/// Abstract root of the condition types. Its constructor takes the stream but reads nothing from
/// it, so each subclass begins at the stream's current position.
/// </summary>
public abstract class Condition : CfgObject
{
	public Condition(DataStream fs)
	{
	}


}
}
