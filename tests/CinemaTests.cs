/*
 * Builds skill previews in code on the cutscene timeline and checks, frame by frame, what the
 * characters, effects, hit zones, sounds and camera do; a few items are also run on their own. Row
 * writes binary table rows to a temporary file and reads them back as config data. Character,
 * Group, Item and Child assemble characters, actor track groups and timeline items under a
 * Cutscene. Start clears the engine loop and the static registries that items use to find each
 * other by id, so every test that builds characters or cutscenes calls it first. RunUntil steps
 * 0.05 s frames, so each asserted time falls between two frames.
 */
using System.Collections.Generic;
using System.IO;
using CinemaDirector;
using SkillConfig;
using UnityEngine;
using xml.cfg.skill;
using Xunit;

/// <summary>
/// Skill action preview on the timeline and hit reactions.
/// </summary>
public class CinemaTests
{
    // ---- the editor's part: table rows, characters, track groups and items ----

    static cfg.DataStream Row(System.Action<BinaryWriter> write)
    {
        // Writes the row through the callback into a temporary file, opens the file as a
        // DataStream and deletes it before returning the stream.
        string path = Path.GetTempFileName();
        using (var w = new BinaryWriter(File.Create(path)))
            write(w);
        cfg.DataStream stream = cfg.DataStream.Create(path, null);
        File.Delete(path);
        return stream;
    }

    static void Str(BinaryWriter w, string s)
    {
        byte[] b = System.Text.Encoding.UTF8.GetBytes(s);
        // Strings are written length-prefixed: a four-byte byte count, then the UTF-8 bytes, so
        // "ab" becomes 2 followed by two bytes.
        w.Write(b.Length);
        w.Write(b);
    }

    /// <summary>A model row with body height 2.</summary>
    static cfg.character.Model Model(string name)
    {
        return new cfg.character.Model(Row(w =>
        {
            w.Write(1);
            // The row holds an int, then five strings with the name in the first and fourth
            // places, then five floats, read in this order.
            foreach (string s in new[] { name, "", "", name, "" }) Str(w, s);
            foreach (float f in new[] { 0.5f, 2f, 0f, 1f, 1f }) w.Write(f);
        }));
    }

    static GameObject Character(string name, RunTimeObjectType root, Vector3 position)
    {
        var go = new GameObject(name);
        go.tag = "Player";
        CutsceneRunTimeObjects.AddRunTimeObject(go, root);
        go.transform.position = position;
        // Each character gets an ActionHost over its own model row, and the first test hands that
        // host to ShowAction.
        go.AddComponent<ActionHostMono>().m_Host = new ActionHost(Model(name));
        return go;
    }

    static T Child<T>(Component parent, string name) where T : Component
    {
        var go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go.AddComponent<T>();
    }

    static T Item<T>(ActorItemTrack track, float fire, float duration) where T : TimelineItem
    {
        T item = Child<T>(track, typeof(T).Name);
        item.Firetime = fire;
        // Only TimelineAction items take a duration, so for other items such as PlayEffectItem the
        // duration argument is ignored and the tests pass 0.
        if (item is TimelineAction action) action.Duration = duration;
        return item;
    }

    static T Group<T>(Cutscene cutscene, GameObject actor) where T : ActorTrackGroup
    {
        T group = Child<T>(cutscene, typeof(T).Name);
        group.Actor = actor.transform;
        return group;
    }

    static GameObject Prefab(string name)
    {
        var go = new GameObject(name);
        // Prefabs are kept inactive. The copies the items make are later found by Unity's
        // "(Clone)" suffix, as in fx_fire(Clone).
        go.SetActive(false);
        return go;
    }

    static void Start()
    {
        // The registries are static and indexed by id, so they are emptied here before a test
        // fills them again.
        EngineLoop.Reset();
        HitZoneItem.ClearHitZone();
        BeAttackEffectItem.ClearBeAttackEffect();
        EffectTrackGroup.ClearEffectTrackGroup();
        AttackTrackGroup.ClearGroups();
        CutsceneRunTimeObjects.Init();
        // Cube and Sphere are registered under models/, and the hit-zone checks later find a
        // Cube(Clone) under the HitZones root.
        Resources.Register("models/Cube", Prefab("Cube"));
        Resources.Register("models/Sphere", Prefab("Sphere"));
    }

