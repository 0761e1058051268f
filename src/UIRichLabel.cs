using UnityEngine;

/// <summary>
/// 图文混排用的Label
/// </summary>
[ExecuteInEditMode]
public class UIRichLabel : UILabel
{
}
