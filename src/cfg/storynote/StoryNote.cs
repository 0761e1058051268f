/*
 * Builds one story-note chapter from a DataStream: chapter id, name, a nested MinLevel read from
 * the same stream, the background icon, then a counted run of NoteInfo records. Each NoteInfo is
 * stored both in list order and in a lookup keyed by its noteid.
 */
using System.Collections.Generic;

using MCDataStreamLib;

using cfg.cmd.condition;

namespace cfg.storynote
{
    public sealed partial class StoryNote : CfgObject
    {
        public const int TYPEID = -881423594;
        /**
         * 章节ID
         */
        public readonly int chapterid;
        /**
         * 章节名称
         */
        public readonly string chaptername;
        /**
         * 章节开放等级
         */
        public readonly MinLevel openlevel;
        /**
         * 章节标题背景图标
         */
        public readonly string chapterbgicon;
        public readonly List<NoteInfo> noteinfo = new List<NoteInfo>();
        /// <summary>
        /// Holds the same NoteInfo objects as noteinfo, keyed by noteid. A noteid that repeats in
        /// the data makes Dictionary.Add throw, which ends construction.
        /// </summary>
        public readonly Dictionary<int, NoteInfo> noteinfo_noteid = new Dictionary<int, NoteInfo>();
        /**
         * 手记相关信息
         *
         * \param fs
         */
        public StoryNote(DataStream fs)
        {
            chapterid = fs.GetInt();
            chaptername = fs.GetString();
            openlevel = new MinLevel(fs);
            chapterbgicon = fs.GetString();
            // A count of zero or less runs the loop zero times, leaving both collections empty.
            int _noteinfo = fs.GetInt();
            while (_noteinfo-- > 0)
            {
                NoteInfo dest_noteinfo = new NoteInfo(fs);
                noteinfo.Add(dest_noteinfo);
                noteinfo_noteid.Add(dest_noteinfo.noteid , dest_noteinfo);
            }
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
