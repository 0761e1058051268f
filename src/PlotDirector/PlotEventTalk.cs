/*
 * Shows a line of dialog as a screen label while the element plays. Begin and in-range samples
 * turn isShowGUI on, while End, Reset and out-of-range samples turn it off. EventOnGUI draws only
 * when the flag is set and the state is Playing or later but before End. DrawGUI is the entry
 * point, and because it uses Unity's immediate-mode GUI it has to be called from a GUI pass.
 */
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// Talk对话事件
    /// </summary>
    [PlotBehaviour(Label = "Talk")]
    public class PlotEventTalk : PlotElement
    {
        // 为了Editor中的UI独立管理
        public bool isShowGUI = false;

        public enum DialogGroupType
        {
            DialogBox = 0,
            MovieStyle = 1,
            CenterAside = 2,
            None = 3,
        }

        [PlotVariable]
        public bool DialogSystem = true;

        [PlotVariable]
        public DialogGroupType DialogMode = DialogGroupType.DialogBox;

        [PlotVariable]
        public int TalkId = 1;

        [PlotVariable]
        public string PersonPicture = string.Empty;

        [PlotVariable]
        public string TalkPerson = string.Empty;

        [PlotVariable]
        public string TalkContent = string.Empty;

        [PlotVariable]
        public bool UseSound = false;

        [PlotVariable]
        public string SoundPath = string.Empty;

        [PlotVariable]
        public Vector2 Position = new Vector2(0.0f, 0.0f);

        [PlotVariable]
        public float FontSize = -1;

        /// <summary>
        /// Clears the flag so a freshly enabled object shows nothing until it begins or is sampled.
        /// </summary>
        public void OnEnable()
        {
            isShowGUI = false;
        }

        public void DrawGUI()
        {
            EventOnGUI();
        }

        /// <summary>
        /// 事件GUI
        /// </summary>
        public void EventOnGUI()
        {
            if (isShowGUI == false)
            {
                return;
            }

            if (CurrentState < ProgressState.End && CurrentState >= ProgressState.Playing)
            {
                GUILayout.BeginVertical();
                GUILayout.FlexibleSpace();

                // 显示内容
                float x = (Screen.width - TalkContent.Length * 10) / 2.0f;
                float y = Screen.height * 0.85f;
                // Font size scales with screen width: 1920 / 50 gives 38 by integer division. The
                // label box covers the bottom 15% of the screen.
                GUI.Label(new Rect(x, y, Screen.width, Screen.height * 0.15f), TalkContent, new GUIStyle("Label") { fontSize = Screen.width / 50 });

                GUILayout.Space(5);
                GUILayout.EndVertical();
            }
        }

        /// <summary>
        /// 变量命令开始
        /// </summary>
        public override void Begin()
        {
            base.Begin();

            isShowGUI = true;
        }

        /// <summary>
        /// 结束
        /// </summary>
        public override void End()
        {
            base.End();

            isShowGUI = false;
        }


        /// <summary>
        /// 每帧采样曲线
        /// </summary>
        /// <param name="time"></param>
        /// <param name="previousTime"></param>
        public override void Sample(float time, float previousTime)
        {
            base.Sample(time, previousTime);

            // Sample's time is local to the element, so the text shows from its start up to, but
            // not including, Duration.
            if (time >= 0.0f && time < Duration)
            {
                isShowGUI = true;
            }
            else
            {
                isShowGUI = false;
            }
        }

        public override void Reset()
        {
            base.Reset();

            isShowGUI = false;
        }
    }
}
