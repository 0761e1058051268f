/*
 * Drives a fixed-centre on-screen joystick: the knob sprite follows the current touch but is
 * clamped to the background's radius, and the resulting screen offset becomes the move input. The
 * nested helper fetches the knob, background and mask transforms from Lua once, inside Reset, so
 * Reset must run before any press or drag. OnPressed and OnDraged refresh the offset and its
 * four-way direction. Update, throttled to every 0.2 s of real time, rotates the offset into a
 * camera-relative ground direction for the Lua move function, and sends the stop function when
 * input turns off while moving.
 */
using System;
using UnityEngine;

namespace Game
{
    public class FixJoyStick : JoyStickControl
    {

        class HelpFunction
        {
            /// <summary>
            /// Dead-zone radius in world units; touches closer to the centre give a zero offset.
            /// </summary>
            const float m_fMinDistance = 0.05f;

            /// <summary>
            /// Guards the Lua lookups so they run once; the centre cached at that point is never
            /// refreshed.
            /// </summary>
            bool m_bInit = false;
            Transform m_Sprite_Joy;
            Transform m_Sprite_BG;
            Transform m_Sprite_Mask;

            Vector3 m_vecBg = Vector3.zero;
            Vector2 m_vecBgUI = Vector2.zero;

            float m_fMaxDistance = 0.45f;

            public HelpFunction()
            {

            }

            public void Init()
            {
                if (!m_bInit)
                {
                    m_bInit = true;

                    LuaInterface.LuaFunction getUISpriteJoy = LuaScriptMgr.Instance.
                        GetLuaFunction("DlgJoyStick_Get_UISprite_Joy");

                    m_Sprite_Joy = (Transform)getUISpriteJoy.Call()[0];

                    LuaInterface.LuaFunction getUISpriteBG = LuaScriptMgr.Instance.
                        GetLuaFunction("DlgJoyStick_Get_UISprite_BG");
                  
                    m_Sprite_BG = (Transform)getUISpriteBG.Call()[0];

                    LuaInterface.LuaFunction getUISpriteMask = LuaScriptMgr.Instance.
                        GetLuaFunction("DlgJoyStick_Get_UISprite_Mask");

                    m_Sprite_Mask = (Transform)getUISpriteMask.Call()[0];

                    // The mask's position is the stick centre; the background only supplies the
                    // radius, as its half-width.
                    m_vecBg = m_Sprite_Mask.position;

                    m_fMaxDistance = UITools.CalculateAbsoluteWidgetBounds(m_Sprite_BG).extents.x;
                    m_vecBgUI = (Vector2)UICamera.currentCamera.WorldToScreenPoint(m_vecBg);
                }
            }

            public void Reset()
            {
                m_Sprite_Joy.position = m_Sprite_Mask.position;
            }

            /// <summary>
            /// Moves the knob and returns its screen-pixel offset from the centre. Example: with
            /// radius 0.45, a touch 0.9 units to the right puts the knob 0.45 to the right, and the
            /// result is that point's screen position minus the centre's.
            /// </summary>
            public Vector2 UpdateWidgetPos()
            {
                Vector2 vUIOffset = Vector2.zero;
                // calculate the delta position
                Vector2 vScreen = UICamera.currentTouch.pos;
                Vector3 vWorldPos = UICamera.currentCamera.ScreenToWorldPoint(
                    new Vector3(vScreen.x, vScreen.y, 0.0f));

                // Ignores depth so only the x–y distance is tested.
                vWorldPos.z = m_vecBg.z;

                Vector3 vectorOffset = vWorldPos - m_vecBg;
                Vector2 vLocalOffset = new Vector2(vectorOffset.x, vectorOffset.y);

                float lenOfVecLocalOffset = Mathf.Sqrt(Vector2.SqrMagnitude(vLocalOffset));

                if (lenOfVecLocalOffset > m_fMaxDistance)
                {
                    Vector3 dir =  Vector3.Normalize(vectorOffset);

                    Vector3 BGMaxPos = m_vecBg + dir * m_fMaxDistance;
                    Vector2 vMaxScreen = (Vector2)UICamera.currentCamera.WorldToScreenPoint(BGMaxPos);
                    vUIOffset = vMaxScreen - m_vecBgUI;
                }
                else if (lenOfVecLocalOffset > m_fMinDistance)
                {
                    // Between the two radii the raw touch offset is used as is.
                    vUIOffset = vScreen - m_vecBgUI;
                }

                Vector2 vecUIPos = m_vecBgUI + vUIOffset;
                m_Sprite_Joy.position = UICamera.currentCamera.ScreenToWorldPoint(
                    new Vector3(vecUIPos.x, vecUIPos.y, m_Sprite_Mask.position.z));

                return vUIOffset;
            }
        }

