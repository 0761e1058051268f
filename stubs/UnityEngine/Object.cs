// Stand-in for the Unity engine's UnityEngine.Object (see README): grown by the engine stand-in work.
namespace UnityEngine
{
    public partial class Object
    {
    }
}
