/*
 * Lets the user pick a standard land point to centre a map on and a plot range, then opens the
 * price-study print form for that point. Load shows a wait form, sets captions by mode, hides the
 * municipality combo, restores the saved range from the settings row whose key is "1", and
 * rebuilds the intermediate table tbl価格検討印刷選択 in SetData. The first Activated fills the point
 * combo; btnExec validates input, saves the range, reads the point's coordinates and passes them
 * on. On close the municipality choice is saved back to the same settings row and the main menu is
 * shown again.
 */
using System;
using System.Windows.Forms;



public partial class frm価格検討印刷選択 : Form
{

    #region クラス内定数
    private const int INT_SELECT_COL = 1;

    private const int INT_NO1_COL = 11;
    private const int INT_NO2_COL = 12;
    private const int INT_CODE1_COL = 13;
    private const int INT_CODE2_COL = 14;

    #endregion

    #region 全モード共通メンバ
    /// <summary>
    /// Parent menu passed to the constructor; it is made visible and focused again when this form
    /// closes.
    /// </summary>
    private frmMainMenu frmMain;
    private frmWait frmWaitForm;

    // 前回終了時の条件保存用
    private string strSelectCity = "";

    #endregion



    protected override Boolean ProcessDialogKey(Keys keyData)
    {
        // Treats Enter without Ctrl or Alt as Tab, so data entry moves through the controls by tab
        // order.
        if ((keyData & Keys.KeyCode) == Keys.Return && ((keyData & (Keys.Control | Keys.Alt)) == 0))
        {
            // Shift+Enter moves focus backwards, plain Enter forwards; returning true marks the
            // key as handled so base dialog processing never sees it.
            ProcessTabKey(!((keyData & Keys.Shift) == Keys.Shift));
            return true;
        }
        else
        {
            return base.ProcessDialogKey(keyData);
        }
    }


    #region クラス内メンバ
    // 表示データ格納用
    clsRecordset rstTarget = new clsRecordset();

    // コントロール制御用
    clsSpreadCntl sprdTarget = new clsSpreadCntl();

    // 画面遷移用キー
    String[] aryKey = { "整理番号１", "整理番号２", "県コード", "市区町村コード" };
    String[] arySeek = { "", "", "", "" };

    /// <summary>
    /// Stays true until the first Activated run, so the point list is loaded only once and the
    /// municipality change handler ignores events fired before then.
    /// </summary>
    bool blnInitFlag = true;
    #endregion


    // 新規作成
    public frm価格検討印刷選択(frmMainMenu frmParent)
    {
        // Stored before InitializeComponent so frmMain is set before any event wired there can
        // run.
        frmMain = frmParent;

        InitializeComponent();
    }

