/*
 * Declares the index enumerations for attach points, jewelry, equipment, fabao, books, book
 * leaves, volumes and spells, plus spell status. Most end in a Max member equal to the count of
 * real entries before it, and most reserve -1 for an error value.
 */
using UnityEngine;

namespace Game
{
    internal enum enumAttachType
    {
        eAttach_ErrorPart = 0,
        /// <summary>
        /// eAttachMin takes 1 implicitly after eAttach_ErrorPart = 0, so it and eAttach1 are the
        /// same value.
        /// </summary>
        eAttachMin,
        eAttach1 = 1,
        eAttach2,
        eAttach3,
        eAttach4,
        eAttach5,
        eAttach6,
        /// <summary>
        /// eAttachMax follows eAttach6 = 6 and so equals 7, the same value eAttachAll assigns
        /// explicitly, so a switch cannot have case labels for both.
        /// </summary>
        eAttachMax,
        eAttachAll = 7,
        eAttachNoAttach	= 8,
    };

    internal enum JewelryPartType
    {
        eJewelryRingLeft = 0,
        eJewelryRingRight,
        eJewelryNecklace,
        eJewelryXishou,
        eJewelryMax,
    };

    internal enum enumEquipPart
    {
        eEquip_ErrorPart = -1,
        eEquip_Weapon = 0,
        eEquip_Armour,
        eEquip_Shoe,
        eEquip_Neck,
        eEquip_Ring,
        eEquip_Belt,
        eEquip_Dress,
        eEquip_Amulet,
        eEquip_Sangreal,
        eEquip_Max,
    }

    internal enum enumFabaoPart
    {
        eFabao_ErrorPart = -1,
        eFabao_Armour = 0,
        eFabao_Shoe,
        eFabao_Neck,
        eFabao_Ring,
        eFabao_Max,
    }

    internal enum enumBookPart
    {
        eBook_ErrorPart = -1,
        eBook_Skill1 = 0,
        eBook_Skill2,
        eBook_Skill3,
        eBook_Skill4,
        eBook_Skill5,
        eBook_Max,
    }

    internal enum enumBookLeafPart
    {
        eBookLeaf_ErrorPart = -1,
        eBookLeaf_1 = 0,
        eBookLeaf_2,
        eBookLeaf_3,
        eBookLeaf_4,
        eBookLeaf_5,
        eBookLeaf_6,
        eBookLeaf_7,
        eBookLeaf_8,
        eBookLeaf_Max,
    }

    internal enum enumVolumePart
    {
        eVolume_ErrorPart = -1,
        eVolume_1 = 0,
        eVolume_2,
        eVolume_3,
        eVolume_Max,
    }

    internal enum enumSpellType
    {
        eSpell_ErrorType = -1,
        /// <summary>
        /// eSpell_Max is 0, so no valid spell type lies between the error value and this bound.
        /// </summary>
        eSpell_Max = 0,
    }

    internal enum enumSpellStatus
    {
        eSpell_ErrorStatus = -1,
        eSpell_UnActivable = 0,
        eSpell_Activable,
        eSpell_UnEquipped,
        eSpell_Equipped,
        eSpell_Max,
    }
    
}
