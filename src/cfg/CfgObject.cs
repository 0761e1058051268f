namespace cfg
{

/// <summary>
/// Base of every config record; TYPEID is the Java-style hash of the full class name.
/// </summary>
public abstract class CfgObject
{
    public abstract int GetTypeId();
}

}
