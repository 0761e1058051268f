/*
 * Screen-text element that holds an effect type, an index name and a 2D position on top of
 * inherited load settings; no behaviour is defined here.
 */
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 画面文字（BOSS出场字）
    /// </summary>
    [PlotBehaviour(Label = "Screen Words")]
    public class PlotEventScreenWords : EventBaseObjectLoad
    {
        public enum ScreenEffectType
        {
            Words = 0,
            QTE = 1,
        }

        [PlotVariable]
        public ScreenEffectType EffectType;

        [PlotVariable]
        public string IndexName = string.Empty;

        [PlotVariable]
        public Vector2 Position = new Vector2(0.0f, 0.0f);
    }
}
