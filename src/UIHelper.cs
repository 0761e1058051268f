/*
 * Resizes a UIList to an exact item count by appending or deleting items at the end.
 */
using UnityEngine;

public sealed class UIHelper
{
    /// <summary>
    /// 把uilist里添加的list重置为number个
    /// </summary>
    public static UIList ResetItemNumberOfUIList(UIList list,int number)
    {
        int listnumber = list.Count;
        if (number > listnumber)
        {
            for (int i = 0; i < number - listnumber;i++ )
            {
                list.AddListItem();
            }
        }
        else
        {
            for (int i = 0; i < listnumber - number; i++)
            {
                // Example: with 5 items and number 3, index 4 is removed and then index 3, so the
                // remaining indexes never shift.
                list.DelListItem(list.GetItemByIndex(listnumber - i - 1));
            }
        }
        return list;
    }
}
