/*
 * Link id kinds valued 0 to 7, with UUIT_Max at 8 as their count.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

[ExecuteInEditMode]
public enum UI_URL_ID_TYPE
{
    UUIT_point = 0,
    UUIT_player = 1,
    UUIT_pet = 2,
    UUIT_item = 3,
    UUIT_Team = 4,
    UUIT_Guild = 5,
    UUIT_Emotion = 6,
    UUIT_voice = 7,
    UUIT_Max = 8,
}
