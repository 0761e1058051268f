/*
 * Abstract area base whose constructor reads nothing, so subclass fields come first.
 */
namespace cfg.ectype
{
public abstract class Area : CfgObject
{

public Area(DataStream fs)
{

}




}
}
