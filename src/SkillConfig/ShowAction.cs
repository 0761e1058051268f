/*
 * Wraps one action of an ActionHost for display, recording whether it is new to this model,
 * overrides an ancestor or is inherited. ActionHost builds and tags these wrappers, and the static
 * helpers find an entry by name and reorder a list by tag. The wrapper exposes the action as a
 * SkillAction or a ModelAction and gives a label and a GUI colour for each tag.
 */
using System.Collections.Generic;
using UnityEngine;
using xml.cfg.skill;

namespace SkillConfig
{
    /// <summary>
    /// 用于界面显示的ModelActionBase
    /// </summary>
    public class ShowAction
    {
        /// <summary>
        /// actionType is not set here, so it starts as Self, the enum's first value, until the
        /// caller changes it.
        /// </summary>
        public ShowAction(ActionHost host, ModelActionBase a)
        {
            this.host = host;
            action = a;
        }

        public ActionHost host;
        public ModelActionBase action;
        public ActionType actionType;

        public bool IsSkill
        {
            get
            {
                return action is SkillAction;
            }
        }

        public SkillAction SkillAction
        {
            get
            {
                return action as SkillAction;
            }
        }

        public ModelAction ModelAction
        {
            get
            {
                return action as ModelAction;
            }
        }

        public string ActionTypeName
        {
            get
            {
                // The labels read inherited, added and overridden; any other value falls back to
                // the added label.
                switch (actionType)
                {
                    case ActionType.Parent: return "继承";
                    case ActionType.Self: return "新增";
                    case ActionType.Override: return "重写";
                }
                return "新增";
            }
        }

        public GUIStyle ActionTypeGUIStyle
        {
            get
            {
                // Parent shows yellow, Self green and Override red; any other value falls back to
                // green.
                switch (actionType)
                {
                    case ActionType.Parent: return AllGUIStyles.Yellow;
                    case ActionType.Self: return AllGUIStyles.Green;
                    case ActionType.Override: return AllGUIStyles.Red;
                }
                return AllGUIStyles.Green;
            }
        }

        public string Indentification
        {
            get
            {
                // Combines the host's model name and the action name with an underscore, for
                // example model m1 and action run give "m1_run".
                return string.Format("{0}_{1}", host.ModelName, action.actionname);
            }
        }

        /// <summary>
        /// The wrapped action is deep-copied through its own Clone, while the host is shared and
        /// the tag is kept.
        /// </summary>
        public ShowAction Clone()
        {
            ModelActionBase newaction = null;
            if (IsSkill)
                newaction = SkillAction.Clone();
            else 
                newaction = ModelAction.Clone();
            return new ShowAction(host, newaction) {actionType = actionType };
        }

        /// <summary>
        /// Returns the first entry with a matching action name, or null when there is none.
        /// </summary>
        public static ShowAction GetShowAction(List<ShowAction> showactions, string actionname)
        {
            foreach (ShowAction a in showactions)
            {
                if (a.action.actionname == actionname)
                    return a;
            }
            return null;
        }

        /// <summary>
        /// Reorders the list in place into Self, then Override, then Parent, keeping the existing
        /// order within each group.
        /// </summary>
        public static void SortShowAction(List<ShowAction> showactions)
        {
            List<ShowAction> parentactions = new List<ShowAction>();
            List<ShowAction> selfactions = new List<ShowAction>();
            List<ShowAction> overrideactions = new List<ShowAction>();
            foreach (ShowAction showaction in showactions)
            {
                switch (showaction.actionType)
                {
                    case ActionType.Parent: parentactions.Add(showaction); break;
                    case ActionType.Self: selfactions.Add(showaction); break;
                    case ActionType.Override: overrideactions.Add(showaction); break;
                }
            }
            showactions.Clear();
            showactions.AddRange(selfactions);
            showactions.AddRange(overrideactions);
            showactions.AddRange(parentactions);
        }
        
        /// <summary>
        /// Self sorts first and Parent last in SortShowAction.
        /// </summary>
        public enum ActionType
        {
            Self,
            Override,
            Parent,
        }
    }
}