    static void RunUntil(float time)
    {
        // The 0.001 margin keeps float drift from adding a frame: RunUntil(0.15) from 0 stops
        // after three 0.05 s frames even if Time.time sums to 0.1499999.
        while (Time.time < time - 0.001f)
            EngineLoop.Frame(0.05f);
    }

    /// <summary>Trace curve 77: speed 10 at 30 degrees up, no acceleration.</summary>
    static void Curve()
    {
        // The row's first field repeats the key 77, which FlyWeapon and Bomb data name in
        // tracecurveid.
        cfg.CfgMgr.tracecurve[77] = new cfg.skill.TraceCurve(Row(w => { w.Write(77); foreach (float f in new[] { 10f, 30f, 0, 0, 0, 0, 0 }) w.Write(f); }));
    }

    /// <summary>The skill the editor loads: windup 0.5 s, main 1 s twice, follow 0.5 s; a move, an effect group, a fly weapon and a hit.</summary>
    static SkillAction Skill()
    {
        // The phase lengths come from the clips set in the first test: fore 0.5, act 1 played
        // loopplay 2 times, and succ 0.5, which makes 3 s in all.
        var skill = new SkillAction
        {
            actionname = "skill01", foreactionfile = "fore", actionfile = "act", succactionfile = "succ",
            actionspeed = 1, loopplay = 2, effectid = 1, attackrange = 3, relatetype = 2,
        };
        // The move starts at 0.5 and runs 1 s at speed 2, so it ends 2 units forward at 1.5 s.
        skill.actions.Add(new Movement { timeline = 0.5f, duration = 1f, speed = 2f });
        skill.actions.Add(new Attack { timeline = 1f, id = 1, hitzoneid = 1, beattackeffectid = 1 });
        // The fly weapon fires at 0.5 and lives 1 s, so it is gone by the 1.6 s check.
        skill.actions.Add(new FlyWeapon { timeline = 0.5f, id = 1, life = 1f, tracecurveid = 77, effectid = 1, bulletradius = 0.5f });
        var effect = new Effect { id = 1 };
        effect.actions.Add(new ParticleEffect { timeline = 0.2f, path = "fx_fire", life = 1f, type = (int)PlayEffectItem.EffectInstanceType.StandTarget, targetbindtype = (int)PlayEffectItem.EffectInstanceBindType.Head });
        effect.actions.Add(new ShakeScreen { timeline = 0.5f, life = 1f, maxrange = 10, amplitude = 1, amplitudeattenuation = 1, frequency = 2 });
        skill.effects.Add(effect);
        skill.hitzones.Add(new HitZone { id = 1, shape = HitZone.RECT, xlength = 1, zlength = 2, topheight = 2 });
        var list = new AttackList { id = 1 };
        // Attack id 2 lives only in the attack list, which holds data for spawned objects, so no
        // zone is drawn for it here.
        list.attacks.Add(new Attack { timeline = 1f, id = 2, hitzoneid = 1 });
        skill.attacklists.Add(list);
        return skill;
    }

