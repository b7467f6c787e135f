/*
 * Lets the user pick which records to export ("取り出し") or import ("受け取り"). The picks are held as 選択
 * and 表示 flags in a selection table in the main database, and that table is the single shared
 * state. The filter handlers rewrite 表示. 一覧表示 reloads the grid from rows where 表示 is true. Grid
 * checkbox clicks write 選択 back one row at a time, and 件数表示 recounts. The execute button then
 * exports the selected, shown rows to files in a folder, or imports the selected 任意情報 rows.
 * blnInitFlag keeps the grid reload and the filter quiet until Load has set up the grid, so events
 * fired during setup change nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FarPoint.Win.Spread;

/// <summary>
/// データ受け渡し対象の選択フォーム
/// </summary>
public partial class frmデータ受渡選択 : Form {
    
    // グローバル定数設定
    private const int INT_SELECT_COL = 1;
    /// <summary>
    /// Zero-based grid column indexes. Columns 4, 5, 7 and 8 supply the four key values used to
    /// find a row when its checkbox is clicked, in the same order as aryDataKey. Columns 4 and 7–11
    /// are the sort keys.
    /// </summary>
    private const int INT_KIND_COL = 3;
    private const int INT_KINDNO_COL = 4;
    private const int INT_NAME_COL = 5;
    private const int INT_KEN_COL = 7;
    private const int INT_CITY_COL = 8;
    private const int INT_NO1_COL = 9;
    private const int INT_NO2_COL = 10;
    private const int INT_NO3_COL = 11;

    /// <summary>
    /// 親フォーム
    /// </summary>
    private frmデータ受渡 frmParents;

    // 控えフォーム
    private frmWait frmWaitForm;
    
    /// <summary>
    /// 取り出しまたは受け取り
    /// </summary>
    private string strActionKind;

    /// <summary>
    /// 対象のテーブル名
    /// </summary>
    private string strSelTblName;
    
    /// <summary>
    /// 出力フォルダ名
    /// </summary>
    private string strOutputPath;
    
    /// <summary>
    /// 全体データ数
    /// </summary>
    private long lngDataCount;
    
    /// <summary>
    /// キー情報
    /// </summary>
    private string[] aryDataKey = new string[] { "種別ID", "名称", "県コード", "市区町村コード" };

    /// <summary>
    /// 検索情報
    /// </summary>
    private string[] aryDataSeek = new string[] { "", "", "", "" };
    /// <summary>
    /// Collects the three city filter combos so that Load and the filter can handle them in one
    /// loop.
    /// </summary>
    private uclDbComboBox[] cmbCitys = new uclDbComboBox[3];
    /// <summary>
    /// Indexed by 種別ID (0–3). 絞り込み再表示 treats index 3 apart from the other three.
    /// </summary>
    private CheckBox[] chk対象 = new CheckBox[4];

    // クラスインスタンス設定
    private clsRecordset rstTarget = new clsRecordset();
    /// <summary>
    /// Wraps spsv一覧. Its Style list, loaded in Load, gives the grid's columns and the field each
    /// column shows, and 一覧表示 relies on it.
    /// </summary>
    private clsSpreadCntl sprdTarget = new clsSpreadCntl();

    /// <summary>
    /// 初期設定中フラグ
    /// </summary>
    private bool blnInitFlag = true;

    /// <summary>
    /// コンストラクタ　
    /// </summary>
    /// <param name="frmTarget">frmParent</param>
    /// <param name="strKind">取り出しまたは受け取り</param>
    /// <param name="strPath">出力パス</param>
    public frmデータ受渡選択(frmデータ受渡 frmTarget, string strKind, string strPath) {
        //親フォームを保持
        this.frmParents = frmTarget;

        // The designer controls only exist after this call, so the arrays below must be filled
        // afterwards.
        InitializeComponent();

        this.strActionKind = strKind;
        this.strOutputPath = strPath;

        this.cmbCitys[0] = cmb絞込市区町村1;
        this.cmbCitys[1] = cmb絞込市区町村2;
        this.cmbCitys[2] = cmb絞込市区町村3;

        this.chk対象[0] = chk対象1;
        this.chk対象[1] = chk対象2;
        this.chk対象[2] = chk対象3;
        this.chk対象[3] = chk対象4;
        this.chk対象1.Text = clsConst.TargetDataName();
        this.chk対象3.Text = clsConst.TargetSubDataName();

        // Any kind other than "取り出し" selects the receiving table, so every later query in the form
        // goes to one of these two tables.
        this.strSelTblName = (strKind == "取り出し") ? "tbl価格検討出力データ選択" : "tbl価格検討受取データ選択";

        // Both option groups are hidden and the header is cut from its designer height of 101 to
        // 60, which leaves only the close button in it.
        this.gbx対象.Visible = false;
        this.gbx絞込条件.Visible = false;
        this.pnlHeader.Height = 60;
    }

    /// <summary>
    /// 画面のロード　
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void frmデータ受渡選択_Load(object sender, EventArgs e) {
        // Refresh paints the wait form at once, before the slow database work below blocks the UI
        // thread.
        frmWaitForm = new frmWait();
        frmWaitForm.Show();
        frmWaitForm.Refresh();

        if( clsConst.Mode() == "評価地点" ) {
            chk対象2.Visible = false;
            int center = chk対象1.Left + chk対象1.Width;
            // Centres chk対象3 in the gap between the end of chk対象1 and the start of chk対象4. With
            // the designer sizes: center = 31 + 60 = 91, and the new Left = 91 + (250 − 91 − 60) /
            // 2 = 91 + 49 = 140, using integer division.
            chk対象3.Left = center + (chk対象4.Left - center - chk対象3.Width) / 2;
        }

        //コンボボックスの内容を作成
        string strSql = "SELECT コード.市区町村名 AS 表示名, コード.コード AS キー FROM " + this.strSelTblName + " AS データ";
        // Lists only cities that actually occur in the selection table, one entry per city,
        // ordered by code. The key column is what 絞り込み再表示 later splits into prefecture and city
        // codes.
        strSql += " INNER JOIN コード市区町村 AS コード ON(データ.市区町村コード = コード.市区町村コード) AND(データ.県コード = コード.県コード)";
        strSql += " GROUP BY コード.市区町村名, コード.コード ORDER BY コード.コード;";
        for( int intLoopCnt = 0; intLoopCnt < 3; intLoopCnt++ ) {
            this.cmbCitys[intLoopCnt].DataBaseName = clsConst.MainDBFName();
            this.cmbCitys[intLoopCnt].RecordSource = strSql;
            this.cmbCitys[intLoopCnt].RefreshList();
            // Starts with no city chosen, so the city condition adds nothing to the filter.
            this.cmbCitys[intLoopCnt].Text = "";
        }
        
        //種別IDの状況
        strSql = "SELECT DISTINCT 種別ID FROM " + this.strSelTblName + ";";
        clsRecordset rstWork = new clsRecordset();
        if( rstWork.SetDB(clsConst.MainDBFName()) ) {
            if( rstWork.SetDataTable("種別有無", strSql) != null ) {
                rstWork.MoveFirst();
                // Enables and ticks the checkbox for each kind present in the table, so kinds with
                // no rows stay disabled. Each 種別ID must be 0–3 to index chk対象. The CheckedChanged
                // events this raises reach 絞り込み再表示, which returns at once because blnInitFlag is
                // still true.
                while( !rstWork.EOF() ) {
                    int intWork = clsCommonFunc.CInt(rstWork["種別ID"]);
                    this.chk対象[intWork].Enabled = true;
                    this.chk対象[intWork].Checked = true;
                    rstWork.MoveNext();
                }
            }
            rstWork.CloseDB();
        }

        this.Text = "価格検討用データの" + this.strActionKind + "対象の選択";
        this.Text = "任意情報データの" + this.strActionKind + "対象の選択";
        // lngDataCount must hold the total before the first 件数表示, which 一覧表示 calls.
        this.全件数更新();
        // From here on the grid reload and filter handlers really run.
        this.blnInitFlag = false;

        //一覧のスプレッドシートクラスの初期設定
        this.sprdTarget.SpreadSheet = this.spsv一覧;
        // The column layout is read per action, under the key "データ" plus the action kind, so
        // export and import can show different columns.
        this.sprdTarget.ReadSheetStyle(clsConst.MainDBFName(), "tblSpreadStyle", "データ" + this.strActionKind);
        this.sprdTarget.SetSeetStyle(true);
        this.sprdTarget.SortInfo.Clear();
        this.sprdTarget.SortInfo.Add(new SortInfo(INT_KINDNO_COL, true));       //種別の並べ替え
        this.sprdTarget.SortInfo.Add(new SortInfo(INT_KEN_COL, true));          //都道府県の並べ替え
        this.sprdTarget.SortInfo.Add(new SortInfo(INT_CITY_COL, true));         //市区町村の並べ替え
        this.sprdTarget.SortInfo.Add(new SortInfo(INT_NO1_COL, true));          //番号１
        this.sprdTarget.SortInfo.Add(new SortInfo(INT_NO2_COL, true));          //番号２
        this.sprdTarget.SortInfo.Add(new SortInfo(INT_NO3_COL, true));          //番号３
        // Shows whatever 表示 flags the table already holds, because Load does not re-run the
        // filter.
        this.一覧表示();
        this.sprdTarget.RefreshView();
        
        //他共通設定
        this.rstTarget.SetDB(clsConst.MainDBFName());
        // rstTarget was opened on the main database just above, ready for the per-click updates in
        // sprd一覧_ButtonClicked.
        this.gbx対象.Text = this.strActionKind + "対象";
        this.btnExec.Text = this.strActionKind + "実行";
        // The output folder controls are designer-hidden and only shown for export, which is the
        // only action that writes files.
        if( this.strActionKind == "取り出し" ) {
            this.lblファイル名.Visible = true;
            this.txtフォルダ名.Visible = true;
            this.txtフォルダ名.Text = this.strOutputPath;
            this.btn参照.Visible = true;
        }

        //ウィンドウサイズを設定
        clsCommonFunc.SetWindowMaxHeight(this, 90);

        //画面中央に
        clsCommonFunc.SetScreenCenter(this);

        //控え画面閉じ
        this.frmWaitForm.Close();
        // Closed and disposed only at the end of Load, so the wait form covers all of the setup.
        this.frmWaitForm.Dispose();
    }

    /// <summary>
    /// 閉じるボタンの処理　
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnClose_Click(object sender, EventArgs e) {
        // Closing raises FormClosed, which brings the parent form back.
        this.Close();
    }

    /// <summary>
    /// 一覧の表示処理　
    /// </summary>
    private void 一覧表示() {
        // Returns during setup, before sprdTarget.Style exists, and while btnClear resets the
        // combos.
        if( this.blnInitFlag ) {
            return;
        }
        int intRow = 0;
        // Clearing the rows first means an empty result leaves the grid empty rather than holding
        // stale rows.
        this.sprdTarget.SpreadSheet.RowCount = 0;
        string strSql = "SELECT * FROM " + this.strSelTblName + " WHERE 表示 = True ORDER BY 種別ID, 県コード, 市区町村コード, 番号１, 番号２, 番号３;";
        clsRecordset rstWork = new clsRecordset();

        if( rstWork.SetDB(clsConst.MainDBFName()) ) {
            rstWork.SetDataTable(this.strSelTblName, strSql);
            if( rstWork.Count > 0 ) {
                rstWork.SetPrimaryKey(this.aryDataKey);
                // The values are gathered into one row-by-column array and pushed in a single
                // SetArray call, rather than set cell by cell.
                object[,] objSource = new object[rstWork.Count, sprdTarget.Style.Count];
                rstWork.MoveFirst();
                while( !rstWork.EOF() ) {
                    for( int intLooCnt = 0; intLooCnt < this.sprdTarget.Style.Count; intLooCnt++ ) {
                        switch( this.sprdTarget.Style[intLooCnt].FieldName ) {
                        // A style column with no field name gets no value, so its cell stays null
                        // in the array.
                        case "":
                            break;
                        case "種別":
                            // Stored kind codes are turned into display labels: "公示" shows as 標準地
                            // and "調査" as 基準地. Any other kind is shown as stored.
                            switch( rstWork["種別"].ToString() ) {
                            case "公示":
                                objSource[intRow, intLooCnt] = "標準地";
                                break;
                            case "調査":
                                objSource[intRow, intLooCnt] = "基準地";
                                break;
                            default:
                                objSource[intRow, intLooCnt] = rstWork["種別"];
                                break;
                            }
                            break;
                        default:
                            objSource[intRow, intLooCnt] = rstWork[this.sprdTarget.Style[intLooCnt].FieldName];
                            break;
                        }
                    }
                    intRow++;
                    rstWork.MoveNext();
                }
                // The row count is set before SetArray so the sheet has room for every row of the
                // array.
                this.sprdTarget.SpreadSheet.RowCount = rstWork.Count;
                this.sprdTarget.SpreadSheet.SetArray(0, 0, objSource);
            }
            rstWork.CloseDB();
        }
        this.件数表示();
    }

    /// <summary>
    /// 全選択・全解除ボタンの処理　
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void AllSelectChange(object sender, EventArgs e) {
        // One handler serves both buttons and tells them apart by caption. Select-all marks only
        // the shown rows, while clear-all unmarks every row, hidden ones included.
        Button objUpdate = (Button)sender;
        string strSql;
        clsDBCntl dbsTarget = new clsDBCntl();
        
        if( dbsTarget.OpenDB(clsConst.MainDBFName()) ) {
            if( objUpdate.Text == "全選択") {
                strSql = "UPDATE " + this.strSelTblName + " SET 選択 = TRUE WHERE 表示 = TRUE";
                dbsTarget.Execute(strSql);
            } else {
                strSql = "UPDATE " + this.strSelTblName + " SET 選択 = FALSE";
                dbsTarget.Execute(strSql);
            }
            dbsTarget.CloseDB();
            // Reloads the grid so the checkboxes match the updated flags. 一覧表示 also refreshes the
            // count label.
            this.一覧表示();
        }
    }
    
    /// <summary>
    /// 絞り込み再表示ボタン
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void 絞り込み再表示(object sender, EventArgs e) {
        string strSql, strWhereClause;
        List<string> lstAnd = new List<string>();
        List<string> lstOr = new List<string>();
        string strWork;
        clsDBCntl dbsTarget = new clsDBCntl();

        if( this.blnInitFlag ) {
            return;
        }

        //表示を消す
        if( dbsTarget.OpenDB(clsConst.MainDBFName()) ) {
            // Every row is hidden first, then the rows that match the WHERE clause built below are
            // shown again. The filter is always rebuilt from scratch.
            strSql = "UPDATE " + this.strSelTblName + " SET 表示 = FALSE;";
            dbsTarget.Execute(strSql);

            //絞り込み区分
            strWhereClause = "";
            lstOr.Clear();
            // Only kinds 0–2 are collected here. Ticked kinds are joined with OR, so ticking 0 and
            // 2 gives ((種別ID = 0) OR (種別ID = 2)).
            for( int intLoopCnt = 0; intLoopCnt < 3; intLoopCnt++) {
                if( this.chk対象[intLoopCnt].Checked ) {
                    lstOr.Add(string.Format("(種別ID = {0})", intLoopCnt));
                }
            }
            if (lstOr.Count > 0) {
                strWork = "(" + string.Join(" OR ", lstOr.ToArray()) + ")";
                lstAnd.Add(strWork);
            } else {
                // With no kind ticked, this term still limits the update by 種別ID, so clearing
                // every box does not drop the kind condition and show everything.
                lstAnd.Add("(種別ID = 99)");
            }
            
            //市区町村コンボ
            lstOr.Clear();
            for( int intLoopCnt = 0; intLoopCnt < 3; intLoopCnt++) {
                if( this.cmbCitys[intLoopCnt].Text != "" ) {
                    strWork = this.cmbCitys[intLoopCnt].SelectedValue.ToString();
                    // The combo's key holds the prefecture code in its first two characters and
                    // the city code in the rest. For example, "12345" becomes 県コード '12' and
                    // 市区町村コード '345'. Each chosen combo adds one OR term, so the value needs at
                    // least two characters.
                    lstOr.Add(string.Format("(県コード = '{0}' AND 市区町村コード = '{1}')", strWork.Substring(0,2), strWork.Substring(2)));
                }
            }
            if (lstOr.Count > 0) {
                strWork = "(" + string.Join(" OR ", lstOr.ToArray()) + ")";
                lstAnd.Add(strWork);
            }

            // lstAnd always holds the kind term, so this branch always runs and the update always
            // has a WHERE clause.
            if (lstAnd.Count > 0) {
                strWhereClause = " WHERE (" + string.Join(" AND ", lstAnd.ToArray()) + ")";
            }

            strSql = "UPDATE " + this.strSelTblName + " SET 表示 = TRUE" + strWhereClause;
            dbsTarget.Execute(strSql);

            //任意情報もある場合
            if (this.chk対象[3].Checked) {
                // 任意情報 rows (種別ID 3) are shown in their own step, so the city condition never
                // applies to them.
                strSql = "UPDATE " + this.strSelTblName + " SET 表示 = TRUE WHERE 種別ID = 3;";
                dbsTarget.Execute(strSql);
            }
            dbsTarget.CloseDB();
        }

        //一覧表示
        this.一覧表示();
    }

    /// <summary>
    /// クリアボタン
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnClear_Click(object sender, EventArgs e) {
        clsDBCntl dbsTarget = new clsDBCntl();
        
        //文字クリア
        this.blnInitFlag = true;
        // Raising blnInitFlag keeps each combo's cleared text from triggering its own filter run.
        // The single call below then filters once with no cities.
        for( int intLpp = 0; intLpp < 3; intLpp++ ) {
            this.cmbCitys[intLpp].Text = "";
        }

        this.blnInitFlag = false;
        this.絞り込み再表示(sender, e);
    }

    /// <summary>
    /// テキスト更新処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void テキスト更新(object sender, EventArgs e) {
        // Refilters only when typing empties the combo. Other choices are applied by the
        // SelectedIndexChanged and Validated handlers.
        if(((uclDbComboBox)sender).Text == "") {
            this.絞り込み再表示(sender, e);
        }
    }

    /// <summary>
    /// セルのボタン判定：一覧のチェックボックスのチェック判定　
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void sprd一覧_ButtonClicked(object sender, EditorNotifyEventArgs e) {
        // Acts only on checkbox clicks in the select column. Other button cells and columns are
        // ignored.
        if(e.EditingControl is FarPoint.Win.FpCheckBox) {
            int lngRow = e.Row;
            if(e.Column == INT_SELECT_COL) {
                // Builds the lookup key from the clicked row's cells, in the same order as
                // aryDataKey: kind ID, name, prefecture, city.
                this.aryDataSeek[0] = this.sprdTarget.SpreadSheet.Cells[lngRow, INT_KINDNO_COL].Text;
                this.aryDataSeek[1] = this.sprdTarget.SpreadSheet.Cells[lngRow, INT_NAME_COL].Text;
                this.aryDataSeek[2] = this.sprdTarget.SpreadSheet.Cells[lngRow, INT_KEN_COL].Text;
                this.aryDataSeek[3] = this.sprdTarget.SpreadSheet.Cells[lngRow, INT_CITY_COL].Text;
                // Reloads the whole selection table and sets its key on every click, so the search
                // always runs against current data.
                this.rstTarget.SetDataTable(this.strSelTblName);
                this.rstTarget.SetPrimaryKey(aryDataKey);
                // When no row matches the four key values, nothing is written, but the count label
                // is still refreshed.
                if(this.rstTarget.FindRecord(this.aryDataSeek) != null ) {
                    this.rstTarget.Edit();
                    // Stores the checkbox's new state as the row's 選択 flag, which export, import
                    // and the counts all read.
                    this.rstTarget["選択"] = this.sprdTarget.SpreadSheet.ActiveCell.Value;
                    this.rstTarget.Update();
                }
                this.rstTarget.CloseDB();
                this.件数表示();
            }
        }
    }

    /// <summary>
    /// データの取り出し実行処理
    /// </summary>
    /// <returns></returns>
    private bool データ取り出し実行() {
        // Returns true only when every export step has succeeded. Any validation failure, user
        // refusal or export error returns false before or during the file writing.
        clsRecordset rstWork = new clsRecordset();
        clsDBCntl dbsTarget = new clsDBCntl();

        //出力フォルダの確認
        if( this.txtフォルダ名.Text == "" ) {
            // An empty folder name is rejected before any file or database work.
            MessageBox.Show("出力するフォルダを指定して下さい。", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
        // The text box value replaces the constructor's path, so a later run starts from what the
        // user last entered.
        this.strOutputPath = this.txtフォルダ名.Text;
        // A relative path has an empty root and is rejected. For example, "out\data" fails, while
        // "C:\out" has the root "C:\" and passes.
        if( Path.GetPathRoot(this.strOutputPath) == "" ) {
            MessageBox.Show("出力するドライブ名を含めてフォルダを指定して下さい。", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        // A missing folder is created only after the user agrees. Refusing, or a failed create,
        // ends the export.
        if(! Directory.Exists(this.strOutputPath) ) {
            if( MessageBox.Show("下記のフォルダは存在しません。新規に作成しますか。\nフォルダ：" + this.strOutputPath, "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No ) {
                return false;
            }
            if(! clsCommonFunc.CreateDir(this.strOutputPath) ) {
                return false;
            }
        }
        
        //取出対象が存在しているか？
        string strSql;
        if( rstWork.SetDB(clsConst.MainDBFName()) ) {
            // Counts the rows that are both selected and shown, which is the same set the export
            // queries below use.
            strSql = "SELECT * FROM tbl価格検討出力データ選択 WHERE 選択 = TRUE AND 表示 = TRUE";
            if( rstWork.SetDataTable("選択", strSql) != null ) {
                if(rstWork.Count == 0) {
                    MessageBox.Show("取り出すデータを選択して下さい。", "取り出しエラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rstWork.CloseDB();
                    return false;
                }
            }
            rstWork.CloseDB();
        }

        //取出し確認メッセージ
        if( MessageBox.Show("選択したデータを取り出します。\nよろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No ) {
            return false;
        }

        //上書き確認
        if( Directory.GetFileSystemEntries(this.strOutputPath, clsConst.DataFileName("*")).Length > 0) {
            // Looks for existing data files using the file-name pattern with "*", and asks before
            // any same-named file is overwritten.
            if (MessageBox.Show("指定されたフォルダに、価格検討用データが既に存在しています。"
                             + "\n重複するファイルは上書きされます。"
                             + "\nよろしいですか？", "上書き確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                return false;
            }
        }

        //データベースを開く
        if( dbsTarget.OpenDB(clsConst.MainDBFName()) ) {
            // 公示 and 調査 rows both go into one 標準地・基準地 file. Each file is written only when its
            // kind has selected rows, and the first failure stops the rest.
            strSql = "SELECT * FROM tbl価格検討出力データ選択 WHERE 選択 = TRUE AND 表示 = True AND (種別 = '公示' OR 種別 = '調査')";
            if(rstWork.SetDataTable("tbl価格検討出力データ選択", strSql) != null) {
                if (rstWork.Count != 0) {
                    if (!this.標準地データ出力(dbsTarget, this.strOutputPath)) {
                        MessageBox.Show("データの取り出しに失敗しました。", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        rstWork.CloseDB();
                        dbsTarget.CloseDB();
                        return false;
                    }
                }
                rstWork.CloseDB();
            }

            // 事例 data is never exported in 評価地点 mode, matching the hidden 事例 checkbox in that
            // mode.
            if (clsConst.Mode() != "評価地点") {
                strSql = "SELECT * FROM tbl価格検討出力データ選択 WHERE 選択 = TRUE AND 表示 = True AND 種別 = '事例'";
                if (rstWork.SetDataTable("tbl価格検討出力データ選択", strSql) != null) {
                    if (rstWork.Count != 0) {
                        if (!this.事例データ出力(dbsTarget, this.strOutputPath)) {
                            MessageBox.Show("データの取り出しに失敗しました。", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            rstWork.CloseDB();
                            dbsTarget.CloseDB();
                            return false;
                        }
                    }
                }
            }

            // The 任意情報 export runs last.
            strSql = "SELECT * FROM tbl価格検討出力データ選択 WHERE 選択 = TRUE AND 表示 = True AND 種別 = '任意情報'";
            if(rstWork.SetDataTable("tbl価格検討出力データ選択", strSql) != null) {
                if (rstWork.Count != 0) {
                    if (!this.任意情報データ出力(dbsTarget, this.strOutputPath)) {
                        MessageBox.Show("データの取り出しに失敗しました。", "出力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        rstWork.CloseDB();
                        dbsTarget.CloseDB();
                        return false;
                    }
                }
            }
        }
        // Reached even when the database cannot be opened, in which case no file is written.
        MessageBox.Show("データの取り出しが終了しました。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
        rstWork.CloseDB();
        dbsTarget.CloseDB();
        // Offers to show the output folder once the export is done.
        clsCommonFunc.フォルダ表示確認(this.strOutputPath, "");
        return true;
    }

    /// <summary>
    /// 標準地データの出力処理
    /// </summary>
    /// <returns></returns>
    private bool 標準地データ出力(clsDBCntl dbsTarget, string strDirName) {
        //出力先の設定
        string strFileName = strDirName + @"\" + clsConst.DataFileName("標準地・基準地");
        //データの出力
        string strSql = "SELECT データ.* FROM tbl検討標準地 AS データ INNER JOIN tbl価格検討出力データ選択 AS 選択";
        // Each record is matched to its selection row by kind and by the three numbers, so only
        // selected and shown 標準地 or 基準地 records are written.
        strSql += " ON (データ.区分 = 選択.種別) AND (データ.標準地番号１ = 選択.番号１) AND (データ.標準地番号２ = 選択.番号２) AND (データ.標準地番号３ = 選択.番号３)";
        strSql += " WHERE 選択.選択 = True AND 選択.表示 = True";
        strSql += " ORDER BY 選択.種別ID, 選択.県コード, 選択.市区町村コード, 選択.番号１, 選択.番号２, 選択.番号３;";
        // ExportTable writes the query result to the file, and its result becomes this method's
        // success flag.
        return dbsTarget.ExportTable("標準地データ出力", strSql, strFileName, ",", true, false);
    }

    /// <summary>
    /// 事例データの出力処理
    /// </summary>
    /// <returns></returns>
    private bool 事例データ出力(clsDBCntl dbsTarget, string strDirName) {
        string strExport = "*";
        string strSql;
        clsRecordset rstItems = new clsRecordset();
        List<string> strItems = new List<string>();

        //出力対象の項目の取得
        strSql = "SELECT フィールド名 FROM tbl価格検討事例出力対象 WHERE 対象 = TRUE ORDER BY 項目NO;";
        // The column list comes from the field names marked 対象 in tbl価格検討事例出力対象, joined with ", "
        // in 項目NO order. "*" is kept only when the database cannot be opened.
        if(rstItems.SetDB(clsConst.MainDBFName()) ) {
            if(rstItems.SetDataTable("出力対象", strSql) != null) {
                rstItems.MoveFirst();
                while(!rstItems.EOF()) {
                    strItems.Add(rstItems["フィールド名"].ToString());
                    rstItems.MoveNext();
                }
            }
            rstItems.CloseDB();
            strExport = string.Join(", ", strItems.ToArray());
        }

        //出力対応修正
        strExport = strExport.Replace("県コード", "データ.県コード");
        strExport = strExport.Replace("市区町村コード", "データ.市区町村コード");

        //出力先の設定
        string strFileName = strDirName + @"\" + clsConst.DataFileName("事例");

        //データの出力
        strSql = "SELECT " + strExport + " FROM tbl価格検討出力データ選択 AS 選択";
        // 番号１ matches 整理番号１ and 番号３ matches 整理番号２. Together with the prefecture and city codes,
        // this ties each selection row to its case record.
        strSql += " INNER JOIN tbl検討取引事例 AS データ ON (選択.番号１ = データ.整理番号１) AND (選択.番号３ = データ.整理番号２)";
        strSql += " AND (選択.県コード = データ.県コード) AND(選択.市区町村コード = データ.市区町村コード)";
        strSql += " WHERE 選択.選択 = True AND 選択.表示 = True AND 選択.種別 = '事例'";
        strSql += " ORDER BY 選択.県コード, 選択.市区町村コード, 選択.番号１, 選択.番号３;";
        return dbsTarget.ExportTable("事例データ出力", strSql, strFileName, ",", true, false);
    }

    /// <summary>
    /// 任意情報データの出力処理
    /// </summary>
    /// <returns></returns>
    private bool 任意情報データ出力(clsDBCntl dbsTarget, string strDirName) {
        //出力先の設定
        string strFileName = strDirName + @"\" + clsConst.DataFileName("任意情報");

        //データの出力
        string strSql = "SELECT データ.* FROM tbl任意情報 AS データ INNER JOIN tbl価格検討出力データ選択 AS 選択";
        // 任意情報 records are matched to selection rows by title against the selection row's name.
        strSql += " ON (データ.タイトル = 選択.名称)";
        strSql += " WHERE 選択.選択 = True AND 選択.表示 = True AND 種別 = '任意情報' ORDER BY 番号１;";
        return dbsTarget.ExportTable("任意データ出力", strSql, strFileName, ",", true, false);
    }

    /// <summary>
    /// 実行ボタンのイベント　
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnExec_Click(object sender, EventArgs e) {
        // Any action other than "取り出し" runs the import, matching the table choice made in the
        // constructor.
        if( this.strActionKind == "取り出し") {
            this.データ取り出し実行();
            return;
        }
        this.データ受け取り実行();
    }

    /// <summary>
    /// データをインポート
    /// </summary>
    /// <returns></returns>
    private bool データ受け取り実行() {
        // Imports only 任意情報 data. Nothing is imported unless at least one row is both selected and
        // shown and the user confirms.
        clsRecordset rstWork = new clsRecordset();
        clsDBCntl dbsTarget = new clsDBCntl();

        //選択されているかどうか
        string strSql;
        if(rstWork.SetDB(clsConst.MainDBFName())) {
            strSql = "SELECT * FROM tbl価格検討受取データ選択 WHERE 選択 = TRUE AND 表示 = TRUE";
            if (rstWork.SetDataTable("選択", strSql) != null) {
                if (rstWork.Count == 0) {
                    MessageBox.Show("受け取るデータを選択して下さい。", "受け取りエラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rstWork.CloseDB();
                    return false;
                }
            }
            rstWork.CloseDB();
        }

        //受取り確認メッセージ
        if(MessageBox.Show("選択したデータを受け取ります。\nよろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
            return false;
        }

        // The wait cursor covers the three updates below and is reset whether or not the database
        // opens.
        Cursor.Current = Cursors.WaitCursor;
        if(dbsTarget.OpenDB(clsConst.MainDBFName()) ) {
            //任意情報のデータを削除
            strSql = "DELETE データ.* FROM tbl任意情報 AS データ INNER JOIN tbl価格検討受取データ選択 AS 選択";
            // Existing records whose title matches a selected row's 番号１ are deleted before the
            // insert, so a received record replaces the one with the same title instead of adding
            // a second copy.
            strSql += " ON (データ.タイトル = 選択.番号１)";
            strSql += " WHERE 選択.種別 = '任意情報' AND 選択.選択 = True AND 選択.表示 = True;";
            dbsTarget.Execute(strSql);
            //任意情報のデータを追加
            strSql = "INSERT INTO tbl任意情報 SELECT データ.* FROM tblInput価格検討任意情報 AS データ INNER JOIN tbl価格検討受取データ選択 AS 選択";
            // Copies the matching records from tblInput価格検討任意情報. The delete above must run first.
            strSql += " ON (データ.タイトル = 選択.番号１)";
            strSql += " WHERE 種別 = '任意情報' AND 選択.選択 = True AND 選択.表示 = True;";
            dbsTarget.Execute(strSql);

            //受取選択情報のクリア
            strSql = "DELETE * FROM tbl価格検討受取データ選択 WHERE 選択 = True AND 表示 = True;";
            // Removes the processed selection rows so they no longer appear in the list or the
            // totals.
            dbsTarget.Execute(strSql);

        }
        Cursor.Current = Cursors.Default;
        MessageBox.Show("データの受け取りが終了しました。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
        dbsTarget.CloseDB();

        // The total is recounted before the reload because the import removed rows from the
        // selection table.
        this.全件数更新();
        this.一覧表示();
        return true;
    }

    /// <summary>
    /// 件数表示処理
    /// </summary>
    private void 件数表示() {
        clsRecordset rstWork = new clsRecordset();
        // Counts rows that are both selected and shown, so selected rows hidden by the filter are
        // not counted.
        string strSql = "SELECT * FROM " + this.strSelTblName + " WHERE 選択 = TRUE AND 表示 = True";
        long lngSelect = 0;
        if( rstWork.SetDB(clsConst.MainDBFName()) ) {
            if( rstWork.SetDataTable("選択件数", strSql) != null) {
                lngSelect = rstWork.Count;
            }
            rstWork.CloseDB();
        }
        // Uses thousands separators. For example, 1234 rows with 5 selected shows as
        // "1,234件中、5件選択".
        this.lbl件数.Text = string.Format("{0:#,0}件中、{1:#,0}件選択", this.lngDataCount, lngSelect);
    }

    /// <summary>
    /// 総件数の更新
    /// </summary>
    private void 全件数更新() {
        // Counts every row in the table, shown or hidden, and keeps the old total if the table
        // cannot be read.
        clsRecordset rstWork = new clsRecordset();
        if( rstWork.SetDB(clsConst.MainDBFName()) ) {
            if( rstWork.SetDataTable(this.strSelTblName) != null ) {
                this.lngDataCount = rstWork.Count;
            }
            rstWork.CloseDB();
        }
    }

    /// <summary>
    /// トップ開始行変更　
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void sprd一覧_TopChange(object sender, TopChangeEventArgs e) {
        // Returns focus to the grid whenever it scrolls.
        this.sprd一覧.Focus();
    }

    /// <summary>
    /// 画面を閉じたときのイベント　
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void frmデータ受渡選択_FormClosed(object sender, FormClosedEventArgs e) {
        // Makes the parent form visible and focused again when this form closes.
        this.frmParents.Visible = true;
        this.frmParents.Focus();
    }
    
    /// <summary>
    /// 出力フォルダの参照ボタン
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btn参照_Click(object sender, EventArgs e) {
        // The current text is passed as the dialog's starting folder. The text box changes only
        // when the dialog returns a non-empty path.
        string strName = this.txtフォルダ名.Text;
        string strPath = "";
        strPath = clsCommonFunc.SelectDirectoryDialog("出力フォルダ選択", strName, true);
        if( strPath != "") {
            this.txtフォルダ名.Text = strPath;

        }
    }

    /// <summary>
    /// ENTERキーのイベントキャンセル　
    /// </summary>
    /// <param name="keyData"></param>
    /// <returns></returns>
    protected override bool ProcessDialogKey(Keys keyData) {
        // Enter with neither Ctrl nor Alt moves focus like Tab: forward with plain Enter, backward
        // with Shift+Enter. Returning true consumes the key, so the base handling never sees it.
        if( (keyData & Keys.KeyCode) == Keys.Return && (keyData & (Keys.Control | Keys.Alt)) == Keys.None ) {
            this.ProcessTabKey(!((keyData & Keys.Shift) == Keys.Shift));
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }

    #region Windows フォーム デザイナーで生成されたコード

    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
    protected override void Dispose(bool disposing) {
        // Disposes the designer's component container, when present, before the base cleanup.
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows フォーム デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmデータ受渡選択));
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.gbx対象 = new System.Windows.Forms.GroupBox();
            this.chk対象4 = new System.Windows.Forms.CheckBox();
            this.chk対象3 = new System.Windows.Forms.CheckBox();
            this.chk対象2 = new System.Windows.Forms.CheckBox();
            this.chk対象1 = new System.Windows.Forms.CheckBox();
            this.gbx絞込条件 = new System.Windows.Forms.GroupBox();
            this.cmb絞込市区町村3 = new uclDbComboBox();
            this.cmb絞込市区町村2 = new uclDbComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb絞込市区町村1 = new uclDbComboBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnExec = new System.Windows.Forms.Button();
            this.btnOFF = new System.Windows.Forms.Button();
            this.btnON = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtフォルダ名 = new uclExTextBox();
            this.btn参照 = new System.Windows.Forms.Button();
            this.lblファイル名 = new System.Windows.Forms.Label();
            this.lbl件数 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.sprd一覧 = new FarPoint.Win.Spread.FpSpread();
            this.spsv一覧 = new FarPoint.Win.Spread.SheetView();
            this.pnlHeader.SuspendLayout();
            this.gbx対象.SuspendLayout();
            this.gbx絞込条件.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sprd一覧)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsv一覧)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.gbx対象);
            this.pnlHeader.Controls.Add(this.gbx絞込条件);
            this.pnlHeader.Controls.Add(this.btnClose);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(863, 101);
            this.pnlHeader.TabIndex = 7;
            // 
            // gbx対象
            // 
            this.gbx対象.Controls.Add(this.chk対象4);
            this.gbx対象.Controls.Add(this.chk対象3);
            this.gbx対象.Controls.Add(this.chk対象2);
            this.gbx対象.Controls.Add(this.chk対象1);
            this.gbx対象.Location = new System.Drawing.Point(12, 3);
            this.gbx対象.Name = "gbx対象";
            this.gbx対象.Size = new System.Drawing.Size(345, 37);
            this.gbx対象.TabIndex = 5;
            this.gbx対象.TabStop = false;
            this.gbx対象.Text = "受け取り対象";
            // 
            // chk対象4
            // 
            this.chk対象4.AutoSize = true;
            this.chk対象4.Enabled = false;
            this.chk対象4.Location = new System.Drawing.Point(250, 15);
            this.chk対象4.Name = "chk対象4";
            this.chk対象4.Size = new System.Drawing.Size(72, 16);
            this.chk対象4.TabIndex = 3;
            this.chk対象4.TabStop = false;
            this.chk対象4.Text = "任意情報";
            this.chk対象4.UseVisualStyleBackColor = true;
            this.chk対象4.CheckedChanged += new System.EventHandler(this.絞り込み再表示);
            // 
            // chk対象3
            // 
            this.chk対象3.AutoSize = true;
            this.chk対象3.Enabled = false;
            this.chk対象3.Location = new System.Drawing.Point(173, 15);
            this.chk対象3.Name = "chk対象3";
            this.chk対象3.Size = new System.Drawing.Size(60, 16);
            this.chk対象3.TabIndex = 2;
            this.chk対象3.TabStop = false;
            this.chk対象3.Text = "基準地";
            this.chk対象3.UseVisualStyleBackColor = true;
            this.chk対象3.CheckedChanged += new System.EventHandler(this.絞り込み再表示);
            // 
            // chk対象2
            // 
            this.chk対象2.AutoSize = true;
            this.chk対象2.Enabled = false;
            this.chk対象2.Location = new System.Drawing.Point(108, 15);
            this.chk対象2.Name = "chk対象2";
            this.chk対象2.Size = new System.Drawing.Size(48, 16);
            this.chk対象2.TabIndex = 1;
            this.chk対象2.TabStop = false;
            this.chk対象2.Text = "事例";
            this.chk対象2.UseVisualStyleBackColor = true;
            this.chk対象2.CheckedChanged += new System.EventHandler(this.絞り込み再表示);
            // 
            // chk対象1
            // 
            this.chk対象1.AutoSize = true;
            this.chk対象1.Enabled = false;
            this.chk対象1.Location = new System.Drawing.Point(31, 15);
            this.chk対象1.Name = "chk対象1";
            this.chk対象1.Size = new System.Drawing.Size(60, 16);
            this.chk対象1.TabIndex = 0;
            this.chk対象1.TabStop = false;
            this.chk対象1.Text = "標準地";
            this.chk対象1.UseVisualStyleBackColor = true;
            this.chk対象1.CheckedChanged += new System.EventHandler(this.絞り込み再表示);
            // 
            // gbx絞込条件
            // 
            this.gbx絞込条件.Controls.Add(this.cmb絞込市区町村3);
            this.gbx絞込条件.Controls.Add(this.cmb絞込市区町村2);
            this.gbx絞込条件.Controls.Add(this.label2);
            this.gbx絞込条件.Controls.Add(this.cmb絞込市区町村1);
            this.gbx絞込条件.Controls.Add(this.btnClear);
            this.gbx絞込条件.Location = new System.Drawing.Point(12, 46);
            this.gbx絞込条件.Name = "gbx絞込条件";
            this.gbx絞込条件.Size = new System.Drawing.Size(725, 46);
            this.gbx絞込条件.TabIndex = 4;
            this.gbx絞込条件.TabStop = false;
            this.gbx絞込条件.Text = "絞り込み条件";
            // 
            // cmb絞込市区町村3
            // 
            this.cmb絞込市区町村3.ChangeSkip = false;
            this.cmb絞込市区町村3.ColItems = "表示名";
            this.cmb絞込市区町村3.ColumnWidths = "0";
            this.cmb絞込市区町村3.DataBaseName = null;
            this.cmb絞込市区町村3.DataCheck = true;
            this.cmb絞込市区町村3.DataName = "市区町村";
            this.cmb絞込市区町村3.DisplayMember = "表示名";
            this.cmb絞込市区町村3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb絞込市区町村3.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmb絞込市区町村3.FormattingEnabled = true;
            this.cmb絞込市区町村3.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.cmb絞込市区町村3.IsBlankRow = true;
            this.cmb絞込市区町村3.Location = new System.Drawing.Point(525, 18);
            this.cmb絞込市区町村3.Name = "cmb絞込市区町村3";
            this.cmb絞込市区町村3.NoName = "市区町村";
            this.cmb絞込市区町村3.OrgBackColor = System.Drawing.Color.White;
            this.cmb絞込市区町村3.RecordSource = null;
            this.cmb絞込市区町村3.Size = new System.Drawing.Size(174, 20);
            this.cmb絞込市区町村3.TabIndex = 3;
            this.cmb絞込市区町村3.ValueMember = "キー";
            this.cmb絞込市区町村3.SelectedIndexChanged += new System.EventHandler(this.絞り込み再表示);
            this.cmb絞込市区町村3.TextUpdate += new System.EventHandler(this.テキスト更新);
            this.cmb絞込市区町村3.Validated += new System.EventHandler(this.絞り込み再表示);
            // 
            // cmb絞込市区町村2
            // 
            this.cmb絞込市区町村2.ChangeSkip = false;
            this.cmb絞込市区町村2.ColItems = "表示名";
            this.cmb絞込市区町村2.ColumnWidths = "0";
            this.cmb絞込市区町村2.DataBaseName = null;
            this.cmb絞込市区町村2.DataCheck = true;
            this.cmb絞込市区町村2.DataName = "市区町村";
            this.cmb絞込市区町村2.DisplayMember = "表示名";
            this.cmb絞込市区町村2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb絞込市区町村2.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmb絞込市区町村2.FormattingEnabled = true;
            this.cmb絞込市区町村2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.cmb絞込市区町村2.IsBlankRow = true;
            this.cmb絞込市区町村2.Location = new System.Drawing.Point(334, 18);
            this.cmb絞込市区町村2.Name = "cmb絞込市区町村2";
            this.cmb絞込市区町村2.NoName = "市区町村";
            this.cmb絞込市区町村2.OrgBackColor = System.Drawing.Color.White;
            this.cmb絞込市区町村2.RecordSource = null;
            this.cmb絞込市区町村2.Size = new System.Drawing.Size(174, 20);
            this.cmb絞込市区町村2.TabIndex = 2;
            this.cmb絞込市区町村2.ValueMember = "キー";
            this.cmb絞込市区町村2.SelectedIndexChanged += new System.EventHandler(this.絞り込み再表示);
            this.cmb絞込市区町村2.TextUpdate += new System.EventHandler(this.テキスト更新);
            this.cmb絞込市区町村2.Validated += new System.EventHandler(this.絞り込み再表示);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(80, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "市区町村";
            // 
            // cmb絞込市区町村1
            // 
            this.cmb絞込市区町村1.ChangeSkip = false;
            this.cmb絞込市区町村1.ColItems = "表示名";
            this.cmb絞込市区町村1.ColumnWidths = "0";
            this.cmb絞込市区町村1.DataBaseName = null;
            this.cmb絞込市区町村1.DataCheck = true;
            this.cmb絞込市区町村1.DataName = "市区町村";
            this.cmb絞込市区町村1.DisplayMember = "表示名";
            this.cmb絞込市区町村1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb絞込市区町村1.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmb絞込市区町村1.FormattingEnabled = true;
            this.cmb絞込市区町村1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.cmb絞込市区町村1.IsBlankRow = true;
            this.cmb絞込市区町村1.Location = new System.Drawing.Point(139, 18);
            this.cmb絞込市区町村1.Name = "cmb絞込市区町村1";
            this.cmb絞込市区町村1.NoName = "市区町村";
            this.cmb絞込市区町村1.OrgBackColor = System.Drawing.Color.White;
            this.cmb絞込市区町村1.RecordSource = null;
            this.cmb絞込市区町村1.Size = new System.Drawing.Size(174, 20);
            this.cmb絞込市区町村1.TabIndex = 1;
            this.cmb絞込市区町村1.ValueMember = "キー";
            this.cmb絞込市区町村1.SelectedIndexChanged += new System.EventHandler(this.絞り込み再表示);
            this.cmb絞込市区町村1.TextUpdate += new System.EventHandler(this.テキスト更新);
            this.cmb絞込市区町村1.Validated += new System.EventHandler(this.絞り込み再表示);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(12, 18);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(52, 19);
            this.btnClear.TabIndex = 6;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(772, 20);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 29);
            this.btnClose.TabIndex = 3;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExec
            // 
            this.btnExec.Location = new System.Drawing.Point(111, 16);
            this.btnExec.Name = "btnExec";
            this.btnExec.Size = new System.Drawing.Size(110, 29);
            this.btnExec.TabIndex = 2;
            this.btnExec.TabStop = false;
            this.btnExec.Text = "出力実行";
            this.btnExec.UseVisualStyleBackColor = true;
            this.btnExec.Click += new System.EventHandler(this.btnExec_Click);
            // 
            // btnOFF
            // 
            this.btnOFF.Location = new System.Drawing.Point(27, 31);
            this.btnOFF.Name = "btnOFF";
            this.btnOFF.Size = new System.Drawing.Size(52, 19);
            this.btnOFF.TabIndex = 1;
            this.btnOFF.TabStop = false;
            this.btnOFF.Text = "全解除";
            this.btnOFF.UseVisualStyleBackColor = true;
            this.btnOFF.Click += new System.EventHandler(this.AllSelectChange);
            // 
            // btnON
            // 
            this.btnON.Location = new System.Drawing.Point(27, 6);
            this.btnON.Name = "btnON";
            this.btnON.Size = new System.Drawing.Size(52, 19);
            this.btnON.TabIndex = 0;
            this.btnON.TabStop = false;
            this.btnON.Text = "全選択";
            this.btnON.UseVisualStyleBackColor = true;
            this.btnON.Click += new System.EventHandler(this.AllSelectChange);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtフォルダ名);
            this.panel2.Controls.Add(this.btn参照);
            this.panel2.Controls.Add(this.lblファイル名);
            this.panel2.Controls.Add(this.lbl件数);
            this.panel2.Controls.Add(this.btnExec);
            this.panel2.Controls.Add(this.btnOFF);
            this.panel2.Controls.Add(this.btnON);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 687);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(863, 57);
            this.panel2.TabIndex = 8;
            // 
            // txtフォルダ名
            // 
            this.txtフォルダ名.DecLimit = 0;
            this.txtフォルダ名.EditBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtフォルダ名.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtフォルダ名.InputLimit = false;
            this.txtフォルダ名.InputLimitRule = uclExTextBox.LimitMode.Non;
            this.txtフォルダ名.LimitLen = 0;
            this.txtフォルダ名.Location = new System.Drawing.Point(374, 27);
            this.txtフォルダ名.Name = "txtフォルダ名";
            this.txtフォルダ名.NumFormat = "";
            this.txtフォルダ名.OverWrite = true;
            this.txtフォルダ名.SignLimit = false;
            this.txtフォルダ名.Size = new System.Drawing.Size(380, 19);
            this.txtフォルダ名.TabIndex = 12;
            this.txtフォルダ名.Visible = false;
            // 
            // btn参照
            // 
            this.btn参照.Location = new System.Drawing.Point(771, 27);
            this.btn参照.Name = "btn参照";
            this.btn参照.Size = new System.Drawing.Size(72, 21);
            this.btn参照.TabIndex = 11;
            this.btn参照.TabStop = false;
            this.btn参照.Text = "参照";
            this.btn参照.UseVisualStyleBackColor = true;
            this.btn参照.Visible = false;
            this.btn参照.Click += new System.EventHandler(this.btn参照_Click);
            // 
            // lblファイル名
            // 
            this.lblファイル名.AutoSize = true;
            this.lblファイル名.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblファイル名.Location = new System.Drawing.Point(267, 29);
            this.lblファイル名.Name = "lblファイル名";
            this.lblファイル名.Size = new System.Drawing.Size(105, 13);
            this.lblファイル名.TabIndex = 10;
            this.lblファイル名.Text = "出力フォルダ：";
            this.lblファイル名.Visible = false;
            // 
            // lbl件数
            // 
            this.lbl件数.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl件数.Location = new System.Drawing.Point(641, 6);
            this.lbl件数.Name = "lbl件数";
            this.lbl件数.Size = new System.Drawing.Size(210, 18);
            this.lbl件数.TabIndex = 4;
            this.lbl件数.Text = "〇〇件中△△件選択";
            this.lbl件数.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.sprd一覧);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 101);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(863, 586);
            this.panel3.TabIndex = 11;
            // 
            // sprd一覧
            // 
            this.sprd一覧.AccessibleDescription = "";
            this.sprd一覧.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sprd一覧.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.sprd一覧.Location = new System.Drawing.Point(0, 0);
            this.sprd一覧.Name = "sprd一覧";
            this.sprd一覧.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spsv一覧});
            this.sprd一覧.Size = new System.Drawing.Size(863, 586);
            this.sprd一覧.TabIndex = 1;
            this.sprd一覧.TabStop = false;
            this.sprd一覧.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.sprd一覧.ButtonClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.sprd一覧_ButtonClicked);
            this.sprd一覧.TopChange += new FarPoint.Win.Spread.TopChangeEventHandler(this.sprd一覧_TopChange);
            // 
            // spsv一覧
            // 
            this.spsv一覧.Reset();
            this.spsv一覧.SheetName = "Sheet1";
            this.spsv一覧.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spsv一覧.ColumnCount = 0;
            this.spsv一覧.RowCount = 0;
            this.spsv一覧.ActiveColumnIndex = -1;
            this.spsv一覧.ActiveRowIndex = -1;
            this.spsv一覧.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spsv一覧.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spsv一覧.ColumnHeader.DefaultStyle.Locked = false;
            this.spsv一覧.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.spsv一覧.ColumnFooter.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spsv一覧.ColumnFooter.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spsv一覧.ColumnFooter.DefaultStyle.Locked = false;
            this.spsv一覧.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.spsv一覧.ColumnFooterSheetCornerStyle.BackColor = System.Drawing.Color.Empty;
            this.spsv一覧.ColumnFooterSheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
            this.spsv一覧.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.spsv一覧.ColumnFooterSheetCornerStyle.Locked = false;
            this.spsv一覧.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            this.spsv一覧.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.spsv一覧.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spsv一覧.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spsv一覧.DefaultStyle.Locked = false;
            this.spsv一覧.DefaultStyle.Parent = "DataAreaDefault";

            spsv一覧.FilterBar.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            spsv一覧.FilterBar.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            spsv一覧.FilterBar.DefaultStyle.Locked = false;
            spsv一覧.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            spsv一覧.FilterBarHeaderStyle.BackColor = System.Drawing.Color.Empty;
            spsv一覧.FilterBarHeaderStyle.ForeColor = System.Drawing.Color.Empty;
            spsv一覧.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            spsv一覧.FilterBarHeaderStyle.Locked = false;
            spsv一覧.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            spsv一覧.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            spsv一覧.GrayAreaBackColor = System.Drawing.Color.LightGray;
            spsv一覧.Protect = true;
            spsv一覧.RowHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
            spsv一覧.RowHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            spsv一覧.RowHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            spsv一覧.RowHeader.DefaultStyle.Locked = false;
            spsv一覧.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            spsv一覧.SheetCornerStyle.BackColor = System.Drawing.Color.Empty;
            spsv一覧.SheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
            spsv一覧.SheetCornerStyle.Locked = false;
            spsv一覧.SheetCornerStyle.Parent = "CornerDefaultEnhanced";

            this.spsv一覧.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // frmデータ受渡選択
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 744);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.panel2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmデータ受渡選択";
            this.Text = "frmデータ受渡選択";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmデータ受渡選択_FormClosed);
            this.Load += new System.EventHandler(this.frmデータ受渡選択_Load);
            this.pnlHeader.ResumeLayout(false);
            this.gbx対象.ResumeLayout(false);
            this.gbx対象.PerformLayout();
            this.gbx絞込条件.ResumeLayout(false);
            this.gbx絞込条件.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sprd一覧)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsv一覧)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
        private Panel pnlHeader;
        private Button btnClose;
        private Button btnExec;
        private Button btnOFF;
        private Button btnON;
        private Panel panel2;
        private GroupBox gbx絞込条件;
        private uclDbComboBox cmb絞込市区町村3;
        private uclDbComboBox cmb絞込市区町村2;
        private Label label2;
        private uclDbComboBox cmb絞込市区町村1;
        private Button btnClear;
        private Panel panel3;
        private FpSpread sprd一覧;
        private SheetView spsv一覧;
        private GroupBox gbx対象;
        private CheckBox chk対象4;
        private CheckBox chk対象3;
        private CheckBox chk対象2;
        private CheckBox chk対象1;
        private Label lbl件数;
        private uclExTextBox txtフォルダ名;
        private Button btn参照;
        private Label lblファイル名;
    }
    #endregion
