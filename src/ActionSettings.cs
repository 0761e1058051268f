/*
 * Holds the editor's shared static state for authoring skill actions: data and config paths under
 * Application.dataPath, parallel label and value lists for model types, display toggles, and maps
 * from lowercase prefab file names to asset paths. ReLoadAll is the entry point. It rebuilds the
 * asset maps, loads the config tables through CfgMgr, builds one ActionHost per model of an
 * accepted type, and reads the custom model type config. If a model's action file is missing,
 * ReLoadAll first writes a new one. GetActionHost and the Get...Path methods read this state
 * afterwards, and GetCheckActionInfo uses it to build a text report that cross-checks skills,
 * actions, hit points, duplicate asset names and leftover action files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using xml.cfg.skill;
using cfg;
using System.Text;
using xml.mapdata;

public class ActionSettings
{
    /// <summary>
    /// Default is 0 and Custom is 1, in the same order as CharacterGroupLabels, so a label's index
    /// equals its enum value.
    /// </summary>
    public enum CharacterGroup
    {
        Default, //默认分组分组
        Custom,  //自定义的分组
    }

    public const string SpawnObjectName = "子物体";            //短命对象
    public const string BeAttackEffectName = "被击效果";       //被击效果
    public const string HitZoneName = "打击区域";              //打击区域


    public const string AnimationName = "动画"; 
    public const string BaseName = "基础信息";              //基础信息
    public const string EndName = "结束";                   //结束信息

    public const string EffectGroupName = "特效组";                 //特效组
    public const string AttackGroupName = "打击点组";               //打击点组
    public const string ParticleEffectName = "特效";                //粒子特效
    public const string AudioName = "声效";                         //声效
    public const string CameraShakeName = "震屏";                   //震屏
    public const string HitPointName = "打击点";                    //打击点
    public const string BuffName = "Buff";                          //技能实际对角色的改变（Buff类增益或减益）
    public const string SkillMoveName = "技能位移";                 //技能位移
    public const string FlyWeaponName = "子弹";                     //攻击弹道，子弹
    public const string BombName = "炸弹";  
    /// <summary>
    /// GetCheckActionInfo files every talisman skill under this single model name.
    /// </summary>
    public const string TalismanModelName = "法宝技能通用模型";
    /// <summary>
    /// ReLoadAll does not create a default action file for the model with this name.
    /// </summary>
    public const string ModelBaseName = "模型基类";


    /// <summary>
    /// Relative to Application.dataPath. The trailing slash matters, because ReLoadAll appends
    /// "config/csv" directly to DataDir.
    /// </summary>
    private const string dataDir = "/../../GameWindows4.2.0/Data/";
    /// <summary>
    /// GetCheckActionInfo scans this folder and all its subfolders for *.xml files and reports any
    /// whose name matches no loaded host.
    /// </summary>
    private const string modelActionConfigDir = "/../../csv/skill/modelactions/";
    private const string resourcesDir = "/Resources/";
    private const string customModelTypeConfig = "/../../csv/skill/custommodeltype.xml";

    /// <summary>
    /// Backing fields for the display toggles: hit zone and collider range start off, attack range
    /// starts on.
    /// </summary>
    private static bool showhitzone = false;//是否显示打击范围
    private static bool showcolliderrange = false;//碰撞盒范围
    private static bool attackrange = true;//攻击范围

    //数据资源目录
    public static string DataDir
    {
        get
        {
            return Application.dataPath + dataDir;
        }
    }

    //动作对照表
    public static string ModelActionConfigDir
    {
        get
        {
            return Application.dataPath + modelActionConfigDir;
        }
    }

    /// <summary>
    /// 资源目录
    /// </summary>
    public static string ResourcesDir
    {
        get
        {
            return Application.dataPath + resourcesDir;
        }
    }

    public static string CustomModelTypeConfig
    {
        get
        {
            return (Application.dataPath + customModelTypeConfig);
        }
    }

    public static string rolename = System.String.Empty;//当前选择角色
    public static string skillname = System.String.Empty;//当前选择技能


    /// <summary>
    /// Starts as a default-constructed instance and is replaced at the end of a successful
    /// ReLoadAll.
    /// </summary>
    public static xml.cfg.skill.CustomModelType CustomModelType = new xml.cfg.skill.CustomModelType();
    /// <summary>
    /// 自定义模型类型对应的默认实现类
    /// </summary>
    public static Dictionary<int, string> DefaultBaseModelNames = new Dictionary<int, string>()
    {
        {1, "玩家基类"},
        {2, "怪物基类"},
        {11, "Boss基类"},
        {3, "Npc基类"},
        {4, "伙伴基类"},
        {5, "玩家基类"},
        {9, "玩家基类"},
        {6, "玩家基类"},
        {13, "法宝基类"},
        {12, "坐骑基类"},
        {10, "矿物基类"},
        {98, String.Empty},
        {0, String.Empty},
        {99, String.Empty},
    };

    /// <summary>
    /// 角色类型的分组Label
    /// </summary>
    public static List<string> CharacterGroupLabels
    {
        get
        {
            // A new list is built on each call, in the same order as CharacterGroupValues, so
            // index i of one matches index i of the other.
            List<string> labels = new List<string>();
            labels.Add("默认分组");
            labels.Add("自定义分组");
            return labels;
        }

        
    }

    /// <summary>
    /// 角色类型的分组Value
    /// </summary>
    public static List<int> CharacterGroupValues
    {
        get
        {
            List<int> labels = new List<int>();
            labels.Add((int)CharacterGroup.Default);
            labels.Add((int)CharacterGroup.Custom);
            return labels;
        }
    }

    /// <summary>
    /// 角色类型的Labels
    /// </summary>
    public static List<string> CharacterTypeLabels
    {
        get
        {
            // Parallel to CharacterTypeValues: fourteen entries, where label i names value i.
            // Adding a type means inserting into both lists at the same position.
            List<string> labels = new List<string>();
            labels.Add("玩家");
            labels.Add("怪物");
            labels.Add("Boss");
            labels.Add("NPC");
            labels.Add("伙伴");
            labels.Add("时装");
            labels.Add("装备");
            labels.Add("法宝技能");
            labels.Add("法宝");
            labels.Add("坐骑");
            labels.Add("矿物");
            labels.Add("模板");
            labels.Add("基类");
            labels.Add("其它");
            return labels;
        }
    }

    /// <summary>
    /// 角色类型的Values
    /// </summary>
    public static List<int> CharacterTypeValues
    {
        get
        {
            // These are the same fourteen model types that ReLoadAll accepts when it builds hosts.
            List<int> labels = new List<int>();
            labels.Add((int)SkillConfig.ModelType.Player);
            labels.Add((int)SkillConfig.ModelType.Monster);
            labels.Add((int)SkillConfig.ModelType.Boss);
            labels.Add((int)SkillConfig.ModelType.NPC);
            labels.Add((int)SkillConfig.ModelType.Partner);
            labels.Add((int)SkillConfig.ModelType.Avatar);
            labels.Add((int)SkillConfig.ModelType.Equip);
            labels.Add((int)SkillConfig.ModelType.TalismanSkill);
            labels.Add((int)SkillConfig.ModelType.Talisman);
            labels.Add((int)SkillConfig.ModelType.Ride);
            labels.Add((int)SkillConfig.ModelType.Mineral);
            labels.Add((int)SkillConfig.ModelType.Sample);
            labels.Add((int)SkillConfig.ModelType.Base);
            labels.Add((int)SkillConfig.ModelType.Other);//仅用于与AE建模系统交互
            return labels;
        }
    }

    /// <summary>
    /// AE系统默认的职业类型
    /// </summary>
    public static string[] ProfessionType = new string[]
    {
        "无", "青云门" , "天音寺" , "鬼王宗" , "合欢派"
    };

    public static string[] GenderType = new string[]
    {
        "男", "女"
    };


    /// <summary>
    /// Filled only by ReLoadAll. GetActionHost searches it linearly, and SkillConfigInited treats
    /// an empty list as not loaded.
    /// </summary>
    public static List<SkillConfig.ActionHost> AllHosts = new List<SkillConfig.ActionHost>();

    /// <summary>
    /// 存储重复的资源路径
    /// </summary>
    public static List<string> repeatPathName = new List<string>();
    /// <summary>
    /// Keys are lowercase file names without extension, and values are lowercased paths with
    /// forward slashes. When two files share a name, the first one found is kept and the name is
    /// recorded in repeatPathName.
    /// </summary>
    public static Dictionary<string, string> AllWeapons = new Dictionary<string, string>();
    public static Dictionary<string, string> AllEffects = new Dictionary<string, string>();
    public static Dictionary<string, string> AllCharacters = new Dictionary<string, string>();
    public static Dictionary<string, string> AllAvatars=new Dictionary<string, string>();

    /// <summary>
    /// 是否显示打击范围
    /// </summary>
    public static bool ShowHitZone
    {
        get
        {
            return showhitzone;
        }
        set
        {
            if (showhitzone != value)
            {
                showhitzone = value;
            }
        }
    }

    /// <summary>
    /// 是否显示碰撞盒范围
    /// </summary>
    public static bool ShowColliderRange
    {
        get
        {
            return showcolliderrange;
        }
        set
        {
            if (showcolliderrange != value)
            {
                showcolliderrange = value;
            }
        }
    }

    /// <summary>
    /// 是否显示攻击范围
    /// </summary>
    public static bool ShowAttackRange
    {
        get
        {
            return attackrange;
        }
        set
        {
            if (attackrange != value)
            {
                attackrange = value;
            }
        }
    }

    /// <summary>
    /// 技能配置是否初始化
    /// </summary>
    public static bool SkillConfigInited
    {
        get
        {
            // Returns false until a ReLoadAll has added at least one host, so GetCheckActionInfo
            // returns an empty report before then.
            if (AllHosts == null || AllHosts.Count == 0)
            {
                return false;
            }
            return true;
        }
    }


    /// <summary>
    /// 加载资源路径
    /// </summary>
    public static void ReLoadAssetPath()
    {
        // Everything is cleared before scanning, so repeatPathName lists only duplicates from this
        // scan. Without the clear, a second call would flag every file as a duplicate.
        AllWeapons.Clear();
        AllCharacters.Clear();
        AllAvatars.Clear();
        AllEffects.Clear();
        repeatPathName.Clear();
        // These folder paths are relative, so they resolve against the process's current working
        // directory.
        GetAssetsInSubFolderRecursively(@"Assets/weapon", "*.prefab", ref AllWeapons, ref repeatPathName);
        GetAssetsInSubFolderRecursively(@"Assets/character", "*.prefab", ref AllCharacters, ref repeatPathName);
        GetAssetsInSubFolderRecursively(@"Assets/avatar", "*.prefab", ref AllAvatars, ref repeatPathName);
        GetAssetsInSubFolderRecursively(@"Assets/sfx", "*.prefab", ref AllEffects, ref repeatPathName);
    }


    /// <summary>
    /// 重新加载配置表和资源路径
    /// </summary>
    public static string ReLoadAll()
    {
        try
        {
            ReLoadAssetPath();
            AllHosts.Clear();
            // Must be set before CfgMgr.Load reads the tables. With DataDir ending in a slash,
            // this yields ".../Data/config/csv".
            CfgMgr.DataDir.Dir = DataDir + "config/csv";
            CfgMgr.Load();
            foreach (var item in CfgMgr.model.Values)
            {
                // Skips any model whose type is not one of the fourteen listed in
                // CharacterTypeValues.
                if (item.modeltype != (int)SkillConfig.ModelType.Player
                    && item.modeltype != (int)SkillConfig.ModelType.Monster
                    && item.modeltype != (int)SkillConfig.ModelType.Boss
                    && item.modeltype != (int)SkillConfig.ModelType.NPC
                    && item.modeltype != (int)SkillConfig.ModelType.Partner
                    && item.modeltype != (int)SkillConfig.ModelType.Avatar
                    && item.modeltype != (int)SkillConfig.ModelType.Equip
                    && item.modeltype != (int)SkillConfig.ModelType.Sample
                    && item.modeltype != (int)SkillConfig.ModelType.TalismanSkill
                    && item.modeltype != (int)SkillConfig.ModelType.Talisman
                    && item.modeltype != (int)SkillConfig.ModelType.Base
                    && item.modeltype != (int)SkillConfig.ModelType.Other
                    && item.modeltype != (int)SkillConfig.ModelType.Mineral
                    && item.modeltype != (int)SkillConfig.ModelType.Ride
                    )
                {
                    continue;
                }

                var host = new SkillConfig.ActionHost(item);

                //Model.csv 中注册的动作对照表必须都读取到，所有动作都是以对照表中的剧情动作为准执行的
                if (!File.Exists(host.FileName) && item.modelname != ModelBaseName)
                {
                    // Runs only when the file is missing and the model is not ModelBaseName, so
                    // host.Init runs after such a file exists. The new file holds only the model
                    // name and the host's default base model name.
                    ModelActions actions = new ModelActions();
                    actions.modelname = item.modelname;
                    actions.basemodelname = host.DefaultBaseModelName;
                    actions.SaveAConfig(host.FileName);
                }
                host.Init();
                AllHosts.Add(host);
            }

            // Loaded last. If anything earlier throws, this step is skipped and the previous
            // CustomModelType stays in place.
            CustomModelType= xml.cfg.XmlMarshaller.LoadSingleConfig<xml.cfg.skill.CustomModelType>(CustomModelTypeConfig);
        }
        catch (Exception e)
        {
            // On failure the exception text is returned. By then the asset maps have been rebuilt,
            // and AllHosts may hold the hosts added before the failure.
            return e.ToString();
        }

        // The caller treats an empty string as success.
        return String.Empty;
    }

    /// <summary>
    /// 获取技能动作
    /// </summary>
    private static void AddActionInfo(Dictionary<string, List<int>> allskills, string modelname, int skillid)
    {
        // Unknown skill ids or model names are ignored. As a result, every stored id is a valid
        // skilldmg key, which GetCheckActionInfo relies on when it indexes skilldmg directly.
        if (!cfg.CfgMgr.skilldmg.ContainsKey(skillid) || !cfg.CfgMgr.model.ContainsKey(modelname))
        {
            return;
        }
        if (!allskills.ContainsKey(modelname))
        {
            allskills[modelname] = new List<int>();
        }
        var skilldmg = cfg.CfgMgr.skilldmg[skillid];
        // Follows the nextskillid chain. For example, skill 100 with nextskillid 101, where 101's
        // next id is absent, adds 100 and then 101 and stops. The Contains check keeps each id
        // once per model.
        while (skilldmg != null)
        {
            if (!allskills[modelname].Contains(skilldmg.id))
            {
                allskills[modelname].Add(skilldmg.id);
            }

            if (cfg.CfgMgr.skilldmg.ContainsKey(skilldmg.nextskillid))
            {
                skilldmg = cfg.CfgMgr.skilldmg[skilldmg.nextskillid];
            }
            else
            {
                skilldmg = null;
                break;
            }
        }

        //有升级技能
        if (cfg.CfgMgr.skilllvlupcost.ContainsKey(skillid))
        {
            if (cfg.CfgMgr.skilllvlupcost[skillid].nextskillid != 0)
            {
                AddActionInfo(allskills, modelname, cfg.CfgMgr.skilllvlupcost[skillid].nextskillid);
            }
        }
    }

    /// <summary>
    /// 获取模型可用的技能集合
    /// </summary>
    public static string GetCheckActionInfo()
    {
        if (!SkillConfigInited)
        {
            return String.Empty;
        }
        // Maps each model name to its distinct skill ids, gathered from four sources: career
        // skills, model bindings, pet skills and talisman skills.
        Dictionary<string, List<int>> allskills = new Dictionary<string, List<int>>();
        foreach (var item in cfg.CfgMgr.careerskilllist.Values)
        {
            foreach (var profession in cfg.CfgMgr.profession.Values)
            {
                // Professions are matched to a career through faction. A career with several
                // matching professions adds its skills to each of those professions' models.
                if (profession.faction == item.career)
                {
                    AddActionInfo(allskills, profession.modelname, item.normalskillid);
                    foreach (var skillid in item.skilllist)
                    {
                        AddActionInfo(allskills, profession.modelname, skillid);
                    }
                }
            }
        }

        foreach (var item in cfg.CfgMgr.skillmodelbind.Values)
        {
            foreach (var skillid in item.skills)
            {
                AddActionInfo(allskills, item.modelname, skillid);
            }
        }

        foreach (var item in cfg.CfgMgr.petskill.Values)
        {
            // Pet skills whose pet is missing from petbasicstatus are skipped.
            if (cfg.CfgMgr.petbasicstatus.ContainsKey(item.petid))
            {
                var petcfg = cfg.CfgMgr.petbasicstatus[item.petid];
                foreach (var skillid in item.skilllist)
                {
                    AddActionInfo(allskills, petcfg.modelname, skillid);
                }
            }
        }

        foreach (var item in cfg.CfgMgr.talismanskill.Values)
        {
            foreach (var skillid in item.skillid)
            {
                AddActionInfo(allskills, TalismanModelName, skillid);
            }
        }
        StringBuilder actionReport = new StringBuilder();
        actionReport.AppendLine("========================校验动作==========================");

        StringBuilder hitPointReport = new StringBuilder();
        hitPointReport.AppendLine();
        hitPointReport.AppendLine("========================校验打击点==========================");
        foreach (var item in allskills)
        {

            foreach (var skillid in item.Value)
            {
                SkillConfig.ActionHost host = GetActionHost(item.Key);
                // Indexing directly is sound here, because AddActionInfo only stores ids that
                // exist in skilldmg.
                var skilldmg = cfg.CfgMgr.skilldmg[skillid];
                xml.cfg.skill.SkillAction action = null;
                bool exist = false;
                // Searches the model first, then its base chain through BaseModelName. It stops at
                // the first action found, at an unknown base name (null host), or at a Base-type
                // host, which is not searched. For example, if A's base is B and B's base is C of
                // Base type, the search looks in A, then B, and stops.
                while (host!=null && host.Model.modeltype != (int)SkillConfig.ModelType.Base)
                {
                    action = host.GetSkillAction(skilldmg.actionname) as xml.cfg.skill.SkillAction;
                    if (action != null)
                    {
                        exist = true;
                        break;
                    }
                    else
                    {
                        host = GetActionHost(host.BaseModelName);
                    }
                }  
              
                if (!exist)
                {
                    // A missing action is reported and the hit point check is skipped for that
                    // skill.
                    actionReport.AppendLine(String.Format("skillid:{0}    modelname:{1}   没有动作文件：{2}", skillid, item.Key, skilldmg.actionname));
                    continue;
                }

                //比较动作和打击点数目
                if (action.GetAttacks().Count != skilldmg.hitpoints.Count)
                {
                    hitPointReport.AppendLine(String.Format("打击点个数不一致：skillid:{0} modelname:{1} 动作：{2} 【skilldmg:{3}】【动作:{4}】  ", skillid, item.Key, skilldmg.actionname, skilldmg.hitpoints.Count, action.GetAttacks().Count));
                }
            }
        }

        StringBuilder repeatReport = new StringBuilder();
        repeatReport.AppendLine();
        repeatReport.AppendLine("========================校验资源路径==========================");
        // Reflects the most recent ReLoadAssetPath run, whether triggered by ReLoadAll or by
        // GetEffectPath.
        foreach (var item in repeatPathName)
        {
            repeatReport.AppendLine(item);
        }

        StringBuilder orphanReport = new StringBuilder();
        orphanReport.AppendLine();
        orphanReport.AppendLine("========================Model.csv中已经不存在的配置==========================");
        DirectoryInfo TheFolder = new DirectoryInfo(ActionSettings.ModelActionConfigDir);
        FileInfo[] ModelfilesInDir = TheFolder.GetFiles("*.xml", SearchOption.AllDirectories);
        foreach (var item in ModelfilesInDir)
        {
            // Strips ".xml" from the bare file name, so a file in a subfolder is matched by its
            // name alone.
            if (GetActionHost(item.Name.Replace(".xml", String.Empty)) == null)
            {
                orphanReport.AppendLine(String.Format("模型{0} 在 Model.csv已经不存在,请确认后删除！", item.Name));
            }
        }
         
        // The four sections always appear in this order, each starting with its own heading line.
        return actionReport.ToString() + hitPointReport.ToString() + repeatReport.ToString() + orphanReport.ToString();
    }

    /// <summary>
    /// 根据模型名字获取对应ActionHost
    /// </summary>
    public static SkillConfig.ActionHost GetActionHost(string modelname)
    {
        // Returns the first host with the exact name, or null if none matches, including before
        // any ReLoadAll.
        foreach (var host in AllHosts)
        {
            if (host.ModelName == modelname)
            {
                return host;
            }
        }
        return null;
    }

    /// <summary>
    /// 获取武器完整的资源路径
    /// </summary>
    public static string GetWeaponPath(string weaponname)
    {
        string path = string.Empty;
        // Lowercasing matches the lowercase keys. For an unknown name, TryGetValue sets path to
        // null, so callers get null rather than an empty string.
        AllWeapons.TryGetValue(weaponname.ToLower(), out path);
        return path;
    }

    /// <summary>
    /// 获取特效完整的资源路径
    /// </summary>
    public static string GetEffectPath(string effectname)
    {
        // Rescans all four asset folders on every call. It therefore sees newly added effects, but
        // pays for a full scan and resets repeatPathName.
        ReLoadAssetPath();
        string path = string.Empty;
        AllEffects.TryGetValue(effectname.ToLower(), out path);
        return path;
    }

    /// <summary>
    /// 获取角色完整的资源路径
    /// </summary>
    public static string GetCharacterPath(string charactername)
    {
        string path = string.Empty;
        AllCharacters.TryGetValue(charactername.ToLower(), out path);
        return path;
    }

    /// <summary>
    /// 获取时装的路径
    /// </summary>
    public static string GetAvatarPath(string avatarname)
    {
        string path = string.Empty;
        AllAvatars.TryGetValue(avatarname.ToLower(), out path);
        return path;
    }

    /// <summary>
    /// 格式化输出路径 
    /// </summary>
    public static string StandardlizePath(string path)
    {
        // For example, "Assets\Weapon\Sword.prefab" becomes "assets/weapon/sword.prefab"; the
        // lowercase result also serves as the map's key and value.
        string standardPath = path.Replace(@"\", "/");
        return standardPath.ToLower();
    }

    /// <summary>
    /// Walks depth-first: it handles the files directly in a folder, then recurses into each
    /// subfolder. Both collections are filled in place.
    /// </summary>
    public static void GetAssetsInSubFolderRecursively(string srcFolder, string searchPattern, ref Dictionary<string, string> fileName2Path, ref List<string> repeatList)
    {
        string standPath = StandardlizePath(srcFolder);

        // A missing folder adds nothing and raises no error.
        if (!Directory.Exists(standPath))
        {
            return;
        }

        // Lists only this folder's own files; subfolders are handled by the recursion below.
        string[] files = Directory.GetFiles(standPath, searchPattern);

        foreach (var file in files)
        {
            string path = StandardlizePath(file);
            if (!File.Exists(path))
            {
                continue;
            }

            string filename = Path.GetFileNameWithoutExtension(path);
            // The first file with a given name is kept. Each later one logs an error, but
            // repeatList holds that message only once.
            if (!fileName2Path.ContainsKey(filename))
            {
                fileName2Path.Add(filename, path);
            }
            else
            {
                string repeatStr = "资源名重复 filename:" + filename;
                Debug.LogError(repeatStr);
                if (!repeatList.Contains(repeatStr))
                {
                    repeatList.Add(repeatStr);
                }
            }
        }

        string[] folders = Directory.GetDirectories(standPath);
        foreach (var folder in folders)
        {
            // Each subfolder path is standardized again at the start of the recursive call.
            GetAssetsInSubFolderRecursively(folder, searchPattern, ref fileName2Path, ref repeatList);
        }
    }

}
