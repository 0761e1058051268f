/*
 * Manages one model's actions for the editor. Init loads the model's own action XML file, resolves
 * its base model and, for character-like model types, finds a default weapon. The InitShow methods
 * then walk the chain of base models through ActionSettings.GetActionHost and merge inherited
 * actions into ShowAction lists tagged Self, Override or Parent. Save writes back only the entries
 * that are not Parent and reloads the in-memory lists. Init must run before any method that reads
 * ModelActions or SkillActions, because both lists are null until then.
 */
using System;
using System.Collections.Generic;
using System.IO;
using cfg;
using cfg.character;
using cfg.role;
using cfg.equip.weapon;
using xml.cfg.skill;

namespace SkillConfig
{
    /// <summary>
    ///     模型数据管理
    /// </summary>
    public class ActionHost : IComparable<ActionHost>
    {
        #region   对外接口

        /// <summary>
        ///     构造
        /// </summary>
        /// <param name="model">模型配置</param>
        public ActionHost(Model model)
        {
            Model = model;
        }


        public Model Model { get; private set; }

        /// <summary>
        /// Creates new lists on every call. When the XML file does not exist, both lists stay
        /// empty, BaseModel is left unchanged and no base model is read.
        /// </summary>
        public void Init()
        {
            ModelActions = new List<ModelAction>();
            SkillActions = new List<SkillAction>();

            //初始化常规动作
            ModelActions actions = new ModelActions();
            if (File.Exists(FileName))
            {
                actions.LoadAConfig(FileName);

                // A base model name that is not in CfgMgr.model leaves BaseModel unchanged.
                if (CfgMgr.model.ContainsKey(actions.basemodelname))
                    BaseModel = CfgMgr.model[actions.basemodelname];
            }
            ModelActions.AddRange(actions.actions.Values);
            SkillActions.AddRange(actions.skillactions.Values);

            // Only roles, monsters, avatars and ExExplodeAvatar models get a default weapon; every
            // other type keeps Weapon as it was.
            if (Model.modeltype == (int) ModelType.Role ||
                //如果是角色模型或魔灵或幻灵，则找出对应的武器模型
                Model.modeltype == (int) ModelType.Monster ||
                Model.modeltype == (int) ModelType.Avatar ||
                Model.modeltype == (int) ModelType.ExExplodeAvatar)
            {
                // The first profession whose main or second model shares this model's path
                // supplies the weapon, and the loop stops there.
                foreach (Profession pro in CfgMgr.profession.Values)
                {
                    if (Model.modelpath == CfgMgr.model[pro.modelname].modelpath ||
                        Model.modelpath == CfgMgr.model[pro.modelname2].modelpath)
                    {
                        Weapon = CfgMgr.weapon[pro.defaultweaponid];
                        break;
                    }
                }
            }
        }

        public Model BaseModel { get; set; }

        public weapon Weapon { get; set; }

        /// <summary>
        /// 动作集合
        /// </summary>
        public List<xml.cfg.skill.ModelAction> ModelActions { get; set; }

        /// <summary>
        /// 技能施法动作集合
        /// </summary>
        public List<xml.cfg.skill.SkillAction> SkillActions { get; set; }   

        public float ModelScale
        {
            // Falls back to a scale of 1 when no model is set.
            get { return Model == null ? 1 : Model.modelscale; }
        }

        public string ModelName
        {
            get { return Model == null ? string.Empty : Model.modelname; }
        }

        public string FileName
        {
            get
            {
                // The action file is named after the model, for example a model named m1 maps to
                // ModelActionConfigDir + "m1.xml"; Init and Save both use this path.
                return ActionSettings.ModelActionConfigDir + this.ModelName + ".xml";
            }
        }
        

        /// <summary>
        /// 根据类型获取缺省基础模型名
        /// </summary>
        public  string DefaultBaseModelName
        {
            get
            {
                // Indexed by the model's type number, so the settings table must hold an entry for
                // every type in use.
                return ActionSettings.DefaultBaseModelNames[Model.modeltype];
            }
        }

