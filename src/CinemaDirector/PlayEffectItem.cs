/*
 * Creates, positions and plays one particle effect as a cutscene action, both while scrubbing in
 * the editor and in play mode. RefreshEffectArtGO takes a prefab instance as the art object,
 * derives path, name and Duration from it, then calls RefreshEffectGO to make the hidden, scaled
 * clone that is actually shown, and hands the same art object to read-only items in
 * NoEditItemList. Trigger caches the caster and enemy, computes the birth point with
 * GenBornPosition and ApplyOffset, orients and reactivates the clone, and restarts any trace
 * object. UpdateTime (editor) and Update (play mode) then move and rotate the clone each frame
 * from the cached actor, enemy, _bornPos, _traceTargetPos and _bornTime. End hides the clone, and
 * OnDestroy destroys it.
 */
using System;
using xml.cfg.skill;
using System.Collections.Generic;
using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// Effect action. Instantiates a given effect from a resource folder, and manages it through time.
    /// </summary>
    [CutsceneItemAttribute("Action", "粒子特效", CutsceneItemGenre.ActorItem)]
    public class PlayEffectItem : EffectBaseItem
    {
        /// <summary>
        /// Stored as an int in type, so the numbers are what persist; StandTarget and FollowTarget
        /// are pinned to 6 and 7, the same values they would get from their position.
        /// </summary>
        public enum EffectInstanceType
        {
            /// <summary>
            /// 在释放者身上
            /// </summary>
            Stand,

            /// <summary>
            /// 跟随释放者移动的特效 (无位置偏移，角度只随释放者角度变化，不修改特效的角度)
            /// </summary>
            Follow,

            /// <summary>
            /// 追踪  
            /// </summary>
            Trace,

            /// <summary>
            /// 追踪特效对象
            /// </summary>
            TracePos,

            /// <summary>
            /// 绑定相机
            /// </summary>
            BindToCamera,

            /// <summary>
            /// UI层的特效  //Canvas下的特效，特效位置是Canvas下的位置
            /// </summary>
            UIStand,

            /// <summary>
            /// 在目标身上
            /// </summary>
            StandTarget = 6,

            /// <summary>
            /// 跟随目标移动的特效 (无位置偏移，角度只随目标角度变化，不修改特效的角度)
            /// </summary>
            FollowTarget = 7
        }

        /// <summary>
        /// Only Line exists; UpdateTransform moves a Trace effect only when instancetracetype
        /// equals it.
        /// </summary>
        public enum TraceType
        {
            /// <summary>
            /// 直线
            /// </summary>
            Line,
        }

        /// <summary>
        /// Stored as ints in casterbindtype and targetbindtype. Body, Head and Foot have no entry
        /// in BoneNames, so GetBindPos computes them from the actor's root and body height; the
        /// other values are resolved by bone name.
        /// </summary>
        public enum EffectInstanceBindType
        {
            /// <summary>
            /// 在身体中心
            /// </summary>
            Body,
            /// <summary>
            /// 在头上
            /// </summary>
            Head,
            /// <summary>
            /// 在脚下
            /// </summary>
            Foot,
            /// <summary>
            /// 在左手
            /// </summary>
            LeftHand,
            /// <summary>
            /// 在右手
            /// </summary>
            RightHand,
            /// <summary>
            /// 在左脚
            /// </summary>
            LeftFoot,
            /// <summary>
            /// 在右脚
            /// </summary>
            RightFoot,
            /// <summary>
            /// 在左武器节点上
            /// </summary>
            LeftWeapon,
            /// <summary>
            /// 在右武器节点上
            /// </summary>
            RightWeapon,
        }

        /// <summary>
        /// 特效骨骼绑定简化
        /// </summary>
        public static Dictionary<EffectInstanceBindType, string> BoneNames = new Dictionary<EffectInstanceBindType, string>()
        {
            { EffectInstanceBindType.LeftHand, "Bip001 L Hand" },
            { EffectInstanceBindType.RightHand, "Bip001 R Hand" },
            { EffectInstanceBindType.LeftFoot, "Bip001 L Foot" },
            { EffectInstanceBindType.RightFoot, "Bip001 R Foot" },
            { EffectInstanceBindType.LeftWeapon, "weapon_L" },
            { EffectInstanceBindType.RightWeapon, "weapon_R" },
        };

        /// <summary>
        /// An EffectInstanceType held as an int; it selects the branch in GenBornPosition,
        /// UpdateTransform, UpdateRotation, ApplyOffset and RefreshParentTransform.
        /// </summary>
        public int type;
        /// <summary>
        /// prefab path
        /// </summary>
        public string path;

        /// <summary>
        /// 缩放
        /// </summary>
        public float scale;

        /// <summary>
        /// 消失的fadeouttime,类似延长时间
        /// </summary>
        public float fadeouttime;

        /// <summary>
        /// 是否跟随施法者的方向，不是人的方向
        /// </summary>
        public bool followdirection;
        /// <summary>
        /// 偏移量
        /// </summary>
        public Vector3 WorldOffset;
        /// <summary>
        /// 角度
        /// </summary>
        public Vector3 WorldEularAngles;
        /// <summary>
        /// 特效绑定施放者节点类型
        /// </summary>
        public int casterbindtype;
        /// <summary>
        /// 绑定骨骼名
        /// </summary>
        public string bonename;
        /// <summary>
        /// 绑定点的偏移
        /// </summary>
        public Vector3 BonePosition;
        /// <summary>
        /// 特效绑定施放者节点方向
        /// </summary>
        public bool followbonedirection;
        /// <summary>
        /// 特效绑定目标节点类型
        /// </summary>
        public int targetbindtype = (int)EffectInstanceBindType.Body;
        /// <summary>
        /// Compared against TraceType.Line in UpdateTransform; any other value leaves a Trace
        /// effect at its birth point.
        /// </summary>
        public int instancetracetype = (int)TraceType.Line; // 0只有直线一个介绍
        /// <summary>
        /// 追踪时间
        /// </summary>
        public float tracetime;

        /// <summary>
        /// The clone of _arteffectGo that is positioned, simulated and shown; RefreshEffectGO
        /// destroys and remakes it each time it runs.
        /// </summary>
        private GameObject _effectGo; // 缓存在提供给Cutscene中用来编辑的粒子特效GameObject
        /// <summary>
        /// The prefab instance passed to RefreshEffectArtGO and the source of every clone; on a
        /// read-only item it is the owning item's object, so OnDestroy does not destroy it there.
        /// </summary>
        public GameObject _arteffectGo; // 设置的资源
        [SerializeField]
        public GameObject _effectPrefab;
        /// <summary>
        /// Filled only outside play mode by RefreshEffectGO, and sampled only by UpdateTime.
        /// </summary>
        public Animator[] _effectGoAnimators; // 缓存提供给Cutscene中用来编辑的粒子特效中的所有Animator，用来Sample
        /// <summary>
        /// Created lazily in UpdateTime from spawnObject; TracePos effects take their position from
        /// it and end when it reports inactive.
        /// </summary>
        private ITracePosObj _tracePosObj;
        /// <summary>
        /// Set by GenBornPosition only for Trace effects and for spawn objects with totarget;
        /// otherwise it keeps its previous value.
        /// </summary>
        private Vector3 _traceTargetPos;
        /// <summary>
        /// Start of a linear trace and the start point handed to the trace object.
        /// </summary>
        private Vector3 _bornPos; // 生出位置
        /// <summary>
        /// Time.time at Trigger; Trace interpolation measures elapsed time from it.
        /// </summary>
        private float _bornTime; // 生出时间

        /// <summary>
        /// 缓存发起者
        /// </summary>
        private GameObject m_actor;

        /// <summary>
        /// 缓存攻击目标
        /// </summary>
        private GameObject m_beattacker;

        /// <summary>
        /// Its spawntype picks FlyWeaponObject or BombWeaponObject in UpdateTime, and its totarget
        /// flag decides the target point in GenBornPosition.
        /// </summary>
        public SpawnObject spawnObject;
        public ParticleEffect effectData;

        /// <summary>
        /// RefreshSubEffects passes this item's art object to each entry with IsNoEditEffect set;
        /// other entries are skipped.
        /// </summary>
        public List<PlayEffectItem> NoEditItemList = new List<PlayEffectItem>();

        /// <summary>
        /// 需要往前烘焙多少帧。
        /// </summary>
        int NeedBakeNextFrame;

        /// <summary>
        /// Private and never assigned in this class, so every trace object receives false as its
        /// facing flag.
        /// </summary>
        private bool _faceRight;

        /// <summary>
        /// Copies the configured offset, angles and uniform scale onto this item's own local
        /// transform, which RefreshEffectArtGOTransform later reads back, and caches the caster and
        /// enemy.
        /// </summary>
        public void Init(ParticleEffect data)
        {
            effectData = data;
            transform.localPosition = WorldOffset;
            transform.localEulerAngles = WorldEularAngles;
            transform.localScale = scale * Vector3.one;

            // Init's cached actor is replaced by the actor given to Trigger.
            m_actor = CutsceneRunTimeObjects.GetActor();
            m_beattacker = CutsceneRunTimeObjects.GetEnemy();
        }

        /// <summary>
        /// 播放特效
        /// </summary>
        public override void Trigger(GameObject actor)
        {
            // The enemy is fetched again on every trigger, so positioning uses the current target.
            m_actor = actor;
            m_beattacker = CutsceneRunTimeObjects.GetEnemy();

            // Outside a cutscene run only the caching above happens; nothing is cloned or shown.
            if (!IsRunInCutscene)
            {
                return;
            }

            // Makes a fresh clone, discarding the previous one; RefreshEffectGO leaves it
            // inactive.
            RefreshEffectGO();

            // Must run before the clone is placed, since it sets both _bornPos and
            // _traceTargetPos.
            GenBornPosition();
            Debug.Log("effect born=" + _bornPos + ", target=" + _traceTargetPos);

            if (_effectGo != null)
            {
                // Orientation is applied while the clone is still inactive, before it is moved and
                // shown.
                UpdateRotation();
                _effectGo.transform.position = _bornPos;
                // Deactivating first makes the recursive activation below a real change of state
                // even if the clone was already active.
                _effectGo.SetActive(false);
                _effectGo.SetActiveRecursely(true);

                // Trace interpolation in UpdateTransform measures elapsed time from this moment.
                _bornTime = Time.time;
            }

            if (_tracePosObj != null)
            {
                // Restarts an existing trace object from the new birth point; if none exists yet,
                // UpdateTime creates and starts one.
                _tracePosObj.Start(_bornPos, _faceRight, _traceTargetPos, Firetime);
            }

            #region update goanimator Transform for sample
            // Update counts this down by one per frame, so it reaches zero two frames after the
            // trigger.
            NeedBakeNextFrame = 2;
            #endregion
        }

        /// <summary>
        /// 每次路过update
        /// </summary>
        /// <param name="actor"></param>
        /// <param name="runningTime"></param>
        /// <param name="deltaTime"></param>
        public override void UpdateTime(GameObject actor, float runningTime, float deltaTime)
        {
            // Same guard as Trigger; outside a cutscene run nothing is updated.
            if (!IsRunInCutscene)
            {
                return;
            }

            if (_effectGo == null)
            {
                // Rebuilds the clone if it is missing, for example after OnDestroy cleared it or
                // when Trigger had no art object yet.
                RefreshEffectGO();
            }

            // Only fly-weapon and bomb spawn types create a trace object; for any other type this
            // stays null and the check repeats each call. Start uses the _bornPos and
            // _traceTargetPos of the last Trigger.
            if (_tracePosObj == null && spawnObject != null)
            {
                switch (spawnObject.spawntype)
                {
                    case SpawnObject.SPAWNTYPE_FLYWEAPON:
                        _tracePosObj = new FlyWeaponObject(spawnObject as xml.cfg.skill.FlyWeapon);
                        _tracePosObj.Start(_bornPos, _faceRight, _traceTargetPos, Firetime);
                        break;
                    case SpawnObject.SPAWNTYPE_BOMB:
                        _tracePosObj = new BombWeaponObject(spawnObject as xml.cfg.skill.Bomb);
                        _tracePosObj.Start(_bornPos, _faceRight, _traceTargetPos, Firetime);
                        break;
                }
            }

            //更新飞行物道具的时间
            if (_tracePosObj != null)
            {
                // The trace object advances on every call, in play mode and in the editor alike.
                _tracePosObj.Update();
            }

            // Editor scrubbing only: Simulate with restart set rebuilds each particle system from
            // time zero up to runningTime, so scrubbing back from 2.0 to 0.5 shows the state at
            // 0.5 rather than continuing forward.
            if (_effectGo != null && !Application.isPlaying)
            {
                // 粒子绘制播放
                ParticleSystem[] particlesysarr = _effectGo.GetComponentsInChildren<ParticleSystem>();
                for (int i = 0; i < particlesysarr.Length; i++)
                {
                    particlesysarr[i].Simulate(runningTime, true, true);
                }
                // 动画播放
                if (_effectGoAnimators != null)
                {
                    // Animators are sampled at the time since the fire time, which runningTime
                    // already is.
                    for (int i = 0; i < _effectGoAnimators.Length; i++)
                    {
                        Debug.Log("Sample" + runningTime);
                        _effectGoAnimators[i].Sample(runningTime);
                    }
                }

                // Position is set before rotation; both use the cached actor and enemy.
                UpdateTransform();

                UpdateRotation();
            }
        }

        /// <summary>
        /// update结束回调
        /// </summary>
        /// <param name="actor"></param>
        public override void End(GameObject actor)
        {
            // Same guard as Trigger.
            if (!IsRunInCutscene)
            {
                return;
            }

            //隐藏掉这个特效            
            if (_effectGo != null)
            {
                // The clone is only hidden; the next Trigger replaces it, and OnDestroy destroys
                // it.
                _effectGo.SetActive(false);
            }
        }

        /// <summary>
        /// Unity calls this when the item is destroyed; outside a cutscene run nothing is released.
        /// </summary>
        public void OnDestroy()
        {
            if (!IsRunInCutscene)
            {
                return;
            }

            if (_effectGo != null)
            {
                // Both objects are destroyed with asset destruction allowed, except a shared art
                // object of a read-only item. The art object is destroyed only when an instance
                // also exists.
                DestroyImmediate(_effectGo, true);
                _effectGo = null;
                if (!IsNoEditEffect)
                {
                    DestroyImmediate(_arteffectGo, true);
                }
                _arteffectGo = null;
            }

            // Destroys the trace object's attack object and drops the trace object, so a later
            // UpdateTime would create a new one.
            if (_tracePosObj != null)
            {
                DestroyImmediate(_tracePosObj.AttackObj, false);
                _tracePosObj = null;
            }
        }

        /// <summary>
        /// Play mode only, and only once both a caster and an enemy are cached.
        /// </summary>
        public void Update()
        {
            if (Application.isPlaying && m_actor != null && m_beattacker != null)
            {
                // The parent is moved even when IsRunInCutscene is false, because that guard is
                // checked only after this call.
                RefreshParentTransform();

                if (_effectGo != null)
                {
                    if (!IsRunInCutscene)
                    {
                        return;
                    }

                    // Only Follow effects are re-rotated each frame here; FollowTarget effects get
                    // a new position but keep their rotation.
                    if (type == (int)EffectInstanceType.Follow)
                    {
                        UpdateRotation();
                    }
                    UpdateTransform();
                }
            }

            // Bake
            #region Bake Animators
            if (NeedBakeNextFrame > 0)
            {
                // Counts down to zero and stops there; this is the only place the value decreases.
                NeedBakeNextFrame--;
            }
            #endregion
        }

        /// <summary>
        /// Picks one rule in order: target-bound types use the enemy's bind point, then
        /// followbonedirection uses the caster's bind point, then followdirection uses the caster's
        /// root, else the plain local angles. For example, a Stand effect with both flags set takes
        /// the bone's rotation.
        /// </summary>
        private void UpdateRotation()
        {
            // 目标身上
            if (type == (int)EffectInstanceType.StandTarget || type == (int)EffectInstanceType.FollowTarget)
            {
                GameObject target = GetBindTransform(m_beattacker, targetbindtype);
                if (target == null)
                {
                    // Without a target bone the caster's rotation is used, not the enemy root's.
                    _effectGo.transform.rotation = m_actor.transform.rotation * Quaternion.Euler(WorldEularAngles);
                }
                else
                {
                    _effectGo.transform.rotation = target.transform.rotation * Quaternion.Euler(WorldEularAngles);
                }
            }
            else if (followbonedirection == true)
            {
                GameObject casterbind = GetBindTransform(m_actor, casterbindtype);
                // If no caster bone is found the rotation is left as it was.
                if (null != casterbind)
                {
                    _effectGo.transform.rotation = casterbind.transform.rotation * Quaternion.Euler(WorldEularAngles);
                }
            }
            else if (followdirection == true)
            {
                _effectGo.transform.rotation = m_actor.transform.rotation * Quaternion.Euler(WorldEularAngles);
            }
            else
            {
                // Local, not world, so the result depends on the clone's parent.
                _effectGo.transform.localEulerAngles = WorldEularAngles;
            }
        }

        // 更新二者的位置
        private void UpdateTransform()
        {
            // Stand, StandTarget and UIStand are never moved after birth; the other types are
            // placed every call.
            switch ((EffectInstanceType)type)
            {
                case EffectInstanceType.UIStand:
                    break;

                case EffectInstanceType.Stand:
                    break;

                case EffectInstanceType.StandTarget:
                    break;

                case EffectInstanceType.Follow:
                    Vector3 followpos;
                    // With followdirection false a Follow or FollowTarget effect stays at its
                    // birth point.
                    if (followdirection)
                    {
                        // Falls back to the caster's root when no bind point can be computed.
                        if (!GetBindPos(m_actor, casterbindtype, out followpos))
                        {
                            followpos = m_actor.transform.position;
                        }
                        ApplyOffset(ref followpos);
                        _effectGo.transform.position = followpos;
                    }
                    break;

                case EffectInstanceType.FollowTarget:
                    if (followdirection)
                    {
                        if (!GetBindPos(m_beattacker, targetbindtype, out followpos))
                        {
                            followpos = m_beattacker.transform.position;
                        }
                        ApplyOffset(ref followpos);
                        _effectGo.transform.position = followpos;
                    }
                    break;

                case EffectInstanceType.Trace:
                    if (instancetracetype == (int)TraceType.Line)
                    {
                        // Linear interpolation by elapsed time: born at (0,0,0), target (0,0,10),
                        // tracetime 2 and 0.5 seconds elapsed gives a fraction of 0.25 and
                        // position (0,0,2.5); from 2 seconds on the fraction is clamped to 1. A
                        // tracetime of 0 jumps straight to the target.
                        if (tracetime != 0)
                        {
                            Vector3 vec = _traceTargetPos - _bornPos;
                            float pasttime = Time.time - _bornTime;

                            // On the trigger frame itself no time has passed, so the clone stays
                            // at its birth point.
                            if (pasttime > 0)
                            {
                                _effectGo.transform.position = _bornPos + vec * ((pasttime >= tracetime) ? 1 : (pasttime / tracetime));
                            }
                        }
                        else
                        {
                            _effectGo.transform.position = _traceTargetPos;
                        }
                    }
                    break;

                case EffectInstanceType.TracePos:
                    if (_tracePosObj != null)
                    {
                        // An inactive trace object ends the item at once, and the return skips any
                        // further placement this call.
                        if (!_tracePosObj.IsActive)
                        {
                            End(m_actor);
                            return;
                        }

                        _effectGo.transform.position = _tracePosObj.GetPos();
                    }
                    break;

                case EffectInstanceType.BindToCamera:
                    // Follows the main camera; ApplyOffset adds WorldOffset unrotated for this
                    // type.
                    Vector3 CamPos = Camera.main.transform.position;
                    ApplyOffset(ref CamPos);
                    _effectGo.transform.position = CamPos;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Adds WorldOffset to the given position. Camera and UI types add it as is; target types
        /// rotate it by the enemy's bind point or, without one, by the caster's rotation; all other
        /// types rotate it by the caster's bind point or root.
        /// </summary>
        private void ApplyOffset(ref Vector3 vecPos)
        {
            // 目标身上的偏移
            if (type == (int)EffectInstanceType.BindToCamera || type == (int)EffectInstanceType.UIStand)
            {
                vecPos += WorldOffset;
            }
            else if (type == (int)EffectInstanceType.StandTarget || type == (int)EffectInstanceType.FollowTarget)
            {
                GameObject targetBind = GetBindTransform(m_beattacker, targetbindtype);
                Quaternion b_rot = targetBind == null ? m_actor.transform.rotation : targetBind.transform.rotation;
                vecPos += b_rot * WorldOffset;
            }
            else
            {
                GameObject casterBind = GetBindTransform(m_actor, casterbindtype);
                if (casterBind == null)
                {
                    casterBind = m_actor;
                }
                vecPos += casterBind.transform.rotation * WorldOffset;
            }
        }

        /// <summary>
        /// Returns a bone position when one is found. Otherwise Body and Head lift the actor's root
        /// by bodyheight times a correction factor, Foot uses the root, and any other type returns
        /// false with pos at zero.
        /// </summary>
        private bool GetBindPos(GameObject actor, int type, out Vector3 pos)
        {
            pos = Vector3.zero;
            bool foundPos = false;

            GameObject bind = GetBindTransform(actor, type);
            if (bind != null)
            {
                pos = bind.transform.position;
                foundPos = true;
            }
            else
            {
                // Body and Head need the actor to carry ActionHostMono with a host model to read
                // bodyheight from.
                SkillConfig.ActionHostMono actionHostMono = actor.GetComponent<SkillConfig.ActionHostMono>();
                switch (type)
                {
                    case (int)EffectInstanceBindType.Body:
                        pos.x = actor.transform.position.x;
                        pos.y = actor.transform.position.y + actionHostMono.m_Host.Model.bodyheight * TraceObject.BODY_CORRECT;
                        pos.z = actor.transform.position.z;
                        foundPos = true;
                        break;
                    case (int)EffectInstanceBindType.Foot:
                        pos = actor.transform.position;
                        foundPos = true;
                        break;
                    case (int)EffectInstanceBindType.Head:
                        pos.x = actor.transform.position.x;
                        pos.y = actor.transform.position.y + actionHostMono.m_Host.Model.bodyheight * TraceObject.HEAD_CORRECT;
                        pos.z = actor.transform.position.z;
                        foundPos = true;
                        break;
                    default:
                        break;
                }
            }
            return foundPos;
        }

        /// <summary>
        /// A non-empty bonename overrides the bind type entirely: if that bone is not found the
        /// result is null and BoneNames is not consulted.
        /// </summary>
        private GameObject GetBindTransform(GameObject actor, int type)
        {
            if (!ExtendedString.IsNullOrEmpty(bonename))
            {
                GameObject go = actor.GetChildByName(bonename);
                if (go != null)
                {
                    return go;
                }
            }
            else
            {
                string bindBoneName = string.Empty;
                // Body, Head and Foot have no entry, so they always yield null here and GetBindPos
                // computes them instead.
                if (BoneNames.TryGetValue((EffectInstanceBindType)type, out bindBoneName))
                {
                    GameObject go = actor.GetChildByName(bindBoneName);
                    if (go != null)
                    {
                        return go;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 产生出生位置
        /// </summary>
        private void GenBornPosition()
        {
            // Caster types start at the caster's bind point and target types at the enemy's; if
            // none can be computed they fall back to the caster's root raised 0.7 units. Camera
            // types start at the main camera.
            Vector3 bornpos = Vector3.zero;
            switch (type)
            {
                case (int)EffectInstanceType.Follow:
                    if (!GetBindPos(m_actor, casterbindtype, out bornpos))
                    {
                        bornpos = m_actor.transform.position + new Vector3(0, 0.7f, 0);
                    }
                    break;
                case (int)EffectInstanceType.Stand:
                    if (!GetBindPos(m_actor, casterbindtype, out bornpos))
                    {
                        bornpos = m_actor.transform.position + new Vector3(0, 0.7f, 0);
                    }
                    break;
                case (int)EffectInstanceType.Trace:
                    if (!GetBindPos(m_actor, casterbindtype, out bornpos))
                    {
                        bornpos = m_actor.transform.position + new Vector3(0, 0.7f, 0);
                    }
                    break;

                // The fallback uses the caster's root, not the enemy's.
                case (int)EffectInstanceType.FollowTarget:
                    if (!GetBindPos(m_beattacker, targetbindtype, out bornpos))
                    {
                        bornpos = m_actor.transform.position + new Vector3(0, 0.7f, 0);
                    }
                    break;
                case (int)EffectInstanceType.StandTarget:
                    if (!GetBindPos(m_beattacker, targetbindtype, out bornpos))
                    {
                        bornpos = m_actor.transform.position + new Vector3(0, 0.7f, 0);
                    }
                    break;

                case (int)EffectInstanceType.TracePos:
                    if (!GetBindPos(m_actor, casterbindtype, out bornpos))
                    {
                        bornpos = m_actor.transform.position + new Vector3(0, 0.7f, 0);
                    }
                    break;

                case (int)EffectInstanceType.BindToCamera:
                    bornpos = Camera.main.transform.position;
                    break;

                // UIStand keeps zero, so after ApplyOffset it is born exactly at WorldOffset.
                case (int)EffectInstanceType.UIStand:
                    break;
            }

            // The offset is applied for every type, including the fallbacks above.
            ApplyOffset(ref bornpos);
            _bornPos = bornpos;

            // Without an enemy, the target is a random point 3 to 10 units along world z and up to
            // 0.3 units higher than the birth point.
            if (type == (int)EffectInstanceType.Trace)
            {
                GameObject bind = CutsceneRunTimeObjects.GetEnemy();
                if (null != bind)
                    _traceTargetPos = bind.transform.position;
                else
                    _traceTargetPos = bornpos + new Vector3(0, UnityEngine.Random.Range(0, 0.3f), UnityEngine.Random.Range(3.0f, 10.0f));
            }
            else if (spawnObject != null && (spawnObject is FlyWeapon && (spawnObject as FlyWeapon).totarget) || (spawnObject is Bomb && (spawnObject as Bomb).totarget))
            {
                // Same target rule as Trace, used for fly weapons and bombs that aim at the
                // target.
                GameObject bind = CutsceneRunTimeObjects.GetEnemy();
                if (null != bind)
                    _traceTargetPos = bind.transform.position;
                else
                    _traceTargetPos = bornpos + new Vector3(0, UnityEngine.Random.Range(0, 0.3f), UnityEngine.Random.Range(3.0f, 10.0f));
            }

            // A bomb that does not aim at the target starts from _traceTargetPos, the value left
            // by the branches above or by an earlier call.
            if (spawnObject != null && spawnObject is Bomb && !(spawnObject as Bomb).totarget)
            {
                _bornPos = _traceTargetPos;
            }
        }

        /// <summary>
        /// Ignores a missing clone and a scale of zero or less.
        /// </summary>
        public void SetScale(float scale)
        {
            if (_effectGo == null)
            {
                return;
            }

            if (scale <= 0f) { return; }

            _effectGo.transform.localScale = Vector3.one * scale;
            TrailRenderer[] trailrenderers = _effectGo.GetComponentsInChildren<TrailRenderer>(true);
            if (trailrenderers != null)
            {
                foreach (var trail in trailrenderers)
                {
                    if (trail != null)
                    {
                        // Trail widths are multiplied, not set: a width of 0.5 at scale 2 becomes
                        // 1.0, and scaling again gives 2.0. RefreshEffectGO calls this once per
                        // fresh clone.
                        trail.startWidth *= scale;
                        trail.endWidth *= scale;
                    }
                }
            }

            // Scales the clone's particle systems through an extension method on GameObject.
            _effectGo.SetParticleSystemScale(scale);
        }

        /// <summary>
        /// Copies this item's local transform back into the configured fields only when it differs,
        /// then applies it to the art object. Scale is compared on x alone.
        /// </summary>
        public void RefreshEffectArtGOTransform()
        {
            if (_arteffectGo == null)
            {
                return;
            }
            if (WorldOffset != transform.localPosition || WorldEularAngles != transform.localEulerAngles || scale != transform.localScale.x)
            {
                Debug.Log("RefreshEffectArtGOTransform()");
                WorldOffset = transform.localPosition;
                WorldEularAngles = transform.localEulerAngles;
                scale = transform.localScale.x;

                // The art object's world position is set to the local offset value.
                _arteffectGo.transform.position = WorldOffset;
                _arteffectGo.transform.localEulerAngles = WorldEularAngles;
                _arteffectGo.transform.localScale = scale * Vector3.one;
            }
        }

        /// <summary>
        /// An editable item destroys its previous art object, with
        /// NsEffectManager.InstantiatePrefab raised only during the destroy, and registers the new
        /// one as a runtime object; a read-only item only keeps a reference.
        /// </summary>
        public void RefreshEffectArtGO(GameObject prefabinst)
        {
            if (!this.IsNoEditEffect)
            {
                if (_arteffectGo != null)
                {
                    NsEffectManager.InstantiatePrefab = true;
                    UnityEngine.Object.DestroyImmediate(_arteffectGo, true);
                    NsEffectManager.InstantiatePrefab = false;
                }
                _arteffectGo = prefabinst;
                CutsceneRunTimeObjects.AddRunTimeObject(_arteffectGo, RunTimeObjectType.ParticleSystemPrefabs);
            }
            else
            {
                _arteffectGo = prefabinst;
            }

            // path comes from the object's name, so a renamed instance changes the configured
            // path.
            path = _arteffectGo.name;
            this.gameObject.name = _arteffectGo.name + (IsNoEditEffect ? "(readonly)" : string.Empty);
            float length = 0;
            ParticleSystem[] particlesysarr = _arteffectGo.GetComponentsInChildren<ParticleSystem>(true);
            foreach (var ps in particlesysarr)
            {
                // Length is the latest end of any particle system: (delay 0.2, duration 1.0) and
                // (0.5, 0.6) give 1.2.
                if (length < (ps.startDelay + ps.duration))
                {
                    length = ps.startDelay + ps.duration;
                }
            }

            // A configured life wins when the configuration refers to the same path.
            if (effectData != null && effectData.path == path)
            {
                Duration = effectData.life;
            }
            else
            {
                // With no particle systems, or all ending at zero, Duration falls back to 0.2.
                Duration = length > 0 ? length : 0.2f;
            }

            RefreshEffectGO();

            // Only editable items propagate, so read-only items never pass the art object on
            // again.
            if (!IsNoEditEffect)
            {
                RefreshSubEffects();
            }
        }

        /// <summary>
        /// Hands this item's art object to each read-only item in NoEditItemList, which then
        /// rebuilds its own clone.
        /// </summary>
        public void RefreshSubEffects()
        {
            foreach (var it in this.NoEditItemList)
            {
                if (it.IsNoEditEffect)
                {
                    it.RefreshEffectArtGO(_arteffectGo);
                }
            }
        }

        /// <summary>
        /// Does nothing without an art object. Otherwise it replaces the clone, registers it as a
        /// runtime effect, scales it and leaves it inactive until Trigger shows it.
        /// </summary>
        public void RefreshEffectGO()
        {
            if (_arteffectGo != null)
            {
                if (_effectGo != null)
                {
                    GameObject.DestroyImmediate(_effectGo, true);
                }
                _effectGo = GameObject.Instantiate(_arteffectGo);
                CutsceneRunTimeObjects.AddRunTimeObject(_effectGo, RunTimeObjectType.Effects);
                _effectGo.SetActive(true);

                if (!Application.isPlaying)
                {
                    _effectGoAnimators = _effectGo.GetComponentsInChildren<Animator>(true);
                    if (_effectGoAnimators != null)
                    {
                        // Any animator found sets the countdown to 2; with none the value is
                        // unchanged.
                        for (int i = 0; i < _effectGoAnimators.Length; i++)
                        {
                            NeedBakeNextFrame = 2;
                        }
                    }
                }

                // Must follow the instantiation, since SetScale returns early while the clone is
                // null.
                SetScale(scale);
                // Hidden until Trigger reactivates it.
                _effectGo.SetActiveRecursely(false);
                _effectGo.tag = "Player";
            }
        }

        /// <summary>
        /// 刷新主人对象的transform是绑定在父节点上面的
        /// </summary>
        public void RefreshParentTransform()
        {
            // Moves and turns this item's parent, not the item, to the enemy's or caster's bind
            // point; this item's local transform holds WorldOffset, so the offset stays relative
            // to that point. A parent must exist.
            if (type == (int)EffectInstanceType.StandTarget || type == (int)EffectInstanceType.FollowTarget)
            {
                Vector3 pos;
                if (!GetBindPos(m_beattacker, targetbindtype, out pos))
                {
                    pos = m_beattacker.transform.position;
                }
                base.transform.parent.transform.position = pos;
                GameObject target = GetBindTransform(m_beattacker, targetbindtype);
                if (target == null)
                {
                    // Without a target bone the caster's rotation is used.
                    base.transform.parent.transform.rotation = m_actor.transform.rotation;
                }
                else
                {
                    base.transform.parent.transform.rotation = target.transform.rotation;
                }
            }
            else
            {
                Vector3 pos;
                if (!GetBindPos(m_actor, casterbindtype, out pos))
                {
                    pos = m_actor.transform.position;
                }
                base.transform.parent.transform.position = pos;
                GameObject bind = GetBindTransform(m_actor, casterbindtype);
                if (bind == null)
                {
                    // Without a caster bone the caster's root supplies the rotation.
                    bind = m_actor;
                }
                base.transform.parent.transform.rotation = bind.transform.rotation;
            }
        }
    }
}
