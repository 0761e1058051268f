/*
 * Callback signatures for list item events: click, double-click, drag with a Vector2 delta, press
 * with a pressed flag, recenter finished, reposition, select and unselect.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public delegate void ListOnClickEventHandler(UIListItem uiListItem);
public delegate void ListOnDoubleClickEventHandler(UIListItem uiListItem);
public delegate void ListOnDragEventHandler(UIListItem uiListItem, Vector2 delta);
public delegate void ListOnPressEventHandler(UIListItem uiListItem, bool press);
public delegate void ListOnRecenterFinished(UIListItem uiListItem);
/// <summary>
/// Reposition is the only handler here that takes no UIListItem.
/// </summary>
public delegate void ListOnRepositionEventHandler();
public delegate void ListOnSelectEventHandler(UIListItem uiListItem);
public delegate void ListOnUnSelectEventHandler(UIListItem uiListItem);
