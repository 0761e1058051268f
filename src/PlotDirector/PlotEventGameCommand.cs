/*
 * Holds editor data for a game command: a mode, whose only value is LuaScript, plus a command name
 * and its info string. The class overrides no PlotElement method, and TimeLineGameOther lists it
 * as a child behaviour.
 */
namespace PlotDirector
{
    [PlotBehaviour(Label = "Game Command")]
    public class PlotEventGameCommand : PlotElement
    {
        public enum CommandModeType
        {
            LuaScript = 0,
        }

        [PlotVariable]
        public CommandModeType CommandMode = CommandModeType.LuaScript;
        [PlotVariable]
        public string CommandName = string.Empty;
        [PlotVariable]
        public string CommandInfo = string.Empty;
    }
}
