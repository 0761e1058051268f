using UnityEngine;

/// <summary>
/// Image UI 图文混排时替换
/// </summary>
public class UIRichSprite : UIWidget 
{
}
