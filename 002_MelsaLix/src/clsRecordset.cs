using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data; 

/// *************************************************************
/// The module which controls DataBase using DataRow 
/// **************************************************************
class clsRecordset
{
    // Update modes
    private enum UpdateMode
    {
        // Non, AddMode, EditMode

        Non = 0,
        AddMode,
        EditMode
    }

    // Update modes
    private UpdateMode umMode;

    // DataBase controller
    private clsDBCntl dbsTarget = new clsDBCntl();

    // DataTable
    private DataTable dtTarget;

    // a list of changes
    private List<String> lstUpdate = new List<string>();

    // values of the changes
    private List<object> lstValues = new List<object>();

    // DataRow
    private DataRow drCurrent;

    // Current index
    private int intCurIndex = -1;

    // Table name
    private string strTableName;


    /// <summary>
    /// Constructer
    /// </summary>
    public clsRecordset()
    {
        // No edit is pending until AddNew or Edit is called.
        umMode = UpdateMode.Non;
    }

    public DataTable DataTable
    {
        get { return dtTarget; }
    }

    /// <summary>
    /// Number of Records
    /// </summary>
    public int Count
    {
        get { return dtTarget.Rows.Count; }
    }

    /// <summary>
    /// current Index
    /// </summary>
    public int Index
    {
        get { return intCurIndex; }
    }

    /// <summary>
    /// Open DataBase
    /// </summary>
    public Boolean SetDB(string strFName)
    {
        if (!File.Exists(strFName))
        {
            return false;
        }

        dbsTarget.DataBaseName = strFName;

        return true;
    }

    /// <summary>
    /// Close DataBase
    /// </summary>
    public void CloseDB()
    {
        dtTarget = null;

        if (dbsTarget.IsOpenDB())
        {
            dbsTarget.CloseDB();
        }

    }

    /// <summary>
    /// Set the primary key
    /// </summary>
    public void SetPrimaryKey(String [] aryKey)
    {
        DataColumn[] dcCol = new DataColumn[aryKey.Length];

        for (int ix=0; ix < aryKey.Length; ix++)
        {
            dcCol[ix] = dtTarget.Columns[aryKey[ix]];
        }

        dtTarget.PrimaryKey = dcCol;

    }

    /// <summary>
    /// Search record from primary key
    /// </summary>
    public DataRow FindRecord(String[] aryKey)
    {
        // Key values must be in the same order as the columns given to SetPrimaryKey.
        drCurrent = dtTarget.Rows.Find(aryKey);

        return drCurrent;
    }

    /// <summary>
    /// Get DataTable from TableName
    /// </summary>
    public DataTable SetDataTable(string strTblName)
    {
        string strSQL = "SELECT * FROM " + strTblName;

        return SetDataTable(strTblName, strSQL);
    }

    /// <summary>
    /// Get DataTable from SQL sentence
    /// </summary>
    public DataTable SetDataTable(string strTblName, string strSQL)
    {
        if (dbsTarget.OpenDB())
        { 

            dtTarget = dbsTarget.SetDataTable(strTblName, strSQL);
            strTableName = strTblName;

            if(Count >0)
            {
                MoveFirst();
            }
            else
            {
                drCurrent = null;
                intCurIndex = -1;
            }
        }
        else
        {
            return null;
        }

        return dtTarget;
    }

    /// <summary>
    /// Delete record (also reflect to Database)
    /// </summary>
    public void Delete()
    {
        string strSQL;
        List<object> lstParams = new List<object>();

        // WHERE holds one "?" per primary key column, with values taken from the current row; a
        // primary key must have been set beforehand.
        strSQL = "DELETE * FROM " + strTableName + GetWhereSQL(lstParams);

        dbsTarget.Execute(strSQL, lstParams);

        // Only marks the DataRow as deleted; the row stays in Rows until AcceptChanges, so Count
        // and indexes do not change.
        drCurrent.Delete();
    }

    /// <summary>
    /// Update value of field
    /// </summary>
    public Object this[string strFldName]
    {
        get
        {
            return drCurrent[strFldName];
        }

        set
        {
            string str1;

            
            if (dtTarget.Columns[strFldName].DataType.Equals(typeof(string)))
            {
                drCurrent[strFldName] = value;
                str1 = strFldName + "=?";
            }
            else
            {
                // For a non-text column, null or an empty string is stored as DBNull; a text
                // column keeps whatever it is given, including an empty string.
                if (value == null)
                {
                    drCurrent[strFldName] = System.DBNull.Value;
                    str1 = strFldName + "=?";
                }
                else if(value.ToString() == "")
                {
                    drCurrent[strFldName] = System.DBNull.Value;
                    str1 = strFldName + "=?";
                }
                else
                {
                    drCurrent[strFldName] = value;
                    str1 = strFldName + "=?";
                }
                
            }

            // update a list of changes
            for (int ic = 0; ic < lstUpdate.Count; ic++)
            {
                // Setting the same field again replaces its pending value, so each field appears
                // once in the change list.
                if (lstUpdate[ic].IndexOf(strFldName + "=") == 0)
                {
                    lstUpdate[ic] = str1;
                    // The value is read back from the row, so it is the value after the DataRow's
                    // type conversion.
                    lstValues[ic] = drCurrent[strFldName];
                    return;
                }
            }

            lstUpdate.Add(str1);
            lstValues.Add(drCurrent[strFldName]);

            return;
        }
    }