        public string BaseModelName
        {
            get
            {
                // Shows a fixed placeholder label when there is no base model.
                return BaseModel == null ? "无" : BaseModel.modelname;
            }
        }

        public string Identification
        {
            get { return Model == null ? string.Empty : Model.modelname; }
        }

        public string CharacterPrefab
        {
            get
            {
                return ActionSettings.GetCharacterPath(Model.modelpath);
            }
        }

        public string AvatarPrefab
        {
            get
            {
                // An empty avatar id, or the literal text "null", falls back to a fixed default
                // id.
                string avatarid = (ExtendedString.IsNullOrEmpty(Model.avatarid) || Model.avatarid == "null") ? "10001" : Model.avatarid;
                return ActionSettings.GetAvatarPath(string.Format("{0}_{1}", Model.modelpath, avatarid)); 
            }
        }

        public bool Missing
        {
            // True when the character prefab file for the model path is not on disk.
            get { return !File.Exists(CharacterPrefab); }
        }

        #endregion

        #region   对内使用

        public int CompareTo(ActionHost obj)
        {
            // Sorts hosts by model name.
            return Identification.CompareTo(obj.Identification);
        }

        /// <summary>
        /// Skill actions are searched before model actions, so a skill action wins if both lists
        /// share a name; returns null when neither has it.
        /// </summary>
        public ModelActionBase GetAction(string actionname)
        {
            foreach (SkillAction action in this.SkillActions)
                if (action.actionname == actionname)
                    return action;

            foreach (xml.cfg.skill.ModelAction action in this.ModelActions)
                if (action.actionname == actionname)
                    return action;

            return null;
        }

        public ModelActionBase GetSkillAction(string actionname)
        {
            foreach (SkillAction action in this.SkillActions)
                if (action.actionname == actionname)
                    return action;

            return null;
        }

