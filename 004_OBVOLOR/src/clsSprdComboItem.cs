/*
 * Holds one combo row's display values: Items splits a colon-separated string into a list and
 * joins it back with ':'. The list is null until Items is set, so the indexer and Count need Items
 * set first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public class clsSprdComboItem
{
    List<string> lstViewItem;

    public string Items
    {
        get
        {
            return String.Join(":", lstViewItem);
        }
        set
        {
            string[] strItems = value.Split(':');
            lstViewItem = new List<string>(strItems);
        }
    }

    public string this[int intIndex]
    {
        get
        {
            return lstViewItem[intIndex];
        }
        set
        {
            lstViewItem[intIndex] = value;
        }
    }

    public int Count
    {
        get
        {
            return lstViewItem.Count;
        }
    }


}
