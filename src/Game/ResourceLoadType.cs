/*
 * Bit values for resource loading options; Default is 0, and the others combine by OR.
 */
namespace Game
{
    internal enum ResourceLoadType
    {
        Default = 0x0,
        Persistent = 0x01,
        Cache = 0x02,
        UnLoad = 0x10,
        Immediate = 0x20,
        LoadBundleFromWWW = 0x80
    }
}