        /// <summary>
        /// 是否是共有动作
        /// </summary>
        public bool IsCommonAction(string actionname)
        {
            // Walks from this model's registered host up through its base models until
            // GetActionHost returns null. An action counts as common only if an Environmental-type
            // host on that chain returns it from GetAction as a ModelAction.
            for(var hostd = ActionSettings.GetActionHost(ModelName);hostd != null;hostd = ActionSettings.GetActionHost(hostd.BaseModelName))
            if (hostd.Model.modeltype == (int) ModelType.Environmental)
            {
                ModelActionBase action = hostd.GetAction(actionname);
                if (action!=null && action is ModelAction)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 初始化显示动作
        /// </summary>
        public void InitShowCommonActions(ref List<ShowAction> CommonShowActions, ref List<ShowAction> OtherShowActions)
        {
            // Both lists are cleared and refilled. Actions of this host come first as Self; then
            // each ancestor's actions are merged in by name.
            CommonShowActions.Clear();
            OtherShowActions.Clear();
            List<ShowAction> showActions = new List<ShowAction>();
            foreach (ModelAction action in ModelActions)
            {
                ShowAction showaction = new ShowAction(this, action);
                showaction.actionType = ShowAction.ActionType.Self;
                showActions.Add(showaction);
            }
            // The nearest ancestor is visited first, so when two ancestors share an action name
            // the nearer one's action is kept as the Parent entry.
            for (var hostd = ActionSettings.GetActionHost(BaseModelName); hostd != null; hostd = ActionSettings.GetActionHost(hostd.BaseModelName))
            {
                foreach(ModelAction action in hostd.ModelActions)
                {
                    ShowAction shoaction = ShowAction.GetShowAction(showActions, action.actionname);
                    if (shoaction != null)
                    {
                        // A name that this model already defines becomes Override; a name first
                        // added by a nearer ancestor stays Parent.
                        if (shoaction.actionType == ShowAction.ActionType.Self)
                            shoaction.actionType = ShowAction.ActionType.Override;
                    }
                    else
                    {
                        // Inherited entries still point at this host, but their action objects are
                        // the ancestor's own instances.
                        ShowAction showaction = new ShowAction(this, action);
                        showaction.actionType = ShowAction.ActionType.Parent;
                        showActions.Add(showaction);
                    }
                }
            }
            foreach(ShowAction showaction in showActions)
            {
                // The merged list is split in two by IsCommonAction, and each half is then sorted
                // into Self, Override, Parent order.
                if (IsCommonAction(showaction.action.actionname))
                    CommonShowActions.Add(showaction);
                else
                    OtherShowActions.Add(showaction);
            }
            ShowAction.SortShowAction(CommonShowActions);
            ShowAction.SortShowAction(OtherShowActions);
        }

        /// <summary>
        /// Works like InitShowCommonActions for skill actions, without the common/other split.
        /// </summary>
        public void InitShowSkillActions(ref List<ShowAction> SkillShowActions)
        {
            SkillShowActions.Clear();
            foreach (SkillAction action in SkillActions)
            {
                ShowAction showaction = new ShowAction(this, action);
                showaction.actionType = ShowAction.ActionType.Self;
                SkillShowActions.Add(showaction);
            }
            for (var hostd = ActionSettings.GetActionHost(BaseModelName); hostd != null; hostd = ActionSettings.GetActionHost(hostd.BaseModelName))
            {
                foreach (SkillAction action in hostd.SkillActions)
                {
                    ShowAction shoaction = ShowAction.GetShowAction(SkillShowActions, action.actionname);
                    if (shoaction != null)
                    {
                        if (shoaction.actionType == ShowAction.ActionType.Self)
                            shoaction.actionType = ShowAction.ActionType.Override;
                    }
                    else
                    {
                        ShowAction showaction = new ShowAction(this, action);
                        showaction.actionType = ShowAction.ActionType.Parent;
                        SkillShowActions.Add(showaction);
                    }
                }
            }
            ShowAction.SortShowAction(SkillShowActions);
        }       

        /// <summary>
        /// Entries are keyed by action name, so when two lists hold the same name, the later list
        /// wins in the order model, other, skill.
        /// </summary>
        public void Save(List<ShowAction> modelactions, List<ShowAction> skillactions,  List<ShowAction> otheractions)
        {
            ModelActions actions = new ModelActions();
            actions.modelname = ModelName;
            actions.basemodelname = BaseModel == null ? string.Empty : BaseModel.modelname;

            foreach (ShowAction showaction in modelactions)
            {
                // Parent entries belong to an ancestor's file and are left out, so an inherited
                // action is written only once this model overrides it.
                if (showaction.actionType != ShowAction.ActionType.Parent)
                    actions.actions[showaction.action.actionname] = (showaction.action as xml.cfg.skill.ModelAction);
            }
            foreach (ShowAction showaction in otheractions)
            {
                if (showaction.actionType != ShowAction.ActionType.Parent)
                    actions.actions[showaction.action.actionname] = (showaction.action as xml.cfg.skill.ModelAction);
            }
            foreach (ShowAction showaction in skillactions)
            {
                if (showaction.actionType != ShowAction.ActionType.Parent)
                    actions.skillactions[showaction.action.actionname] = (showaction.action as xml.cfg.skill.SkillAction);
            }
            // Writes to the same path that Init reads, built from the model name.
            actions.SaveAConfig(ActionSettings.ModelActionConfigDir + actions.modelname + ".xml");

            //载入action.xml，这样便更新遍历这个文件更新skillactions和modelactions，这样影响所有以当两模型为base模型的模型配置
            ModelActions.Clear();
            // The lists are refilled from what was just written, so any Parent entries drop out of
            // them.
            ModelActions.AddRange(actions.actions.Values);
            SkillActions.Clear();
            SkillActions.AddRange(actions.skillactions.Values);
            UnityEngine.Debug.Log("Save！");
        }

        #endregion
    }
}
