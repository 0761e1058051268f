/*
 * Animates the rim colour and rim power of the materials on a character's active skinned meshes.
 * On the first enable it collects every material that exposes both _RimColor and _RimPower and
 * records their original values. Each later enable restarts the animation from fromColor and
 * _RimPower, and disabling writes the recorded originals back. Update advances a 0-to-1 percentage
 * in one of three styles, and SetMatColor blends colour and rim power by it.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Game
{
    public class CharacterColor : MonoBehaviour
    {
        /// <summary>
        /// Sets how Update moves _Percentage: Once climbs and holds at 1, Loop wraps back toward 0,
        /// and PingPong jumps between the two ends every DuringTime seconds.
        /// </summary>
        public enum Style
        {
            Once = 0,
            Loop,
            PingPong
        }
        public Style ChangeStyle = Style.Once;
        /// <summary>
        /// Integer view of ChangeStyle; a value outside 0 to 2 matches no case, so Update then
        /// changes nothing.
        /// </summary>
        public int ChangeStyleInt
        {
            get { return (int)ChangeStyle; }
            set { ChangeStyle = (Style)value; }
        }
        public Color fromColor = Color.white;
        public Color toColor = Color.blue;
        /// <summary>
        /// Counted in frames for Once and Loop, since each frame adds 1/DuringTime, but in seconds
        /// for PingPong.
        /// </summary>
        public float DuringTime = 10;
        /// <summary>
        /// Per-frame step of _Percentage, recomputed from DuringTime on every enable.
        /// </summary>
        float _AddValue = 0.1f;
        Material _TargetMat = null;
        /// <summary>
        /// Rim power at percentage 0; _RimPowerEnd below is the value at 1. The setters clamp both
        /// to -2 through 10, but the public end field can also be set directly without the clamp.
        /// </summary>
        float _RimPower = 1.0f;
        public float _RimPowerEnd = 1.0f;
        float _Percentage;
        public int refId;
        float _ColorStartTime;
        /// <summary>
        /// Seconds after _ColorStartTime at which TimeToEnd reports true; with the default it does
        /// not expire.
        /// </summary>
        float time2End = float.MaxValue;
        bool initialedTag;
        public void SetRimPower(float power)
        {
            _RimPower = Mathf.Clamp(power, -2.0f, 10.0f);
        }

        public void SetRimPowerEnd(float power)
        {
            _RimPowerEnd = Mathf.Clamp(power, -2.0f, 10.0f);
        }

        /// <summary>
        /// Wraps one material with the rim values read from it at collection time, so Restore can
        /// put them back after the animation.
        /// </summary>
        private class TargetMaterial
        {
            Material m_Material;
            float m_fRawRimPower;
            Color m_RawColor = Color.white;
            public TargetMaterial()
            {
            }

            public void Init(Material material)
            {
                if (material != null)
                {
                    m_Material = material;
                    m_RawColor = m_Material.GetColor("_RimColor");
                    m_fRawRimPower = m_Material.GetFloat("_RimPower");
                }
            }

            public void Restore()
            {
                if (null != m_Material)
                {
                    m_Material.SetColor("_RimColor", m_RawColor);
                    m_Material.SetFloat("_RimPower", m_fRawRimPower);
                }
            }

            public void SetRimColor(Color rimColor)
            {
                if (null != m_Material)
                {
                    m_Material.SetColor("_RimColor", rimColor);
                }
            }

            public void SetRimPower(float fRimPower)
            {
                if (m_Material != null)
                {
                    m_Material.SetFloat("_RimPower", fRimPower);
                }
            }

        }

        List<TargetMaterial> m_listTargetMaterial;

        private float _initialRimPower
        {
            get;
            set;
        }

        private Color initialColor
        {
            get;
            set;
        }

        private void SetInitialRimPower(float rimPower)
        {
            _initialRimPower = rimPower;
        }

        /// <summary>
        /// Near-zero durations fall back to 100, avoiding a division by zero. For example, t = 0.5
        /// gives a step of 2, so Once reaches 1 in one frame.
        /// </summary>
        public void SetDuringTime(float t)
        {
            if (t < 0.001f)
            {
                t = 100;
            }
            DuringTime = t;
            _AddValue = 1f / DuringTime;
        }

        /// <summary>
        /// Only reads values: it stores the rim colour and power of the last matching material on
        /// active skinned meshes, skipping objects named Object01, then sets initialedTag. No
        /// material is changed.
        /// </summary>
        public void RestoreInitialColor()
        {
            SkinnedMeshRenderer[] renderers = transform.GetComponentsInChildren<SkinnedMeshRenderer>(false);
            for (int i = 0; i != renderers.Length; i++)
            {
                if ("Object01" == renderers[i].transform.name)
                {
                    continue;
                }
                for (int j = 0; j != renderers[i].materials.Length; j++)
                {
                    Material material = renderers[i].materials[j];
                    if (material.HasProperty("_RimColor"))
                    {
                        initialColor = material.GetColor("_RimColor");
                    }
                    if (material.HasProperty("_RimPower"))
                    {
                        SetInitialRimPower(material.GetFloat("_RimPower"));
                    }
                }
            }
            initialedTag = true;
        }

        void OnEnable()
        {
            // Materials are collected only on the first enable, so renderers added later are not
            // animated. Renderer.materials returns per-renderer instances, so this does not edit
            // shared material assets.
            if (m_listTargetMaterial == null)
            {
                m_listTargetMaterial = new List<TargetMaterial>();
                SkinnedMeshRenderer[] renderers = transform.GetComponentsInChildren<SkinnedMeshRenderer>(false);
                if (renderers != null)
                {
                    for (int i = 0; i != renderers.Length; i++)
                    {
                        if (renderers[i] != null && renderers[i].materials != null)
                        {
                            for (int j = 0; j != renderers[i].materials.Length; j++)
                            {
                                Material material = renderers[i].materials[j];
                                if (material != null && material.HasProperty("_RimColor") && material.HasProperty("_RimPower"))
                                {
                                    TargetMaterial newTarget = new TargetMaterial();
                                    newTarget.Init(material);
                                    m_listTargetMaterial.Add(newTarget);
                                }
                            }
                        }
                    }
                }

            }
            // Each enable restarts the blend from 0 and the PingPong and TimeToEnd clocks from
            // now. Rim power is set to its start value here, while the colour only changes on the
            // first SetMatColor.
            _Percentage = 0.0f;
            _ColorStartTime = Time.time;
            _AddValue = 0;
            if (DuringTime > 0)
            {
                _AddValue = 1.0f / DuringTime;
            }
            if (m_listTargetMaterial != null)
            {
                for (int i = 0; i != m_listTargetMaterial.Count; i++)
                {
                    TargetMaterial target = m_listTargetMaterial[i];
                    if (target != null)
                    {
                        target.SetRimPower(_RimPower);
                    }
                }
            }
        }

        /// <summary>
        /// Logs, at error level, the seconds since the last enable or PingPong flip.
        /// </summary>
        public void Debug4Time()
        {
            float gap = Time.time - _ColorStartTime;
            Debug.LogError("Attacked last time:  " + gap);
        }
        /// <summary>
        /// Writes back the values read by TargetMaterial.Init, removing the animated rim.
        /// </summary>
        void OnDisable()
        {
            if (m_listTargetMaterial != null)
            {
                for (int i = 0; i != m_listTargetMaterial.Count; i++)
                {
                    TargetMaterial target = m_listTargetMaterial[i];
                    if (target != null)
                    {
                        target.Restore();
                    }
                }
            }
        }
        void Update()
        {
            switch (ChangeStyle)
            {
                case Style.Once:
                    {
                        // Clamped at 1, so the colour holds at toColor and rim power holds at
                        // _RimPowerEnd.
                        _Percentage = Mathf.Min(_Percentage + _AddValue, 1.0f);
                        SetMatColor();
                    }
                    break;
                case Style.Loop:
                    {
                        // Example with a step of 0.1: 0.95 becomes 1.05 % 1 = 0.05, so the colour
                        // snaps back near fromColor.
                        _Percentage = (_Percentage + _AddValue) % 1.0f;
                        SetMatColor();
                    }
                    break;
                case Style.PingPong:
                    {
                        // Starting from 0, the first flip after DuringTime seconds sets 1
                        // (toColor) and the next sets 0 again; nothing is written before the first
                        // flip.
                        if (Time.time - _ColorStartTime > DuringTime)
                        {
                            _Percentage = 1.0f - _Percentage;
                            SetMatColor();
                            _ColorStartTime = Time.time;
                        }
                    }
                    break;
            }
        }
        void SetMatColor()
        {
            if (m_listTargetMaterial != null)
            {
                Color color = Color.Lerp(fromColor, toColor, _Percentage);
                // Linear blend of rim power; for example, _RimPower 1, _RimPowerEnd 3 and a
                // percentage of 0.5 give 2.
                float fRimPower = _RimPower * (1 - _Percentage) + _RimPowerEnd * _Percentage;
                for (int i = 0; i != m_listTargetMaterial.Count; i++)
                {
                    TargetMaterial target = m_listTargetMaterial[i];
                    if (target != null)
                    {
                        target.SetRimColor(color);
                        target.SetRimPower(fRimPower);
                    }
                }
            }
        }

        public void SetToStopTime(float toEnd)
        {
            time2End = toEnd;
        }
        /// <summary>
        /// True once more than time2End seconds have passed since the last enable or PingPong flip.
        /// </summary>
        public bool TimeToEnd()
        {
            if (Time.time - _ColorStartTime > time2End)
                return true;
            return false;
        }

        /// <summary>
        /// Toggling enabled runs OnEnable or OnDisable, which restarts the animation or restores
        /// the original materials.
        /// </summary>
        public void SetEnable(bool b)
        {
            this.enabled = b;
        }

    }
}
