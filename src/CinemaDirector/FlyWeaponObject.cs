/*
 * Drives a flying projectile as a kinematic sphere collider. The constructor instantiates the
 * sphere from Resources, registers it as a runtime hit-zone object, sizes it to the bullet radius,
 * attaches a RangeAttack when the hit effect id resolves, and leaves it inactive. Start sets the
 * origin, the launch angle and the start time. Each Update moves the sphere along a ballistic arc
 * in the Y–Z plane, shows it once flight begins and hides it when its life ends.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using xml.cfg.skill;

namespace CinemaDirector
{
    public class FlyWeaponObject : ITracePosObj
    {
        private readonly FlyWeapon m_flyWeaponData;
        private float m_fStartTime;
        private Vector3 m_vecStartPos = new Vector3(0, 0, 0);

        private bool m_bIgnoreDir = false;
        private float m_fFlyAngle = 0;

        private Vector3 m_toTargetPos;

        public FlyWeaponObject(FlyWeapon cfg)
        {
            m_flyWeaponData = cfg;

            // Instantiate throws if the Sphere prefab cannot be loaded.
            var flyAtt = Resources.Load(string.Format("models/Sphere"), typeof(GameObject));
            AttackObj = (GameObject)GameObject.Instantiate(flyAtt);
            CutsceneRunTimeObjects.AddRunTimeObject(AttackObj, RunTimeObjectType.HitZones);
            AttackObj.tag = "WeaponCollider";
            AttackObj.name = "FlySphere";
            // The diameter is used as a uniform scale: a bulletradius of 0.5 scales the sphere by
            // 1.
            float _Diameter = cfg.bulletradius * 2;
            SphereCollider collider = AttackObj.GetComponent<SphereCollider>();
            if (collider == null)
            {
                collider =AttackObj.AddComponent<SphereCollider>();
            }
            collider.radius = cfg.bulletradius;

            // A kinematic rigidbody without gravity lets the collider take part in collision
            // events while UpdatePos sets its position directly.
            Rigidbody rigidbody = AttackObj.AddComponent<Rigidbody>();
            rigidbody.useGravity = false;
            rigidbody.isKinematic = true;
            AttackObj.transform.localScale = new Vector3(_Diameter, _Diameter, _Diameter);
            BeAttackEffectItem _beAttackEffectItem;

            _beAttackEffectItem = BeAttackEffectItem.BeAttackEffect(cfg.beattackeffectid);
            // Without a resolved hit effect no RangeAttack is added, so the sphere carries no hit
            // data.
            if (_beAttackEffectItem != null)
            {
                RangeAttack _RangeAttack = AttackObj.AddComponent<RangeAttack>();
                _RangeAttack.m_BeAttackEffectItem = _beAttackEffectItem;
            }

            AttackObj.SetActive(false);
        }
        public GameObject AttackObj { get; set; }
        public bool FaceRight { get; set; }

        public bool IsActive { get; private set; }

        public void Start(Vector3 pos, bool faceRight, Vector3 targetPos, float fireTime)
        {
            Debug.Log("flyweapon Start: StartPos:" + pos + "targetPos:" + targetPos);
            m_vecStartPos = pos;
            FaceRight = faceRight;
            m_toTargetPos = targetPos;
            SysPos(pos);
            // With fireTime equal to the timeline, flight starts at once; a smaller fireTime
            // delays it by the difference.
            m_fStartTime = Time.time - fireTime + m_flyWeaponData.timeline;

            IsActive = true;

            // Kept hidden until Update sees that the start time has passed.
            AttackObj.SetActive(false);
        }

        public Vector3 GetPos()
        {
            // Until flight begins this is the start position that SysPos wrote.
            return AttackObj.transform.position;
        }

        public void Update()
        {
            if (!IsActive)
            {
                return;
            }

            // Life is measured from the delayed start time; before that time the elapsed time is
            // negative and the sphere stays hidden.
            if (Time.time - m_fStartTime >= m_flyWeaponData.life)
            {
                AttackObj.SetActive(false);
                IsActive = false;
                return;
            }
            if (Time.time - m_fStartTime > 0)
            {
                UpdatePos();
                if (!AttackObj.activeSelf)
                {
                    AttackObj.SetActive(true);
                }
            }
        }

        private void UpdatePos()
        {
            float elapsed = (Time.time - m_fStartTime);
            // Same ballistic split as the bomb, with horizontal offset applied only along world Z.
            float angleRad = 0.01745329f * m_fFlyAngle;
            float fH = m_flyWeaponData.Velocity*Mathf.Cos(angleRad);
            float fV = m_flyWeaponData.Velocity * Mathf.Sin(angleRad);
            float offsetX = fH*elapsed + 0.5f*m_flyWeaponData.Hacc*elapsed*elapsed;
            float offsetY = fV*elapsed + 0.5f*m_flyWeaponData.Vacc*elapsed*elapsed;

            Vector3 pos = m_vecStartPos + new Vector3(0, offsetY, offsetX);

            AttackObj.transform.position = pos;
        }
        private void SysPos(Vector3 vecPos)
        {
            m_vecStartPos = vecPos;
            AttackObj.transform.position = vecPos;
            m_bIgnoreDir = false;


            // An aimed shot takes the elevation of the start-to-target direction: a target 1 up
            // and 1 ahead gives 45°.
            if (m_flyWeaponData.totarget)
            {
                Vector3 d = m_toTargetPos - vecPos;
                d.Normalize();
                Vector3 disXZ = m_toTargetPos - vecPos;
                disXZ.y = 0f;
                disXZ.Normalize();
                float minAngle = -180;
                float maxAngle = 180;
                // Vector3.Angle returns 0 to 180, so it is negated for a target below.
                m_fFlyAngle = Vector3.Angle(d, disXZ);
                if (d.y < 0f)
                    m_fFlyAngle = -m_fFlyAngle;
                if (m_fFlyAngle > maxAngle)
                {
                    m_fFlyAngle = maxAngle;
                }
                else
                {
                    if (m_fFlyAngle < minAngle)
                    {
                        m_fFlyAngle = minAngle;
                    }
                }

                m_bIgnoreDir = true;
            }
            else
            {
                // Without a target, the configured launch Angle is used as it is.
                m_fFlyAngle = m_flyWeaponData.Angle;
            }

        }
    }
}
