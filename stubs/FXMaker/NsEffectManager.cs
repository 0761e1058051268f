// Stands in for FXMaker's NsEffectManager (effect helper statics).
public partial class NsEffectManager
{
    /// <summary>Set while a prefab's own objects (not a scene instance) are being created or destroyed.</summary>
    public static bool InstantiatePrefab;
}
