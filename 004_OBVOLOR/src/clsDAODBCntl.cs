/*
 * Edits the linked-table definitions inside the Access database file named by DataBaseName,
 * through DAO. RefreshLink points every linked table at a new folder and keeps each link's file
 * name, while CreateLinkTable replaces or adds one linked table. Each call opens its own DBEngine
 * database, closes it and returns true, or returns false without opening anything when the file
 * does not exist.
 */
using System;
using Microsoft.Office.Interop.Access.Dao;
using System.Windows.Forms;
using System.IO;

public class clsDAODBCntl
{

    string strDBFName;

    // データベースファイルパス
    public string DataBaseName
    {
        get
        {
            return strDBFName;
        }
        set
        {
            strDBFName = value;
        }
    }

    /// <summary>
    /// リンク先フォルダ変更
    /// </summary>
    /// <param name="strLinkPath"></param>
    /// <returns></returns>
    public bool RefreshLink(string strLinkPath)
    {
        String strConnect, strSrcConnect;

        if(!File.Exists(strDBFName))
        {
            return false;
        }

        DBEngine dAppe = new DBEngine();
        Database src = dAppe.OpenDatabase(strDBFName);

        foreach (TableDef prop in src.TableDefs) {
            strSrcConnect = prop.Connect;

            // Only linked tables have a non-empty Connect, so local tables are left untouched.
            if (strSrcConnect != "")
            {
                // Connect has the form ";DATABASE=<path>", so the directory part keeps that
                // prefix. Appending "a" to both sides makes a trailing separator irrelevant: a
                // link in D:\data checked against strLinkPath "D:\data\" gives
                // ";DATABASE=D:\data\a" on both sides and is skipped.
                if (Path.Combine(Path.GetDirectoryName(strSrcConnect), "a")
                    != ";DATABASE=" + Path.Combine(strLinkPath, "a"))
                {
                    strConnect = ";DATABASE=" + Path.Combine(strLinkPath, Path.GetFileName(strSrcConnect));
                    prop.Connect = strConnect;
                    prop.RefreshLink();
                }
            }
        }
        src.Close();
        return true;
    }

    /// <summary>
    /// リンクテーブルを作成
    /// </summary>
    /// <param name="strTblName"></param>
    /// <param name="strLinkDBFName"></param>
    /// <param name="strLinkTblName"></param>
    /// <returns></returns>
    public bool CreateLinkTable(string strTblName, string strLinkDBFName, string strLinkTblName)
    {
        if (!File.Exists(strDBFName))
        {
            return false;
        }

        DBEngine dAppe = new DBEngine();
        Database db = dAppe.OpenDatabase(strDBFName);

        // もし既に存在していたら削除
        try
        {
            // Delete throws when no table of that name exists, and the empty catch lets creation
            // go on in that case.
            db.TableDefs.Delete(strTblName);
        }
        catch { }

        // 作成
        TableDef newTd = db.CreateTableDef(strTblName);

        // リンク先を指定
        newTd.Connect = ";DATABASE=" + strLinkDBFName;
        // SourceTableName is the table's name inside the linked file, which may differ from
        // strTblName.
        newTd.SourceTableName = strLinkTblName;

        // リンクテーブルを追加
        db.TableDefs.Append(newTd);

        db.Close();

        return true;
    }
}
