/*
 * Holds one audio clip setting whose sixteen fields are read straight from a DataStream in
 * declaration order. The fields include min and max pairs for idle time, volume and pitch, and
 * cliplist is held as a single string.
 */
namespace cfg.audio 
{
public sealed class Audio : CfgObject
{
	public const int TYPEID = -280478444;
	public readonly int id;
	public readonly int type;
	public readonly int priority;
	public readonly string cliplist;
	public readonly int minidletime;
	public readonly int maxidletime;
	public readonly float minvolume;
	public readonly float maxvolume;
	public readonly float minpitch;
	public readonly float maxpitch;
	public readonly float probability;
	public readonly bool isloop;
	public readonly float outtime;
	public readonly float intime;
	public readonly bool canrepeat;
	public readonly bool fixfirstclip;

	public Audio(DataStream fs)
	{
		id = fs.GetInt();
		type = fs.GetInt();
		priority = fs.GetInt();
		cliplist = fs.GetString();
		minidletime = fs.GetInt();
		maxidletime = fs.GetInt();
		// The read types switch among int, string, float and bool, so this order must match the
		// stream field for field.
		minvolume = fs.GetFloat();
		maxvolume = fs.GetFloat();
		minpitch = fs.GetFloat();
		maxpitch = fs.GetFloat();
		probability = fs.GetFloat();
		isloop = fs.GetBool();
		outtime = fs.GetFloat();
		intime = fs.GetFloat();
		canrepeat = fs.GetBool();
		fixfirstclip = fs.GetBool();
	}

	public override int GetTypeId() { return TYPEID; }
}
}
