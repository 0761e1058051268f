namespace SkillConfig
{
    /// <summary>
    /// Model types of the skill editor: the numbers of Model.modeltype (cfg.character.ModelType)
    /// under the editor's names, in the order of ActionSettings.CharacterTypeLabels. Role is the
    /// player's model and Environmental the base models whose actions all models share; no table
    /// gives ExExplodeAvatar a number, so it takes one of the unused ones.
    /// </summary>
    public enum ModelType
    {
        Player = 1,
        Monster = 2,
        Boss = 11,
        NPC = 3,
        Partner = 4,
        Avatar = 5,
        Equip = 9,
        TalismanSkill = 6,
        Talisman = 13,
        Ride = 12,
        Mineral = 10,
        Sample = 98,
        Base = 0,
        Other = 99,
        Role = Player,
        Environmental = Base,
        ExExplodeAvatar = 14,
    }
}