    [Fact]
    public void SkillActionPlaysOnTheTimeline()
    {
        Start();
        Curve();
        SkillAction skill = Skill();
        GameObject actor = Character("hero", RunTimeObjectType.SelfCharacters, Vector3.zero);
        GameObject enemy = Character("target", RunTimeObjectType.TargetCharacters, new Vector3(0, 0, 5));
        var animator = actor.AddComponent<Animator>();
        animator.runtimeAnimatorController = new RuntimeAnimatorController { animationClips = new[] {
            new AnimationClip { name = "fore", length = 0.5f }, new AnimationClip { name = "act", length = 1f }, new AnimationClip { name = "succ", length = 0.5f } } };
        var camera = new GameObject("camera") { tag = "MainCamera" }.AddComponent<Camera>();
        camera.transform.position = new Vector3(0, 5, 0);

        var cutscene = new GameObject(skill.actionname).AddComponent<Cutscene>();
        // Duration 3.2 outlasts the 3 s of animation. With 0.05 s frames the finish event arrives
        // between 3.2 and 3.26.
        cutscene.Duration = 3.2f;
        var finished = new List<float>();
        cutscene.CutsceneFinished += (s, e) => finished.Add(Time.time);

        // Effect group 1 (the action's own effects).
        Effect effect = skill.GetEffectById(1);
        var effects = Group<EffectTrackGroup>(cutscene, actor);
        effects.effectid = effect.id;
        effects.effectData = effect;
        // The group is registered under its effect id, and the Assert.Same checks below show
        // SpawnObjectItem.Init finding it there.
        EffectTrackGroup.EffectTrackGroups[effect.id] = effects;
        var effectTrack = Child<ActorItemTrack>(effects, "track");
        var particle = (ParticleEffect)effect.actions[0];
        var playEffect = Item<PlayEffectItem>(effectTrack, particle.timeline, 0);
        playEffect.type = particle.type;
        playEffect.targetbindtype = particle.targetbindtype;
        playEffect.Init(particle);
        playEffect.RefreshEffectArtGO(Prefab(particle.path));
        FlyWeapon flyData = skill.GetFlyWeapons()[0];
        var fly = Item<PlayEffectItem>(effectTrack, flyData.timeline, 0);
        fly.type = (int)PlayEffectItem.EffectInstanceType.TracePos;
        fly.spawnObject = flyData;
        fly.RefreshEffectArtGO(Prefab("fx_arrow"));
        fly.Duration = flyData.life + 0.5f;  // the weapon's own life ends it first
        var audio = Item<PlayAudioItem>(effectTrack, 0.3f, 0);
        // 22050 samples at 44100 Hz make a 0.5 s clip, so the sound that starts at 0.3 is silent
        // by 1.6.
        audio.Clips.Add(AudioClip.Create("hit", 22050, 1, 44100, false));
        var shakeData = (ShakeScreen)effect.actions[1];
        var shake = Item<CameraShakeItem>(effectTrack, shakeData.timeline, shakeData.life);
        shake.type = 1; shake.maxrange = shakeData.maxrange; shake.amplitude = shakeData.amplitude;
        shake.amplitudeattenuation = shakeData.amplitudeattenuation; shake.frequency = shakeData.frequency;

        // The hit zone and the action track: animation, move, hit.
        HitZone zoneData = skill.hitzones[0];
        var zone = new GameObject("zone").AddComponent<HitZoneItem>();
        CUtil.Copy(zone, zoneData);
        // The zone is registered under its id so that attack items with hitzoneid 1 can look it
        // up.
        HitZoneItem.HitZones[zone.id] = zone;
        var actions = Group<ActionTrackGroup>(cutscene, actor);
        var actionTrack = Child<ActorItemTrack>(actions, "track");
        var anim = Item<PlayAnimationItem>(actionTrack, 0, 0);
        anim.animator = animator;
        anim.actionspeed = skill.actionspeed;
        anim.loopplay = skill.loopplay;
        anim.attackrange = skill.attackrange;
        anim.relatetype = skill.relatetype;
        anim.Init(new ShowAction(actor.GetComponent<ActionHostMono>().m_Host, skill));
        var moveData = (Movement)skill.actions[0];
        var move = Item<MoveItem>(actionTrack, moveData.timeline, moveData.duration);
        move.speed = moveData.speed;
        var attackData = skill.GetAttacks()[0];
        // Fires at 1 for 0.5 s. After it ends at 1.5, its zone is moved past z 1000 rather than
        // removed.
        var attack = Item<AttackItem>(actionTrack, attackData.timeline, 0.5f);
        attack.hitzoneid = attackData.hitzoneid;
        attack.Init();

        // The attack list group: its items are data for spawned objects and do not run here.
        var attacks = Group<AttackTrackGroup>(cutscene, actor);
        attacks.attacklist = skill.attacklists[0];
        AttackTrackGroup.AttackTrackGroups[attacks.attacklist.id] = attacks;
        var attackTrack = Child<ActorItemTrack>(attacks, "track");
        var listAttack = Item<AttackItem>(attackTrack, 1f, 0.5f);
        listAttack.hitzoneid = 1;
        listAttack.Init();
        var spawn = Item<SpawnObjectItem>(attackTrack, 0.5f, 1f);
        spawn.effectid = 1;
        spawn.attacklistid = 1;
        spawn.Init();
        // Init found both groups by the effect id and attack list id set just above.
        Assert.Same(effects, spawn.m_EffectGroup);
        Assert.Same(attacks, spawn.m_AttackGroup);

        cutscene.Play();
        // 0.5 + 1 × 2 + 0.5 = 3, worked out by Play from the clip lengths, action speed 1 and
        // loopplay 2.
        Assert.Equal(3f, anim.Duration, 3);
        Transform fx = CutsceneRunTimeObjects.GetGameObjectByType(RunTimeObjectType.Effects).transform;

        RunUntil(0.15f);    // windup; nothing else has fired yet
        Assert.True(animator.GetCurrentAnimatorStateInfo(0).IsName("fore"));
        Assert.Equal(new Vector3(0, 5, 0), camera.transform.position);
        // Before its 0.2 s fire time, the effect copy already exists under the Effects root but is
        // inactive.
        GameObject effectGo = fx.Find("fx_fire(Clone)").gameObject;
        Assert.False(effectGo.activeSelf);

        RunUntil(0.6f);     // effect on the target's head (bind Head: 1.3 x 2), sound playing, camera shaking
        effectGo = fx.Find("fx_fire(Clone)").gameObject;
        Assert.True(effectGo.activeSelf);
        Assert.Equal(new Vector3(0, 2.6f, 5), effectGo.transform.position);
        Assert.True(audio.GetComponent<AudioSource>().isPlaying);
        float t = cutscene.RunningTime - shake.Firetime;  // shake: amplitude / (1 + t) * sin(2 pi f t) on x and y
        Assert.Equal(new Vector3(1, 1, 0) * Mathf.Sin(4 * Mathf.PI * t) / (1 + t) + new Vector3(0, 0, -10), camera.transform.position);

        RunUntil(1.25f);    // first main loop; moved 2 x 0.75; hit zone in front of the enemy; the arrow rides the fly weapon
        AnimatorStateInfo info = animator.GetCurrentAnimatorStateInfo(0);
        Assert.True(info.IsName("act"));
        Assert.Equal(0.75f, animator.playbackTime, 3);
        Assert.Equal(1.5f, actor.transform.position.z, 3);
        Transform zones = CutsceneRunTimeObjects.GetGameObjectByType(RunTimeObjectType.HitZones).transform;
        Transform hit = zones.Find("Cube(Clone)"), sphere = zones.Find("FlySphere");
        // The enemy stands at z 5, and the zone is placed there even though the hero has only
        // reached z 1.5.
        Assert.Equal(5f, hit.position.z, 3);
        Assert.Equal(sphere.position, fx.Find("fx_arrow(Clone)").position);
        // The sphere climbs at the curve's 30 degrees, measured from y 1.4, where it set off.
        Assert.Equal(Mathf.Tan(30 * Mathf.Deg2Rad), (sphere.position.y - 1.4f) / sphere.position.z, 2);
        Assert.False(effectGo.activeSelf);  // 0.2 + life 1 has passed

        RunUntil(1.6f);     // sound (0.5 s), shake, fly weapon and hit are over; the list's attack never drew a zone
        Assert.False(audio.GetComponent<AudioSource>().isPlaying);
        Assert.Equal(new Vector3(0, 0, -10), camera.transform.position);
        Assert.False(sphere.gameObject.activeSelf);
        Assert.False(fx.Find("fx_arrow(Clone)").gameObject.activeSelf);
        Assert.Equal(2, zones.childCount);
        // Two children remain: this zone, moved far away, and the fly weapon's sphere, now
        // inactive.
        Assert.True(hit.position.z > 1000);

        RunUntil(2.75f);    // follow-up phase, 0.25 into its clip; the move ended at 2 units
        Assert.True(animator.GetCurrentAnimatorStateInfo(0).IsName("succ"));
        Assert.Equal(0.25f, animator.playbackTime, 3);
        // The move ended at 1.5 s after 1 s at speed 2, and the actor stays where it stopped.
        Assert.Equal(2f, actor.transform.position.z, 3);
        Assert.Empty(finished);

        RunUntil(3.3f);
        Assert.InRange(Assert.Single(finished), 3.2f, 3.26f);
        Assert.Equal(Cutscene.CutsceneState.Inactive, cutscene.State);
        CutsceneRunTimeObjects.Destroy();
        // Destroy removes the run-time roots, and this checks one of them by looking it up by
        // name.
        Assert.Null(GameObject.Find(CutsceneRunTimeObjects.GetNameByType(RunTimeObjectType.ParticleSystemPrefabs)));
    }

