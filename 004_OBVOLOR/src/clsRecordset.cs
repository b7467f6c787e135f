/*
 * Keeps a DataTable loaded through clsDBCntl and a current row, and offers recordset-style calls
 * over them: Move*, EOF/BOF, FindRecord, AddNew/Edit/Update and Delete. Writes through the
 * indexers change the current DataRow and also collect "field=literal" SQL fragments. Update turns
 * these into one INSERT or UPDATE sent to the database, and Delete sends a DELETE. WHERE clauses
 * come from the primary key given to SetPrimaryKey, which must follow SetDataTable before
 * FindRecord, Edit/Update or Delete; with no key, UPDATE and DELETE carry no WHERE clause. The
 * usual order is SetDB, SetDataTable, then navigation and edits, then CloseDB.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

enum UpdateMode
{
    Non = 0,
    AddMode = 1,
    EditMode = 2
}

internal class clsRecordset
{
    clsDBCntl dbsTarget = new clsDBCntl();
    DataTable dtTarget;
    DataRow drCurrent;
    /// <summary>
    /// Stays Non until AddNew or Edit is called, and Update does nothing while it is Non.
    /// </summary>
    UpdateMode umMode;
    string strTableName;

    /// <summary>
    /// Holds one "field=literal" entry for each field assigned since the last AddNew or Edit, in
    /// the order each field was first assigned.
    /// </summary>
    List<string> lstUpdate = new List<string>();
    /// <summary>
    /// Is -1 before the first row, and can reach Count after MoveNext past the last row, which EOF
    /// reports.
    /// </summary>
    int intCurIndex = -1;

    public clsRecordset()
    {
        umMode = UpdateMode.Non;
    }

    public DataTable DataTable
    {
        get
        {
            return dtTarget;
        }
    }

    public int Count
    {
        get
        {
            return dtTarget.Rows.Count;
        }
    }

    public int Index
    {
        get
        {
            return intCurIndex;
        }
    }

    /// <summary>
    /// Only checks that the file exists and stores its name; SetDataTable opens the database.
    /// </summary>
    public bool SetDB(string strFName)
    {
        if (!File.Exists(strFName))
        {
            return false;
        }

        dbsTarget.DataBaseName = strFName;
        return true;
    }

    public void CloseDB()
    {
        dtTarget = null;
        if (dbsTarget.IsOpenDB())
        {
            dbsTarget.CloseDB();
        }
    }

    public void SetPrimaryKey(string[] aryKey)
    {
        DataColumn[] aryDataCol = new DataColumn[aryKey.Length];

        for (int i = 0; i < aryKey.Length; i++)
        {
            // Each name must match a loaded column, and this order is the order of values that
            // FindRecord expects.
            aryDataCol[i] = dtTarget.Columns[aryKey[i]];
        }
        dtTarget.PrimaryKey = aryDataCol;
    }

    public DataRow FindRecord(string[] aryKey)
    {
        // Rows.Find needs PrimaryKey to be set. A miss leaves drCurrent null, which NoMatch
        // reports, and leaves intCurIndex unchanged.
        drCurrent = dtTarget.Rows.Find(aryKey);
        return drCurrent;
    }

    public DataTable SetDataTable(string strTblName)
    {
        string strSQL = "SELECT * FROM " + strTblName;
        return SetDataTable(strTblName, strSQL);
    }

    /// <summary>
    /// Starts on the first row, or with no current row when the table is empty. Returns null when
    /// the database does not open. aryValues go to the ? of strSQL in order.
    /// </summary>
    public DataTable SetDataTable(string strTblName, string strSQL, params object[] aryValues)
    {
        if (dbsTarget.OpenDB())
        {
            dtTarget = dbsTarget.SetDataTable(strTblName, strSQL, aryValues);
            // Kept for the SQL that Update and Delete build later.
            strTableName = strTblName;
            if (this.Count > 0)
            {
                this.MoveFirst();
            } else
            {
                drCurrent = null;
                intCurIndex = -1;
            }

            return dtTarget;
        }
        return null;
    }

    public void Delete()
    {
        // Must run before drCurrent.Delete(), because GetWhereSQL reads the key values from
        // drCurrent and a deleted row's values can no longer be read.
        string strSQL = "DELETE * FROM " + strTableName + GetWhereSQL();
        dbsTarget.Execute(strSQL);
        drCurrent.Delete();
    }

    public object this[string strFldName]
    {
        get
        {
            return drCurrent[strFldName];
        }
        set
        {
            // String columns are always quoted, so null becomes an empty string, not null. Other
            // types: empty or null becomes null, dates go in as #yyyy/MM/dd HH:mm:ss# literals,
            // and other values go in unquoted as their ToString text.
            string strUpd;
            // タイプ別に値の入れ方を調整
            if (dtTarget.Columns[strFldName].DataType.Equals(typeof(string)))
            {
                drCurrent[strFldName] = value;
                // Embedded double quotes are doubled: the value He said "hi" for column Memo gives
                // Memo="He said ""hi""".
                strUpd = strFldName + "=\"" + (value == null ? "" : value.ToString().Replace("\"", "\"\"")) + "\"";
            }
            else if (value == null) {
                drCurrent[strFldName] = DBNull.Value;
                strUpd = strFldName + "=null";
            }
            else if (value.ToString() == "") {
                drCurrent[strFldName] = DBNull.Value;
                strUpd = strFldName + "=null";
            }
            else if (dtTarget.Columns[strFldName].DataType.Equals(typeof(DateTime)))
            {
                drCurrent[strFldName] = value;
                // The value is read back from the row, so the DataRow's conversion to DateTime
                // applies before formatting.
                strUpd = strFldName + "=#" + ((DateTime)drCurrent[strFldName]).ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            }
            else
            {
                drCurrent[strFldName] = value;
                strUpd = strFldName + "=" + value;
            }

            // Update用のSQLを保持しておく
            for (int i = 0; i < lstUpdate.Count; i++)
            {
                // An earlier fragment for the same field is replaced, so the last value wins:
                // setting A to 1 and then to 2 leaves one entry, "A=2".
                if (lstUpdate[i].IndexOf(strFldName + "=") == 0)
                {
                    lstUpdate[i] = strUpd;
                    return;
                }
            }
            lstUpdate.Add(strUpd);
        }
    }

    public void AddNew()
    {
        lstUpdate.Clear();
        umMode = UpdateMode.AddMode;
        // NewRow gives a row that is not added to dtTarget.Rows, so Count, navigation and
        // FindRecord do not see it; only the INSERT stores it.
        drCurrent = dtTarget.NewRow();
    }

    public void Edit()
    {
        lstUpdate.Clear();
        umMode = UpdateMode.EditMode;
    }

    public void Update()
    {
        List<string> lstField = new List<string>();
        List<string> lstValue = new List<string>();
        int intIdx;
        string strSQL, strUpate, strField, strValue;
        if (umMode == UpdateMode.Non)
        {
            return;
        }

        switch (umMode)
        {
            case UpdateMode.AddMode:
                // 追加モードの場合はInsertを作成

                for (int i = 0; i < lstUpdate.Count; i++)
                {
                    // Splits at the first '=', which ends the field name, so any '=' inside a
                    // value stays in the value: ["A=1", "B=\"x=y\""] gives INSERT INTO t ( A,B )
                    // VALUES ( 1,"x=y" );.
                    intIdx = lstUpdate[i].IndexOf("=");
                    if (intIdx > 0)
                    {
                        lstField.Add(lstUpdate[i].Substring(0, intIdx));
                        lstValue.Add(lstUpdate[i].Substring(intIdx + 1));
                    }
                }
                strField = string.Join(",", lstField);
                strValue = string.Join(",", lstValue);

                strSQL = "INSERT INTO " + strTableName + " ( " + strField +" ) VALUES ( " + strValue + " );";
                break;

            case UpdateMode.EditMode:
                // 編集モードの場合はUpdateを作成
                strUpate = string.Join(",", lstUpdate);
                // Only the assigned fields are written, and the row is located by the key values
                // currently in drCurrent.
                strSQL = "UPDATE " + strTableName + " SET " + strUpate + GetWhereSQL();
                break;
            default:
                return;
        }

        dbsTarget.Execute(strSQL);
    }


    string GetWhereSQL()
    {
        // PrimaryKeyをの条件を作成する
        List<string> lstPKList = new List<string>();
        string strValue, ret;
        for (int i = 0; i < dtTarget.PrimaryKey.Length; i++)
        {
            // Reads the current value, so a key column that was assigned through the indexer is
            // matched on its new value.
            strValue = drCurrent[dtTarget.PrimaryKey[i]].ToString();
            if (dtTarget.PrimaryKey[i].DataType.Name == "String")
            {
                // Stringはクオテーション付ける
                strValue = "\"" + strValue.Replace("\"", "\"\"") + "\"";
            }
            // A DataColumn's text is its name, so key ID=5 and key Code "a\"b" give " WHERE ID=5
            // AND Code=\"a\"\"b\"".
            strValue = dtTarget.PrimaryKey[i] + "=" + strValue;
            lstPKList.Add(strValue);
        }

        ret = string.Join(" AND ", lstPKList);
        // A table without a primary key (a one-row settings table such as 001's 運用) is updated whole.
        ret = lstPKList.Count == 0 ? "" : " WHERE " + ret;

        return ret;
    }
    public void MoveFirst()
    {
        intCurIndex = 0;
        MoveRecord();
    }

    public void MoveLast()
    {
        intCurIndex = dtTarget.Rows.Count - 1;
        MoveRecord();
    }

    public void MoveNext()
    {
        intCurIndex += 1;
        MoveRecord();
    }


    public void MovePrevious()
    {
        intCurIndex -= 1;
        MoveRecord();
    }


    void MoveRecord()
    {
        // An out-of-range index only moves the counter and drCurrent keeps the last valid row, so
        // callers check EOF or BOF before reading.
        if (intCurIndex < 0 | intCurIndex >= Count )
        {
            return;
        }
        drCurrent = dtTarget.Rows[intCurIndex];
    }

    public bool EOF()
    {
        if (intCurIndex >= this.Count)
        {
            return true;
        }
        return false;
    }

    public bool BOF()
    {
        if (intCurIndex < 0)
        {
            return true;
        }
        return false;
    }

    #region 001の呼び出し形
    /// <summary>
    /// 列の一覧（名前・型）
    /// </summary>
    public DataColumnCollection Fields
    {
        get
        {
            return dtTarget.Columns;
        }
    }

    /// <summary>
    /// 列番号で値を読み書きする
    /// </summary>
    public object this[int intFldIndex]
    {
        get
        {
            return drCurrent[intFldIndex];
        }
        set
        {
            // Goes through the name indexer, so the same conversion and fragment bookkeeping
            // apply.
            this[dtTarget.Columns[intFldIndex].ColumnName] = value;
        }
    }

    /// <summary>
    /// 直前の FindRecord で該当がなかったか
    /// </summary>
    public bool NoMatch()
    {
        // Is also true after SetDataTable loads an empty table.
        return drCurrent == null;
    }

    public void Close()
    {
        CloseDB();
    }
    #endregion
}