    /// <summary>
    /// 印刷
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnExec_Click(object sender, EventArgs e)
    {
        double dblX = 0;
        double dblY = 0;
        double dblL; // 表示範囲
        string strSKCode1 = "";
        string strSKCode2 = "";
        string strSKCode3 = "";
        string strSKCode4 = "";

        clsRecordset rstCommon = new clsRecordset();
        clsRecordset rst価格検討項目設定 = new clsRecordset();

        string[] key = { "キー" };
        string[] key_val = { "1" };

        strSKCode1 = "";
        strSKCode2 = "";
        strSKCode3 = "";

        strSKCode4 = "";

        // Only the combo text is checked here; the SelectedValue read below is what actually
        // identifies the point.
        if (cmb選択標準地.Text == "")
        {
            MessageBox.Show("中心に表示する地点を指定してください。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        dblX = 0;
        dblY = 0;

        if (txt範囲.Text == "")
        {
            MessageBox.Show("プロットする範囲を指定してください。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        // The range is the side length in km typed by the user and must be at least 1.
        dblL = clsCommonFunc.CDbl(txt範囲.Text);
        if (dblL < 1)
        {
            MessageBox.Show("プロットする範囲が小さすぎます。\n1km四方以上で指定してください。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        // For example an entry of 3.0 passes the check and 1.5 is handed to the print form as the
        // distance from the centre to each edge.
        dblL = dblL / 2; // 半分の長さで計算

        // Writes the full range back to the single settings row keyed "1" so the next Load shows
        // it again; if that row is missing nothing is saved.
        if (rst価格検討項目設定.SetDB(clsConst.MainDBFName()))
        {
            rst価格検討項目設定.SetDataTable("tbl価格検討項目設定");
            rst価格検討項目設定.SetPrimaryKey(key);

            if (rst価格検討項目設定.FindRecord(key_val) != null)
            {
                rst価格検討項目設定.Edit();
                rst価格検討項目設定["プロット範囲"] = txt範囲.Text;
                rst価格検討項目設定.Update();
            }
            rst価格検討項目設定.CloseDB();
        }

        if (rstCommon.SetDB(clsConst.MainDBFName()))
        {
            if (clsConst.Mode() == "評価地点")
            {
                string[] key2 = { "価格時点", "標準地番号" };
                // In this mode the combo's key is the bare 標準地番号, so it is paired with the current
                // data year to match the two-column primary key.
                string[] key_val2 = { clsConst.DataYear().ToString(), cmb選択標準地.SelectedValue.ToString() };

                string strSQL = string.Format("SELECT * FROM 標準地 WHERE 価格時点 = {0} AND 標準地番号 = '{1}'",
                                            clsConst.DataYear(), cmb選択標準地.SelectedValue.ToString().Replace("'", "''"));
                rstCommon.SetDataTable("標準地",strSQL);
                rstCommon.SetPrimaryKey(key2);

                // 選択された基準地のデータ検索 
                if (rstCommon.FindRecord(key_val2) != null)
                {
                    // センチミリの座標を緯度経度系に変換
                    dblX = clsCommonFunc.CDbl(rstCommon["位置座標Ｘ"]) / Math.Pow(10, 7);
                    // For example a stored value of 1395000000 becomes 139.5; if no record is
                    // found both coordinates stay 0.
                    dblY = clsCommonFunc.CDbl(rstCommon["位置座標Ｙ"]) / Math.Pow(10, 7);
                }

                strSKCode1 = key_val2[1];

            }
            else
            {
                string[] key2 = { "標準地番号１", "標準地番号２", "標準地番号３" };
                // The key built in the Activated query has the form "番号1;番号2;番号3", so splitting on
                // ';' yields the three values matching key2 in order.
                string[] key_val2 = cmb選択標準地.SelectedValue.ToString().Split(';');

                string strSQL = string.Format("SELECT * FROM tbl検討標準地 WHERE 区分 = '{0}'", clsConst.TargetDataKind());
                rstCommon.SetDataTable("選択地点", strSQL);
                rstCommon.SetPrimaryKey(key2);

                // 選択された基準地のデータ検索 
                if (rstCommon.FindRecord(key_val2) != null)
                {
                    // センチミリの座標を緯度経度系に変換
                    dblX = clsCommonFunc.CDbl(rstCommon["位置座標Ｘ"]) / Math.Pow(10, 7);
                    dblY = clsCommonFunc.CDbl(rstCommon["位置座標Ｙ"]) / Math.Pow(10, 7);
                }

                // 番号はセレクトの値を分割して格納
                strSKCode1 = key_val2[0];
                strSKCode2 = key_val2[1];
                strSKCode3 = key_val2[2];
            }

            rstCommon.CloseDB();
        }

        // Y is passed before X, followed by the half range and the point numbers; strSKCode4 is
        // always empty here.
        frm価格検討印刷 frm = new frm価格検討印刷(this, dblY, dblX, dblL, strSKCode1, strSKCode2, strSKCode3, strSKCode4);
        // Hides rather than closes this form, and the print form is owned by it.
        this.Visible = false;
        frm.Show(this);
    }

    /// <summary>
    /// フォームを閉じる
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// 初期化
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void frm価格検討印刷選択_Load(object sender, EventArgs e)
    {
        clsRecordset recSet = new clsRecordset();

        // Shown and refreshed immediately so it paints before the database work below blocks the
        // UI thread.
        frmWaitForm = new frmWait();
        frmWaitForm.Show();
        frmWaitForm.Refresh();

        // モードによる制御
        if (clsConst.Mode() == "評価地点")
        {
            Text = "中心に表示する" + clsConst.TargetDataName() + "・範囲の選択";
            lbl選択.Text = "中心に表示する" + clsConst.TargetDataName();
        }
        else
        {
            Text = "中心に表示する" + clsConst.Mode() + "・範囲の選択";
            lbl選択.Text = "中心に表示する" + clsConst.Mode();
            btnExec.Text = "検討資料作成";
        }

        // The municipality combo is never shown; the point combo is moved into its place so it
        // sits next to the label.
        cmb標準地市区町村.Visible = false;
        cmb選択標準地.Left = cmb標準地市区町村.Left;

        if (recSet.SetDB(clsConst.MainDBFName()))
        {
            recSet.SetDataTable("tbl価格検討項目設定");

            string[] key = { "キー" };
            string[] key_val = { "1" };
            recSet.SetPrimaryKey(key);

            if (recSet.FindRecord(key_val) != null)
            {
                // Formats the stored range with one decimal, e.g. 3 becomes "3.0".
                txt範囲.Text = String.Format("{0:0.0}", recSet["プロット範囲"]);

                strSelectCity = recSet["選択市区町村"].ToString(); // 更新はこのフォームを閉じるときに行う
            }

            recSet.CloseDB();
        }

        // Runs after the saved settings are read, so the intermediate table is rebuilt every time
        // the form loads.
        SetData();

        frmWaitForm.Close();
        frmWaitForm.Dispose();
    }


    /// <summary>
    /// Refills tbl価格検討印刷選択 from 取引事例１ for the current data year and marks which rows are selected,
    /// using the filter text saved in tbl価格検討絞込条件. Always returns true, even when the database
    /// could not be opened.
    /// </summary>
    private bool SetData()
    {

        clsDBCntl cntl = new clsDBCntl();
        string strSql;

        // 受け渡し用のキー項目作成
        String[] key = { "キー" };
        string[] key_val = { "1" };

        // 住宅用などの条件を制御する絞込み条件文
        string wheresql = "";
        clsRecordset rstWk1 = new clsRecordset();
        if (rstWk1.SetDB(clsConst.MainDBFName()))
        {
            rstWk1.SetDataTable("tbl価格検討絞込条件");
            rstWk1.SetPrimaryKey(key);

            if (rstWk1.FindRecord(key_val) != null)
            {
                // The stored text is a bare condition; the WHERE keyword is added only when it is
                // non-empty.
                wheresql = rstWk1["絞り込み"].ToString();

                // 条件が空でなければ明示
                if (wheresql != "")
                {
                    wheresql = " WHERE " + wheresql;
                }
            }

            rstWk1.CloseDB();
        }

        if (cntl.OpenDB(clsConst.MainDBFName()))
        {
            // まず中間テーブルをクリア
            strSql = "DELETE * FROM tbl価格検討印刷選択;";
            // Clearing first means the table holds only this run's copy of the year's rows.
            cntl.Execute(strSql);

            // 中間テーブル価格検討
            strSql = "INSERT INTO tbl価格検討印刷選択";
            strSql = strSql + " SELECT * FROM 取引事例１ WHERE 価格時点 = " + clsConst.DataYear().ToString() + ";";
            cntl.Execute(strSql);
            // Copies the second pair of label coordinates into the primary pair for every copied
            // row.
            strSql = "UPDATE tbl価格検討印刷選択 SET ラベル座標X = ラベル座標X2, ラベル座標Y = ラベル座標Y2;";
            cntl.Execute(strSql);
            // With an empty filter every row is set to selected; otherwise only rows matching the
            // saved condition are.
            strSql = "UPDATE tbl価格検討印刷選択 SET 選択 = TRUE" + wheresql; //絞込み条件にしたがって印刷対象を選択する
            cntl.Execute(strSql);

            cntl.CloseDB();
        }

        return true;

    }

    /// <summary>
    /// フォームを閉じたときに選択条件を記録
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void frm価格検討印刷選択_FormClosed(object sender, FormClosedEventArgs e)
    {
        clsRecordset rstCommon = new clsRecordset();

        String[] key = { "キー" };
        string[] key_val = { "1" };

        if (rstCommon.SetDB(clsConst.MainDBFName()))
        {
            rstCommon.SetDataTable("tbl価格検討項目設定");
            rstCommon.SetPrimaryKey(key);

            if (rstCommon.FindRecord(key_val) != null)
            {
                rstCommon.Edit();
                // Saves the municipality combo's current value into the settings row so it can be
                // read back on the next Load.
                rstCommon["選択市区町村"] = cmb標準地市区町村.SelectedValue;
                rstCommon.Update();
            }

            rstCommon.CloseDB();
        }

        // テーブルクローズ
        rstTarget.CloseDB();

        // フォーム制御
        frmMain.Visible = true;
        // Restores the parent menu whichever way this form was closed.
        frmMain.Focus();

    }

    /// <summary>
    /// 画面初期表示時の初期化処理を追加
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void frm価格検討印刷選択_Activated(object sender, EventArgs e)
    {
        string strSQL;
        clsRecordset rstCommon = new clsRecordset();

        bool[] AreaAttr = new bool[5];
        string[] Names = { "住宅地", "商業地", "工業地", "宅地見込地", "その他" };

        if (blnInitFlag)
        {
            // Lets pending paint messages run so the form appears before the list query runs.
            System.Windows.Forms.Application.DoEvents();

            if (rstCommon.SetDB(clsConst.MainDBFName()))
            {
                //標準地選択
                strSQL = "SELECT 標準地番号 AS 表示名, 標準地番号 AS キー, 所在地 AS 住所 FROM 標準地";

                // Points with a zero X or Y coordinate are left out because they could not be
                // placed on the map.
                strSQL += string.Format(" WHERE (位置座標X <> 0 AND 位置座標Y <> 0) AND 価格時点 = {0}", clsConst.DataYear());
                strSQL += " ORDER BY 標準地番号;";
                if (clsConst.Mode() != "評価地点")
                {
                    // Builds the display text and a ';'-joined key from the three number parts; a
                    // second part of '20' is left out of the display only, e.g. parts A, 20 and 5
                    // show as "A  - 5" with key "A;20;5".
                    strSQL = "SELECT 標準地番号１ & ' ' & IIf(標準地番号２ = '20', '', 標準地番号２) &' - ' & 標準地番号３ AS 表示名, 標準地番号１ &';' & 標準地番号２ & ';' & 標準地番号３ AS キー, 所在地番 AS 住所 FROM tbl検討標準地";
                    strSQL += string.Format(" WHERE 区分 = '{0}'", clsConst.TargetDataKind());
                    strSQL += " ORDER BY 県コード, 市区町村コード, 標準地番号１, 標準地番号２, 標準地番号３;";
                }

                cmb選択標準地.DataBaseName = clsConst.MainDBFName();
                cmb選択標準地.RecordSource = (strSQL);
                cmb選択標準地.RefreshList();
                // 選択も外す（Text = "" だけではMonoで最初の項目が選ばれたまま残り、選び直しても表示されない）
                cmb選択標準地.SelectedIndex = -1;

            }
        }

        // Cleared even when the database could not be opened, so later activations, such as
        // returning from the print form, never reload the list.
        blnInitFlag = false;
    }


    private void cmb標準地市区町村_SelectedIndexChanged(object sender, EventArgs e)
    {
        string strW = "";
        string strSQL;
        string strcode1;
        string strWheresql = "";

        // Ignores selection changes raised while the combo is still being set up before the first
        // activation.
        if (blnInitFlag) return;

        if (cmb標準地市区町村.Text != "")
        {
            // The municipality key is split into a two-character prefecture code and the
            // remainder, e.g. "13101" gives '13' and '101'.
            strcode1 = cmb標準地市区町村.SelectedValue.ToString().Replace("'", "''");

            if (clsConst.Mode() == "評価地点")
            {
                strWheresql = String.Format(" WHERE メイン.県コード = '{0}' AND メイン.市区町村コード = '{1}' AND 補助.位置座標X <> 0 AND 補助.位置座標Y <> 0",
                                            strcode1.Substring(0, 2), strcode1.Substring(2));

                strSQL = "SELECT メイン.標準地番号１ & '" + strW + " ' & メイン.標準地番号２ &' - ' & メイン.標準地番号３ AS 表示名";
                strSQL += ", メイン.標準地番号１ &';' & メイン.標準地番号２ & ';' & メイン.標準地番号３ & ';' & メイン.評価員番号 AS キー, メイン.所在地番 AS 住所";
                strSQL += " FROM 評価員 INNER JOIN(宅地９９ AS 補助 INNER JOIN 宅地１１１ AS メイン ON (補助.価格時点 = メイン.価格時点) AND (補助.標準地番号１ = メイン.標準地番号１)";
                strSQL += " AND (補助.標準地番号２ = メイン.標準地番号２) AND (補助.標準地番号３ = メイン.標準地番号３) AND (補助.評価員番号 = メイン.評価員番号))";
                strSQL += " ON (評価員.評価員番号 = メイン.評価員番号) AND (評価員.分科会番号 = メイン.分科会番号)";
                strSQL += strWheresql;
                strSQL += " ORDER BY メイン.県コード, メイン.市区町村コード, メイン.標準地番号１, メイン.標準地番号２, メイン.標準地番号３;";
            }
            else
            {
                strWheresql = String.Format(" WHERE 区分 = '{0}' AND 県コード = '{1}' AND 市区町村コード = '{2}'",
                                            clsConst.TargetDataKind(), strcode1.Substring(0, 2), strcode1.Substring(2));

                strSQL = "SELECT 標準地番号１ & ' ' & IIf(標準地番号２ = '20', '', 標準地番号２) &' - ' & 標準地番号３ AS 表示名, 標準地番号１ &';' & 標準地番号２ & ';' & 標準地番号３ AS キー, 所在地番 AS 住所 FROM tbl検討標準地";
                strSQL += strWheresql;
                strSQL += " ORDER BY 県コード, 市区町村コード, 標準地番号１, 標準地番号２, 標準地番号３;";
            }


            cmb選択標準地.DataBaseName = clsConst.MainDBFName();
            cmb選択標準地.RecordSource = (strSQL);
            cmb選択標準地.RefreshList();
            // Clears the point shown after reloading so the user must choose a point within the
            // new municipality.
            cmb選択標準地.Text = "";
        }
    }
}
