// Stand-in for the ulua runtime's LuaTable.Set, the form src/PlotDirector/LuaCutscene.cs calls.
namespace LuaInterface
{
    public static class LuaTableExtensions
    {
        public static void Set(this LuaTable table, string field, object value)
        {
            table[field] = value;
        }
    }
}
