using System;
using System.Diagnostics;

namespace Game.Tools
{
    /// <summary>
    /// The server's clock on the client: the last server time set, advanced by the local clock since.
    /// Times are seconds.
    /// </summary>
    public class TimeTool
    {
        private static readonly Stopwatch _local = Stopwatch.StartNew();
        private static double _serverTime;
        private static double _setAt;

        /// <summary>
        /// Until the server tells its time, the local UTC time stands for it.
        /// </summary>
        public static void Init()
        {
            SetServerTime((DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds);
        }

        public static void SetServerTime(double time)
        {
            _serverTime = time;
            _setAt = _local.Elapsed.TotalSeconds;
        }

        public static double ServerNow()
        {
            return _serverTime + (_local.Elapsed.TotalSeconds - _setAt);
        }
    }
}
