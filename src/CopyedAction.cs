/*
 * Copies a selection of editor timeline items out of a skill or model action and pastes it into
 * another action. CopySelected reads the components on each selected GameObject and gathers the
 * matching effect groups, hit zones, movements, be-attack effects, attacks and spawn objects into
 * a fresh action held in _copyedDataAction. Prase later clones that held action, renumbers the
 * clone's ids so they follow the target's highest ids, and appends the clone's lists to the
 * target. The held copy is never modified, so one copy can be pasted many times, but Prase returns
 * null until CopySelected has run.
 */
using System.Collections.Generic;
using CinemaDirector;
using UnityEngine;
using xml.cfg.skill;

/// <summary>
/// 复制、粘贴 效果组和动作
/// </summary>
public class CopyedAction
{
    /// <summary>
    /// Set by CopySelected to a SkillAction or a ModelAction, matching the kind of the source
    /// action; it is null until the first copy.
    /// </summary>
    private ModelActionBase _copyedDataAction;//被复制的动作，首先将被复制的对象转换成这个动作
    public CopyedAction()
    {

    }

    public ModelActionBase CopyedDataAction
    {
        get
        {
            return _copyedDataAction;
        }
    }

    /// <summary>
    /// Replaces any earlier copy, so a copy always holds only the latest selection. Several
    /// selected items from one effect group add that group once, because AddEffect skips ids that
    /// are already present. Always returns an empty string.
    /// </summary>
    public string CopySelected(SkillConfig.ShowAction showaction, GameObject[] gos)
    {
        //首先将复制的动作转换成动作
        if (showaction.IsSkill)
            _copyedDataAction = new SkillAction();
        else
            _copyedDataAction = new ModelAction();


        for (int i = 0; i < gos.Length; i++)
        {
            GameObject go = gos[i];
            PlayEffectItem effectitem = go.GetComponent<PlayEffectItem>();
            PlayAudioItem audioitem = go.GetComponent<PlayAudioItem>();
            CameraShakeItem camerashakeitem = go.GetComponent<CameraShakeItem>();

            // Effect, audio and camera-shake items are all copied as their whole effect group: the
            // group id is read from the EffectTrackGroup on the item's grandparent transform, so
            // every such item must sit two levels below one.
            if (effectitem != null || audioitem != null || camerashakeitem != null)
            {
                //复制效果组动作
                //获取得效果组id和这段动作, 添加进动作列表
                EffectTrackGroup effectTrackGroup = go.transform.parent.parent.GetComponent<EffectTrackGroup>();

                if (showaction.IsSkill)
                    (_copyedDataAction as SkillAction).AddEffect(showaction.SkillAction, effectTrackGroup.effectid);
                else
                    (_copyedDataAction as ModelAction).AddEffect(showaction.ModelAction, effectTrackGroup.effectid);
            }

            // The remaining item kinds exist only on skill actions and are ignored when the source
            // is a model action.
            if (showaction.IsSkill)
            {
              

                // Safe to cast, because _copyedDataAction was created as a SkillAction whenever
                // IsSkill is true.
                SkillAction newskillaction = _copyedDataAction as SkillAction;

                //受击区域动作
                if (go.GetComponent<HitZoneItem>() != null)
                {
                    //将原始效组添加到动作列表中
                    newskillaction.AddHitZone(showaction.SkillAction, go.GetComponent<HitZoneItem>().id);
                }

                //动作
                MoveItem m = go.GetComponent<MoveItem>();
                if (m != null)
                {
                    // Movements are rebuilt from the MoveItem itself rather than looked up in the
                    // source action, so the copy takes the item's current fire time and duration.
                    Movement newm = new Movement();
                    CUtil.Copy(newm, m);
                    newm.timeline = m.Firetime;
                    newm.duration = m.Duration;
                    _copyedDataAction.actions.Add(newm);
                }

                //受击动作
                if (go.GetComponent<BeAttackEffectItem>() != null)
                {
                    newskillaction.AddBeAttackEffect(showaction.SkillAction, go.GetComponent<BeAttackEffectItem>().id);
                }

                //攻击区域动作
                if (go.GetComponent<AttackItem>() != null)
                {
                    newskillaction.AddAttack(showaction.SkillAction, go.GetComponent<AttackItem>().id);
                }

                //子弹动作
                if (go.GetComponent<SpawnObjectItem>() != null)
                {
                    newskillaction.AddSpawnObject(showaction.SkillAction, go.GetComponent<SpawnObjectItem>().id);
                }              
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Pastes only into an action of the same kind as the copy; a skill copy pasted into a model
    /// action, or the reverse, returns null and changes nothing. On success the target action
    /// passed in is modified in place and returned.
    /// </summary>
    public xml.cfg.skill.ModelActionBase Prase(SkillConfig.ShowAction _loadedShowAction)
    {
        //1. skill， 粘贴到skill里
        if (_loadedShowAction.IsSkill && _copyedDataAction is SkillAction)
        {
           // Works on a clone so the renumbering below does not alter the held copy.
           SkillAction skill = (_copyedDataAction as SkillAction).Clone();

            SkillAction loadedskill = _loadedShowAction.SkillAction;

           // Each list in the clone is renumbered to start after the target's current highest id.
           // For example, if the target's effect ids are 1 and 4, the clone's effects become 5, 6
           // and so on, in the order of their old ids.
           skill.SetEffectStartId(loadedskill.GetEffectNextId()); 
           skill.SetHitZoneStartId(loadedskill.GetHitZoneNextId());
           skill.SetAttackStartId(loadedskill.GetAttackNextId());
           skill.SetBeattackEffectStartId(loadedskill.GetBeAttackEffectNextId());
           skill.SetSpawnObjectStartId(loadedskill.GetSpawnObjectNextId());

            // Attacks and spawn objects are held in actions, so they are appended with the actions.
            loadedskill.effects.AddRange(skill.effects);
            loadedskill.beattackeffects.AddRange(skill.beattackeffects);
            loadedskill.hitzones.AddRange(skill.hitzones);
            // Movements, attacks and spawn objects all travel through actions, so this one call
            // appends every one of them.
            loadedskill.actions.AddRange(skill.actions);

           return loadedskill;
        }
        else if (!_loadedShowAction.IsSkill && _copyedDataAction is ModelAction)//2. model
        {
            ModelAction modelaction = (_copyedDataAction as ModelAction).Clone();

            ModelAction loadedmodelaction = _loadedShowAction.ModelAction;

            //从相应的配置文件中查找当前动作，并粘贴进去       
            modelaction.SetEffectStartId(loadedmodelaction.GetEffectNextId());
            // Model actions carry only effect groups, so effects are the only list renumbered and
            // appended.
            loadedmodelaction.effects.AddRange(modelaction.effects);

            return loadedmodelaction;
        }
        return null;
    }
}
