using System;
using System.Linq;
using System.IO;
using Microsoft.Office.Interop.Access.Dao;

/// *************************************************************
/// The module which controls DataBase using DAO 
/// **************************************************************
public class clsDAODBCntl
{
    private string strDBFName;

    /// <summary>
    /// Property of DataBase file name
    /// </summary>
    public string DataBaseName
    {
        get { return strDBFName; }
        set { strDBFName = value; }
    }

    /// <summary>
    /// Refresh the link table
    /// </summary>
    public Boolean RefreshLink(string strLinkPath)
    {
        // Check for file exist
        if(!File.Exists(strDBFName))
        {
            return false;
        }
            

        // Initialize
        string strConn;
        string strFname;

        DBEngine dbe = new DBEngine(); 
        Database db = dbe.Workspaces[0].OpenDatabase(strDBFName);
 
        // Refresh all Connect Path
        foreach (TableDef tdf in db.TableDefs)
        {
            strConn = tdf.Connect;
            // Compares only the folder of the current link with strLinkPath by joining a dummy
            // file name "a" to both; the link is rewritten only when the folders differ. Connect
            // holds ";DATABASE=" before the path, which is why the prefix appears in the
            // comparison.
            if (strConn !="" && Path.Combine(Path.GetDirectoryName(strConn), "a") != ";DATABASE=" + Path.Combine(strLinkPath, "a"))
            {
                // Keeps the linked file name and replaces only its folder.
                strFname = ";DATABASE=" + Path.Combine(strLinkPath, Path.GetFileName(strConn));
                tdf.Connect = strFname;
                tdf.RefreshLink();
            }
        }

        db.Close();

        return true;
    }

    /// <summary>
    /// Create Link table
    /// </summary>
    public Boolean CreateLinkTable(string strTblName, string strLinkDBFName, string strLinkTblName)
    {
        // Check for file exist
        if (!File.Exists(strDBFName))
        {
            return false;
        }

        // Initialize
        DBEngine dbe = new DBEngine();
        Database db = dbe.Workspaces[0].OpenDatabase(strDBFName);

        // delete table if table is exist
        try
        {
            // Throws when no such table exists; that error is ignored so the link can then be
            // created.
            db.TableDefs.Delete(strTblName);
        }
        catch
        {
            ;
        }

        TableDef tdf;

        tdf = db.CreateTableDef(strTblName);
        tdf.Connect = ";DATABASE=" + strLinkDBFName;
        tdf.SourceTableName = strLinkTblName;

        db.TableDefs.Append(tdf);

        db.Close();

        return true;
    }




  
}
