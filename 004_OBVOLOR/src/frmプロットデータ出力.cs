/*
 * Builds a list of price points that have map coordinates in two work tables of the main database,
 * lets the user filter and tick rows in a spreadsheet, and writes the ticked rows as
 * comma-separated Plot*.txt files into a chosen folder. On Load, SetData fills tbl価格検討プロットデータ with
 * formatted rows and copies their identifying columns into tbl価格検討出力データ選択, where the 表示 and 選択
 * flags live. The filter combos and buttons only flip those flags in the database, then 一覧表示
 * redraws the sheet from the rows marked 表示. btnExec_Click validates the folder, runs 座標変換 to fill
 * 経度/緯度, and calls one export method per kind; each export joins the selection table back to the
 * plot data by 名称 and 種別. The form-level recordset rstTarget, the seek buffer aryDataSeek and the
 * blnInitFlag guard are shared across these handlers.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using FarPoint.Win.Spread.CellType;
using Microsoft.VisualBasic;

/// <summary>
/// プロットデータ出力
/// </summary>
public partial class frmプロットデータ出力 : Form
{
    /// <summary>
    /// Column indexes into the spreadsheet. They must match the column layout that ReadSheetStyle
    /// loads for "プロット出力", because the checkbox handler reads kind, name and codes from these
    /// positions and the Load handler builds its sort keys from them.
    /// </summary>
    private const int INT_SELECT_COL = 1;           // 選択列
    private const int INT_KIND_COL = 2;             // 種別
    private const int INT_KINDNO_COL = 3;           // 種別ＩＤ
    private const int INT_NAME_COL = 4;             // 名称

    /// <summary>
    /// The prefecture and city code columns are part of the four-part row key used by the checkbox
    /// handler, so they must hold the stored code text exactly.
    /// </summary>
    private const int INT_KEN_COL = 6;              // 都道府県コード
    private const int INT_CITY_COL = 7;             // 市区町村コード

    /// <summary>
    /// The three number columns are the last sort keys, so rows of one kind and one city appear in
    /// numbering order.
    /// </summary>
    private const int INT_NO1_COL = 8;              // 連番１列
    private const int INT_NO2_COL = 9;              // 連番２列
    private const int INT_NO3_COL = 10;             // 連番３列

    /// <summary>
    /// frmMain is shown and focused again when this form closes; frmWaitForm is only alive while
    /// the Load handler runs.
    /// </summary>
    frmMainMenu frmMain = null;                     // メイン画面
    frmWait frmWaitForm = null;                     // 待機画面

    /// <summary>
    /// Bound to the main database in the Load handler and then reused by SetData, the checkbox
    /// handler and 座標変換. btnExec_Click, 件数表示, 全件数更新 and 一覧表示 declare a local of the same name, so
    /// their queries do not disturb this one.
    /// </summary>
    clsRecordset rstTarget = new clsRecordset();    // レコードセット
    clsSpreadCntl sprdTarget = new clsSpreadCntl(); // 一覧表
    /// <summary>
    /// Total number of rows in the selection table, refreshed by 全件数更新 after each data build; 件数表示
    /// shows it as the first number.
    /// </summary>
    long lngDataCount = 0;                          // データ件数
    /// <summary>
    /// Set when a 検討標準地 row has to fall back to its previous-year price. Nothing in this form sets
    /// it back to false, so once set it stays set for the life of the form, and 標準地データ出力 reads it
    /// to choose between split and combined 公示地/基準地 files.
    /// </summary>
    bool blnPrevFlag = false;                       // 前年価格を使用したか

    /// <summary>
    /// Enterキーで次フォーカスへ移動
    /// </summary>
    /// <returns></returns>
    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Return with neither Ctrl nor Alt held is turned into a Tab step, so Enter moves between
        // inputs; with Shift held, ProcessTabKey gets false and focus moves backward.
        if ((keyData & System.Windows.Forms.Keys.KeyCode) == System.Windows.Forms.Keys.Return &&
            (keyData & (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)) == 0)
        {
            // Returning true marks the key as handled, so it does not go on to the default dialog
            // processing.
            this.ProcessTabKey(!((keyData & System.Windows.Forms.Keys.Shift) == System.Windows.Forms.Keys.Shift));
            return true;
        }
        // Every other key, including Ctrl+Enter and Alt+Enter, gets the normal processing.
        return base.ProcessDialogKey(keyData);
    }

    // フィールド定数
    string[] aryDataKey = new string[] 
    { 
        "種別", 
        "名称", 
        "県コード", 
        "市区町村コード"
    };
    /// <summary>
    /// Seek buffer whose four slots line up with aryDataKey: kind, name, prefecture code, city
    /// code. It is overwritten in place by each lookup in SetData_評価地点 and the checkbox handler, so
    /// its contents mean something only right after they are filled.
    /// </summary>
    string[] aryDataSeek = new string[] 
    { 
        "", "", 
        "", "" 
    };
    /// <summary>
    /// Holds the three city filter combos in order, so the filter, clear and list-building code can
    /// loop over them by index instead of naming each one.
    /// </summary>
    uclDbComboBox[] cmbCitys = new uclDbComboBox[3];            // 絞込市区町村コンボボックス
    /// <summary>
    /// Starts true so that events raised while the Load handler fills the combos do not run 絞り込み再表示
    /// or 一覧表示 against a half-built form; the Load handler clears it once the city lists exist.
    /// </summary>
    bool blnInitFlag = true;                                    // フォーム初期化中は絞り込み更新イベントを無効にする

    //-------------------------------------------------
    // モジュール
    //-------------------------------------------------

    /// <summary>
    /// 初期処理
    /// </summary>
    public frmプロットデータ出力(frmMainMenu frmParent)
    {
        // The parent is stored first because the FormClosed handler needs it to bring the main
        // menu back.
        frmMain = frmParent;

        // InitializeComponent creates the child controls and wires the event handlers; until it
        // has run, the combo fields are null.
        InitializeComponent();

        // The array is filled only after InitializeComponent, so it holds real controls and not
        // nulls; the order sets which combo is checked first in the filter loops.
        cmbCitys[0] = cmb絞込市区町村1;
        cmbCitys[1] = cmb絞込市区町村2;
        cmbCitys[2] = cmb絞込市区町村3;
    }

    //-------------------------------------------------
    // イベント処理
    //-------------------------------------------------
    //  フォームのイベント
    //-------------------------------------------------

    /// <summary>
    /// フォームロード
    /// </summary>
    private void frmプロットデータ出力_Load(object sender, EventArgs e)
    {
        // strSql is reused for the kind-list query; strDirName briefly carries the stored output
        // folder.
        string strSql, strDirName;
        clsRecordset rstSetup = new clsRecordset();
        clsRecordset rstKind = new clsRecordset();
        // The settings table is keyed by キー and the code looks up the record with key "1";
        // btnExec_Click and every export method that reads display flags repeat this same lookup.
        string[] aryKeyInfo = new string[] { "キー" };
        string[] aryKeyField = new string[] { "1" };

        // 待機画面を表示
        frmWaitForm = new frmWait();
        // Show followed by Refresh paints the wait form at once, before the long data build keeps
        // the UI thread busy.
        frmWaitForm.Show();
        frmWaitForm.Refresh();

        // 画面サイズと位置の調整
        clsCommonFunc.SetWindowMaxHeight(this, 90d);
        // The window is sized first and then centred, so the centring uses the final size.
        clsCommonFunc.SetScreenCenter(this);

        // 前回の出力先を取得
        if (rstSetup.SetDB(clsConst.MainDBFName()))
        {
            // If the settings record with key "1" exists, its 出力先 becomes the initial folder; if
            // it does not, the text box stays empty and the default below is used.
            rstSetup.SetDataTable("tbl価格検討プロット出力設定");
            rstSetup.SetPrimaryKey(aryKeyInfo);
            if (rstSetup.FindRecord(aryKeyField) != null)
            {
                strDirName = rstSetup["出力先"].ToString();
                this.txtフォルダ名.Text = strDirName;
            }
            rstSetup.CloseDB();
        }
        // An empty stored 出力先 leads here just like a missing record.
        if (this.txtフォルダ名.Text == "")
        {
            // The default is the desktop path with "\電子地図ソフト用データ" appended; the folder is not
            // created here, only when the export asks.
            this.txtフォルダ名.Text = clsConst.DeskTopPath() + "\\電子地図ソフト用データ";
        }

        // 出力データの作成
        if (rstTarget.SetDB(clsConst.MainDBFName()))
        {
            // The data build runs only when the form-level recordset could be bound. If binding
            // fails, the work tables keep whatever they already held and lngDataCount stays 0.
            SetData();
        }

        // 絞込種別のリストを作成
        strSql = "SELECT DISTINCT 種別, 種別ID FROM tbl価格検討出力データ選択 ORDER BY 種別ID;";
        // The kind combo is filled from the distinct kinds present in the freshly built selection
        // table, ordered by 種別ID, so it only offers kinds that actually have rows.
        if (rstKind.SetDB(clsConst.MainDBFName()))
        {
            if (rstKind.SetDataTable("種別有無", strSql) != null)
            {
                rstKind.MoveFirst();
                while (!rstKind.EOF())
                {
                    // Each list row carries the display text and the 種別ID; 絞り込み再表示 and
                    // 市区町村コンボリスト設定 later read the ID through SelectedValue and put it into SQL.
                    this.cmb絞込種別.ListDataTable.Rows.Add(new object[] { rstKind["種別"], rstKind["種別ID"] });
                    rstKind.MoveNext();
                }
            }
            // A blank row is put first only when at least one kind was found; it lets the user
            // return to no kind filter. With no kinds the list stays empty.
            if (this.cmb絞込種別.ListDataTable.Rows.Count != 0)
            {
                this.cmb絞込種別.ListDataTable.Rows.InsertAt(this.cmb絞込種別.ListDataTable.NewRow(), 0);
            }
            rstKind.CloseDB();
        }
        // Clearing the text at start means no kind filter is applied to the first display.
        this.cmb絞込種別.Text = "";

        // 絞込市区町村のリストを作成
        市区町村コンボリスト設定();

        // From here on, the filter events and 一覧表示 do real work. This must come after
        // 市区町村コンボリスト設定, because that method sets the flag to true itself and leaves it that way.
        blnInitFlag = false;

        // 一覧の設定
        sprdTarget.SpreadSheet = spsv一覧;
        // Loads the stored column layout for "プロット出力"; the FieldName of each style column decides
        // which selection-table field 一覧表示 puts in that column.
        sprdTarget.ReadSheetStyle(clsConst.MainDBFName(), "tblSpreadStyle", "プロット出力");
        sprdTarget.SetSeetStyle(true);
        // The sort list is cleared before the keys are added, so keys from a stored style do not
        // pile up in front of these.
        sprdTarget.SortInfo.Clear();
        // Sort priority is the select column, then 種別ID, prefecture code, city code and the three
        // numbers, which is the same order as the ORDER BY in 一覧表示.
        sprdTarget.SortInfo.Add(new FarPoint.Win.Spread.SortInfo(INT_SELECT_COL, true));
        sprdTarget.SortInfo.Add(new FarPoint.Win.Spread.SortInfo(INT_KINDNO_COL, true));
        sprdTarget.SortInfo.Add(new FarPoint.Win.Spread.SortInfo(INT_KEN_COL, true));
        sprdTarget.SortInfo.Add(new FarPoint.Win.Spread.SortInfo(INT_CITY_COL, true));
        sprdTarget.SortInfo.Add(new FarPoint.Win.Spread.SortInfo(INT_NO1_COL, true));
        sprdTarget.SortInfo.Add(new FarPoint.Win.Spread.SortInfo(INT_NO2_COL, true));
        sprdTarget.SortInfo.Add(new FarPoint.Win.Spread.SortInfo(INT_NO3_COL, true));

        // 一覧表示
        一覧表示();
        // 一覧表示 has already loaded the rows; RefreshView then redraws the sheet with the applied
        // style.
        sprdTarget.RefreshView();

        // 待機画面を閉じる
        frmWaitForm.Close();
        // Dispose after Close releases the wait form; a new one is created on the next Load.
        frmWaitForm.Dispose();
    }

    /// <summary>
    /// フォームクローズ
    /// </summary>
    private void frmプロットデータ出力_FormClosed(object sender, FormClosedEventArgs e)
    {
        // メイン画面をアクティブに戻す
        frmMain.Visible = true;
        // Makes the main menu visible and gives it focus again once this window is gone.
        frmMain.Focus();
    }

    //-------------------------------------------------
    // 処理終了
    //-------------------------------------------------

    /// <summary>
    /// 終了ボタンクリック
    /// </summary>
    private void btnClose_Click(object sender, System.EventArgs e)
    {
        // このウィンドウを閉じる
        this.Close();
    }

    /// <summary>
    /// データ一覧の選択クリック
    /// </summary>
    private void sprd一覧_ButtonClicked(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
    {
        // Only checkbox cells are handled; clicks on any other cell button have no effect here.
        if (e.EditingControl is FarPoint.Win.FpCheckBox)
        {
            int row = e.Row;
            // Only the select column changes state; a checkbox in any other column is ignored.
            if (e.Column == INT_SELECT_COL) // 選択列
            {
                // The four cell texts form the lookup key in the same order as aryDataKey, so a
                // row is found only when the sheet shows exactly the stored kind, name, prefecture
                // code and city code.
                this.aryDataSeek[0] = sprdTarget.SpreadSheet.Cells[row, INT_KIND_COL].Text;
                this.aryDataSeek[1] = sprdTarget.SpreadSheet.Cells[row, INT_NAME_COL].Text;
                this.aryDataSeek[2] = sprdTarget.SpreadSheet.Cells[row, INT_KEN_COL].Text;
                this.aryDataSeek[3] = sprdTarget.SpreadSheet.Cells[row, INT_CITY_COL].Text;

                // リストから該当データを検索
                rstTarget.SetDataTable("tbl価格検討出力データ選択");   // 選択テーブルを指定
                // The selection table and its four-part key are bound again on each click,
                // replacing the plot-data binding left behind by SetData.
                rstTarget.SetPrimaryKey(this.aryDataKey);           // 一覧テーブルのキー項目
                // FindRecord returning null means no matching row; in that case the click changes
                // only the sheet, and nothing is stored.
                if (rstTarget.FindRecord(this.aryDataSeek) != null)
                {
                    // 選択状態を変更する
                    rstTarget.Edit();
                    // The clicked checkbox is the active cell, so its value (ticked or not) is
                    // written to 選択.
                    rstTarget["選択"] = sprdTarget.SpreadSheet.ActiveCell.Value;
                    rstTarget.Update();
                }
                // The recordset is closed after every click; the next click binds it again through
                // SetDataTable. 件数表示 then counts the ticked rows in the database, but the sheet is
                // not redrawn, so the row stays where it is until the next 一覧表示.
                rstTarget.CloseDB();

                // 件数表示
                this.件数表示();
            }
        }
    }

    /// <summary>
    /// フォームが閉じた時
    /// </summary>
    private void frm価格検討印刷選択_FormClosed(object sender, FormClosedEventArgs e)
    {
        // レコードセットを閉じる
        rstTarget.CloseDB();
    }

    //-------------------------------------------------
    // データ作成
    //-------------------------------------------------

    /// <summary>
    /// 出力データの作成
    /// </summary>
    private bool SetData()
    {
        // The 相続税 build fills the work tables. SetData_評価地点 builds them from the evaluation-point
        // data instead. Both builds return true on every path.
        return SetData_相続税();
    }

    /// <summary>
    /// 出力データの作成（評価地点）
    /// </summary>
    private bool SetData_評価地点()
    {
        // dbsTarget runs the bulk DELETE/INSERT/UPDATE statements; rstData reads each source table
        // in turn; rstTarget, the form field, takes the inserts.
        clsDBCntl dbsTarget = new clsDBCntl();
        clsRecordset rstData = new clsRecordset();
        string strSql, strBuff;
        clsCityCode cityTarget = new clsCityCode();
        clsCode codeTarget = new clsCode();
        // Chooses which price column a 検討標準地 row uses; it is reset to 最新価格 for every row before
        // the fallback test.
        string strPriceField = "最新価格";

        // The city-name lookup and the code-table lookup are bound once here and closed near the
        // end of the method.
        cityTarget.SetDB(clsConst.MainDBFName());
        codeTarget.SetDB(clsConst.MainDBFName());

        // 作業テーブルをクリア
        if (dbsTarget.OpenDB(clsConst.MainDBFName()))
        {
            // Both work tables are emptied first, so each build starts from nothing and no row
            // from an earlier run can stay in the list or the export.
            strSql = "DELETE * FROM tbl価格検討プロットデータ;";
            dbsTarget.Execute(strSql);
            strSql = "DELETE * FROM tbl価格検討出力データ選択;";
            dbsTarget.Execute(strSql);
            dbsTarget.CloseDB();
        }

        // All inserts below go through the form-level recordset bound to the plot-data table. The
        // four-part key is set so that FindRecord can do the duplicate check further down.
        if (rstTarget.SetDataTable("tbl価格検討プロットデータ") != null)
        {
            rstTarget.SetPrimaryKey(aryDataKey);
            string strMark, strName, strKind;
            int intKindId;

            if (rstData.SetDB(clsConst.MainDBFName()))
            {
                // 評価地点
                strSql = "SELECT 宅地.*, 価格.同一前年標準地価格, 価格.変動率年間, 座標.位置座標Ｘ, 座標.位置座標Ｙ, 座標.その他 FROM 評価員 INNER JOIN(宅地９９ AS 座標 INNER JOIN(宅地１２ AS 価格";
                // Joins 宅地１１１ to its 宅地１２ price row and its 宅地９９ coordinate row on 価格時点, the three
                // 標準地番号 parts and 評価員番号, and to 評価員 on 評価員番号 and 分科会番号.
                strSql += " INNER JOIN 宅地１１１ AS 宅地 ON (価格.価格時点 = 宅地.価格時点) AND (価格.標準地番号１ = 宅地.標準地番号１) AND (価格.標準地番号２ = 宅地.標準地番号２)";
                strSql += " AND (価格.標準地番号３ = 宅地.標準地番号３) AND (価格.評価員番号 = 宅地.評価員番号))";
                strSql += " ON (座標.価格時点 = 宅地.価格時点) AND (座標.標準地番号１ = 宅地.標準地番号１) AND (座標.標準地番号２ = 宅地.標準地番号２)";
                strSql += " AND (座標.標準地番号３ = 宅地.標準地番号３) AND (座標.評価員番号 = 宅地.評価員番号)";
                strSql += ") ON (評価員.評価員番号 = 宅地.評価員番号) AND (評価員.分科会番号 = 宅地.分科会番号)";
                // Rows with a zero X or Y coordinate are dropped because they cannot be plotted,
                // and only the year from clsConst.DataYear() is read.
                strSql += string.Format(" WHERE (位置座標X <> 0 AND 位置座標Y <> 0) AND 宅地.価格時点 = {0};", clsConst.DataYear());
                // The loop runs only when the query succeeded and returned rows; an empty result
                // skips this kind.
                if (rstData.SetDataTable("評価地点", strSql) != null && rstData.Count > 0)
                {
                    rstData.MoveFirst();
                    while (!rstData.EOF())
                    {
                        rstTarget.AddNew();
                        // Kind ID 0 makes these rows sort first; the other kinds in this build use
                        // 1 for 事例, 2 for 指定基準地等, 3 for 代表標準地等 and 4 for 任意情報.
                        rstTarget["種別"] = clsConst.TargetDataName();
                        rstTarget["種別ID"] = 0;
                        rstTarget["位置座標Ｘ"] = rstData["位置座標Ｘ"];
                        rstTarget["位置座標Ｙ"] = rstData["位置座標Ｙ"];
                        strMark = "";
                        // strMark is empty here, so the numbers "12", "5" and "3" give the name
                        // "12 5 - 3".
                        rstTarget["名称"] = string.Format("{0}{1} {2} - {3}", rstData["標準地番号１"], strMark, rstData["標準地番号２"], rstData["標準地番号３"]);
                        rstTarget["番号１"] = rstData["標準地番号１"];
                        rstTarget["番号２"] = rstData["標準地番号２"];
                        rstTarget["番号３"] = rstData["標準地番号３"];
                        rstTarget["県コード"] = rstData["県コード"];
                        rstTarget["市区町村コード"] = rstData["市区町村コード"];
                        // The address is the city name looked up from the two codes, followed by
                        // 所在地番.
                        strBuff = cityTarget.Value(rstData["県コード"].ToString(), rstData["市区町村コード"].ToString());
                        rstTarget["住所"] = strBuff + rstData["所在地番"].ToString();
                        // CLng turns the raw value into a whole number before formatting, so
                        // 125000 becomes "125,000円/㎡".
                        rstTarget["価格"] = string.Format("{0:#,##0}円/㎡", clsCommonFunc.CLng(rstData["同一前年標準地価格"]));
                        // An empty annual rate leaves 変動率 unset instead of showing zero.
                        if (rstData["変動率年間"].ToString() != "")
                        {
                            // The section format "+0.0;-0.0;0.0" forces a sign: 2.4 gives "+2.4％",
                            // -0.8 gives "-0.8％", and zero gives "0.0％".
                            rstTarget["変動率"] = string.Format("{0}％", clsCommonFunc.CFlt(rstData["変動率年間"]).ToString("+0.0;-0.0;0.0"));
                        }
                        rstTarget["地積"] = string.Format("{0:#,##0}㎡", clsCommonFunc.CLng(rstData["地積"]));
                        // Code table "7" (官報公示 column) turns the direction code into text. A
                        // station-square flag of "1" appends "（駅前広場）"; any other value appends the
                        // road width with one decimal, so 6 gives " 6.0ｍ".
                        strBuff = codeTarget.Value("7", rstData["方位"].ToString(), "官報公示");
                        if (rstData["駅前区分"].ToString() == "1")
                        {
                            strBuff += "（駅前広場）";
                        }
                        else
                        {
                            strBuff += string.Format(" {0:0.0}ｍ", clsCommonFunc.CFlt(rstData["道路幅員"]));
                        }
                        rstTarget["前面道路"] = strBuff;
                        rstTarget["駅距離"] = string.Format("{0:#,##0}ｍ", clsCommonFunc.CLng(rstData["距離"]));
                        // Area class "1" gets the fixed text "市街化"; other classes are looked up in
                        // code table "16".
                        if (rstData["区域区分"].ToString() == "1")
                        {
                            rstTarget["区域区分"] = "市街化";
                        }
                        else
                        {
                            rstTarget["区域区分"] = codeTarget.Value("16", rstData["区域区分"].ToString(), "官報公示");
                        }
                        // Zone "00" becomes "記載無し"; other zones are looked up in code table "17".
                        if (rstData["用途地域"].ToString() == "00")
                        {
                            rstTarget["用途地域"] = "記載無し";
                        }
                        else
                        {
                            rstTarget["用途地域"] = codeTarget.Value("17", rstData["用途地域"].ToString(), "官報公示");
                        }
                        // Coverage and floor-area ratios are joined with a full-width comma, so 60
                        // and 200 give "60，200".
                        rstTarget["建ぺい容積"] = string.Format("{0}，{1}", clsCommonFunc.CLng(rstData["基準建ぺい率"]), clsCommonFunc.CLng(rstData["基準容積率"]));
                        rstTarget["情報1"] = rstData["その他"].ToString();
                        rstTarget.Update();
                        rstData.MoveNext();
                    }
                }

                // 任意情報
                if (rstData.SetDataTable("tbl任意情報") != null && rstData.Count > 0)
                {
                    rstData.MoveFirst();
                    while (!rstData.EOF())
                    {
                        rstTarget.AddNew();
                        rstTarget["種別"] = "任意情報";
                        rstTarget["種別ID"] = 4;
                        rstTarget["位置座標Ｘ"] = rstData["位置座標Ｘ"];
                        rstTarget["位置座標Ｙ"] = rstData["位置座標Ｙ"];
                        rstTarget["名称"] = rstData["タイトル"];
                        rstTarget["情報1"] = rstData["情報1"];
                        rstTarget["情報2"] = rstData["情報2"];
                        rstTarget["情報3"] = rstData["情報3"];
                        rstTarget["県コード"] = "00";
                        rstTarget["市区町村コード"] = "000";
                        rstTarget["番号１"] = rstData["タイトル"];
                        rstTarget["住所"] = rstData["情報１"];
                        rstTarget.Update();
                        rstData.MoveNext();
                    }
                }

                // 取引事例
                strSql = "SELECT 事例.*, 補助.地積, 補助.取引価格, 補助.推定価格 FROM 取引事例宅地Ｓ AS 補助 INNER JOIN 取引事例宅地 AS 事例";
                // Each transaction record is joined to its 取引事例宅地Ｓ row on 公示年, both 整理番号 parts and
                // both codes, to get area, transaction price and estimated price.
                strSql += " ON (補助.公示年 = 事例.公示年) AND (補助.整理番号１ = 事例.整理番号１) AND (補助.整理番号２ = 事例.整理番号２)";
                strSql += " AND (補助.県コード = 事例.県コード) AND (補助.市区町村コード = 事例.市区町村コード)";
                // As with the evaluation points, only rows with non-zero coordinates and the
                // current 公示年 are read.
                strSql += string.Format(" WHERE (位置座標X <> 0 AND 位置座標Y <> 0) AND 事例.公示年 = {0};", clsConst.DataYear());
                if (rstData.SetDataTable("取引事例", strSql) != null && rstData.Count > 0)
                {
                    rstData.MoveFirst();
                    while (!rstData.EOF())
                    {
                        rstTarget.AddNew();
                        rstTarget["種別"] = "事例";
                        rstTarget["種別ID"] = 1;
                        rstTarget["位置座標Ｘ"] = rstData["位置座標Ｘ"];
                        rstTarget["位置座標Ｙ"] = rstData["位置座標Ｙ"];
                        // The name is "整理番号１ - 整理番号２", so 123 and 4 give "123 - 4". 整理番号２ is
                        // stored in 番号３ and 番号２ is left empty, which matches the 番号１, 番号３ ordering
                        // in 事例データ出力.
                        rstTarget["名称"] = string.Format("{0} - {1}", rstData["整理番号１"], rstData["整理番号２"]);
                        rstTarget["番号１"] = rstData["整理番号１"];
                        rstTarget["番号３"] = rstData["整理番号２"];
                        rstTarget["県コード"] = rstData["県コード"];
                        rstTarget["市区町村コード"] = rstData["市区町村コード"];
                        strBuff = cityTarget.Value(rstData["県コード"].ToString(), rstData["市区町村コード"].ToString());
                        rstTarget["住所"] = strBuff + rstData["所在地"].ToString() + rstData["地番"].ToString();
                        rstTarget["価格"] = string.Format("{0:#,##0}円/㎡", clsCommonFunc.CLng(rstData["取引価格"]));
                        // This rate has no forced sign and uses a half-width percent sign, so 1.2
                        // gives "1.2%".
                        rstTarget["変動率"] = string.Format("{0:0.0}%", clsCommonFunc.CFlt(rstData["月率変動率"]));
                        // The area keeps two decimals here, so 150.5 gives "150.50㎡".
                        rstTarget["地積"] = string.Format("{0:#,##0.00}㎡", clsCommonFunc.CFlt(rstData["地積"]));
                        strBuff = codeTarget.Value("7", rstData["前面道路方位"].ToString(), "官報公示");
                        if (rstData["前面道路駅前区分"].ToString() == "1")
                        {
                            strBuff += "（駅前広場）";
                        }
                        else
                        {
                            strBuff += string.Format(" {0:0.0}ｍ", clsCommonFunc.CFlt(rstData["前面道路幅員"]));
                        }
                        rstTarget["前面道路"] = strBuff;
                        rstTarget["駅距離"] = string.Format("{0:#,##0}ｍ", clsCommonFunc.CLng(rstData["最寄駅道路距離"]));
                        if (rstData["区域区分"].ToString() == "1")
                        {
                            rstTarget["区域区分"] = "市街化";
                        }
                        else
                        {
                            rstTarget["区域区分"] = codeTarget.Value("16", rstData["区域区分"].ToString(), "官報公示");
                        }
                        if (rstData["用途地域"].ToString() == "00")
                        {
                            rstTarget["用途地域"] = "記載無し";
                        }
                        else
                        {
                            rstTarget["用途地域"] = codeTarget.Value("17", rstData["用途地域"].ToString(), "官報公示");
                        }
                        rstTarget["建ぺい容積"] = string.Format("{0}，{1}", clsCommonFunc.CLng(rstData["建ぺい率基準"]), clsCommonFunc.CLng(rstData["容積率基準"]));

                        // 取引時点（契約日が無ければ登記原因日）
                        long lngDate = clsCommonFunc.CLng(rstData["契約日"]);
                        if (lngDate == 0)
                        {
                            lngDate = clsCommonFunc.CLng(rstData["登記原因日"]);
                        }
                        // The number is first turned into yyyy/MM/dd text, then rendered in
                        // Japanese-era form with the pattern "ggge年M月d日".
                        strBuff = clsCommonFunc.GetNameOfEraFormat(clsCommonFunc.NumToDateString(lngDate, "yyyy/MM/dd"), "ggge年M月d日");
                        rstTarget["取引時点"] = strBuff;
                        rstTarget["事情補正"] = string.Format("{0:0.0}", clsCommonFunc.CFlt(rstData["事情補正"]));
                        rstTarget["推定価格"] = string.Format("{0:#,##0}円/㎡", clsCommonFunc.CLng(rstData["推定価格"]));
                        rstTarget["路線価"] = string.Format("{0:#,##0}円/㎡", clsCommonFunc.CLng(rstData["相続税路線価１"]));
                        // Type class "0" takes the free-text 類型その他, or "その他" when that is blank;
                        // any other class is looked up in the 内容 column of code table "52".
                        if (rstData["類型区分"].ToString() == "0")
                        {
                            if (rstData["類型その他"].ToString() == "")
                            {
                                strBuff = "その他";
                            }
                            else
                            {
                                strBuff = rstData["類型その他"].ToString();
                            }
                        }
                        else
                        {
                            strBuff = codeTarget.Value("52", rstData["類型区分"].ToString(), "内容");
                        }
                        rstTarget["類型"] = strBuff;
                        // The land kind is looked up in the 内容 column of code table "51".
                        rstTarget["土地種別"] = codeTarget.Value("51", rstData["土地種別"].ToString(), "内容");
                        rstTarget.Update();
                        rstData.MoveNext();
                    }
                }

                // 指定基準地
                strSql = "SELECT * FROM 比準連結標準地 WHERE (位置座標X <> 0 AND 位置座標Y <> 0) AND 年 = -99;";
                // Only rows whose 年 matches the fixed value in the query, and whose coordinates
                // are non-zero, are read from 比準連結標準地.
                if (rstData.SetDataTable("指定基準地", strSql) != null && rstData.Count > 0)
                {
                    rstData.MoveFirst();
                    while (!rstData.EOF())
                    {
                        rstTarget.AddNew();
                        rstTarget["種別"] = "指定基準地等";
                        rstTarget["種別ID"] = 2;
                        rstTarget["位置座標Ｘ"] = rstData["位置座標Ｘ"];
                        rstTarget["位置座標Ｙ"] = rstData["位置座標Ｙ"];
                        // The prefecture mark from 県コード goes after 番号１ in the name and is appended
                        // to the stored 番号１, so the numbers 10, 2, 3 with a mark M give "10M 2 -
                        // 3".
                        strMark = clsCommonFunc.Get都道府県符号(rstData["県コード"].ToString());
                        rstTarget["名称"] = string.Format("{0}{1} {2} - {3}", rstData["番号１"], strMark, rstData["番号２"], rstData["番号３"]);
                        rstTarget["番号１"] = rstData["番号１"].ToString() + strMark;
                        rstTarget["番号２"] = rstData["番号２"];
                        rstTarget["番号３"] = rstData["番号３"];
                        rstTarget["県コード"] = rstData["県コード"];
                        rstTarget["市区町村コード"] = rstData["市区町村コード"];
                        strBuff = cityTarget.Value(rstData["県コード"].ToString(), rstData["市区町村コード"].ToString());
                        rstTarget["住所"] = strBuff;
                        // The price comes from 要因データ価格取得 with an empty kind; that method uses the
                        // row's own 価格 and falls back to other tables only when it is zero.
                        rstTarget["価格"] = string.Format("{0:#,##0}円/㎡", 要因データ価格取得("", rstData));
                        rstTarget.Update();
                        rstData.MoveNext();
                    }
                }

                // 代表標準地
                strSql = "SELECT * FROM 比準連結公示 WHERE (位置座標X <> 0 AND 位置座標Y <> 0) AND 年 = -99;";
                // Reads the 比準連結公示 rows with the same year filter and non-zero coordinates, as
                // kind 代表標準地等 with ID 3.
                if (rstData.SetDataTable("代表標準地", strSql) != null && rstData.Count > 0)
                {
                    rstData.MoveFirst();
                    while (!rstData.EOF())
                    {
                        rstTarget.AddNew();
                        rstTarget["種別"] = "代表標準地等";
                        rstTarget["種別ID"] = 3;
                        rstTarget["位置座標Ｘ"] = rstData["位置座標Ｘ"];
                        rstTarget["位置座標Ｙ"] = rstData["位置座標Ｙ"];
                        strMark = clsCommonFunc.Get都道府県符号(rstData["県コード"].ToString());
                        rstTarget["名称"] = string.Format("{0} {1} - {2}", rstData["番号１"], rstData["番号２"], rstData["番号３"]);
                        rstTarget["番号１"] = rstData["番号１"];
                        rstTarget["番号２"] = rstData["番号２"];
                        rstTarget["番号３"] = rstData["番号３"];
                        rstTarget["県コード"] = rstData["県コード"];
                        // Blank codes are replaced with "00" and "000" so that the key and sort
                        // columns always hold a value; the address lookup below still uses the
                        // original values from rstData.
                        if (rstTarget["県コード"].ToString() == "")
                        {
                            rstTarget["県コード"] = "00";
                        }
                        rstTarget["市区町村コード"] = rstData["市区町村コード"];
                        if (rstTarget["市区町村コード"].ToString() == "")
                        {
                            rstTarget["市区町村コード"] = "000";
                        }
                        strBuff = cityTarget.Value(rstData["県コード"].ToString(), rstData["市区町村コード"].ToString());
                        rstTarget["住所"] = strBuff;
                        rstTarget["価格"] = string.Format("{0:#,##0}円/㎡", 要因データ価格取得("", rstData));
                        rstTarget.Update();
                        rstData.MoveNext();
                    }
                }
                // The source recordset is closed once all source tables have been read.
                rstData.CloseDB();
            }
            // The target is closed and bound again just below, together with tbl検討標準地, before the
            // second pass.
            rstTarget.CloseDB();

            // 検討標準地
            if (rstTarget.SetDataTable("tbl価格検討プロットデータ") != null
                && rstData.SetDataTable("tbl検討標準地") != null
                && rstData.Count > 0)
            {
                rstData.MoveFirst();
                while (!rstData.EOF())
                {
                    // 区分 "調査" is listed as 基準地 and anything else as 代表標準地等. The ID is 2 when 区分
                    // equals clsConst.TargetDataKind() and 3 otherwise, so the ID does not follow
                    // the kind text.
                    if (rstData["区分"].ToString() == "調査")
                    {
                        strKind = "基準地";
                    }
                    else
                    {
                        strKind = "代表標準地等";
                    }
                    intKindId = rstData["区分"].ToString() == clsConst.TargetDataKind() ? 2 : 3;
                    // 番号２ "20" gives a short name without the middle part, e.g. "8 - 1" instead of
                    // "8 20 - 1"; the same test picks the 円/10a price unit further down.
                    if (rstData["標準地番号２"].ToString() == "20")
                    {
                        strName = string.Format("{0} - {1}", rstData["標準地番号１"], rstData["標準地番号３"]);
                    }
                    else
                    {
                        strName = string.Format("{0} {1} - {2}", rstData["標準地番号１"], rstData["標準地番号２"], rstData["標準地番号３"]);
                    }

                    // 既に登録済みかを確認
                    aryDataSeek[0] = clsConst.TargetDataName();
                    aryDataSeek[1] = strName;
                    aryDataSeek[2] = rstData["県コード"].ToString();
                    aryDataSeek[3] = rstData["市区町村コード"].ToString();
                    if (rstTarget.FindRecord(aryDataSeek) == null)
                    {
                        aryDataSeek[0] = strKind;
                        aryDataSeek[1] = strName;
                        aryDataSeek[2] = rstData["県コード"].ToString();
                        aryDataSeek[3] = rstData["市区町村コード"].ToString();
                        if (rstTarget.FindRecord(aryDataSeek) == null)
                        {
                            rstTarget.AddNew();
                            rstTarget["種別"] = strKind;
                            rstTarget["種別ID"] = intKindId;
                            rstTarget["位置座標Ｘ"] = rstData["位置座標Ｘ"];
                            rstTarget["位置座標Ｙ"] = rstData["位置座標Ｙ"];
                            rstTarget["名称"] = strName;
                            rstTarget["番号１"] = rstData["標準地番号１"];
                            rstTarget["番号２"] = rstData["標準地番号２"];
                            rstTarget["番号３"] = rstData["標準地番号３"];
                            rstTarget["県コード"] = rstData["県コード"];
                            rstTarget["市区町村コード"] = rstData["市区町村コード"];
                            strBuff = cityTarget.Value(rstData["県コード"].ToString(), rstData["市区町村コード"].ToString());
                            rstTarget["住所"] = strBuff + rstData["所在地番"].ToString();

                            // 最新価格が無い場合は前年価格を使用
                            strPriceField = "最新価格";
                            if (clsCommonFunc.CLng(rstData["最新価格"]) == 0)
                            {
                                strPriceField = "前年価格";
                                blnPrevFlag = true;
                            }
                            if (rstData["標準地番号２"].ToString() == "20")
                            {
                                // The short-name case is priced per 10a, so 35000 gives
                                // "35,000円/10a"; all other rows use 円/㎡.
                                rstTarget["価格"] = string.Format("{0:#,##0}円/10a", clsCommonFunc.CLng(rstData[strPriceField]));
                            }
                            else
                            {
                                rstTarget["価格"] = string.Format("{0:#,##0}円/㎡", clsCommonFunc.CLng(rstData[strPriceField]));
                            }
                            if (rstData["変動率"].ToString() != "")
                            {
                                rstTarget["変動率"] = string.Format("{0}％", clsCommonFunc.CFlt(rstData["変動率"]).ToString("+0.0;-0.0;0.0"));
                            }
                            rstTarget["地積"] = string.Format("{0:#,##0}㎡", clsCommonFunc.CLng(rstData["地積"]));
                            strBuff = codeTarget.Value("7", rstData["方位"].ToString(), "官報公示");
                            if (rstData["駅前区分"].ToString() == "1")
                            {
                                strBuff += "（駅前広場）";
                            }
                            else
                            {
                                strBuff += string.Format(" {0:0.0}ｍ", clsCommonFunc.CFlt(rstData["道路幅員"]));
                            }
                            rstTarget["前面道路"] = strBuff;
                            rstTarget["駅距離"] = string.Format("{0:#,##0}ｍ", clsCommonFunc.CLng(rstData["距離"]));
                            if (rstData["区域区分"].ToString() == "1")
                            {
                                rstTarget["区域区分"] = "市街化";
                            }
                            else
                            {
                                rstTarget["区域区分"] = codeTarget.Value("16", rstData["区域区分"].ToString(), "官報公示");
                            }
                            if (rstData["用途地域"].ToString() == "00")
                            {
                                rstTarget["用途地域"] = "記載無し";
                            }
                            else
                            {
                                rstTarget["用途地域"] = codeTarget.Value("17", rstData["用途地域"].ToString(), "官報公示");
                            }
                            rstTarget["建ぺい容積"] = string.Format("{0}，{1}", clsCommonFunc.CLng(rstData["基準建ぺい率"]), clsCommonFunc.CLng(rstData["基準容積率"]));
                            rstTarget["情報1"] = rstData["その他"].ToString();
                            rstTarget.Update();
                        }
                    }
                    rstData.MoveNext();
                }
            }
            // After this pass the target recordset is closed; the lookup tables are closed next.
            rstTarget.CloseDB();
        }
        cityTarget.CloseDB();
        codeTarget.CloseDB();

        // DoEvents handles pending window messages, such as repaints of the wait form, between the
        // build and the copy.
        Application.DoEvents();

        // 選択用テーブルを作成
        if (dbsTarget.OpenDB(clsConst.MainDBFName()))
        {
            // Copies the identifying columns of every plot row into the selection table. That
            // table drives the list, the filters and the exports, and its rows join back to the
            // plot data by 名称 and 種別.
            strSql = "INSERT INTO tbl価格検討出力データ選択 SELECT 種別, 種別ID, 名称, 住所, 県コード, 市区町村コード, 番号１, 番号２, 番号３ FROM tbl価格検討プロットデータ;";
            dbsTarget.Execute(strSql);
            // Every row starts visible. 選択 is not written, so it keeps whatever the insert left
            // there.
            strSql = "UPDATE tbl価格検討出力データ選択 SET 表示 = TRUE;";
            dbsTarget.Execute(strSql);
            dbsTarget.CloseDB();
            // The total count is refreshed only after the copy has run, so 件数表示 shows the new row
            // count.
            全件数更新();
        }
        // Returns true whether or not the database calls above succeeded.
        return true;
    }

    /// <summary>
    /// 出力データの作成（相続税）
    /// </summary>
    private bool SetData_相続税()
    {
        clsDBCntl dbsTarget = new clsDBCntl();
        clsRecordset rstData = new clsRecordset();
        string strSql, strBuff;
        clsCityCode cityTarget = new clsCityCode();
        clsCode codeTarget = new clsCode();
        string strMark = "";
        // Temporary text: first the full-width 番号１ used for the mark test, then the display name
        // of the 公示地/基準地 row.
        string strNoBuf = "";
        // Names of 基準地 already added during this build; a later 基準地 card with the same name is
        // skipped.
        List<string> aryKijunNo = new List<string>();

        cityTarget.SetDB(clsConst.MainDBFName());
        codeTarget.SetDB(clsConst.MainDBFName());

        // 作業テーブルをクリア
        if (dbsTarget.OpenDB(clsConst.MainDBFName()))
        {
            // Both work tables are cleared first, as in the other build, so no row from a previous
            // run can stay in the list.
            strSql = "DELETE * FROM tbl価格検討プロットデータ;";
            dbsTarget.Execute(strSql);
            strSql = "DELETE * FROM tbl価格検討出力データ選択;";
            dbsTarget.Execute(strSql);
            dbsTarget.CloseDB();
        }

        if (rstTarget.SetDataTable("tbl価格検討プロットデータ") != null)
        {
            if (rstData.SetDB(clsConst.MainDBFName()))
            {
                // 標準地
                strSql = "SELECT 標準地.*, 価格.本年価格, 価格.前年価格, 価格.前年比 FROM 価格一覧表 AS 価格 INNER JOIN 標準地";
                // Each 標準地 is joined to its 価格一覧表 row on 価格時点 and 標準地番号 to get this year's price,
                // last year's price and the change rate.
                strSql += " ON (価格.価格時点 = 標準地.価格時点) AND (価格.標準地番号 = 標準地.標準地番号) ";
                // Only rows with non-zero coordinates in the year from clsConst.DataYear() are
                // read.
                strSql += string.Format(" WHERE (標準地.位置座標X <> 0 AND 標準地.位置座標Y <> 0) AND 標準地.価格時点 = {0};", clsConst.DataYear());
                if (rstData.SetDataTable("標準地データ", strSql) != null && rstData.Count > 0)
                {
                    rstData.MoveFirst();
                    while (!rstData.EOF())
                    {
                        rstTarget.AddNew();
                        rstTarget["種別"] = "標準地";
                        rstTarget["種別ID"] = 0;
                        // Every row in this build gets the fixed codes "00" and "000", so the code
                        // sort keys are equal across rows and ordering falls to kind and numbers.
                        rstTarget["県コード"] = "00";
                        rstTarget["市区町村コード"] = "000";
                        rstTarget["位置座標Ｘ"] = rstData["位置座標Ｘ"];
                        rstTarget["位置座標Ｙ"] = rstData["位置座標Ｙ"];
                        // The bare 標準地番号 is the name, and the name is the join key back to the
                        // selection table when exporting.
                        rstTarget["名称"] = rstData["標準地番号"].ToString();
                        rstTarget["番号１"] = rstData["標準地番号"];
                        rstTarget["住所"] = rstData["所在地"].ToString();
                        rstTarget["価格"] = string.Format("{0:#,##0}円/㎡", clsCommonFunc.CLng(rstData["本年価格"]));
                        if (rstData["前年比"].ToString() != "")
                        {
                            rstTarget["変動率"] = string.Format("{0}％", clsCommonFunc.CFlt(rstData["前年比"]).ToString("+0.0;-0.0;0.0"));
                        }
                        // Area and standard plot size keep two decimals, so 165.3 gives "165.30㎡".
                        rstTarget["地積"] = string.Format("{0:#,##0.00}㎡", clsCommonFunc.CDbl(rstData["地積"]));
                        rstTarget["標準規模"] = string.Format("{0:#,##0.00}㎡", clsCommonFunc.CDbl(rstData["規模1"]));
                        strBuff = codeTarget.Value("7", rstData["道路方位"].ToString(), "官報公示");
                        // Here the station-square flag is read as a boolean through CBln rather
                        // than compared with "1".
                        if (clsCommonFunc.CBln(rstData["駅前広場"]))
                        {
                            strBuff += "（駅前広場）";
                        }
                        else
                        {
                            strBuff += string.Format(" {0:0.0}ｍ", clsCommonFunc.CFlt(rstData["道路幅員"]));
                        }
                        rstTarget["前面道路"] = strBuff;
                        rstTarget["駅距離"] = string.Format("{0:#,##0}ｍ", clsCommonFunc.CLng(rstData["距離1"]));
                        if (rstData["区域区分"].ToString() == "1")
                        {
                            rstTarget["区域区分"] = "市街化";
                        }
                        else
                        {
                            rstTarget["区域区分"] = codeTarget.Value("16", rstData["区域区分"].ToString(), "官報公示");
                        }
                        // The newer zone text is copied as it is, with no code-table lookup.
                        rstTarget["用途地域"] = rstData["用途地域新"];
                        rstTarget["建ぺい容積"] = string.Format("{0}，{1}", clsCommonFunc.CLng(rstData["基準建蔽率"]), clsCommonFunc.CLng(rstData["基準容積率"]));
                        rstTarget["情報1"] = rstData["その他"].ToString();
                        rstTarget.Update();
                        rstData.MoveNext();
                    }
                }

                // 公示地・基準地
                strSql = "SELECT * FROM 公基カード WHERE (位置座標X <> 0 AND 位置座標Y <> 0)";
                // All 公基カード rows with non-zero coordinates are read; this query has no year
                // filter.
                if (rstData.SetDataTable("公基データ", strSql) != null && rstData.Count > 0)
                {
                    rstData.MoveFirst();
                    while (!rstData.EOF())
                    {
                        // 基準地は都道府県符号を付ける
                        strMark = "";
                        // A mark is added only for 基準地 rows that have a city name; it is derived
                        // from the first two characters of 市区町村名.
                        if (rstData["区分"].ToString() == "基準地" && rstData["市区町村名"].ToString().Length > 0)
                        {
                            strMark = clsCommonFunc.Get都道府県符号(rstData["市区町村名"].ToString().Substring(0, 2));
                            // Both the mark and 番号１ are converted to full-width so the IndexOf
                            // test compares text of the same width; when 番号１ already contains the
                            // mark, the mark is cleared so it is not added twice.
                            strMark = Strings.StrConv(strMark, VbStrConv.Wide, 0);
                            strNoBuf = Strings.StrConv(rstData["番号１"].ToString(), VbStrConv.Wide, 0);
                            if (strNoBuf.IndexOf(strMark) >= 0)
                            {
                                strMark = "";
                            }
                        }
                        // 番号２ "20" again gives the short form "番号１ - 番号３".
                        if (rstData["番号２"].ToString() == "20")
                        {
                            strNoBuf = string.Format("{0} - {1}", rstData["番号１"], rstData["番号３"]);
                        }
                        else
                        {
                            // Otherwise the mark follows 番号１, so 5, mark M, 1 and 2 give "5M 1 -
                            // 2"; with no mark this is "5 1 - 2".
                            strNoBuf = string.Format("{0}{1} {2} - {3}", rstData["番号１"], strMark, rstData["番号２"], rstData["番号３"]);
                        }

                        // 基準地は重複を除く
                        if (rstData["区分"].ToString() == "公示地"
                            || aryKijunNo.Find(x => x.Equals(strNoBuf)) == null)
                        {
                            rstTarget.AddNew();
                            rstTarget["種別"] = rstData["区分"];
                            // ID 1 for 公示地 and 2 for every other 区分; these match the IDs the kind
                            // filter offers.
                            rstTarget["種別ID"] = rstData["区分"].ToString() == "公示地" ? 1 : 2;
                            rstTarget["県コード"] = "00";
                            rstTarget["市区町村コード"] = "000";
                            rstTarget["位置座標Ｘ"] = rstData["位置座標Ｘ"];
                            rstTarget["位置座標Ｙ"] = rstData["位置座標Ｙ"];
                            rstTarget["名称"] = strNoBuf;
                            // The null-conditional call guards a null 番号１; in that case only the
                            // mark is stored.
                            rstTarget["番号１"] = rstData["番号１"]?.ToString() + strMark;
                            rstTarget["番号２"] = rstData["番号２"];
                            rstTarget["番号３"] = rstData["番号３"];
                            rstTarget["住所"] = rstData["所在地番"].ToString();
                            rstTarget["価格"] = string.Format("{0:#,##0}円/㎡", clsCommonFunc.CLng(rstData["価格"]));
                            if (rstData["対前年比"].ToString() != "")
                            {
                                rstTarget["変動率"] = string.Format("{0}％", clsCommonFunc.CFlt(rstData["対前年比"]).ToString("+0.0;-0.0;0.0"));
                            }
                            rstTarget["地積"] = string.Format("{0:#,##0.00}㎡", clsCommonFunc.CDbl(rstData["規模"]));
                            strBuff = codeTarget.Value("7", rstData["道路方位"].ToString(), "官報公示");
                            if (clsCommonFunc.CBln(rstData["駅前広場"]))
                            {
                                strBuff += "（駅前広場）";
                            }
                            else
                            {
                                strBuff += string.Format(" {0:0.0}ｍ", clsCommonFunc.CFlt(rstData["道路幅員"]));
                            }
                            rstTarget["前面道路"] = strBuff;
                            // Unit "km" keeps two decimals, so 1.25 gives "1.25km"; any other unit
                            // is shown as whole metres, so 350 gives "350ｍ".
                            if (rstData["最寄距離単位"].ToString() == "km")
                            {
                                rstTarget["駅距離"] = string.Format("{0:#,##0.00}km", clsCommonFunc.CFlt(rstData["最寄距離"]));
                            }
                            else
                            {
                                rstTarget["駅距離"] = string.Format("{0:#,##0}ｍ", clsCommonFunc.CFlt(rstData["最寄距離"]));
                            }
                            // "調整" becomes "(都)" and "非線引" becomes "｢調区｣"; any other 区域 value is
                            // copied as it is.
                            switch (rstData["区域"].ToString())
                            {
                                case "調整":
                                    rstTarget["区域区分"] = "(都)";
                                    break;
                                case "非線引":
                                    rstTarget["区域区分"] = "｢調区｣";
                                    break;
                                default:
                                    rstTarget["区域区分"] = rstData["区域"];
                                    break;
                            }
                            rstTarget["用途地域"] = rstData["用途地域"];
                            // Coverage ratio is paired with the effective floor-area ratio 容積率実効
                            // here.
                            rstTarget["建ぺい容積"] = string.Format("{0}，{1}", clsCommonFunc.CLng(rstData["基準建ぺい率"]), clsCommonFunc.CLng(rstData["容積率実効"]));
                            rstTarget.Update();
                            // The name is recorded only after the insert and only for 基準地, so the
                            // next card with the same name is skipped.
                            if (rstData["区分"].ToString() == "基準地")
                            {
                                aryKijunNo.Add(strNoBuf);
                            }
                        }
                        rstData.MoveNext();
                    }
                }

                // 比準連結の公示地
                strSql = "SELECT * FROM tbl比準連結公示地 WHERE (位置座標X <> 0 AND 位置座標Y <> 0)";
                // Linked 公示地 rows get only a number-based name and a price; they are not checked
                // against the rows already added.
                if (rstData.SetDataTable("公示地", strSql) != null && rstData.Count > 0)
                {
                    rstData.MoveFirst();
                    while (!rstData.EOF())
                    {
                        rstTarget.AddNew();
                        rstTarget["種別"] = "公示地";
                        rstTarget["種別ID"] = 1;
                        rstTarget["県コード"] = "00";
                        rstTarget["市区町村コード"] = "000";
                        rstTarget["位置座標Ｘ"] = rstData["位置座標Ｘ"];
                        rstTarget["位置座標Ｙ"] = rstData["位置座標Ｙ"];
                        rstTarget["名称"] = string.Format("{0} {1} - {2}", rstData["番号１"], rstData["番号２"], rstData["番号３"]);
                        rstTarget["番号１"] = rstData["番号１"];
                        rstTarget["番号２"] = rstData["番号２"];
                        rstTarget["番号３"] = rstData["番号３"];
                        rstTarget["価格"] = string.Format("{0:#,##0}円/㎡", clsCommonFunc.CLng(rstData["価格"]));
                        rstTarget.Update();
                        rstData.MoveNext();
                    }
                }

                // 比準連結の基準地
                strSql = "SELECT * FROM tbl比準連結基準地 WHERE (位置座標X <> 0 AND 位置座標Y <> 0)";
                // Linked 基準地 rows are added as kind 基準地 with ID 2, without checking aryKijunNo.
                if (rstData.SetDataTable("公示地", strSql) != null && rstData.Count > 0)
                {
                    rstData.MoveFirst();
                    while (!rstData.EOF())
                    {
                        rstTarget.AddNew();
                        rstTarget["種別"] = "基準地";
                        rstTarget["種別ID"] = 2;
                        rstTarget["県コード"] = "00";
                        rstTarget["市区町村コード"] = "000";
                        rstTarget["位置座標Ｘ"] = rstData["位置座標Ｘ"];
                        rstTarget["位置座標Ｙ"] = rstData["位置座標Ｙ"];
                        rstTarget["名称"] = string.Format("{0} {1} - {2}", rstData["番号１"], rstData["番号２"], rstData["番号３"]);
                        rstTarget["番号１"] = rstData["番号１"];
                        rstTarget["番号２"] = rstData["番号２"];
                        rstTarget["番号３"] = rstData["番号３"];
                        rstTarget["価格"] = string.Format("{0:#,##0}円/㎡", clsCommonFunc.CLng(rstData["価格"]));
                        rstTarget.Update();
                        rstData.MoveNext();
                    }
                }

                // 任意情報
                if (rstData.SetDataTable("tbl任意情報") != null && rstData.Count > 0)
                {
                    rstData.MoveFirst();
                    while (!rstData.EOF())
                    {
                        rstTarget.AddNew();
                        rstTarget["種別"] = "任意情報";
                        rstTarget["種別ID"] = 4;
                        rstTarget["位置座標Ｘ"] = rstData["位置座標Ｘ"];
                        rstTarget["位置座標Ｙ"] = rstData["位置座標Ｙ"];
                        rstTarget["名称"] = rstData["タイトル"];
                        rstTarget["住所"] = rstData["情報1"];
                        rstTarget["情報1"] = rstData["情報1"];
                        rstTarget["情報2"] = rstData["情報2"];
                        rstTarget["情報3"] = rstData["情報3"];
                        rstTarget["県コード"] = "00";
                        rstTarget["市区町村コード"] = "000";
                        rstTarget["番号１"] = rstData["タイトル"];
                        rstTarget.Update();
                        rstData.MoveNext();
                    }
                }
            }
            // The target is closed once all sources are read; the lookups are closed next.
            rstTarget.CloseDB();
        }
        cityTarget.CloseDB();
        codeTarget.CloseDB();

        Application.DoEvents();

        // 選択用テーブルを作成
        if (dbsTarget.OpenDB(clsConst.MainDBFName()))
        {
            // Same copy into the selection table as in the evaluation-point build; all rows start
            // visible.
            strSql = "INSERT INTO tbl価格検討出力データ選択 SELECT 種別, 種別ID, 名称, 住所, 県コード, 市区町村コード, 番号１, 番号２, 番号３ FROM tbl価格検討プロットデータ;";
            dbsTarget.Execute(strSql);
            strSql = "UPDATE tbl価格検討出力データ選択 SET 表示 = TRUE;";
            dbsTarget.Execute(strSql);
            dbsTarget.CloseDB();
            全件数更新();
        }
        // As in the other build, true is returned on every path.
        return true;
    }

    //-------------------------------------------------
    // 出力実行イベント
    //-------------------------------------------------
    //  出力実行ボタンクリック
    //-------------------------------------------------

    /// <summary>
    /// 出力実行ボタンクリック
    /// </summary>
    private void btnExec_Click(object sender, EventArgs e)
    {
        string strSql, strDirName;
        string strPlotFile = "";
        // This local recordset hides the form field of the same name, so the checks and per-kind
        // queries here leave the shared recordset alone; 座標変換 still uses the field.
        clsRecordset rstTarget = new clsRecordset();
        clsDBCntl dbsTarget = new clsDBCntl();
        clsRecordset rstOut = new clsRecordset();

        // データチェック
        if (rstTarget.SetDB(clsConst.MainDBFName()))
        {
            // At least one ticked row is needed; otherwise the user is warned and nothing is
            // written. If the query itself fails, the check is skipped.
            strSql = "SELECT * FROM tbl価格検討出力データ選択 WHERE 選択 = TRUE";
            if (rstTarget.SetDataTable("tbl価格検討出力データ選択", strSql) != null)
            {
                if (rstTarget.Count == 0)
                {
                    MessageBox.Show("出力するデータを選択して下さい。", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rstTarget.CloseDB();
                    return;
                }
            }
            rstTarget.CloseDB();
        }

        // ディレクトリ名指定
        if (this.txtフォルダ名.Text == "")
        {
            // An empty folder stops the export before any folder is checked or created.
            MessageBox.Show("出力するフォルダを指定して下さい。", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // 出力先のフォルダが正しいかをチェックする
        strDirName = this.txtフォルダ名.Text;
        // GetPathRoot returns "" for a relative path, so "out\plot" is refused while "C:\out" has
        // the root "C:\".
        if (Path.GetPathRoot(strDirName) == "")
        {
            MessageBox.Show("出力するドライブ名を含めてフォルダを指定して下さい。", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // フォルダが無かったら作成するか確認をする
        if (!Directory.Exists(strDirName))
        {
            // A missing folder is created only after the user confirms; No stops the export.
            if (MessageBox.Show("下記のフォルダは存在しません。新規に作成しますか。" + "\n" + "フォルダ：" + strDirName, "確認",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // フォルダ作成
            if (!clsCommonFunc.CreateDir(strDirName))
            {
                // If CreateDir fails the method stops with no further message.
                return;
            }
        }

        // 指定フォルダの書き込みパーミッションがあるかを調べる
        if (clsCommonFunc.CheckPathProtect(strDirName))
        {
            // A true result from CheckPathProtect is treated as "no write permission", and the
            // export stops.
            MessageBox.Show("指定されたフォルダは書き込み権限がないため出力することができません。", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // One database connection is opened here and passed to every export method; each early
        // return closes it.
        if (dbsTarget.OpenDB(clsConst.MainDBFName()))
        {
            // 出力するフォルダの下に、電子地図ソフト用データの存在確認
            if (Directory.GetFileSystemEntries(strDirName, "Plot*.txt").Length > 0)
            {
                // Any existing file that matches Plot*.txt triggers the question, not only the
                // files this run will write; No closes the connection and stops.
                if (MessageBox.Show("指定されたフォルダに、電子地図ソフト用データが既に存在しています。" + "\n" + "上書きしてよろしいですか？", "上書き確認",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    dbsTarget.CloseDB();
                    return;
                }
            }

            // 座標変換の実施
            座標変換();

            // 標準地等のエクスポートをする
            strSql = "SELECT * FROM tbl価格検討出力データ選択 WHERE 選択 = TRUE AND 種別 = '標準地';";
            // 座標変換 has just filled 経度 and 緯度 for every plot row, and the exports read those
            // columns. 標準地 rows are written by 評価地点データ出力, which names its file and filters by
            // clsConst.TargetDataName().
            if (rstTarget.SetDataTable("tbl価格検討出力データ選択", strSql) != null)
            {
                if (rstTarget.Count > 0)
                {
                    if (!評価地点データ出力(dbsTarget, strDirName))
                    {
                        // On a failed export the user is told, both connections are closed and the
                        // remaining kinds are skipped; files already written stay in the folder.
                        MessageBox.Show("ファイルの出力に失敗しました。", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        rstTarget.CloseDB();
                        dbsTarget.CloseDB();
                        return;
                    }
                }
                rstTarget.CloseDB();
            }

            // 公示地のエクスポートをする
            strSql = "SELECT * FROM tbl価格検討出力データ選択 WHERE 選択 = TRUE AND 種別 = '公示地';";
            if (rstTarget.SetDataTable("tbl価格検討出力データ選択", strSql) != null)
            {
                if (rstTarget.Count > 0)
                {
                    // 公示地 and 基準地 use the same method with different kind text and go to separate
                    // files, Plot公示地.txt and Plot基準地.txt.
                    if (!公基データデータ出力(dbsTarget, strDirName, "公示地"))
                    {
                        MessageBox.Show("ファイルの出力に失敗しました。", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        rstTarget.CloseDB();
                        dbsTarget.CloseDB();
                        return;
                    }
                }
                rstTarget.CloseDB();
            }

            // 基準地のエクスポートをする
            strSql = "SELECT * FROM tbl価格検討出力データ選択 WHERE 選択 = TRUE AND 種別 = '基準地';";
            if (rstTarget.SetDataTable("tbl価格検討出力データ選択", strSql) != null)
            {
                if (rstTarget.Count > 0)
                {
                    if (!公基データデータ出力(dbsTarget, strDirName, "基準地"))
                    {
                        MessageBox.Show("ファイルの出力に失敗しました。", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        rstTarget.CloseDB();
                        dbsTarget.CloseDB();
                        return;
                    }
                }
                rstTarget.CloseDB();
            }

            // 事例のエクスポートをする
            strSql = "SELECT * FROM tbl価格検討出力データ選択 WHERE 選択 = TRUE AND 種別 = '事例';";
            if (rstTarget.SetDataTable("tbl価格検討出力データ選択", strSql) != null)
            {
                if (rstTarget.Count > 0)
                {
                    // Transaction examples go to Plot事例.txt with their own column settings.
                    if (!事例データ出力(dbsTarget, strDirName))
                    {
                        MessageBox.Show("ファイルの出力に失敗しました。", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        rstTarget.CloseDB();
                        dbsTarget.CloseDB();
                        return;
                    }
                }
                rstTarget.CloseDB();
            }

            // 任意情報のエクスポートをする
            strSql = "SELECT * FROM tbl価格検討出力データ選択 WHERE 選択 = TRUE AND 種別 = '任意情報';";
            if (rstTarget.SetDataTable("tbl価格検討出力データ選択", strSql) != null)
            {
                if (rstTarget.Count > 0)
                {
                    // Free information goes to Plot任意情報.txt with a fixed column set.
                    if (!任意情報データ出力(dbsTarget, strDirName))
                    {
                        MessageBox.Show("ファイルの出力に失敗しました。", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        rstTarget.CloseDB();
                        dbsTarget.CloseDB();
                        return;
                    }
                }
            }

            // 出力終了
            MessageBox.Show("ファイルの出力が終了しました。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Both connections are closed after the completion message.
            rstTarget.CloseDB();
            dbsTarget.CloseDB();

            // エクスプローラ表示
            clsCommonFunc.フォルダ表示確認(strDirName, strPlotFile);

            // 出力フォルダの保存を行う
            string[] aryKeyInfo = new string[] { "キー" };
            // The folder is saved as the next default only after a finished export, and only into
            // an existing settings record with key "1"; no record is created when it is missing.
            string[] aryKeyField = new string[] { "1" };
            if (rstOut.SetDB(clsConst.MainDBFName()))
            {
                rstOut.SetDataTable("tbl価格検討プロット出力設定");
                rstOut.SetPrimaryKey(aryKeyInfo);
                if (rstOut.FindRecord(aryKeyField) != null)
                {
                    rstOut.Edit();
                    rstOut["出力先"] = strDirName;
                    rstOut.Update();
                }
                rstOut.CloseDB();
            }
        }
    }

    /// <summary>
    /// 「参照」ボタンクリック
    /// </summary>
    private void btn参照_Click(object sender, System.EventArgs e)
    {
        string strDefaultDir, strSelectDir;

        // The current text seeds the folder dialog, so it opens at the last used folder.
        strDefaultDir = this.txtフォルダ名.Text;

        // 参照用のフォルダ名取得
        strSelectDir = clsCommonFunc.SelectDirectoryDialog("出力フォルダ選択", strDefaultDir, true);
        // An empty result, as from a cancelled dialog, keeps the current folder text.
        if (strSelectDir != "")
        {
            this.txtフォルダ名.Text = strSelectDir;
        }
    }

    //-------------------------------------------------
    // 絞り込みイベント
    //-------------------------------------------------
    //  表示の全選択、全解除のボタン
    //-------------------------------------------------

    /// <summary>
    /// 表示の全選択、全解除
    /// </summary>
    private void AllSelectChange(object sender, EventArgs e)
    {
        // Both the select-all and clear-all buttons use this handler; it tells them apart by the
        // button text, so that text must stay exactly "全選択".
        System.Windows.Forms.Button btn = (System.Windows.Forms.Button)sender;
        string strSql;
        clsDBCntl dbsTarget = new clsDBCntl();

        if (dbsTarget.OpenDB(clsConst.MainDBFName()))
        {
            if (btn.Text == "全選択")
            {
                // Select-all ticks only the rows currently shown, so hidden rows stay unticked.
                strSql = "UPDATE tbl価格検討出力データ選択 SET 選択 = TRUE WHERE 表示 = TRUE";
                dbsTarget.Execute(strSql);
            }
            else
            {
                // Clear-all unticks every row, including rows hidden by a filter.
                strSql = "UPDATE tbl価格検討出力データ選択 SET 選択 = FALSE";
                dbsTarget.Execute(strSql);
            }

            // The connection is closed before 一覧表示 reads the table again.
            dbsTarget.CloseDB();

            // 一覧を再表示
            this.一覧表示();
        }
    }

    //-------------------------------------------------
    // 絞り込みイベント
    //-------------------------------------------------
    //  フィルターが変更された時
    //-------------------------------------------------

    /// <summary>
    /// 絞り込み変更の再表示イベント
    /// </summary>
    private void 絞り込み再表示(object sender, EventArgs e)
    {
        string strSql, strCitys, strWher;
        var aryWanrs = new List<string>();
        var aryCitys = new List<string>();
        string strYear;
        clsDBCntl dbsTarget = new clsDBCntl();

        // フォーム初期化中は実行しない
        if (blnInitFlag)
        {
            // While the flag is set, such as during Load, clear or combo rebuilding, filter
            // changes are ignored.
            return;
        }

        if (dbsTarget.OpenDB(clsConst.MainDBFName()))
        {
            // 表示状態を全てリセット
            strSql = "UPDATE tbl価格検討出力データ選択 SET 表示 = FALSE WHERE 選択 = FALSE;";
            // Unticked rows are hidden first; ticked rows keep being shown whatever the filter
            // says.
            dbsTarget.Execute(strSql);

            strWher = "";

            // 種別指定
            if (this.cmb絞込種別.Text != "")
            {
                // The kind filter uses the 種別ID held in SelectedValue.
                strYear = this.cmb絞込種別.SelectedValue.ToString();
                aryWanrs.Add(string.Format("(種別ID = {0})", strYear));
            }

            // 市区町村
            for (int i = 0; i < 3; i++)
            {
                if (cmbCitys[i].Text != "")
                {
                    // The city key is split after two characters, so a value "27100" gives 県コード
                    // '27' and 市区町村コード '100'.
                    strYear = cmbCitys[i].SelectedValue.ToString();
                    aryCitys.Add(string.Format("(県コード = '{0}' AND 市区町村コード = '{1}')", strYear.Substring(0, 2), strYear.Substring(2)));
                }
            }
            if (aryCitys.Count > 0)
            {
                // Chosen cities are joined with OR, so a row matches any one of them.
                strCitys = "(" + string.Join(" OR ", aryCitys.ToArray()) + ")";
                aryWanrs.Add(strCitys);
            }

            // 条件に一致
            if (aryWanrs.Count > 0)
            {
                // With kind 3 and that one city, the clause is " WHERE ((種別ID = 3) AND ((県コード =
                // '27' AND 市区町村コード = '100'))) OR 選択 = TRUE".
                strWher = " WHERE (" + string.Join(" AND ", aryWanrs.ToArray()) + ")";
                // The trailing OR keeps every ticked row visible even when it fails the filter.
                strWher += " OR 選択 = TRUE";
            }

            // 表示件数を更新
            strSql = "UPDATE tbl価格検討出力データ選択 SET 表示 = TRUE" + strWher;
            // With no filter at all the clause is empty, so every row becomes visible again.
            dbsTarget.Execute(strSql);

            dbsTarget.CloseDB();
        }

        // 一覧を再表示
        this.一覧表示();
    }

    /// <summary>
    /// クリアボタンクリック
    /// </summary>
    private void btnClear_Click(object sender, EventArgs e)
    {
        string strSql;
        clsDBCntl dbsTarget = new clsDBCntl();

        // 表示状態を全てリセット
        if (dbsTarget.OpenDB(clsConst.MainDBFName()))
        {
            // Every row is shown again; ticks are kept.
            strSql = "UPDATE tbl価格検討出力データ選択 SET 表示 = TRUE;";
            dbsTarget.Execute(strSql);
            dbsTarget.CloseDB();
        }

        // The combos are emptied while the flag is set, so their change events do not each rerun
        // the filter.
        blnInitFlag = true; // フォーム初期化中は絞り込み更新イベントを無効にする

        // 絞り込みをクリア
        for (int i = 0; i < 3; i++)
        {
            // Clearing the city texts removes those conditions from the next filter run.
            this.cmbCitys[i].Text = "";
        }
        this.cmb絞込種別.Text = "";

        // The flag is cleared before 一覧表示, which returns early while it is set.
        blnInitFlag = false;
        // 一覧を再表示
        this.一覧表示();
    }

    /// <summary>
    /// 項目設定ボタンクリック
    /// </summary>
    private void btn項目設定_Click(object sender, EventArgs e)
    {
        // Opens the column settings dialog modally; the export methods read the display flags from
        // the settings record every time they run.
        frm出力項目設定 frmPrint = new frm出力項目設定();

        // フォームを表示
        frmPrint.ShowDialog();
    }

    //-------------------------------------------------
    // テキスト保存
    //-------------------------------------------------

    /// <summary>
    /// 標準地.txtの保存
    /// </summary>
    private bool 標準地データ出力(clsDBCntl dbsTarget, string strDirName)
    {
        // Writes the 標準地 file plus 公示地/基準地 files. The column list is built from the display flags
        // in the settings record with key "1".
        string strFileName, strSql, strField, strBuff;
        clsRecordset rstOut = new clsRecordset();
        List<string> aryOutputCol = new List<string>();
        string[] aryKeyInfo = new string[] { "キー" };
        string[] aryKeyField = new string[] { "1" };

        // 出力設定の取得
        if (!rstOut.SetDB(clsConst.MainDBFName()))
        {
            // False is returned when the database or the settings record is missing, and the
            // caller then reports a failed export.
            return false;
        }
        rstOut.SetDataTable("tbl価格検討プロット出力設定");
        rstOut.SetPrimaryKey(aryKeyInfo);
        if (rstOut.FindRecord(aryKeyField) == null)
        {
            rstOut.CloseDB();
            return false;
        }

        // 出力年度の設定
        string strYear = clsCommonFunc.GetNameOfEraFormat("2024/01/01", "ggge年");       // 最新価格
        string strPrevYear = clsCommonFunc.GetNameOfEraFormat("2023/07/01", "ggge年");   // 前年価格
        string strNextYear = clsCommonFunc.GetNameOfEraFormat("2025/01/01", "ggge年");   // 標準地の価格

        // 転出用のカラム名を追加
        aryOutputCol.Add("データ.種別, " +
                        "データ.種別ID, " +
                        "データ.経度, " +
                        "データ.緯度, " +
                        "データ.名称");
        // Each flag in the settings record adds one column; the first five columns are always
        // written, and AS aliases rename columns such as 住所 to 所在地.
        if (clsCommonFunc.CBln(rstOut["所在地表示"]))
        {
            aryOutputCol.Add("データ.住所 AS 所在地");
        }
        if (clsCommonFunc.CBln(rstOut["評価額表示"]))
        {
            // The price column is renamed with the era year, giving an alias of the form "<era
            // year>価格".
            aryOutputCol.Add(string.Format("データ.価格 AS {0}価格", strYear));
        }
        if (clsCommonFunc.CBln(rstOut["変動率表示"]))
        {
            aryOutputCol.Add("データ.変動率 AS 対前年比");
        }
        if (clsCommonFunc.CBln(rstOut["用途地域表示"]))
        {
            aryOutputCol.Add("データ.用途地域");
        }
        if (clsCommonFunc.CBln(rstOut["建ぺい容積表示"]))
        {
            aryOutputCol.Add("データ.建ぺい容積 AS 建蔽率・容積率");
        }
        if (clsCommonFunc.CBln(rstOut["幅員表示"]))
        {
            aryOutputCol.Add("データ.前面道路");
        }
        if (clsCommonFunc.CBln(rstOut["地積表示"]))
        {
            aryOutputCol.Add("データ.地積");
        }
        if (clsCommonFunc.CBln(rstOut["駅距離表示"]))
        {
            aryOutputCol.Add("データ.駅距離");
        }
        if (clsCommonFunc.CBln(rstOut["その他表示"]))
        {
            aryOutputCol.Add("データ.情報1 AS メモ");
        }
        rstOut.CloseDB();

        // 転送用カラム設定
        strField = string.Join(", ", aryOutputCol.ToArray());

        // 標準地等の出力
        strFileName = strDirName + "\\Plot" + "標準地" + ".txt";  // 出力するファイル名
        // Replace swaps the year label, so the alias "<strYear>価格" becomes "<strNextYear>価格" for
        // the 標準地 file.
        strBuff = strField.Replace(strYear, strNextYear);
        strSql = "SELECT " + strBuff + " FROM tbl価格検討出力データ選択 AS 選択";
        strSql += " INNER JOIN tbl価格検討プロットデータ AS データ";
        strSql += " ON(選択.名称 = データ.名称) AND(選択.種別 = データ.種別)";
        strSql += " WHERE 選択.選択 = True AND (選択.種別 = '標準地')";
        strSql += " ORDER BY 選択.番号１;";
        // The comma is passed as the delimiter; a false result from ExportTable aborts the rest of
        // the export.
        if (!dbsTarget.ExportTable("tblプロット標準地", strSql, strFileName, ",", true, false, false))
        {
            return false;
        }

        // 公示地・基準地の出力
        strField = strField.Replace(", データ.情報1 AS メモ", "");  // 基準地はメモ欄はいらない
        // When some 検討標準地 row used its previous-year price, 公示地 and 基準地 go to separate files so
        // 基準地 can carry a different year label.
        if (this.blnPrevFlag)
        {
            strFileName = strDirName + "\\Plot" + "公示地" + ".txt";  // 公示地の出力
            strSql = "SELECT " + strField + " FROM tbl価格検討出力データ選択 AS 選択";
            strSql += " INNER JOIN tbl価格検討プロットデータ AS データ";
            strSql += " ON(選択.名称 = データ.名称) AND(選択.種別 = データ.種別)";
            strSql += " WHERE 選択.選択 = True AND (選択.種別 = '公示地')";
            strSql += " ORDER BY 選択.県コード, 選択.市区町村コード, 選択.番号１, 選択.番号２, 選択.番号３;";
            if (!dbsTarget.ExportTable("tblプロット公示地データ", strSql, strFileName, ",", true, false, false))
            {
                return false;
            }

            // 年度切替
            strFileName = strDirName + "\\Plot" + "基準地" + ".txt";  // 基準地の出力
            // The 基準地 file relabels the price column with the previous-year label.
            strField = strField.Replace(strYear, strPrevYear);
            strSql = "SELECT " + strField + " FROM tbl価格検討出力データ選択 AS 選択";
            strSql += " INNER JOIN tbl価格検討プロットデータ AS データ";
            strSql += " ON(選択.名称 = データ.名称) AND(選択.種別 = データ.種別)";
            strSql += " WHERE 選択.選択 = True AND (選択.種別 = '基準地')";
            strSql += " ORDER BY 選択.県コード, 選択.市区町村コード, 選択.番号１, 選択.番号２, 選択.番号３;";
            if (!dbsTarget.ExportTable("tblプロット基準地データ", strSql, strFileName, ",", true, false, false))
            {
                return false;
            }
        }
        else
        {
            // Otherwise one combined file holds both kinds, ordered by 種別ID first, so 公示地 (ID 1)
            // comes before 基準地 (ID 2).
            strFileName = strDirName + "\\Plot" + "公示地・基準地" + ".txt";  // 公示地の出力
            strSql = "SELECT " + strField + " FROM tbl価格検討出力データ選択 AS 選択";
            strSql += " INNER JOIN tbl価格検討プロットデータ AS データ";
            strSql += " ON(選択.名称 = データ.名称) AND(選択.種別 = データ.種別)";
            strSql += " WHERE 選択.選択 = True AND (選択.種別 = '公示地' OR 選択.種別 = '基準地')";
            strSql += " ORDER BY 選択.種別ID, 選択.県コード, 選択.市区町村コード, 選択.番号１, 選択.番号２, 選択.番号３;";
            if (!dbsTarget.ExportTable("tblプロット標準地データ", strSql, strFileName, ",", true, false, false))
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// 取引事例.txtの保存
    /// </summary>
    private bool 事例データ出力(clsDBCntl dbsTarget, string strDirName)
    {
        // Writes Plot事例.txt using the 事例-specific display flags in the settings record.
        string strFileName, strSql, strField;
        clsRecordset rstOut = new clsRecordset();
        List<string> aryOutputCol = new List<string>();
        string[] aryKeyInfo = new string[] { "キー" };
        string[] aryKeyField = new string[] { "1" };

        // 出力設定の取得
        if (!rstOut.SetDB(clsConst.MainDBFName()))
        {
            return false;
        }
        rstOut.SetDataTable("tbl価格検討プロット出力設定");
        rstOut.SetPrimaryKey(aryKeyInfo);
        if (rstOut.FindRecord(aryKeyField) == null)
        {
            rstOut.CloseDB();
            return false;
        }

        // 転出用のカラム名を追加
        aryOutputCol.Add("データ.種別, " +
                        "データ.種別ID, " +
                        "データ.経度, " +
                        "データ.緯度, " +
                        "データ.名称");
        // The 事例 columns use their own flags, such as 事例所在地表示, separate from the 標準地 flags.
        if (clsCommonFunc.CBln(rstOut["事例所在地表示"]))
        {
            aryOutputCol.Add("データ.住所 AS 所在地");
        }
        if (clsCommonFunc.CBln(rstOut["取引価格表示"]))
        {
            aryOutputCol.Add("データ.価格 AS 取引価格");
        }
        // The estimated price is renamed to 修正後価格 in the output.
        if (clsCommonFunc.CBln(rstOut["推定価格表示"]))
        {
            string strBuffer = "データ.推定価格";
            strBuffer += " AS 修正後価格";
            aryOutputCol.Add(strBuffer);
        }
        if (clsCommonFunc.CBln(rstOut["路線価表示"]))
        {
            aryOutputCol.Add("データ.路線価");
        }
        if (clsCommonFunc.CBln(rstOut["取引時点表示"]))
        {
            aryOutputCol.Add("データ.取引時点");
        }
        if (clsCommonFunc.CBln(rstOut["事情補正表示"]))
        {
            aryOutputCol.Add("データ.事情補正");
        }
        if (clsCommonFunc.CBln(rstOut["土地種別表示"]))
        {
            aryOutputCol.Add("データ.土地種別");
        }
        if (clsCommonFunc.CBln(rstOut["類型表示"]))
        {
            aryOutputCol.Add("データ.類型");
        }

        if (clsCommonFunc.CBln(rstOut["事例用途地域表示"]))
        {
            aryOutputCol.Add("データ.用途地域");
        }
        if (clsCommonFunc.CBln(rstOut["事例建ぺい容積表示"]))
        {
            aryOutputCol.Add("データ.建ぺい容積 AS 建蔽率・容積率");
        }
        if (clsCommonFunc.CBln(rstOut["事例幅員表示"]))
        {
            aryOutputCol.Add("データ.前面道路");
        }
        if (clsCommonFunc.CBln(rstOut["事例地積表示"]))
        {
            aryOutputCol.Add("データ.地積");
        }
        if (clsCommonFunc.CBln(rstOut["事例駅距離表示"]))
        {
            aryOutputCol.Add("データ.駅距離");
        }
        rstOut.CloseDB();

        // 転送用カラム設定
        strField = string.Join(", ", aryOutputCol.ToArray());

        strFileName = strDirName + "\\Plot" + "事例" + ".txt";  // 出力するファイル名
        strSql = "SELECT " + strField + " FROM tbl価格検討出力データ選択 AS 選択";
        strSql += " INNER JOIN tbl価格検討プロットデータ AS データ";
        // The join also matches the codes, because a 事例 name such as "123 - 4" carries no city and
        // could repeat across cities.
        strSql += " ON (選択.名称 = データ.名称) AND (選択.種別 = データ.種別)";
        strSql += " AND (選択.県コード = データ.県コード) AND(選択.市区町村コード = データ.市区町村コード)";
        strSql += " WHERE 選択.選択 = True AND 選択.種別 = '事例'";
        // Ordered by 番号１ then 番号３, where SetData_評価地点 stored the second 整理番号.
        strSql += " ORDER BY 選択.県コード, 選択.市区町村コード, 選択.番号１, 選択.番号３;";
        if (!dbsTarget.ExportTable("tblプロット事例データ", strSql, strFileName, ",", true, false, false))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 任意情報.txtの保存
    /// </summary>
    private bool 任意情報データ出力(clsDBCntl dbsTarget, string strDirName)
    {
        string strFileName, strSql;

        strFileName = strDirName + "\\Plot" + "任意情報" + ".txt";  // 出力するファイル名
        // The free-information file has a fixed column set and reads no settings.
        strSql = "SELECT データ.種別, " +
                        "データ.種別ID, " +
                        "データ.経度, " +
                        "データ.緯度, " +
                        "データ.名称, " +
                        "データ.情報1, " +
                        "データ.情報2, " +
                        "データ.情報3 " +
                        "FROM tbl価格検討出力データ選択 AS 選択 " +
                        "INNER JOIN tbl価格検討プロットデータ AS データ " +
                        "ON(選択.名称 = データ.名称) AND(選択.種別 = データ.種別) " +
                        "WHERE 選択.選択 = True AND 選択.種別 = '任意情報' " +
                        "ORDER BY 選択.番号１;";
        // A false result is passed straight back to btnExec_Click, which reports it.
        if (!dbsTarget.ExportTable("tblプロット任意データ", strSql, strFileName, ",", true, false, false))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 評価地点.txtの保存
    /// </summary>
    private bool 評価地点データ出力(clsDBCntl dbsTarget, string strDirName)
    {
        // Writes the file for the kind named by clsConst.TargetDataName(), using the common
        // display flags plus 標準規模.
        string strFileName, strSql, strField;
        clsRecordset rstOut = new clsRecordset();
        List<string> aryOutputCol = new List<string>();
        string[] aryKeyInfo = new string[] { "キー" };
        string[] aryKeyField = new string[] { "1" };

        // 出力設定の取得
        if (!rstOut.SetDB(clsConst.MainDBFName()))
        {
            return false;
        }
        rstOut.SetDataTable("tbl価格検討プロット出力設定");
        rstOut.SetPrimaryKey(aryKeyInfo);
        if (rstOut.FindRecord(aryKeyField) == null)
        {
            rstOut.CloseDB();
            return false;
        }

        // 出力年度の設定
        string strYear = clsCommonFunc.GetNameOfEraFormat((clsConst.DataYear() - 1).ToString() + "/01/01", "ggge年");   // 最新価格

        // 出力ファイル名を設定
        string strDataKind = clsConst.TargetDataName();
        // The file name comes from the kind name, so a kind K gives "<folder>\PlotK.txt".
        strFileName = strDirName + "\\Plot" + strDataKind + ".txt";

        // 転出用のカラム名を追加
        aryOutputCol.Add("データ.種別, " +
                        "データ.種別ID, " +
                        "データ.経度, " +
                        "データ.緯度, " +
                        "データ.名称");
        if (clsCommonFunc.CBln(rstOut["所在地表示"]))
        {
            aryOutputCol.Add("データ.住所 AS 所在地");
        }
        if (clsCommonFunc.CBln(rstOut["評価額表示"]))
        {
            aryOutputCol.Add(string.Format("データ.価格 AS {0}価格", strYear));
        }
        if (clsCommonFunc.CBln(rstOut["変動率表示"]))
        {
            aryOutputCol.Add("データ.変動率 AS 対前年比");
        }
        if (clsCommonFunc.CBln(rstOut["用途地域表示"]))
        {
            aryOutputCol.Add("データ.用途地域");
        }
        if (clsCommonFunc.CBln(rstOut["建ぺい容積表示"]))
        {
            aryOutputCol.Add("データ.建ぺい容積 AS 建蔽率・容積率");
        }
        if (clsCommonFunc.CBln(rstOut["幅員表示"]))
        {
            aryOutputCol.Add("データ.前面道路");
        }
        if (clsCommonFunc.CBln(rstOut["地積表示"]))
        {
            aryOutputCol.Add("データ.地積");
        }
        // 標準規模 is offered only in this export and is renamed 標準的な土地の規模.
        if (clsCommonFunc.CBln(rstOut["標準規模表示"]))
        {
            aryOutputCol.Add("データ.標準規模 AS 標準的な土地の規模");
        }
        if (clsCommonFunc.CBln(rstOut["駅距離表示"]))
        {
            aryOutputCol.Add("データ.駅距離");
        }
        if (clsCommonFunc.CBln(rstOut["その他表示"]))
        {
            aryOutputCol.Add("データ.情報1 AS メモ");
        }
        rstOut.CloseDB();
        
        // 転送用カラム設定
        strField = string.Join(", ", aryOutputCol.ToArray());

        // 標準地等の出力
        strSql = "SELECT " + strField + " FROM tbl価格検討出力データ選択 AS 選択";
        strSql += " INNER JOIN tbl価格検討プロットデータ AS データ";
        strSql += " ON(選択.名称 = データ.名称) AND(選択.種別 = データ.種別)";
        // Rows are filtered by the same kind name that was used for the file.
        strSql += string.Format(" WHERE 選択.選択 = True AND (選択.種別 = '{0}')", strDataKind);
        strSql += " ORDER BY 選択.県コード, 選択.市区町村コード, 選択.番号１, 選択.番号２, 選択.番号３;";
        // The export table name is also built from the kind, as "tblプロット<kind>データ".
        if (!dbsTarget.ExportTable("tblプロット" + strDataKind + "データ", strSql, strFileName, ",", true, false, false))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 指定基準地.txtの保存
    /// </summary>
    private bool 指定基準地データ出力(clsDBCntl dbsTarget, string strDirName, string strDataName)
    {
        // Writes the file for the kind passed in strDataName, labelling the price as the previous
        // year's designated-point price.
        string strFileName, strSql, strField;
        clsRecordset rstOut = new clsRecordset();
        List<string> aryOutputCol = new List<string>();
        string[] aryKeyInfo = new string[] { "キー" };
        string[] aryKeyField = new string[] { "1" };

        // 出力設定の取得
        if (!rstOut.SetDB(clsConst.MainDBFName()))
        {
            return false;
        }
        rstOut.SetDataTable("tbl価格検討プロット出力設定");
        rstOut.SetPrimaryKey(aryKeyInfo);
        if (rstOut.FindRecord(aryKeyField) == null)
        {
            rstOut.CloseDB();
            return false;
        }

        // 転出用のカラム名を追加
        aryOutputCol.Add("データ.種別, " +
                        "データ.種別ID, " +
                        "データ.経度, " +
                        "データ.緯度, " +
                        "データ.名称");
        if (clsCommonFunc.CBln(rstOut["所在地表示"]))
        {
            aryOutputCol.Add("データ.住所 AS 所在地");
        }
        if (clsCommonFunc.CBln(rstOut["評価額表示"]))
        {
            // The price column is always renamed 前年指定基準地価格 here.
            aryOutputCol.Add("データ.価格 AS 前年指定基準地価格");
        }
        if (clsCommonFunc.CBln(rstOut["変動率表示"]))
        {
            aryOutputCol.Add("データ.変動率 AS 対前年比");
        }
        if (clsCommonFunc.CBln(rstOut["用途地域表示"]))
        {
            aryOutputCol.Add("データ.用途地域");
        }
        if (clsCommonFunc.CBln(rstOut["建ぺい容積表示"]))
        {
            aryOutputCol.Add("データ.建ぺい容積 AS 建蔽率・容積率");
        }
        if (clsCommonFunc.CBln(rstOut["幅員表示"]))
        {
            aryOutputCol.Add("データ.前面道路");
        }
        if (clsCommonFunc.CBln(rstOut["地積表示"]))
        {
            aryOutputCol.Add("データ.地積");
        }
        if (clsCommonFunc.CBln(rstOut["駅距離表示"]))
        {
            aryOutputCol.Add("データ.駅距離");
        }
        rstOut.CloseDB();

        // 転送用カラム設定
        strField = string.Join(", ", aryOutputCol.ToArray());

        // 標準地等の出力
        strFileName = strDirName + "\\Plot" + strDataName + ".txt";  // 出力するファイル名
        strSql = "SELECT " + strField + " FROM tbl価格検討出力データ選択 AS 選択";
        strSql += " INNER JOIN tbl価格検討プロットデータ AS データ";
        strSql += " ON(選択.名称 = データ.名称) AND(選択.種別 = データ.種別)";
        // strDataName both filters the rows and names the file.
        strSql += string.Format(" WHERE 選択.選択 = True AND (選択.種別 = '{0}')", strDataName);
        strSql += " ORDER BY 選択.県コード, 選択.市区町村コード, 選択.番号１, 選択.番号２, 選択.番号３;";
        if (!dbsTarget.ExportTable("tblプロット指定基準地データ", strSql, strFileName, ",", true, false, false))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 代表標準地.txtの保存
    /// </summary>
    private bool 代表標準地データ出力(clsDBCntl dbsTarget, string strDirName)
    {
        // Writes Plot代表標準地等.txt for rows of kind 代表標準地等.
        string strFileName, strSql, strField;
        clsRecordset rstOut = new clsRecordset();
        List<string> aryOutputCol = new List<string>();
        string[] aryKeyInfo = new string[] { "キー" };
        string[] aryKeyField = new string[] { "1" };

        // 出力設定の取得
        if (!rstOut.SetDB(clsConst.MainDBFName()))
        {
            return false;
        }
        rstOut.SetDataTable("tbl価格検討プロット出力設定");
        rstOut.SetPrimaryKey(aryKeyInfo);
        if (rstOut.FindRecord(aryKeyField) == null)
        {
            rstOut.CloseDB();
            return false;
        }

        // 転出用のカラム名を追加
        aryOutputCol.Add("データ.種別, " +
                        "データ.種別ID, " +
                        "データ.経度, " +
                        "データ.緯度, " +
                        "データ.名称");
        if (clsCommonFunc.CBln(rstOut["所在地表示"]))
        {
            aryOutputCol.Add("データ.住所 AS 所在地");
        }
        if (clsCommonFunc.CBln(rstOut["評価額表示"]))
        {
            // The price column is renamed 公示価格 for this kind.
            aryOutputCol.Add("データ.価格 AS 公示価格");
        }
        if (clsCommonFunc.CBln(rstOut["変動率表示"]))
        {
            aryOutputCol.Add("データ.変動率 AS 対前年比");
        }
        if (clsCommonFunc.CBln(rstOut["用途地域表示"]))
        {
            aryOutputCol.Add("データ.用途地域");
        }
        if (clsCommonFunc.CBln(rstOut["建ぺい容積表示"]))
        {
            aryOutputCol.Add("データ.建ぺい容積 AS 建蔽率・容積率");
        }
        if (clsCommonFunc.CBln(rstOut["幅員表示"]))
        {
            aryOutputCol.Add("データ.前面道路");
        }
        if (clsCommonFunc.CBln(rstOut["地積表示"]))
        {
            aryOutputCol.Add("データ.地積");
        }
        if (clsCommonFunc.CBln(rstOut["駅距離表示"]))
        {
            aryOutputCol.Add("データ.駅距離");
        }
        rstOut.CloseDB();

        // 転送用カラム設定
        strField = string.Join(", ", aryOutputCol.ToArray());

        // 標準地等の出力
        strFileName = strDirName + "\\Plot" + "代表標準地等" + ".txt";  // 出力するファイル名
        strSql = "SELECT " + strField + " FROM tbl価格検討出力データ選択 AS 選択";
        strSql += " INNER JOIN tbl価格検討プロットデータ AS データ";
        strSql += " ON(選択.名称 = データ.名称) AND(選択.種別 = データ.種別)";
        // Only ticked rows of kind 代表標準地等 are exported.
        strSql += " WHERE 選択.選択 = True AND (選択.種別 = '代表標準地等')";
        strSql += " ORDER BY 選択.県コード, 選択.市区町村コード, 選択.番号１, 選択.番号２, 選択.番号３;";
        if (!dbsTarget.ExportTable("tblプロット代表標準地データ", strSql, strFileName, ",", true, false, false))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 公示地・基準地.txtの保存
    /// </summary>
    private bool 公基データデータ出力(clsDBCntl dbsTarget, string strDirName, string strDataKind)
    {
        // Shared by the 公示地 and 基準地 exports; strDataKind selects the rows, names the file and sets
        // the price label.
        string strFileName, strSql, strField;
        clsRecordset rstOut = new clsRecordset();
        List<string> aryOutputCol = new List<string>();
        string[] aryKeyInfo = new string[] { "キー" };
        string[] aryKeyField = new string[] { "1" };

        // 出力設定の取得
        if (!rstOut.SetDB(clsConst.MainDBFName()))
        {
            return false;
        }
        rstOut.SetDataTable("tbl価格検討プロット出力設定");
        rstOut.SetPrimaryKey(aryKeyInfo);
        if (rstOut.FindRecord(aryKeyField) == null)
        {
            rstOut.CloseDB();
            return false;
        }

        // 転出用のカラム名を追加
        aryOutputCol.Add("データ.種別, " +
                        "データ.種別ID, " +
                        "データ.経度, " +
                        "データ.緯度, " +
                        "データ.名称");
        if (clsCommonFunc.CBln(rstOut["所在地表示"]))
        {
            aryOutputCol.Add("データ.住所 AS 所在地");
        }
        if (clsCommonFunc.CBln(rstOut["評価額表示"]))
        {
            // "公示地" gives the alias 公示価格; any other kind gives 基準地価格.
            aryOutputCol.Add("データ.価格 AS " + (strDataKind == "公示地" ? "公示" : "基準地") + "価格");
        }
        if (clsCommonFunc.CBln(rstOut["変動率表示"]))
        {
            aryOutputCol.Add("データ.変動率 AS 対前年比");
        }
        if (clsCommonFunc.CBln(rstOut["用途地域表示"]))
        {
            aryOutputCol.Add("データ.用途地域");
        }
        if (clsCommonFunc.CBln(rstOut["建ぺい容積表示"]))
        {
            aryOutputCol.Add("データ.建ぺい容積 AS 建蔽率・容積率");
        }
        if (clsCommonFunc.CBln(rstOut["幅員表示"]))
        {
            aryOutputCol.Add("データ.前面道路");
        }
        if (clsCommonFunc.CBln(rstOut["地積表示"]))
        {
            aryOutputCol.Add("データ.地積");
        }
        if (clsCommonFunc.CBln(rstOut["駅距離表示"]))
        {
            aryOutputCol.Add("データ.駅距離");
        }
        rstOut.CloseDB();

        // 転送用カラム設定
        strField = string.Join(", ", aryOutputCol.ToArray());

        // 公示地基準地の出力
        strFileName = strDirName + "\\Plot" + strDataKind + ".txt";
        // The file and the export table are both named from the kind, e.g. Plot基準地.txt and
        // tblプロット基準地データ.
        strSql = "SELECT " + strField + " FROM tbl価格検討出力データ選択 AS 選択";
        strSql += " INNER JOIN tbl価格検討プロットデータ AS データ";
        strSql += " ON(選択.名称 = データ.名称) AND(選択.種別 = データ.種別)";
        strSql += string.Format(" WHERE 選択.選択 = True AND (選択.種別 = '{0}')", strDataKind);
        // Rows are ordered by codes and then the three numbers, so in this build, where codes are
        // fixed, the numbers decide the order.
        strSql += " ORDER BY 選択.県コード, 選択.市区町村コード, 選択.番号１, 選択.番号２, 選択.番号３;";
        if (!dbsTarget.ExportTable("tblプロット" + strDataKind + "データ", strSql, strFileName, ",", true, false, false))
        {
            return false;
        }
        return true;
    }

    //-------------------------------------------------
    // 処理系
    //-------------------------------------------------

    /// <summary>
    /// テキスト更新
    /// </summary>
    private void テキスト更新(object sender, EventArgs e)
    {
        uclDbComboBox cmbTarget = (uclDbComboBox)sender;
        // TextUpdate fires while the user types. Only erasing the text to empty refreshes the
        // filter at once; other text waits for SelectedIndexChanged or Validated, which the
        // designer also wires to the filter handlers.
        if (cmbTarget.Text == "")
        {
            this.絞り込み再表示(sender, e);
        }
    }

    /// <summary>
    /// 件数表示
    /// </summary>
    private void 件数表示()
    {
        string strSql;
        long lngCount = 0;
        clsRecordset rstTarget = new clsRecordset();
        // Counts the ticked rows in the database, not on the sheet, so rows hidden by a filter
        // still count.
        strSql = "SELECT * FROM tbl価格検討出力データ選択 WHERE 選択 = TRUE";

        if (rstTarget.SetDB(clsConst.MainDBFName()))
        {
            if (rstTarget.SetDataTable("選択件数", strSql) != null)
            {
                lngCount = rstTarget.Count;
            }
            rstTarget.CloseDB();
        }
        // The "#,0" format adds thousands separators, so 1234 rows with 5 ticked show
        // "1,234件中、5件選択".
        lbl件数.Text = string.Format("{0:#,0}件中、{1:#,0}件選択", lngDataCount, lngCount);
    }

    /// <summary>
    /// テーブルのレコード件数更新
    /// </summary>
    private void 全件数更新()
    {
        clsRecordset rstTarget = new clsRecordset();
        if (rstTarget.SetDB(clsConst.MainDBFName()))
        {
            // Counts every row of the selection table, whether shown or not.
            if (rstTarget.SetDataTable("tbl価格検討出力データ選択") != null)
            {
                // Stays at its old value when the table cannot be read.
                lngDataCount = rstTarget.Count;
            }
            rstTarget.CloseDB();
        }
    }

    /// <summary>
    /// 絞り込み市区町村のコンボリスト設定
    /// </summary>
    private void 市区町村コンボリスト設定()
    {
        // Set here so the list rebuild and value restore below do not trigger the filter; the
        // caller must put the flag back.
        blnInitFlag = true; // フォーム初期化中は絞り込み更新イベントを無効にする

        // SQL作成
        string strSql = "SELECT コード.市区町村名 AS 表示名, コード.コード AS キー FROM tbl価格検討出力データ選択 AS データ";
        // Joins the selection rows to コード市区町村 on both codes, so a city appears only when some row
        // has it; rows with codes missing from that table offer no city.
        strSql += " INNER JOIN コード市区町村 AS コード";
        strSql += " ON(データ.市区町村コード = コード.市区町村コード) AND(データ.県コード = コード.県コード)";
        if (cmb絞込種別.Text != "")
        {
            // With a kind chosen, only cities that have rows of that 種別ID are listed.
            string strKind = cmb絞込種別.SelectedValue.ToString();
            strSql += string.Format(" WHERE (種別ID = {0})", strKind);
        }
        // GROUP BY leaves each city once, ordered by code.
        strSql += " GROUP BY コード.市区町村名, コード.コード ORDER BY コード.コード;";

        // コンボに設定
        string strWhere;
        for (int i = 0; i < 3; i++)
        {
            // 現在の選択値
            strWhere = "";
            // The current value of each combo is saved before its list is rebuilt.
            if (cmbCitys[i].Text != "")
            {
                strWhere = this.cmbCitys[i].SelectedValue.ToString();
            }
            // リストを再作成
            cmbCitys[i].DataBaseName = clsConst.MainDBFName();
            // Each combo gets the same query and reloads its list through RefreshList.
            cmbCitys[i].RecordSource = strSql;
            cmbCitys[i].RefreshList();

            // 選択値を復元
            if (strWhere == "")
            {
                // A combo that was empty is left empty; one that had a value gets it back through
                // SelectedValue.
                cmbCitys[i].Text = "";
            }
            else
            {
                cmbCitys[i].SelectedValue = strWhere;
            }
        }
    }

    /// <summary>
    /// 絞込フィルタ - 種別
    /// </summary>
    private void cmb絞込種別_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The flag is saved because 市区町村コンボリスト設定 sets it to true; it is restored afterwards, so
        // during Load or clear the filter still stays suppressed.
        bool blnFlag = blnInitFlag; // 初期処理中だったかを取得
        bool blnOnOff = false;

        // Only 種別ID "3" shows the city filter and rebuilds its lists for that kind.
        if (cmb絞込種別.SelectedValue.ToString() == "3")    // 代表標準地等
        {
            市区町村コンボリスト設定();
            blnOnOff = true;
        }

        // ラベル表示on off
        lbl絞込市区町村.Visible = blnOnOff;
        for (int i = 0; i < 3; i++)
        {
            this.cmbCitys[i].Visible = blnOnOff;
        }

        // With the flag back to its earlier value, the filter below runs only outside
        // initialisation.
        blnInitFlag = blnFlag;  // 初期処理中フラグを戻す

        // 絞り込み再表示
        絞り込み再表示(sender, e);
    }

    /// <summary>
    /// 一覧表示
    /// </summary>
    private void 一覧表示()
    {
        string strSql;
        int intRow = 0;
        clsRecordset rstTarget = new clsRecordset();

        // Returns early while the flag is set, so the sheet keeps its previous contents.
        if (blnInitFlag)
        {
            return;
        }

        // 表示を一旦クリア
        this.sprdTarget.SpreadSheet.RowCount = 0;

        // SQL作成
        strSql = "SELECT * FROM tbl価格検討出力データ選択 WHERE 表示 = True";
        // Rows are grouped by 選択 first, then follow the same kind, code and number order as the
        // sheet's sort keys.
        strSql += " ORDER BY 選択, 種別ID, 県コード, 市区町村コード, 番号１, 番号２, 番号３;";

        // データ取得
        if (rstTarget.SetDB(clsConst.MainDBFName()))
        {
            rstTarget.SetDataTable("tbl価格検討出力データ選択", strSql);
            // With no matching rows, the sheet keeps the zero row count set above and only the
            // counts are refreshed.
            if (rstTarget.Count > 0)
            {
                rstTarget.SetPrimaryKey(aryDataKey);

                // 一覧データを作成
                object[,] data = new object[rstTarget.Count, this.sprdTarget.Style.Count];
                rstTarget.MoveFirst();
                while (!rstTarget.EOF())
                {
                    for (int col = 0; col < this.sprdTarget.Style.Count; col++)
                    {
                        if (this.sprdTarget.Style[col].FieldName != "")
                        {
                            data[intRow, col] = rstTarget[this.sprdTarget.Style[col].FieldName];
                        }
                    }
                    intRow += 1;
                    rstTarget.MoveNext();
                }
                // The row count is set before SetArray, so the block written from cell (0,0) fits
                // the sheet.
                this.sprdTarget.SpreadSheet.RowCount = rstTarget.Count;

                // 一覧にデータを代入
                this.sprdTarget.SpreadSheet.SetArray(0, 0, data);
            }
            // 件数表示 runs after the close, even when nothing was shown.
            rstTarget.CloseDB();
        }

        // 件数表示
        件数表示();
    }

    //-------------------------------------------------
    // その他
    //-------------------------------------------------

    /// <summary>
    /// シートのスクロール時にフォーカスを戻す
    /// </summary>
    private void sprd一覧_TopChange(object sender, FarPoint.Win.Spread.TopChangeEventArgs e)
    {
        // Focus goes back to the sheet whenever it scrolls to a new top row.
        sprd一覧.Focus();
    }

    /// <summary>
    /// 座標変換の実施
    /// </summary>
    private void 座標変換()
    {
        // 変換方法決定
        int intConv = 0;    // ミリ秒単位（12485578, 48778081）
        // The checked option picks the format: 0 for milliseconds (the default), 1 for degrees, 2
        // for degrees-minutes-seconds.
        if (opt単位2.Checked)
        {
            intConv = 1;    // 度単位（34.68216, 135.494671）
        }
        else if (opt単位3.Checked)
        {
            intConv = 2;    // 度分秒単位（344050.776, 1352940.8156）
        }

        // Uses the form-level recordset bound in the Load handler, and converts every plot row,
        // not only the ticked ones.
        if (rstTarget.SetDataTable("tbl価格検討プロットデータ") != null
            && rstTarget.Count > 0)
        {
            rstTarget.SetPrimaryKey(this.aryDataKey);

            // 座標数値から変換を行う
            rstTarget.MoveFirst();
            while (!rstTarget.EOF())
            {
                rstTarget.Edit();

                switch (intConv)
                {
                    case 1: // 度単位
                        // Degrees come from dividing the stored value by ten million, so a stored
                        // X of 1354946710 becomes 135.494671.
                        rstTarget["経度"] = clsCommonFunc.CDbl(rstTarget["位置座標Ｘ"]) / Math.Pow(10.0, 7);
                        rstTarget["緯度"] = clsCommonFunc.CDbl(rstTarget["位置座標Ｙ"]) / Math.Pow(10.0, 7);
                        break;
                    case 2: // 度分秒単位
                        // Degrees-minutes-seconds text comes from the shared helper, which is
                        // given the stored coordinate as a string.
                        rstTarget["経度"] = clsCommonFunc.ConvertCoordinateDegreeToDMS(rstTarget["位置座標Ｘ"].ToString());
                        rstTarget["緯度"] = clsCommonFunc.ConvertCoordinateDegreeToDMS(rstTarget["位置座標Ｙ"].ToString());
                        break;
                    default:
                        // Milliseconds, the default option, also come from a shared helper called
                        // with the coordinate string.
                        rstTarget["経度"] = clsCommonFunc.ConvertCoordinateDegreeToMiliSecond(rstTarget["位置座標Ｘ"].ToString());
                        rstTarget["緯度"] = clsCommonFunc.ConvertCoordinateDegreeToMiliSecond(rstTarget["位置座標Ｙ"].ToString());
                        break;
                }

                // Each row is saved before moving on, so the export queries read the newly
                // converted values.
                rstTarget.Update();
                rstTarget.MoveNext();
            }
        }
    }
    
    /// <summary>
    /// 価格検討データから取得
    /// </summary>
    private long 要因データ価格取得(string strKind, clsRecordset rstData)
    {
        clsRecordset rstTarget = new clsRecordset();
        string strTable, strField, strBuff, strSql;
        string[] aryKeyInfo, aryKeyField;

        // 前年価格が無い場合は要因データの価格から取る
        long lngPrice = clsCommonFunc.CLng(rstData["価格"]);
        if (lngPrice == 0)
        {
            if (rstTarget.SetDB(clsConst.MainDBFName()))
            {
                aryKeyInfo = new string[] { "前年標準地番号１", "前年標準地番号２", "前年標準地番号３" };
                aryKeyField = new string[] { rstData["番号１"].ToString(), rstData["番号２"].ToString(), rstData["番号３"].ToString() };
                // Kind "代" reads 前年標準地 and 宅地１２; any other kind, including the empty string passed
                // by SetData_評価地点, reads 指定基準地 and 宅地９９.
                if (strKind == "代")
                {
                    strTable = "前年標準地";
                }
                else
                {
                    strTable = "指定基準地";
                }

                // 代表標準地等は専用のテーブルを見る
                rstTarget.SetDataTable(strTable);
                rstTarget.SetPrimaryKey(aryKeyInfo);
                // A match on the three previous-number key columns supplies 前年代表標準地等の価格, whichever
                // table was chosen.
                if (rstTarget.FindRecord(aryKeyField) != null)
                {
                    lngPrice = clsCommonFunc.CLng(rstTarget["前年代表標準地等の価格"]);
                }

                // 無い場合は評価書からも探す
                if (lngPrice == 0)
                {
                    if (strKind == "代")
                    {
                        strTable = "宅地１２";
                        strBuff = "前年標準地番号";
                        strField = "前年代表標準地等の価格";
                    }
                    else
                    {
                        strTable = "宅地９９";
                        strBuff = "指定基準地番号";
                        strField = "指定基準地価格";
                    }
                    strSql = "SELECT * FROM " + strTable;
                    // With the numbers 10, 2 and 3 and the prefix 指定基準地番号, the condition ends
                    // "指定基準地番号１ = '10' AND 指定基準地番号２ = '2' AND 指定基準地番号３ = 3", with the third number
                    // unquoted.
                    strSql += string.Format(" WHERE 価格時点 = {0} AND {1}１ = '{2}' AND {1}２ = '{3}' AND {1}３ = {4}", 
                        clsConst.DataYear(), strBuff,
                        rstData["番号１"], rstData["番号２"], rstData["番号３"]);
                    if (rstTarget.SetDataTable("評価書", strSql) != null
                        && rstTarget.Count > 0)
                    {
                        rstTarget.MoveFirst();
                        // The first matching row of the chosen evaluation table gives the price.
                        lngPrice = clsCommonFunc.CLng(rstTarget[strField]);
                    }
                }
            }
            rstTarget.CloseDB();
        }
        // Returns 0 when no table holds a price for the point.
        return lngPrice;
    }
}
