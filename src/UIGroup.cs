/*
 * Empty subclass of UIWidgetContainer with no fields or methods of its own.
 */
using UnityEngine;
public class UIGroup : UIWidgetContainer{
}