    [Fact]
    public void QueuePlaysTheNextCutsceneWhenOneFinishes()
    {
        Start();
        var a = new GameObject("a").AddComponent<Cutscene>();
        var b = new GameObject("b").AddComponent<Cutscene>();
        a.Duration = 0.5f;
        b.Duration = 0.5f;
        var order = new List<string>();
        a.CutsceneFinished += (s, e) => order.Add("a");
        b.CutsceneFinished += (s, e) => order.Add("b");
        // Neither cutscene is played by hand. Assigning the list lets the queue start a, then
        // start b when a finishes.
        new GameObject("queue").AddComponent<CutsceneQueue>().Cutscenes = new List<Cutscene> { a, b };

        RunUntil(0.6f);
        // At 0.6, a, which is 0.5 s long, has finished and b has started. b then ends before 1.2.
        Assert.Equal(new[] { "a" }, order.ToArray());
        Assert.Equal(Cutscene.CutsceneState.Playing, b.State);
        RunUntil(1.2f);
        Assert.Equal(new[] { "a", "b" }, order.ToArray());
    }

    /// <summary>
    /// Bind heights on a model of height 2 standing at z 5: Head is 2.6 as in the first test, Foot
    /// is the character's own y of 0, and LeftHand is the y 1 of the Bip001 L Hand child.
    /// </summary>
    [Theory]
    [InlineData(PlayEffectItem.EffectInstanceBindType.Body, 1.4f)]
    [InlineData(PlayEffectItem.EffectInstanceBindType.Foot, 0f)]
    [InlineData(PlayEffectItem.EffectInstanceBindType.Head, 2.6f)]
    [InlineData(PlayEffectItem.EffectInstanceBindType.LeftHand, 1f)]
    public void HitEffectSpawnsOnTheVictimAtItsFireTimeAndGoesAfterItsDuration(PlayEffectItem.EffectInstanceBindType bind, float y)
    {
        Start();
        Character("hero", RunTimeObjectType.SelfCharacters, Vector3.zero);
        GameObject victim = Character("target", RunTimeObjectType.TargetCharacters, new Vector3(0, 0, 5));
        new GameObject("Bip001 L Hand").transform.parent = victim.transform;
        victim.transform.GetChild(0).localPosition = new Vector3(0, 1, 0);

        var group = new GameObject("hit effects").AddComponent<EffectTrackGroup>();
        EffectTrackGroup.EffectTrackGroups[2] = group;
        var effect = Child<PlayEffectItem>(group, "fx");
        effect.type = (int)PlayEffectItem.EffectInstanceType.StandTarget;
        effect.targetbindtype = (int)bind;
        effect.Firetime = 0.5f;
        effect.Duration = 1f;
        effect._arteffectGo = Prefab("fx_blood");
        var item = new GameObject("be attack").AddComponent<BeAttackEffectItem>();
        item.defencereffectid = 2;
        item.Init();

        // One frame runs before Add, and the loop then measures from start. The effect fires 0.5 s
        // in and lasts 1 s, and the checked windows leave about a frame on either side.
        EngineLoop.Frame(0.05f);
        BeAttackEffectManager.Instance.Add(item);
        Transform fx = CutsceneRunTimeObjects.GetGameObjectByType(RunTimeObjectType.Effects).transform;
        float start = Time.time;
        GameObject spawned = null;
        while (Time.time < start + 2f)
        {
            EngineLoop.Frame(0.05f);
            BeAttackEffectManager.Instance.Update();
            float t = Time.time - start;
            if (t < 0.45f) Assert.Equal(0, fx.childCount);
            if (t > 0.55f && t < 1.45f)
            {
                spawned = fx.GetChild(0).gameObject;
                Assert.True(spawned.activeSelf);
                Assert.Equal(new Vector3(0, y, 5), spawned.transform.position);
            }
        }
        Assert.NotNull(spawned);
        // Unity's overloaded == treats a destroyed object as null, while Assert.NotNull above only
        // checks that a reference was captured.
        Assert.True(spawned == null);   // destroyed after its duration
        Assert.Equal(0, fx.childCount);
        effect.Duration = 0f; // born and dead within one update: still destroyed
        BeAttackEffectManager.Instance.Add(item);
        // Fourteen frames are 0.7 s, past the 0.5 s fire time of an effect that now has no
        // lifetime.
        for (int i = 0; i < 14; i++) { EngineLoop.Frame(0.05f); BeAttackEffectManager.Instance.Update(); }
        Assert.Equal(0, fx.childCount);
        // The manager keeps its live hits in a private field, which is read here by reflection.
        var held = typeof(BeAttackEffectManager).GetField("m_BeAttackEffectInst", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        Assert.Empty((System.Collections.ICollection)held.GetValue(BeAttackEffectManager.Instance)); // a dead hit is dropped
    }

    [Theory]
    [InlineData(5f, 1)]
    [InlineData(-5f, -1)]
    public void FlyWeaponAimsUpOrDownAtItsTarget(float targetHeight, int sign)
    {
        Start();
        Curve();
        // totarget aims the weapon at the target point instead of keeping the curve's 30 degrees.
        // The target is 5 up or down and 5 ahead, hence 45.
        var weapon = new FlyWeaponObject(new FlyWeapon { tracecurveid = 77, totarget = true, life = 5, bulletradius = 0.5f });
        weapon.Start(Vector3.zero, false, new Vector3(0, targetHeight, 5), 0);
        // Ten frames of 0.05 s give 0.5 s of flight before the single Update.
        EngineLoop.Frames(10, 0.05f);
        weapon.Update();

        Vector3 pos = weapon.GetPos();
        Assert.True(weapon.AttackObj.activeSelf);
        Assert.Equal(45f, Mathf.Atan2(pos.y * sign, pos.z) * Mathf.Rad2Deg, 1);
    }

    [Fact]
    public void FlyBombMovesAlongItsCurveAndFixedBombStays()
    {
        Start();
        Curve();
        var fly = new BombWeaponObject(new Bomb { tracetype = TraceObject.TRACETYPE_FLY, tracecurveid = 77, life = 5 });
        var still = new BombWeaponObject(new Bomb { tracetype = TraceObject.TRACETYPE_FIXED, tracecurveid = 77, life = 5 });
        // Both bombs start at Vector3.up, but only the fly type follows curve 77.
        fly.Start(Vector3.up, false, Vector3.zero, 0);
        still.Start(Vector3.up, false, Vector3.zero, 0);
        EngineLoop.Frames(10, 0.05f);
        fly.Update();
        still.Update();

        Assert.Equal(Vector3.up, still.GetPos());
        Vector3 pos = fly.GetPos(); // 0.5 s at speed 10, 30 degrees up
        // 0.5 s at speed 10 is 5 units, so z = 5 cos 30 ≈ 4.330 and y = 1 + 5 sin 30 = 3.5.
        Assert.Equal(5 * Mathf.Cos(30 * Mathf.Deg2Rad), pos.z, 3);
        Assert.Equal(1 + 5 * Mathf.Sin(30 * Mathf.Deg2Rad), pos.y, 3);
    }

    [Fact]
    public void PreviewWithoutAnAnimationItemPutsTheAttackOnTheEnemyAndRunsNoEffect()
    {
        Start();
        GameObject hero = Character("hero", RunTimeObjectType.SelfCharacters, Vector3.zero);
        Character("target", RunTimeObjectType.TargetCharacters, new Vector3(0, 0, 5));
        var zone = new GameObject("zone").AddComponent<HitZoneItem>();
        zone.id = 1; zone.shape = HitZone.RECT; zone.xlength = 1; zone.zlength = 2; zone.topheight = 2;
        HitZoneItem.HitZones[1] = zone;
        var cutscene = new GameObject("preview").AddComponent<Cutscene>();
        cutscene.Duration = 3;
        var attack = Item<AttackItem>(Child<ActorItemTrack>(Group<ActionTrackGroup>(cutscene, hero), "attacks"), 0.1f, 1f);
        attack.hitzoneid = 1;
        attack.Init();
        var shake = Item<CameraShakeItem>(Child<ActorItemTrack>(Group<EffectTrackGroup>(cutscene, hero), "effects"), 0.1f, 1f);
        cutscene.Play();
        // Two 0.2 s steps put the running time at 0.4, past the 0.1 fire time of both items.
        cutscene.UpdateCutscene(0.2f);
        cutscene.UpdateCutscene(0.2f);
        // The shake stays off, while the attack still draws its zone at the enemy's z 5.
        Assert.False(shake.IsRunInCutscene);
        Transform zones = CutsceneRunTimeObjects.GetGameObjectByType(RunTimeObjectType.HitZones).transform;
        Assert.Equal(5f, zones.Find("Cube(Clone)").position.z, 3);
    }

    [Fact]
    public void EffectsWithoutArtTriggerAndFollowTheirTargetWithoutThrowing()
    {
        Start();
        GameObject hero = Character("hero", RunTimeObjectType.SelfCharacters, Vector3.zero);
        Character("target", RunTimeObjectType.TargetCharacters, new Vector3(0, 0, 5));
        var preview = new GameObject("fx").AddComponent<PlayEffectItem>();
        preview.IsRunInCutscene = true;
        // The test has no asserts. It passes when a PlayEffectItem with no art triggers, and a
        // following hit effect updates for ten frames, without throwing.
        preview.Trigger(hero);

        var group = new GameObject("hit effects").AddComponent<EffectTrackGroup>();
        EffectTrackGroup.EffectTrackGroups[2] = group;
        var effect = Child<PlayEffectItem>(group, "fx");
        effect.type = (int)PlayEffectItem.EffectInstanceType.FollowTarget;
        effect.followdirection = true;
        effect.Firetime = 0.1f;
        effect.Duration = 1f;
        var item = new GameObject("be attack").AddComponent<BeAttackEffectItem>();
        item.defencereffectid = 2;
        item.Init();
        var hit = new BeAttackEffectInst(item);
        for (int i = 0; i < 10; i++)
        {
            EngineLoop.Frame(0.05f);
            hit.Update();
        }
    }

    [Fact]
    public void ReadOnlyEffectLeavesItsOwnersArtWhenDestroyed()
    {
        Start();
        var owner = new GameObject("owner").AddComponent<PlayEffectItem>();
        GameObject art = Prefab("fx_fire");
        owner.RefreshEffectArtGO(art);
        var readOnly = Child<PlayEffectItem>(new GameObject("runtime").AddComponent<RunTimeTrackGroup>(), "copy");
        // The copy is initialized under a RunTimeTrackGroup and then given the owner's art object.
        readOnly.Initialize();
        readOnly.RefreshEffectArtGO(art);
        Object.DestroyImmediate(readOnly.gameObject);
        // Unity's == on a destroyed object returns true, so this checks that the shared art
        // survived the copy's destruction.
        Assert.False(art == null);
    }

    [Fact]
    public void ShakeWithoutAttenuationKeepsItsFullAmplitude()
    {
        EngineLoop.Reset();
        var camera = new GameObject("camera") { tag = "MainCamera" }.AddComponent<Camera>();
        var shake = new GameObject("shake").AddComponent<CameraShakeItem>();
        shake.IsRunInCutscene = true;
        shake.type = 2; shake.maxrange = 10; shake.amplitude = 1; shake.frequency = 1; // amplitude attenuation 0
        shake.UpdateTime(null, 0.25f, 0);
        // With no attenuation, x = amplitude × sin(2π f t) = sin(2π × 0.25) = 1. The 1/(1 + t)
        // decay would have given 0.8.
        Assert.Equal(1f, camera.transform.position.x, 3);
    }

    [Fact]
    public void SoundRolledOutByItsProbabilityStaysSilent()
    {
        Start();
        GameObject hero = Character("hero", RunTimeObjectType.SelfCharacters, Vector3.zero);
        var audio = Child<PlayAudioItem>(new GameObject("sounds").transform, "audio");
        audio.IsRunInCutscene = true;
        // Probability 0 rules out every play, so the clip already left on the AudioSource must not
        // start either.
        audio.probability = 0;
        var clip = AudioClip.Create("hit", 22050, 1, 44100, false);
        audio.Clips.Add(clip);
        audio.AudioSource.clip = clip; // left from an earlier play
        audio.Trigger(hero);
        audio.UpdateTime(hero, 0.05f, 0.05f);
        Assert.False(audio.AudioSource.isPlaying);
    }

    [Fact]
    public void AddingAKeyKeepsTheCurvesOtherKeys()
    {
        var curve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 5));
        AnimationCurveHelper.AddKey(curve, new Keyframe(2, 7)); // after the last key
        AnimationCurveHelper.AddKey(curve, new Keyframe(1, 9)); // at a key's time: nothing changes
        Assert.Equal(new[] { 0f, 1f, 2f }, System.Array.ConvertAll(curve.keys, k => k.time));
        Assert.Equal(new[] { 0f, 5f, 7f }, System.Array.ConvertAll(curve.keys, k => k.value));
    }
}
