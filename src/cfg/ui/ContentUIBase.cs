/*
 * Abstract base for UI content records. It reads a path string, a counted list of int path
 * entries, and then a nested Transform, so transform is read last even though it is declared
 * second.
 */
using System.Collections.Generic;

using MCDataStreamLib;

namespace cfg.ui
{
    /**
     * \brief UI界面基类
     */
    public abstract partial class ContentUIBase : CfgObject
    {
        public readonly string path;
        /**
         * UI界面Transform
         */
        public readonly Transform transform;
        /**
         * UI级别路线
         */
        public readonly List<int> pathlist = new List<int>();
        /**
         * \brief UI界面基类
         *
         * \param fs
         */
        public ContentUIBase(DataStream fs)
        {
            // Any subclass constructor that chains to this one has these values consumed before
            // its own fields.
            path = fs.GetString();
            int _pathlist = fs.GetInt();
            while (_pathlist-- > 0)
            {
                pathlist.Add(fs.GetInt());
            }
            transform = new Transform(fs);
        }
    }
}
