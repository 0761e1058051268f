/*
 * Singleton that feeds each frame's touches to gesture recognizers and resends stored joystick
 * directions to the Lua playerrole_move function. Init builds the recognizers and binds their
 * events to the private handlers. It puts long-press, swipe and triple-tap into the list that
 * Update drives, and triple-tap plus a second long-press into a classic list that only
 * ClearTouchInfo uses. Update first adds the current touches to the shared TouchList, lets each
 * listed recognizer read it and closes it with UpdateEnd, then resends directions. Stick
 * directions arrive as text through ProcessJoyStickMsg and persist until the next message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// 输入管理器
    /// </summary>
    public sealed class InputManager
    {
        private const int MinPinchDistance = 10;
        private const float PinchParam = 0.01f;

        private bool m_bMoving;

        /// <summary>
        /// Created by the static constructor before Instance is first read.
        /// </summary>
        private static readonly InputManager m_Instance;

        /// <summary>
        /// One buffer shared by every recognizer in a frame; UpdateEnd runs only after all of them
        /// have read it.
        /// </summary>
        private TouchList m_TouchList = new TouchList();
        private List<GestureRecognizer> m_GestureRecognizers = new List<GestureRecognizer>();
        /// <summary>
        /// Its triple-tap recognizer is the same object as the one in m_GestureRecognizers, so
        /// resetting either list resets it.
        /// </summary>
        private List<GestureRecognizer> m_ClassicGestureRecognizer = new List<GestureRecognizer>();

        /// <summary>
        /// Parsed by ProcessJoyStickMsg with y negated; a nonzero value is resent on every Update
        /// until it is replaced.
        /// </summary>
        private Vector2 m_JoyLStickDir = Vector2.zero;
        private Vector2 m_JoyRStickDir = Vector2.zero;

        /// <summary>
        /// When false, touches are not sampled at all, so recognizers receive no updates.
        /// </summary>
        private bool m_EnableTouch = true;

        private Vector2 m_LeftDir = new Vector2(-1f, 0f);
        private Vector2 m_RightDir = new Vector2(1f, 0f);

        private InputManager()
        {
        }

        static InputManager()
        {
            m_Instance = new InputManager();
        }

        public static InputManager Instance
        {
            get
            {
                return m_Instance;
            }
        }

        /// <summary>
        /// 新的手势时间的
        /// </summary>
        public enum EGenstureEventType
        {
            GenstureEventNone,      // 默认的
            GenstureEventThirdTap,  // 三次Tape事件
            GenstureEventFourthTap, // 四次Tape事件
        };

        /// <summary>
        /// Drops buffered touches and resets both lists; the shared triple-tap recognizer is reset
        /// twice.
        /// </summary>
        public void ClearTouchInfo()
        {
            if (m_TouchList!=null)
                m_TouchList.Clear(); 

            if (m_GestureRecognizers!=null)
            {
                foreach(GestureRecognizer gr in m_GestureRecognizers)
                    if (gr!=null)
                        gr.Reset();
            }

            if (m_ClassicGestureRecognizer!=null)
            {
                foreach(GestureRecognizer gr in m_ClassicGestureRecognizer)
                    if (gr!=null)
                        gr.Reset();
            }
        }

        #region Event

        bool OnDirectionStart(DirectionControlGestureRecognizer direction)
        {
            return true;
        }

        bool OnDirectionControling(DirectionControlGestureRecognizer direction)
        {
            return true;
        }

        bool OnDirectionEnd(DirectionControlGestureRecognizer direction)
        {
            return true;
        }

        bool OnTap(TapGestureRecognizer tap)
        {
            ProcessSrceenClick(tap.StartPos);
            return true;
        }

        bool OnDoubleTap(DoubleTapGestureRecognizer doubleTap)
        {

            return true;
        }

        /// <summary>
        /// Returning false keeps MutiTapGestureRecognizer counting instead of recognizing at the
        /// third tap, so the sequence runs on to a fourth.
        /// </summary>
        bool OnThirdTap(MutiTapGestureRecognizer thirdTap)
        {

            return false;
        }

        bool OnFourthTap(MutiTapGestureRecognizer fourthTap)
        {

            return false;
        }

        bool OnLongPress(LongPressGestureRecognizer longPress)
        {
            return true;
        }

        bool OnLongPressing(LongPressGestureRecognizer longPress)
        {
            return true;
        }

        bool OnLongPressEnd(LongPressGestureRecognizer longPress)
        {
            return true;
        }

        bool OnLongPressEndClassic(LongPressGestureRecognizer longPress)
        {
            return true;
        }

        bool OnSwipe(SwipeGestureRecognizer swipe)
        {

            Vector2 startPos = swipe.StartPos;
            Vector2 endPos = swipe.EndPos;

            Vector2 direction = (endPos - startPos).normalized;
            // Clockwise angle from up over 0..360: a leftward swipe gives 90 from Vector2.Angle
            // and becomes 270.
            float angle = Vector2.Angle(Vector2.up, direction);
            if (direction.x < 0)
                angle = 360 - angle;
            float ui, up, uv;
            Debug.Log(angle.ToString());
            if (angle >= 22.5f && angle < 337.5f)
            {
                if (angle >= 22.5f && angle < 67.5f)
                {

                }
                else if (angle >= 67.5f && angle < 112.5f)
                {

                }
                else if (angle >= 112.5f && angle < 157.5f)
                {

                }
                else if (angle >= 157.5f && angle < 202.5f)
                {

                }
                else if (angle >= 202.5f && angle < 247.5f)
                {

                }
                else if (angle >= 247.5f && angle < 292.5f)
                {

                }
                else if (angle >= 292.5f && angle < 337.5f)
                {

                }
            }

            return true;
        }


        bool OnPinch(PinchGestureRecognizer pinch)
        {

            return true;
        }
        #endregion

        #region Init
        /// <summary>
        ///  初始化
        /// </summary>
        public void Init()
        {
            DirectionControlGestureRecognizer recognizerDirection = new DirectionControlGestureRecognizer();
            recognizerDirection.OnDirection += OnDirectionStart;
            recognizerDirection.OnControling += OnDirectionControling;
            recognizerDirection.OnDirectionEnd += OnDirectionEnd;

            TapGestureRecognizer recognizerTap = new TapGestureRecognizer();
            recognizerTap.OnTap += OnTap;

            DoubleTapGestureRecognizer recognizerDoubleTap = new DoubleTapGestureRecognizer();
            recognizerDoubleTap.OnDoubleTap += OnDoubleTap;

            LongPressGestureRecognizer recognizerLongPress = new LongPressGestureRecognizer();
            recognizerLongPress.OnLongPress += OnLongPress;
            recognizerLongPress.OnLongPressing += OnLongPressing;
            recognizerLongPress.OnLongPressEnd += OnLongPressEnd;

            SwipeGestureRecognizer recognizerSwipe = new SwipeGestureRecognizer();
            recognizerSwipe.OnSwipe += OnSwipe;

            PinchGestureRecognizer recognizerPinch = new PinchGestureRecognizer();
            recognizerPinch.OnPinch += OnPinch;

            MutiTapGestureRecognizer recognizerThirdTap = new MutiTapGestureRecognizer();
            // Only the third-tap event is bound; with OnFourthTap null, a fourth tap is accepted
            // by the recognizer's state cap rather than by a handler.
            recognizerThirdTap.OnThirdTap += OnThirdTap;

            // A second long-press instance with only its end event bound, used in the classic
            // list.
            LongPressGestureRecognizer recognizerLongPressClassic = new LongPressGestureRecognizer();
            recognizerLongPressClassic.OnLongPressEnd += OnLongPressEndClassic;

            // These three are fed touches each frame; recognizerThirdTap goes into both lists as
            // one shared instance.
            m_GestureRecognizers.Add(recognizerLongPress);
            m_GestureRecognizers.Add(recognizerSwipe);
            m_GestureRecognizers.Add(recognizerThirdTap);
            m_ClassicGestureRecognizer.Add(recognizerThirdTap);
            m_ClassicGestureRecognizer.Add(recognizerLongPressClassic);
        }
        #endregion

        #region Update

        public void UpdateClassicTouchs()
        {

        }

        public void Update()
        {
            // Any exception is discarded; a throw during touch handling also skips the stick step
            // for that frame.
            try
            {
                UpdateAllTouchs();

                UpdateJoyStick();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disabling stops sampling but leaves recognizer state as it is; ClearTouchInfo resets
        /// that state.
        /// </summary>
        public void EnableTouch(bool isTrue)
        {
            m_EnableTouch = isTrue;
        }

        void UpdateAllTouchs()
        {
            if (m_EnableTouch == false)
                return;

            // Touches are added once per frame before any recognizer runs, so each recognizer sees
            // the same list.
            m_TouchList.Add(Input.touches);

            for (int i = 0; i < m_GestureRecognizers.Count; i++)
            {
                m_GestureRecognizers[i].Update(m_TouchList);
            }

            m_TouchList.UpdateEnd();
        }

        #endregion

        #region ClickProcess
        public void ProcessSrceenClick(Vector2 point)
        {
            
        }

        #endregion

        #region 创建选择界面
        /// <summary>
        /// 创建选择界面
        /// </summary>
        /// <param name="animation"></param>
        /// <param name="clipName"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public IEnumerator ShowCreateDlg(Animation animation, string clipName
                                                , EProfessionIdx index)
        {
            // A missing clip ends the coroutine at once; otherwise it waits a fixed second.
            if (null == animation.GetClip(clipName))
                yield break;

            float fLength = animation.GetClip(clipName).length;
            yield return new WaitForSeconds(1.0f);
        }
        #endregion Comment
        #region PC 操作
        private void UpdateMouse()
        {
            return;
        }
        #endregion  PC 操作

        #region 手机按键操作
        /// <summary>
        /// 按键的方向
        /// </summary>
        Vector2 m_JoyKeyDir = Vector2.zero;

        private void UpdateKey()
        {
            bool bPressA = false;
            Vector2 vDir = Vector2.zero;
        }
        #endregion 手机按键操作

        #region 摇杆操作
        /// <summary>
        /// Both directions are normalised and laid on the x–z plane; when both are nonzero, two
        /// move calls go out, left stick first.
        /// </summary>
        private void UpdateJoyStick()
        {
            if (m_JoyLStickDir != Vector2.zero)
                LuaScriptMgr.Instance.GetLuaFunction("playerrole_move").Call(new Vector3(m_JoyLStickDir.normalized.x, 0, m_JoyLStickDir.normalized.y));

            if (m_JoyKeyDir != Vector2.zero)
                LuaScriptMgr.Instance.GetLuaFunction("playerrole_move").Call(new Vector3(m_JoyKeyDir.normalized.x, 0, m_JoyKeyDir.normalized.y));

            if (m_JoyRStickDir != Vector2.zero)
            {
            }
        }

        /// <summary>
        /// 获得左右摇杆的消息
        /// </summary>
        /// <param name="str"></param>
        public void ProcessJoyStickMsg(string str)
        {
            // Expects 'LStick:x,y' or 'RStick:x,y'; other prefixes are ignored, and a null string
            // throws.
            if (str.StartsWith("LStick:"))
                m_JoyLStickDir = GetPoint(str);
            else if (str.StartsWith("RStick:"))
                m_JoyRStickDir = GetPoint(str);
        }

        private Vector2 GetPoint(string str)
        {
            Vector2 t_Dir = Vector2.zero;
            // Both prefixes are seven characters long, so one length strips either.
            int prefixLength = "RStick:".Length;
            string coord = str.Substring(prefixLength);

            if (string.IsNullOrEmpty(coord))
                return t_Dir;

            int indexOfComma = coord.IndexOf(',');

            // No comma, or a comma in first place (empty x), returns the zero vector.
            if (indexOfComma <= 0)
                return t_Dir;

            string x = coord.Substring(0, indexOfComma);
            string y = coord.Substring(indexOfComma + 1);

            try
            {
                // Y is negated. Example: 'LStick:3,2' yields (3, -2). If either part fails to
                // parse, the error is logged and the zero vector is kept.
                t_Dir = new Vector2(Convert.ToSingle(x), -Convert.ToSingle(y));
            }
            catch (Exception e)
            {
                Debug.LogError(string.Format("InputManager GetPoint Exception: {0}", e));
            }

            return t_Dir;
        }

        /// <summary>
        /// 通过摇杆移动
        /// </summary>
        /// <param name="dir"></param>
        public void MoveByJoyStick(Vector2 dir)
        {

            Vector2 newDir = dir.normalized;
        }

        #endregion  摇杆操作
    }
};