        HelpFunction m_HelpFunction = new HelpFunction();

        /// <summary>
        /// Last offset, zero in the dead zone or after release; Update sends it on each throttled
        /// tick.
        /// </summary>
        Vector2 m_vValidDelta = Vector2.zero;
        float m_lastMoveTime;
        public FixJoyStick()
        {
            
        }

        public override bool OnPressed(bool bPressed)
        {
            if (!bForcedEnable)
                return true;

            // A release clears the offset and disables the stick, so the next Update sends the
            // stop call if the stick was moving.
            if (bPressed)
                JoyStickPressedPos();
            else
                Reset();

            return true;
        }

        public void JoyStickPressedPos()
        {
            m_vValidDelta = m_HelpFunction.UpdateWidgetPos();
            float fDist = m_vValidDelta.SqrMagnitude();

            if (fDist <= 0)
            {
                Enabled = false;
                m_vValidDelta.Set(0, 0);
            }
            else
                Enabled = true;

            if (Enabled)
            {
                Vector2 vDir = m_vValidDelta.normalized; 
                DetermineDirection(vDir);
            }
        }

        public override bool OnDraged(Vector2 delta)
        {
            if (!bForcedEnable)
                return true;

            JoyStickPressedPos();
            return true;
        }

        public override bool Update()
        {
            if (Enabled)
            {
                // Real-time throttle, unaffected by time scale; Reset zeroes the timestamp so the
                // first tick fires at once.
                if (Time.realtimeSinceStartup - m_lastMoveTime > 0.2f)
                {
                    InputManager.Instance.MoveByJoyStick(m_vValidDelta);

                    Vector3 norVec3 = new Vector2(m_vValidDelta.x, m_vValidDelta.y).normalized;
                    // Counter-clockwise angle from up over 0..360: a push to the right gives 90,
                    // which becomes 270.
                    float offAngle = Vector2.Angle(Vector2.up, norVec3);

                    if (norVec3.x > 0) 
                        offAngle = 360 - offAngle;

                    Vector2 baseAxis = new Vector2(Camera.main.transform.forward.x, Camera.main.transform.forward.z).normalized;

                    float cosVal = (float)System.Math.Cos(offAngle * System.Math.PI / 180);
                    float sinVal = (float)System.Math.Sin(offAngle * System.Math.PI / 180);
                    // Rotates the flattened camera forward by offAngle. Example: forward (0,1) and
                    // a right push (270) give cos 0 and sin -1, so newAxis = (1, 0).
                    Vector2 newAxis = new Vector2(baseAxis.x * cosVal - baseAxis.y * sinVal, baseAxis.x * sinVal + baseAxis.y * cosVal);
                    newAxis.Normalize();

                    LuaScriptMgr.Instance.GetLuaFunction("playerrole_move")
                        .Call(new Vector3(newAxis.x, 0, newAxis.y));

                    Moving = true;
                    m_lastMoveTime = Time.realtimeSinceStartup;
                }
            }
            else if (Moving)
            {
                // Guarded by Moving so stop is sent once per release.
                LuaScriptMgr.Instance.GetLuaFunction("playerrole_stop").Call();
                Moving = false;
            }
            return true;
        }
  
        public override bool Reset()
        {
            Enabled = false;
            m_Direction = EDirection.None;
            m_vValidDelta.Set(0, 0);
            m_HelpFunction.Init();
            m_HelpFunction.Reset();
            m_lastMoveTime = 0f;

            return true;
        }
    }
};
