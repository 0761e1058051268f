namespace cfg.commoneffect
{
/// <summary>
/// Abstract base for effect actions that reads one float, timeline. It declares no GetTypeId
/// override.
/// </summary>
public abstract class Action : CfgObject
{
	public readonly float timeline;
	public Action(DataStream fs) : base()
	{
		timeline = fs.GetFloat();
	}


}
}
