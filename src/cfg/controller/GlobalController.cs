/*
 * Abstract base for scheduled controllers that reads the shared header fields and then a
 * polymorphic activity; subclasses read their schedule fields after it.
 */
namespace cfg.controller
{
public abstract class GlobalController : CfgObject
{
public readonly int id;
public readonly string name;
public readonly string introcuction;
public readonly string owner;
public readonly float duration;
public readonly int waitbeforeopen;
public readonly int waitbeforeclose;
public readonly Activity activity;

public GlobalController(DataStream fs)
{
{ // int
id = fs.GetInt();
}
{ // string
name = fs.GetString();
}
{ // string
introcuction = fs.GetString();
}
{ // string
owner = fs.GetString();
}
{ // float
duration = fs.GetFloat();
}
{ // int
waitbeforeopen = fs.GetInt();
}
{ // int
waitbeforeclose = fs.GetInt();
}
{ // object
// Reads a type-name string first, then the object it names; the cast throws if that object is not
// an Activity.
activity = (Activity)fs.GetObject(fs.GetString());
}

}



}
}
