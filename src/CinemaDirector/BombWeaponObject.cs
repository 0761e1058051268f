/*
 * Simulates a bomb projectile's position from its Bomb configuration, with no GameObject of its
 * own. Start fixes the launch time, which is shifted by fireTime and the config's timeline, and
 * the start position, and SysPos can aim the launch angle at a target. While inside its configured
 * life, Update then moves the position along a ballistic arc in the Y–Z plane. When the arc
 * reaches ground height 0, motion switches to a bounce phase in which each landing reverses the
 * vertical speed and scales it by BounceCoe. GetPos hands the current position to callers through
 * ITracePosObj.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using xml.cfg.skill;
using Object = UnityEngine.Object;

namespace CinemaDirector
{
    public class BombWeaponObject : ITracePosObj
    {
        public enum EBombType
        {
            Fly,
            Fixed,
        }

        private Vector3 m_vecStartPos = new Vector3(0, 0, 0);
        private Vector3 m_vecPos;
        private readonly Bomb BombData;
        /// <summary>
        /// Time at which flight begins; it can be later than Time.time when the config timeline
        /// delays launch.
        /// </summary>
        private float m_BornTime;
        private bool PlayedEffect;
        private float m_fFlyAngle;
        private bool m_bIgnoreDir;
        /// <summary>
        /// Switches UpdatePos from the launch arc to the bounce phase once the arc reaches the
        /// ground.
        /// </summary>
        private bool m_bOnGround;
        /// <summary>
        /// Time, vertical speed, horizontal speed and position of the latest landing; the bounce
        /// phase integrates forward from these.
        /// </summary>
        private float m_fLastBounceTime;
        private float m_fLastBounceVSpeed;
        private float m_fLastBounceHSpeeed;
        private Vector3 m_vLastBouncePos = Vector3.zero;
        private Vector3 m_toTargetPos;
        public BombWeaponObject(Bomb bombaction)
        {
            BombData = bombaction;
        }

        public HitZoneItem m_Hitzone;
        public BeAttackEffectItem m_BeAttackEffectItem;
        GameObject ITracePosObj.AttackObj
        {
            get
            {
                // No attack object is ever reported, and assignments are ignored.
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Bouncing continues only while the stored upward speed is above this value, which is 0.
        /// </summary>
        public static float BounceMinSpeed
        {
            get
            {
                return 0;
            }
        }

        public bool IsActive { get; private set; }

        public void Start(Vector3 bornPos, bool faceRight, Vector3 targetPos, float fireTime)
        {
            // Example: fireTime 0.2 and timeline 0.5 at Time.time 10 give 10.3, so motion starts
            // 0.3 s later.
            m_BornTime = Time.time - fireTime + BombData.timeline;
            m_fFlyAngle = BombData.Angle;
            m_toTargetPos = targetPos;
            m_bOnGround = false;
            // The configured offset is added before SysPos stores the point as the arc origin.
            m_vecPos = bornPos + new Vector3(BombData.offsetx, BombData.offsety, BombData.offsetz);
            SysPos(m_vecPos);

            IsActive = true;
        }

        private void ShowCube()
        {
        }
         
        public Vector3 GetPos()
        {
            return m_vecPos;
        }


        public void Update()
        {
            if (!IsActive)
            {
                return;
            }
            // Before the born time the bomb is active but does not move.
            if (Time.time < m_BornTime)
            {
                return;
            }

            // Life counts from m_BornTime and not from Start, so a delayed launch still gets its
            // full life.
            if (Time.time - m_BornTime >= BombData.life)
            {
                IsActive = false;
                return;
            }

            // Only a tracetype equal to Fly moves; any other value keeps the start position for
            // the whole life.
            if (BombData.tracetype == (int)EBombType.Fly &&
                (Time.time - m_BornTime) > 0)
            {
                UpdatePos();
            }
        }

        private void SysPos(Vector3 vecPos)
        {
            m_vecStartPos = vecPos;
            m_vecPos = vecPos;
            m_bIgnoreDir = false;

            // When aimed, the angle is the elevation of the start-to-target direction, negated for
            // a lower target: a target 3 up and 4 ahead gives about 36.87°. Otherwise the Angle
            // set in Start is kept.
            if (BombData.totarget)
            {
                Vector3 d = m_toTargetPos - vecPos;
                d.Normalize();
                Vector3 disXZ = m_toTargetPos - vecPos;
                disXZ.y = 0f;
                disXZ.Normalize();
                m_fFlyAngle = Vector3.Angle(d, disXZ);
                if (d.y < 0f)
                {
                    m_fFlyAngle = -m_fFlyAngle;
                }
                m_bIgnoreDir = true;
            }
        }

        private void UpdatePos()
        {
            if (!m_bOnGround)
            {
                float elapsed = (Time.time - m_BornTime);
                // Degrees to radians; the launch speed splits into horizontal fH and vertical fV,
                // and the constant accelerations give offsets of v·t + a·t²/2.
                float angleRad = 0.01745329f * m_fFlyAngle;
                float fH = BombData.Velocity * Mathf.Cos(angleRad);
                float fV = BombData.Velocity * Mathf.Sin(angleRad);
                float offsetX = fH * elapsed + 0.5f * BombData.Hacc * elapsed * elapsed;
                float offsetY = fV * elapsed + 0.5f * BombData.Vacc * elapsed * elapsed;


                // Horizontal travel runs along world Z only, whichever way the bomb was fired.
                Vector3 pos = m_vecStartPos + new Vector3(0, offsetY, offsetX);

                float groundheight = 0;
                // On landing the impact velocity is recorded. Example: fV 5 and Vacc -10 at t 1
                // give -5, so a BounceCoe of 0.5 starts the bounce upward at 2.5.
                if (groundheight >= pos.y)
                {
                    m_bOnGround = true;
                    pos.y = groundheight;
                    m_fLastBounceTime = Time.time;
                    m_fLastBounceHSpeeed = fH + elapsed * BombData.Hacc ;
                    m_fLastBounceVSpeed = -(fV + elapsed * BombData.Vacc ) * BombData.BounceCoe;
                    m_vLastBouncePos = pos;
                }
                m_vecPos = pos;
            }
            else
            {
                // Once the stored upward speed is not above BounceMinSpeed, the bomb stays where
                // it last was.
                if (m_fLastBounceVSpeed > BounceMinSpeed)
                {
                    float bounceElapsed = Time.time - m_fLastBounceTime;
                    float offsetHX = 0;
                    float fH = m_fLastBounceHSpeeed + BombData.HBounceacc * bounceElapsed;
                    //反弹完全停止的情况下，HVelocity置场
                    if (fH * m_fLastBounceHSpeeed > 0)
                        offsetHX = m_fLastBounceHSpeeed * bounceElapsed + 0.5f * BombData.HBounceacc * bounceElapsed * bounceElapsed;
                    else
                    {
                        m_fLastBounceHSpeeed = 0;
                        fH = 0;
                    }
                    float fV = m_fLastBounceVSpeed + BombData.VBounceacc * bounceElapsed;
                    float offsetY = m_fLastBounceVSpeed * bounceElapsed + 0.5f * BombData.VBounceacc * bounceElapsed * bounceElapsed;

                    Vector3 pos = m_vLastBouncePos +
                                  new Vector3(0, offsetY, offsetHX);

                    // After a horizontal stop both speeds are 0, so the product is 0 and z stays
                    // at the previous position instead of snapping back to the landing point.
                    if (fH * m_fLastBounceHSpeeed <= 0)
                    {
                        pos.z = m_vecPos.z;
                    }

                    float groundheight = 0;

                    // A landing counts only while falling, so the frame just after a bounce, still
                    // at ground height, does not trigger another.
                    if (groundheight >= pos.y && fV < 0f)
                    {
                        pos.y = groundheight;
                        m_fLastBounceTime = Time.time;
                        m_fLastBounceHSpeeed = fH;
                        m_fLastBounceVSpeed = -fV * BombData.BounceCoe;
                        m_vLastBouncePos = pos;
                    }
                    m_vecPos = pos;
                }
            }

            Debug.Log("Bomb Update Pos m_vecPos :" + m_vecPos);
        }
    }
}
