/*
 * Abstract base for target policies; its constructor takes the stream but reads nothing from it.
 */
namespace cfg.ai 
{
public abstract class ChooseTargetPolicy : CfgObject
{
	public ChooseTargetPolicy(DataStream fs)
	{
	}
}
}
