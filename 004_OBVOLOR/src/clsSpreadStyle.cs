/*
 * Holds the display settings of one FarPoint Spread grid column: title, bound field name, width,
 * cell style, colours, alignment, lock and hide flags, numeric limits and decimals, and combo and
 * option-button data. The fields are plain settings with defaults. The only parsing is in
 * ColumnWidths, which stores combo column widths, and in the option helpers, which split
 * "name:value" strings.
 */
using System;
using System.Drawing;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Spread上のカラム毎の情報を構造体化
/// </summary>
public class clsSpreadStyle
{
    string strTitle = "";
    /// <summary>
    /// Default width is 100 until ColWidth is set.
    /// </summary>
    int intWidth = 100;
    string strFldName = "";
    SpreadCellStyle csCellType;
    Color clrForeColor = Color.Black;
    Color clrBackColor = Color.White;

    int intMaxLen;
    int intAlign;

    bool blnHideFlag;
    bool blnLockFlag;
    bool blnShowSep;
    bool blnMinusFlag;

    int intDecNum;
    /// <summary>
    /// Widths of the combo drop-down columns, which this class reads and writes only through
    /// ColumnWidths.
    /// </summary>
    List<int> lstComboWidths = new List<int>();
    /// <summary>
    /// One clsSprdComboItem per drop-down row; the getter returns this list itself, so callers can
    /// add to it directly.
    /// </summary>
    List<clsSprdComboItem> lstComboItem = new List<clsSprdComboItem>();
    int intComboColumn = 1;         // Comboの場合の表示カラム
    int intComboKey = 1;            // Comboの場合のキーにするカラム
    /// <summary>
    /// The limits are kept as text and default to ±9999999.99 until MaxValue or MinValue is set.
    /// </summary>
    string strMaxValue = "9999999.99";
    string strMinValue = "-9999999.99";
    bool blnCmbEditable;

    List<string> lstOptItems = new List<string>();  // name:valueのリスト
    int intOptOrient = 1;

    bool blnAutoSort;
    bool blnAutFilter;
    

    public SpreadCellStyle CellType
    {
        get
        {
            return csCellType;
        }
        set
        {
            csCellType = value;
        }
    }

    public string Title
    {
        get
        {
            return strTitle;
        }
        set
        {
            strTitle = value;
        }
    }

    public string FieldName
    {
        get
        {
            return strFldName;
        }
        set
        {
            strFldName = value;
        }
    }

    public int ColWidth
    {
        get
        {
            return intWidth;
        }
        set
        {
            intWidth = value;
        }
    }

    public int MaxLength
    {
        get
        {
            return intMaxLen;
        }
        set
        {
            intMaxLen = value;
        }
    }

    public int Align
    {
        get
        {
            return intAlign;
        }
        set
        {
            intAlign = value;
        }
    }

    public Color ForeColor
    {
        get
        {
            return clrForeColor;
        }
        set
        {
            clrForeColor = value;
        }
    }

    public Color BackColor
    {
        get
        {
            return clrBackColor;
        }
        set
        {
            clrBackColor = value;
        }
    }

    public bool Hide
    {
        get
        {
            return blnHideFlag;
        }
        set
        {
            blnHideFlag = value;
        }
    }

    public bool Lock
    {
        get
        {
            return blnLockFlag;
        }
        set
        {
            blnLockFlag = value;
        }
    }

    public bool AutoSort
    {
        get
        {
            return blnAutoSort;
        }
        set
        {
            blnAutoSort = value;
        }
    }

    public bool AutoFilter
    {
        get
        {
            return blnAutFilter;
        }
        set
        {
            blnAutFilter = value;
        }
    }

    public bool ShowSep
    {
        get
        {
            return blnShowSep;
        }
        set
        {
            blnShowSep = value;
        }
    }

    public bool MinusPermit
    {
        get
        {
            return blnMinusFlag;
        }
        set
        {
            blnMinusFlag = value;
        }
    }

    public int DecNum
    {
        get
        {
            return intDecNum;
        }
        set
        {
            intDecNum = value;
        }
    }

    public string MaxValue
    {
        get
        {
            return strMaxValue;
        }
        set
        {
            strMaxValue = value;
        }
    }

    public string MinValue
    {
        get
        {
            return strMinValue;
        }
        set
        {
            strMinValue = value;
        }
    }

    public List<clsSprdComboItem> ComboItem
    {
        get
        {
            return lstComboItem;
        }
        set
        {
            lstComboItem = value;
        }
    }

    public int ComboColumn
    {
        get
        {
            return intComboColumn;
        }
        set
        {
            intComboColumn = value;
        }
    }

    public int ComboKey
    {
        get
        {
            return intComboKey;
        }
        set
        {
            intComboKey = value;
        }
    }

    public string ColumnWidths
    {
        get
        {
            // Joins the widths with ';', so 50 and 120 give "50;120".
            return String.Join(";", lstComboWidths.ToArray());
        }
        set
        {
            // Setting the property replaces every earlier width, and each part passes through
            // clsCommonFunc.CInt: "50;120" gives [50, 120].
            lstComboWidths.Clear();
            string[] wds = value.Split(';');
            for (int i = 0; i < wds.Length; i++)
            {
                lstComboWidths.Add(clsCommonFunc.CInt(wds[i]));
            }
        }
    }

    public bool ComboEditable
    {
        get
        {
            return blnCmbEditable;
        }
        set
        {
            blnCmbEditable = value;
        }
    }

    public bool AddOption(string strItemName, string strItemData)
    {
        // Stored as one "name:data" string, which GetOptName and GetOptItemData split again later.
        string strData = strItemName + ":" + strItemData;
        return AddOption(strData);
    }

    public bool AddOption(string strItem)
    {
        lstOptItems.Add(strItem);
        return true;
    }
    
    public List<string> OptItem
    {
        get
        {
            // Returns the list itself, not a copy.
            return lstOptItems;
        }
        set
        {
            lstOptItems = value;
        }
    }
    
    public string GetOptName(int intIndex)
    {
        // Returns the text before the first ':', so "Yes:1" gives "Yes".
        return lstOptItems[intIndex].Split(':')[0];
    }

    public string GetOptItemData(int intIndex)
    {
        string[] aryItem = lstOptItems[intIndex].Split(':');

        // With no ':' the whole item is both name and data ("Yes" gives "Yes"); with more colons,
        // only the second part is returned.
        if(aryItem.Length>1)
        {
            return aryItem[1];
        }
        else
        {
            return aryItem[0];
        }
        
    }

    public int OptOrient
    {
        get
        {
            return intOptOrient;
        }
        set
        {
            intOptOrient = value;
        }
    }
}
