// Stand-in for the ulua runtime's generated LuaBinder: registers every *Wrap of the build in a Lua VM.
using System;

public static class LuaBinder
{
    public static void Bind(IntPtr L)
    {
        BuglyAgentWrap.Register(L);
        Game_Tools_TimeToolWrap.Register(L);
        Game_SceneMgrWrap.Register(L);
        Game_MTerrainWrap.Register(L);
        Game_AudioManagerWrap.Register(L);
        Game_EffectPoolWrap.Register(L);
        Game_RangeCubeWrap.Register(L);
        Game_CharacterColorWrap.Register(L);
        Game_JoyStickManagerWrap.Register(L);
        TypesWrap.Register(L);
        UtilWrap.Register(L);
        Game_lua_LuaMonoBehaviourWrap.Register(L);
        Game_DirectorWrap.Register(L);
        PlotDirector_LuaCutsceneWrap.Register(L);
        Game_ResourceManagerWrap.Register(L);
        Game_Platform_InterfaceWrap.Register(L);
        Fenmebex_SessionWrap.Register(L);
        Fenmebex_OctetsWrap.Register(L);
        Fenmebex_OctetsStreamWrap.Register(L);
        Fenmebex_LoggerWrap.Register(L);
        LuaLinkCallbackWrap.Register(L);
        Game_lua_LuaNetWorkWrap.Register(L);
        Game_lua_LuaProtocolWrap.Register(L);
        Game_lua_LuaMarshalWrap.Register(L);
        UIEventListenerHelperWrap.Register(L);
        UIFadeInWrap.Register(L);
        UIFadeOutWrap.Register(L);
        UIGridWrapContentWrap.Register(L);
        UIGroupWrap.Register(L);
        UIHelperWrap.Register(L);
        UIListItemWrap.Register(L);
        UIListWrap.Register(L);
        UIWrapContentListWrap.Register(L);
    }
}