    /// <summary>
    /// Set the AddMode
    /// </summary>
    public void AddNew()
    {
        lstUpdate.Clear();
        lstValues.Clear();

        umMode = UpdateMode.AddMode;
        // The new row is not added to dtTarget; it only exists in the database once Update has
        // run.
        drCurrent = dtTarget.NewRow();
    }

    /// <summary>
    /// Set the EditMode
    /// </summary>
    public void Edit()
    {
        lstUpdate.Clear();
        lstValues.Clear();

        umMode = UpdateMode.EditMode;
    }

    /// <summary>
    /// Reflect change to DataBase
    /// </summary>
    public void Update()
    {
        string strSQL;

        // exit when not AddMode and not Editmode
        if (umMode == UpdateMode.Non)
        {
            return;
        }

        // Values go first, in the order the fields were set; in EditMode GetWhereSQL adds the key
        // values after them, which matches the order of the "?" marks in "SET ... WHERE".
        List<object> lstParams = new List<object>(lstValues);

        switch (umMode)
        {
            case UpdateMode.AddMode:
                List<String> lstField = new List<string>();
                List<String> lstvalue = new List<string>();
                int ii;

                for (int ic = 0; ic < lstUpdate.Count; ic++)
                { 
                    ii = lstUpdate[ic].IndexOf("=");

                    if (ii > 0)
                    {
                        lstField.Add(lstUpdate[ic].Substring(0, ii));
                        // This is always "?", so the VALUES list gets one marker per field, in the
                        // same order as lstParams.
                        lstvalue.Add(lstUpdate[ic].Substring(ii + 1));
                    }
                }

                string str1 = String.Join(",", lstField);
                string str2 = String.Join(",", lstvalue);

                strSQL = "INSERT INTO " + strTableName + " ( " + str1 + " ) VALUES ( " + str2 + " );";
                break;

            case UpdateMode.EditMode:
                string str3 = String.Join(",", lstUpdate);
                strSQL = "UPDATE " + strTableName + " SET " + str3 + GetWhereSQL(lstParams);
                break;

            default:
                return;

        }

        // umMode is not cleared afterwards, so calling Update again repeats the same statement.
        dbsTarget.Execute(strSQL, lstParams);
    }

    /// <summary>
    /// Creating Where phrase using the primary key
    /// </summary>
    private String GetWhereSQL(List<object> lstParams)
    {
        List<String> lststr = new List<string>();

        for (int ic = 0; ic < dtTarget.PrimaryKey.Length; ic++)
        {
            string str1 = "?";
            lstParams.Add(drCurrent[dtTarget.PrimaryKey[ic]]);

            str1 = dtTarget.PrimaryKey[ic] + "=" + str1;

            lststr.Add(str1);
        }

        string strWhere = String.Join(" AND ", lststr);
        // With no primary key the clause is " WHERE " followed by nothing.
        strWhere = " WHERE " + strWhere;

        return strWhere;
    }

    /// <summary>
    /// Move the record to first record
    /// </summary>
    public void MoveFirst()
    {
        intCurIndex = 0;
        MoveRecord();
    }

    /// <summary>
    /// Move the record to last record
    /// </summary>
    public void MoveLast()
    {
        intCurIndex = dtTarget.Rows.Count - 1;
        MoveRecord();
    }

    /// <summary>
    /// Move the record to next record
    /// </summary>
    public void MoveNext()
    {
        intCurIndex++;
        MoveRecord();
    }

    /// <summary>
    /// Move the record to previous record
    /// </summary>
    public void MovePrevious()
    {
        intCurIndex--;
        MoveRecord();
    }

    /// <summary>
    /// Move the record to arbitrary record
    /// </summary>
    private void MoveRecord()
    {
        // An index out of range leaves drCurrent on the last valid row, so EOF/BOF must be checked
        // before reading after a move.
        if (intCurIndex < 0 || intCurIndex >= Count)
        {
            return;
        }

        drCurrent = dtTarget.Rows[intCurIndex];
    }

    /// <summary>
    /// end of record
    /// </summary>
    public Boolean EOF()
    {
        if (intCurIndex >= Count)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// begining of record
    /// </summary>
    public Boolean BOF()
    {
        if (intCurIndex < 0)
        {
            return true;
        }

        return false;
    }

}
