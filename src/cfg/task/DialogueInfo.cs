/*
 * Reads one dialogue or shout line from a DataStream as eight values: role, npcid, pos, the text,
 * action, voiceid, delay and frame type. All of them are ints except the text. TaskBase reads
 * lists of these for its conversations and its shouts.
 */
using MCDataStreamLib;

namespace cfg.task
{
    /**
     * 任务对话/喊话
     */
    public sealed partial class DialogueInfo : CfgObject
    {
        public const int TYPEID = 1002471813;
        /**
         * 对话角色类型
         */
        public readonly int role;
        /**
         * 对话npcid
         */
        public readonly int npcid;
        /**
         * 对话框位置
         */
        public readonly int pos;
        /**
         * 对话内容
         */
        public readonly string dialogcontent;
        /**
         * 对话动作
         */
        public readonly int action;
        /**
         * 语音ID
         */
        public readonly int voiceid;
        /**
         * 推进时间
         */
        public readonly int delay;
        /**
         * 天珠聊天气泡类型: 0属于左 1属于右
         */
        public readonly int dialogframetype;
        public DialogueInfo(DataStream fs)
        {
            this.role = fs.GetInt();
            npcid = fs.GetInt();
            pos = fs.GetInt();
            dialogcontent = fs.GetString();
            action = fs.GetInt();
            voiceid = fs.GetInt();
            // delay is kept as the raw int that was read, and no unit conversion happens here;
            // none of these ints is checked against the EDialogue code classes.
            delay = fs.GetInt();
            dialogframetype = fs.GetInt();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
