    /*
     * Builds a working list of deletable records in the table tbl価格検討削除データ選択, shows it in a spread
     * grid with a checkbox per row, and deletes the ticked records from tbl任意情報. The working table
     * in the main database holds all state: its 選択 flag marks ticked rows and its 表示 flag marks
     * rows shown under the current filter. Every handler writes to that table and then calls 一覧表示,
     * which rebuilds the grid from it. Load first fills the table through SetData, then fills the
     * filter combos, then clears blnInitFlag, loads the grid style and draws the list. While
     * blnInitFlag is true, display and filter events do nothing.
     */
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmデータ削除 : Form
    {
        /// <summary>
        /// Zero-based grid column indexes. The click handler reads the kind, name, prefecture and
        /// city cells at these positions to find the record, so they must agree with the column
        /// order from the stored sheet style.
        /// </summary>
        private const int INT_SELECT_COL = 1;
        private const int INT_KIND_COL = 2;
        private const int INT_KINDNO_COL = 3;
        private const int INT_NAME_COL = 4;
        private const int INT_KEN_COL = 6;
        private const int INT_CITY_COL = 7;
        private const int INT_NO1_COL = 8;
        private const int INT_NO2_COL = 9;
        private const int INT_NO3_COL = 10;
        private IContainer components;
        private frmMainMenu frmMain;
        private frmWait frmWaitForm;
        /// <summary>
        /// Total row count of the working table, hidden rows included. 全件数更新 sets it and 件数表示 shows
        /// it; it stays zero if SetData finds no source rows.
        /// </summary>
        private long lngDataCount;
        private Panel panel2;
        private Panel panel3;
        private SheetView spsv一覧;
        private FpSpread sprd一覧;

        /// <summary>
        /// Connected to the main database once in Load; SetData_相続税 and the checkbox handler each
        /// reload a table on it and close it afterwards.
        /// </summary>
        private clsRecordset rstTarget = new clsRecordset();
        private clsSpreadCntl sprdTarget = new clsSpreadCntl();
        /// <summary>
        /// Primary key columns used to look up a working row; aryDataSeek holds the values to find,
        /// in the same order.
        /// </summary>
        private string[] aryDataKey = new string[] { "種別", "名称", "県コード", "市区町村コード" };
        private string[] aryDataSeek = new string[] { "", "", "", "" };
        /// <summary>
        /// Collects the three city combos so the filter and list code can loop over them by index.
        /// </summary>
        private uclDbComboBox[] cmbCitys = new uclDbComboBox[3];

        /// <summary>
        /// Stays true while combos are filled or cleared in code, so the change events this raises
        /// do not rewrite flags or rebuild the grid part way through.
        /// </summary>
        private bool blnInitFlag = true;

        private Button btnON;
        private Button btnExec;
        private Button btnOFF;
        private Button btnClear;

        private GroupBox gbx絞込条件;
        private Button btnClose;
        private Panel pnlHeader;
        private Label lbl件数;
        private Label label1;
        private uclDbComboBox cmb絞込種別;
        private Label label2;
        private uclDbComboBox cmb絞込市区町村1;
        private uclDbComboBox cmb絞込市区町村3;
        private uclDbComboBox cmb絞込市区町村2;

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter without Ctrl or Alt moves focus like Tab; with Shift held, focus moves
            // backward.
            if ((keyData & Keys.KeyCode) == Keys.Return && (keyData & (Keys.Control | Keys.Alt)) == Keys.None)
            {
                this.ProcessTabKey(!((keyData & Keys.Shift) == Keys.Shift));
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        public frmデータ削除(frmMainMenu frmParent)
        {
            this.frmMain = frmParent;

            InitializeComponent();

            // Filled after InitializeComponent because the combo controls exist only from then on.
            cmbCitys[0] = cmb絞込市区町村1;
            cmbCitys[1] = cmb絞込市区町村2;
            cmbCitys[2] = cmb絞込市区町村3;
            // Hides the filter group and shrinks the header to 60, so only the close button sits
            // above the grid; this title replaces the one set in InitializeComponent.
            gbx絞込条件.Visible = false;
            this.pnlHeader.Height = 60;
            this.Text = "任意情報の削除";
        }

        private void frmデータ削除_Load(object sender, EventArgs e)
        {
            string stbSQL;

            clsRecordset rstTemp = new clsRecordset();

            // A wait window stays up during loading and is closed at the end of Load.
            frmWaitForm = new frmWait();
            frmWaitForm.Show();
            frmWaitForm.Refresh();

            clsCommonFunc.SetWindowMaxHeight(this, 90);
            clsCommonFunc.SetScreenCenter(this);

            // 削除データ選択レコードセットを設定する
            if (rstTarget.SetDB(clsConst.MainDBFName()))
            {
                // Rebuilds the working table from tbl任意情報; the result is not checked, so with no
                // source rows the grid stays empty and the count stays zero.
                SetData();
            }

            // 種別の有無
            stbSQL = "SELECT DISTINCT 種別, 種別ID FROM tbl価格検討削除データ選択 ORDER BY 種別ID;";
            // Fills the kind filter list with each distinct kind and its ID, ordered by ID.
            if (rstTemp.SetDB(clsConst.MainDBFName()))
            {
                if (rstTemp.SetDataTable("種別有無", stbSQL) != null)
                {
                    rstTemp.MoveFirst();
                    while (!rstTemp.EOF())
                    {
                        //キーを文字列に変換、名称を数値として設定すると
                        //文字列以外は空白で表示される。
                        cmb絞込種別.ListDataTable.Rows.Add(new object[] { rstTemp["種別"], rstTemp["種別ID"] });
                        rstTemp.MoveNext();
                    }
                }
                if (cmb絞込種別.ListDataTable.Rows.Count != 0)
                {
                    // Adds a blank first entry, only when kinds exist, so the user can pick "no
                    // kind filter".
                    cmb絞込種別.ListDataTable.Rows.InsertAt(cmb絞込種別.ListDataTable.NewRow(), 0);
                }
                rstTemp.CloseDB();
            }
            // Empty text means no kind filter; the filter code checks for exactly this.
            cmb絞込種別.Text = "";

            // This call sets blnInitFlag to true and does not reset it, so the next line clears it
            // to let later events act.
            市区町村コンボリスト設定();

            blnInitFlag = false;

            // The style stored under "データ削除" sets the grid's columns and field names, which 一覧表示
            // reads.
            sprdTarget.SpreadSheet = this.spsv一覧;
            sprdTarget.ReadSheetStyle(clsConst.MainDBFName(), "tblSpreadStyle", "データ削除");
            sprdTarget.SetSeetStyle(true);

            sprdTarget.SortInfo.Clear();
            // Sort keys are the kind number, prefecture, city and three number columns, the same
            // order as the ORDER BY in 一覧表示.
            sprdTarget.SortInfo.Add(new SortInfo(3, true));
            sprdTarget.SortInfo.Add(new SortInfo(6, true));
            sprdTarget.SortInfo.Add(new SortInfo(7, true));
            sprdTarget.SortInfo.Add(new SortInfo(8, true));
            sprdTarget.SortInfo.Add(new SortInfo(9, true));
            sprdTarget.SortInfo.Add(new SortInfo(10, true));

            一覧表示();
            sprdTarget.RefreshView();

            frmWaitForm.Close();
            frmWaitForm.Dispose();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns what SetData_相続税 returns: true only when tbl任意情報 had at least one row.
        /// </summary>
        private bool SetData()
        {
            clsDBCntl DBCntl = new clsDBCntl();
            clsRecordset rstSubject = new clsRecordset();
            //'九＿住居表示番号対応
            clsCityCode objCityCode = new clsCityCode();
            clsCode objCode = new clsCode();
            bool Result = false;

            Result = SetData_相続税();
            return Result;
        }

        /// <summary>
        /// Empties the working table, then copies each tbl任意情報 row in as kind 任意情報. If any rows
        /// were copied, it marks every row visible and updates the total count.
        /// </summary>
        private bool SetData_相続税()
        {
            clsDBCntl DBCntl = new clsDBCntl();
            clsRecordset rstSrc = new clsRecordset();
            string stbSQL;
            //'九＿住居表示番号対応
            clsCityCode objCityCode = new clsCityCode();
            clsCode objCode = new clsCode();
            bool blnData = false;

            //'九＿住居表示番号対応
            objCityCode.SetDB(clsConst.MainDBFName());
            objCode.SetDB(clsConst.MainDBFName());

            // 登録レコードセットを全削除する
            if (DBCntl.OpenDB(clsConst.MainDBFName()))
            {
                // Clears the table before copying so that reopening the form does not add
                // duplicate rows.
                stbSQL = "DELETE * FROM tbl価格検討削除データ選択;";
                DBCntl.Execute(stbSQL);
                DBCntl.CloseDB();
            }

            // Opens the now empty table on rstTarget so that AddNew and Update append new rows to
            // it.
            if (rstTarget.SetDataTable("tbl価格検討削除データ選択") != null)
            {
                // "任意情報"テーブル
                if (rstSrc.SetDB(clsConst.MainDBFName()) && rstSrc.SetDataTable("tbl任意情報") != null)
                {
                    if (rstSrc.Count > 0)
                    {
                        blnData = true;

                        rstSrc.MoveFirst();
                        while (!rstSrc.EOF())
                        {
                            rstTarget.AddNew();
                            rstTarget["種別"] = "任意情報";
                            // Kind ID 4 sets where this kind sorts in the kind combo and in the
                            // grid.
                            rstTarget["種別ID"] = 4;
                            rstTarget["名称"] = rstSrc["タイトル"];
                            // Every row gets the same prefecture and city codes, so within this
                            // kind two source rows differ in key only by title. Two rows with the
                            // same title get the same key.
                            rstTarget["県コード"] = "00";
                            rstTarget["市区町村コード"] = "000";
                            // The title also goes into 番号１, which is the column the delete
                            // statement joins back to tbl任意情報.
                            rstTarget["番号１"] = rstSrc["タイトル"];
                            rstTarget["住所"] = rstSrc["情報１"];
                            rstTarget.Update();
                            rstSrc.MoveNext();
                        }
                    }
                    rstSrc.CloseDB();
                }
                rstTarget.CloseDB();
            }

            //'九＿住居表示番号対応
            objCityCode.CloseDB();
            objCode.CloseDB();

            // With no source rows it returns before the visibility update and before the total
            // count is refreshed.
            if (!blnData)
            {
                return false;
            }

            // Lets pending window messages run before the next database step.
            Application.DoEvents();

            // 全てのレコードを表示フラグをTrueに更新する
            if (DBCntl.OpenDB(clsConst.MainDBFName()))
            {
                stbSQL = "UPDATE tbl価格検討削除データ選択 SET 表示 = True;";
                DBCntl.Execute(stbSQL);
                DBCntl.CloseDB();
                全件数更新();
            }

            return true;
        }

        // 一覧の表示
        private void 一覧表示()
        {
            string stbSQL;

            clsRecordset rstTemp = new clsRecordset();

            int Ctr = 0;

            // Skipped during setup; Load calls this again once the flag is cleared.
            if (blnInitFlag)
            {
                return;
            }

            // Clears the rows first, so an empty result leaves an empty grid.
            this.sprdTarget.SpreadSheet.RowCount = 0;

            // SQLを作成
            stbSQL = "SELECT * FROM tbl価格検討削除データ選択 WHERE 表示 = True";
            stbSQL += " ORDER BY 種別ID, 県コード, 市区町村コード, 番号１, 番号２, 番号３;";

            if (rstTemp.SetDB(clsConst.MainDBFName()))
            {
                rstTemp.SetDataTable("tbl削除データ選択", stbSQL);

                if (rstTemp.Count > 0)
                {
                    rstTemp.SetPrimaryKey(aryDataKey);

                    // One array row per record and one column per style entry; for example, 3
                    // records and 11 style entries give a 3×11 array. Entries with an empty
                    // FieldName stay null, and SetArray writes the whole block starting at cell
                    // (0,0).
                    object[,] R = new object[rstTemp.Count, this.sprdTarget.Style.Count];
                    rstTemp.MoveFirst();
                    while (!rstTemp.EOF())
                    {
                        for (int i = 0; i < this.sprdTarget.Style.Count; i++)
                        {
                            if (this.sprdTarget.Style[i].FieldName != "")
                            {
                                R[Ctr, i] = rstTemp[this.sprdTarget.Style[i].FieldName];
                            }
                        }
                        Ctr++;
                        rstTemp.MoveNext();
                    }
                    this.sprdTarget.SpreadSheet.RowCount = rstTemp.Count;
                    this.sprdTarget.SpreadSheet.SetArray(0, 0, R);
                }
                rstTemp.CloseDB();
            }

            // Refreshes the count label after every rebuild.
            件数表示();
        }

        // 一覧－ボタンのクリック時のイベント
        private void sprd一覧_ButtonClicked(object sender, EditorNotifyEventArgs e)
        {
            //'ボタンの種類がチェックボックスの時には表示・非表示フラグを変更する
            if (e.EditingControl is FarPoint.Win.FpCheckBox)
            {
                // Only checkbox clicks matter; other button cells are ignored.
                int Ctr = e.Row;

                // 選択イベント
                if (e.Column == INT_SELECT_COL)
                {
                    // 検索文字列の作成
                    this.aryDataSeek[0] = this.sprdTarget.SpreadSheet.Cells[Ctr, INT_KIND_COL].Text;
                    this.aryDataSeek[1] = this.sprdTarget.SpreadSheet.Cells[Ctr, INT_NAME_COL].Text;
                    this.aryDataSeek[2] = this.sprdTarget.SpreadSheet.Cells[Ctr, INT_KEN_COL].Text;
                    this.aryDataSeek[3] = this.sprdTarget.SpreadSheet.Cells[Ctr, INT_CITY_COL].Text;

                    // 全データとマッチしたら対象データを更新する
                    this.rstTarget.SetDataTable("tbl価格検討削除データ選択");
                    this.rstTarget.SetPrimaryKey(this.aryDataKey);
                    if (this.rstTarget.FindRecord(this.aryDataSeek) != null)
                    {
                        this.rstTarget.Edit();
                        // Stores the active cell's checkbox value as the row's new 選択 flag.
                        this.rstTarget["選択"] = this.sprdTarget.SpreadSheet.ActiveCell.Value;
                        this.rstTarget.Update();
                    }

                    this.rstTarget.CloseDB();

                    // Updates the selected count shown in the label.
                    件数表示(); // 選択件数の更新
                }
            }
        }

        // 削除ボタン
        private void btnExec_Click(object sender, EventArgs e)
        {
            string stbSQL;
            string stbMsg;

            clsRecordset rstTemp = new clsRecordset();
            clsDBCntl DBCntl = new clsDBCntl();

            //**********************************************************
            //確認用のデータ件数を取得する
            //**********************************************************
            if (rstTemp.SetDB(clsConst.MainDBFName()))
            {
                // Counts the ticked, visible rows per kind for the confirmation message.
                stbSQL = "SELECT 種別, Count(種別) AS 件数 FROM tbl価格検討削除データ選択";
                stbSQL += " WHERE 選択 = True AND 表示 = True GROUP BY 種別, 種別ID ORDER BY 種別ID;";

                // With nothing ticked, shows an error and stops before anything is deleted.
                if (rstTemp.SetDataTable("tbl価格検討削除データ選択", stbSQL) != null && rstTemp.Count == 0)
                {
                    stbMsg = "削除するデータを選択して下さい。";
                    MessageBox.Show(stbMsg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    rstTemp.CloseDB();
                    return;
                }
                stbMsg = "選択されたデータを削除してよろしいですか？\n";
                rstTemp.MoveFirst();
                while (!rstTemp.EOF())
                {
                    // Pads with dots to align the counts. A 4-character kind such as 任意情報 gets
                    // (4-4)*2+4 = 4 dots and a 2-character kind gets 8. A kind longer than six
                    // characters gives a negative length, which the string constructor rejects
                    // with an exception.
                    string stbMsgSpace = new string('･', (4 - rstTemp["種別"].ToString().Length) * 2 + 4);
                    // Each line starts with a full-width space, then the kind, the padding and the
                    // count.
                    stbMsg += string.Format("\n\u3000{0}{1}{2}件", rstTemp["種別"], stbMsgSpace, rstTemp["件数"]);
                    rstTemp.MoveNext();
                }
                rstTemp.CloseDB();
                // Answering No stops without deleting anything.
                if (MessageBox.Show(stbMsg, "削除の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }

            //**********************************************************
            ///データベースの削除
            //**********************************************************
            // データベース接続
            if (DBCntl.OpenDB(clsConst.MainDBFName()))
            {
                //任意情報
                {
                    // Deletes every tbl任意情報 row whose タイトル equals 番号１ of a ticked, visible 任意情報
                    // row, so all source rows sharing that title go together.
                    stbSQL = "DELETE データ.* FROM tbl任意情報 AS データ INNER JOIN tbl価格検討削除データ選択 AS 選択";
                    stbSQL += " ON (データ.タイトル = 選択.番号１)";
                    stbSQL += " WHERE 選択.種別 = '任意情報' AND 選択.選択 = True AND 選択.表示 = True;";
                    DBCntl.Execute(stbSQL);
                }

                // 選択レコードセットを削除する
                stbSQL = "DELETE データ.* FROM tbl価格検討削除データ選択 AS データ WHERE 選択 = True AND 表示 = True;";
                DBCntl.Execute(stbSQL);

                DBCntl.CloseDB(); // データベース切断

                Application.DoEvents();

                // Refreshes the total before redrawing, so the label shows the new total.
                全件数更新();

                一覧表示();

                stbMsg = "データの削除が終了しました。";
                MessageBox.Show(stbMsg, "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        // 全選択/解除
        private void AllSelectChange(object sender, EventArgs e)
        {
            // Both select buttons share this handler and are told apart by caption. 全選択 ticks only
            // visible rows; 全解除 unticks every row, hidden ones included.
            Button objButton = (Button)sender;
            string stbSQL;
            clsDBCntl DBCntl = new clsDBCntl();

            if (DBCntl.OpenDB(clsConst.MainDBFName()))
            {
                if (objButton.Text == "全選択")
                {
                    stbSQL = "UPDATE tbl価格検討削除データ選択 SET 選択 = True WHERE 表示 = True";
                    DBCntl.Execute(stbSQL);
                }
                else
                {
                    stbSQL = "UPDATE tbl価格検討削除データ選択 SET 選択 = False";
                    DBCntl.Execute(stbSQL);
                }
                DBCntl.CloseDB();

                一覧表示();
            }
        }

        // 絞り込みコンボ変更時
        private void 絞り込み再表示(object sender, EventArgs e)
        {
            string stbSQL, stbWhere;
            List<string> lstWhere = new List<string>();
            List<string> lstWhere裫 = new List<string>();
            string strCode;
            clsDBCntl DBCntl = new clsDBCntl();
            int i;

            // Ignored while combos are being filled or cleared in code.
            if (blnInitFlag)
            {
                return;
            }

            if (DBCntl.OpenDB(clsConst.MainDBFName()))
            {
                // First hides every unticked row; ticked rows stay visible whatever the filter.
                stbSQL = "UPDATE tbl価格検討削除データ選択 SET 表示 = False WHERE 選択 = False;";
                DBCntl.Execute(stbSQL);

                stbWhere = "";

                if (cmb絞込種別.Text != "")
                {
                    // The kind filter compares on the numeric 種別ID taken from the combo's value.
                    strCode = cmb絞込種別.SelectedValue.ToString();
                    lstWhere.Add(string.Format("(種別ID = {0})", strCode));
                }
                for (i = 0; i < 3; i++)
                {
                    if (this.cmbCitys[i].Text != "")
                    {
                        // The city key is split after two characters: a key 12345 gives 県コード '12'
                        // and 市区町村コード '345'. Single quotes are doubled for the SQL string.
                        strCode = cmbCitys[i].SelectedValue.ToString().Replace("'", "''");
                        lstWhere裫.Add(string.Format("(県コード = '{0}' AND 市区町村コード = '{1}')"
                            , strCode.Substring(0, 2), strCode.Substring(2)));
                    }
                }

                // City conditions are joined with OR, then combined with the kind condition using
                // AND.
                if (lstWhere裫.Count > 0)
                {
                    strCode = "(" + string.Join(" OR ", lstWhere裫.ToArray()) + ")";
                    lstWhere.Add(strCode);
                }

                if (lstWhere.Count > 0)
                {
                    // For example, kind 4 plus one city gives WHERE ((種別ID = 4) AND ((県コード = …)))
                    // OR 選択 = True. With no filters the WHERE is empty and every row becomes
                    // visible again.
                    stbWhere = " WHERE (" + string.Join(" AND ", lstWhere.ToArray()) + ")";
                    stbWhere += " OR 選択 = True";
                }

                stbSQL = "UPDATE tbl価格検討削除データ選択 SET 表示 = True" + stbWhere;
                DBCntl.Execute(stbSQL);

                DBCntl.CloseDB();
            }
            // Rebuilds the grid even if the database could not be opened.
            一覧表示();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            string stbSQL;
            clsDBCntl DBCntl = new clsDBCntl();

            if (DBCntl.OpenDB(clsConst.MainDBFName()))
            {
                stbSQL = "UPDATE tbl価格検討削除データ選択 SET 表示 = True;";
                DBCntl.Execute(stbSQL);
                DBCntl.CloseDB();
            }

            // Raises the flag so that clearing the combos does not filter again; all rows were
            // already made visible above.
            blnInitFlag = true;

            for (int Ctr = 0; Ctr < 3; Ctr++)
            {
                cmbCitys[Ctr].Text = "";
            }
            cmb絞込種別.Text = "";

            blnInitFlag = false;

            一覧表示();
        }

        /// <summary>
        /// Filters again only when the user empties a combo's text, not while partial text is
        /// typed.
        /// </summary>
        private void テキスト更新(object sender, EventArgs e)
        {
            uclDbComboBox obj = (uclDbComboBox)sender;
            if (obj.Text == "")
            {
                絞り込み再表示(sender, e);
            }
        }

        private void 件数表示()
        {
            clsRecordset rstTemp = new clsRecordset();
            long Res = 0;
            // Counts ticked rows across the whole table. The filter never hides a ticked row, so
            // this equals the ticked rows in the grid.
            string stbSQL = "SELECT * FROM tbl価格検討削除データ選択 WHERE 選択 = True";

            if (rstTemp.SetDB(clsConst.MainDBFName()))
            {
                if (rstTemp.SetDataTable("選択件数", stbSQL) != null)
                {
                    Res = rstTemp.Count;
                }
                rstTemp.CloseDB();
            }
            // Shows both counts with thousands separators, for example 1234 total and 5 ticked
            // gives "1,234件中、5件選択".
            this.lbl件数.Text = string.Format("{0:#,0}件中、{1:#,0}件選択", this.lngDataCount, Res);
        }

        // 全データ件数の更新
        private void 全件数更新()
        {
            clsRecordset rstTemp = new clsRecordset();

            if (rstTemp.SetDB(clsConst.MainDBFName()))
            {
                if (rstTemp.SetDataTable("tbl価格検討削除データ選択") != null)
                {
                    this.lngDataCount = rstTemp.Count;
                }
                rstTemp.CloseDB();
            }
        }

        /// <summary>
        /// Lists each city found in the working table, by joining to コード市区町村, limited to the chosen
        /// kind if one is set. It leaves blnInitFlag true, so callers must restore it.
        /// </summary>
        private void 市区町村コンボリスト設定()
        {
            string stbSQL;
            string strCode;

            blnInitFlag = true;

            stbSQL = "SELECT コード.市区町村名 AS 表示名, コード.コード AS キー FROM tbl価格検討削除データ選択 AS データ";
            stbSQL += " INNER JOIN コード市区町村 AS コード ON(データ.市区町村コード = コード.市区町村コード) AND(データ.県コード = コード.県コード)";

            if (cmb絞込種別.Text != "")
            {
                string strType = cmb絞込種別.SelectedValue.ToString();
                stbSQL += string.Format(" WHERE (種別ID = {0})", strType);
            }
            stbSQL += " GROUP BY コード.市区町村名, コード.コード ORDER BY コード.コード;";

            // Each combo saves its current key, reloads its list, then selects that key again, or
            // stays blank if nothing was chosen.
            for (int Ctr = 0; Ctr < 3; Ctr++)
            {
                strCode = "";
                if (this.cmbCitys[Ctr].Text != "")
                {
                    strCode = cmbCitys[Ctr].SelectedValue.ToString();
                }
                cmbCitys[Ctr].DataBaseName = clsConst.MainDBFName();
                cmbCitys[Ctr].RecordSource = stbSQL;
                cmbCitys[Ctr].RefreshList();
                if (strCode == "")
                {
                    cmbCitys[Ctr].Text = "";
                }
                else
                {
                    cmbCitys[Ctr].SelectedValue = strCode;
                }
            }
        }

        private void cmb絞込種別_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves and restores the flag because the list refresh leaves it set to true; the
            // filter then runs with the restored state.
            bool blnInit = blnInitFlag;
            市区町村コンボリスト設定();
            blnInitFlag = blnInit;

            絞り込み再表示(sender, e);
        }

        private void sprd一覧_TopChange(object sender, TopChangeEventArgs e)
        {
            // Moves focus to the grid when it scrolls vertically.
            this.sprd一覧.Focus();
        }

        private void frmデータ削除_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Makes the main menu visible again and gives it focus when this form closes.
            frmMain.Visible = true;
            frmMain.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each city combo also sends Validated to the filter handler, so leaving
        /// a combo applies the filter again; the title set here is replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmデータ削除));
            this.spsv一覧 = new SheetView();
            this.panel3 = new Panel();
            this.sprd一覧 = new FpSpread();
            this.btnON = new Button();
            this.btnExec = new Button();
            this.btnOFF = new Button();
            this.panel2 = new Panel();
            this.lbl件数 = new Label();
            this.btnClose = new Button();
            this.gbx絞込条件 = new GroupBox();
            this.cmb絞込市区町村3 = new uclDbComboBox();
            this.cmb絞込市区町村2 = new uclDbComboBox();
            this.label2 = new Label();
            this.cmb絞込市区町村1 = new uclDbComboBox();
            this.label1 = new Label();
            this.cmb絞込種別 = new uclDbComboBox();
            this.btnClear = new Button();
            this.pnlHeader = new Panel();
            ((ISupportInitialize)(this.spsv一覧)).BeginInit();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.sprd一覧)).BeginInit();
            this.panel2.SuspendLayout();
            this.gbx絞込条件.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            base.SuspendLayout();
            this.spsv一覧.Reset();
            this.spsv一覧.SheetName = "Sheet1";
            this.spsv一覧.ReferenceStyle = ReferenceStyle.R1C1;
            this.spsv一覧.ColumnCount = 0;
            this.spsv一覧.RowCount = 0;
            this.spsv一覧.ActiveColumnIndex = -1;
            this.spsv一覧.ActiveRowIndex = -1;
            this.spsv一覧.ColumnFooter.DefaultStyle.BackColor = Color.Empty;
            this.spsv一覧.ColumnFooter.DefaultStyle.ForeColor = Color.Empty;
            this.spsv一覧.ColumnFooter.DefaultStyle.Locked = false;
            this.spsv一覧.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.spsv一覧.ColumnFooterSheetCornerStyle.BackColor = Color.Empty;
            this.spsv一覧.ColumnFooterSheetCornerStyle.ForeColor = Color.Empty;
            this.spsv一覧.ColumnFooterSheetCornerStyle.HorizontalAlignment = CellHorizontalAlignment.General;
            this.spsv一覧.ColumnFooterSheetCornerStyle.Locked = false;
            this.spsv一覧.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            this.spsv一覧.ColumnFooterSheetCornerStyle.VerticalAlignment = CellVerticalAlignment.General;
            this.spsv一覧.ColumnHeader.DefaultStyle.BackColor = Color.Empty;
            this.spsv一覧.ColumnHeader.DefaultStyle.ForeColor = Color.Empty;
            this.spsv一覧.ColumnHeader.DefaultStyle.Locked = false;
            this.spsv一覧.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.spsv一覧.DefaultStyle.BackColor = Color.Empty;
            this.spsv一覧.DefaultStyle.ForeColor = Color.Empty;
            this.spsv一覧.DefaultStyle.Locked = false;
            this.spsv一覧.DefaultStyle.Parent = "DataAreaDefault";
            this.spsv一覧.FilterBar.DefaultStyle.BackColor = Color.Empty;
            this.spsv一覧.FilterBar.DefaultStyle.ForeColor = Color.Empty;
            this.spsv一覧.FilterBar.DefaultStyle.Locked = false;
            this.spsv一覧.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            this.spsv一覧.FilterBarHeaderStyle.BackColor = Color.Empty;
            this.spsv一覧.FilterBarHeaderStyle.ForeColor = Color.Empty;
            this.spsv一覧.FilterBarHeaderStyle.HorizontalAlignment = CellHorizontalAlignment.General;
            this.spsv一覧.FilterBarHeaderStyle.Locked = false;
            this.spsv一覧.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            this.spsv一覧.FilterBarHeaderStyle.VerticalAlignment = CellVerticalAlignment.General;
            this.spsv一覧.GrayAreaBackColor = Color.LightGray;
            this.spsv一覧.Protect = true;
            this.spsv一覧.RowHeader.AutoText = HeaderAutoText.Blank;
            this.spsv一覧.RowHeader.DefaultStyle.BackColor = Color.Empty;
            this.spsv一覧.RowHeader.DefaultStyle.ForeColor = Color.Empty;
            this.spsv一覧.RowHeader.DefaultStyle.Locked = false;
            this.spsv一覧.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            this.spsv一覧.SheetCornerStyle.BackColor = Color.Empty;
            this.spsv一覧.SheetCornerStyle.ForeColor = Color.Empty;
            this.spsv一覧.SheetCornerStyle.Locked = false;
            this.spsv一覧.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            this.spsv一覧.ReferenceStyle = ReferenceStyle.A1;
            this.panel3.Controls.Add(this.sprd一覧);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 0x65);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x366, 0x24b);
            this.panel3.TabIndex = 6;
            this.sprd一覧.AccessibleDescription = "";
            this.sprd一覧.Dock = DockStyle.Fill;
            this.sprd一覧.HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            this.sprd一覧.Location = new Point(0, 0);
            this.sprd一覧.Name = "sprd一覧";
            this.sprd一覧.Sheets.AddRange(new SheetView[] { this.spsv一覧 });
            this.sprd一覧.Size = new Size(0x366, 0x24b);
            this.sprd一覧.TabIndex = 0;
            this.sprd一覧.TabStop = false;
            this.sprd一覧.VerticalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            this.sprd一覧.ButtonClicked += new EditorNotifyEventHandler(this.sprd一覧_ButtonClicked);
            this.sprd一覧.TopChange += new TopChangeEventHandler(this.sprd一覧_TopChange);
            this.btnON.Location = new Point(0x1b, 6);
            this.btnON.Name = "btnON";
            this.btnON.Size = new Size(0x34, 0x13);
            this.btnON.TabIndex = 0;
            this.btnON.TabStop = false;
            this.btnON.Text = "全選択";
            this.btnON.UseVisualStyleBackColor = true;
            this.btnON.Click += new EventHandler(this.AllSelectChange);
            this.btnExec.Location = new Point(0x6f, 0x10);
            this.btnExec.Name = "btnExec";
            this.btnExec.Size = new Size(110, 0x1d);
            this.btnExec.TabIndex = 2;
            this.btnExec.TabStop = false;
            this.btnExec.Text = "削除";
            this.btnExec.UseVisualStyleBackColor = true;
            this.btnExec.Click += new EventHandler(this.btnExec_Click);
            this.btnOFF.Location = new Point(0x1b, 0x1f);
            this.btnOFF.Name = "btnOFF";
            this.btnOFF.Size = new Size(0x34, 0x13);
            this.btnOFF.TabIndex = 1;
            this.btnOFF.TabStop = false;
            this.btnOFF.Text = "全解除";
            this.btnOFF.UseVisualStyleBackColor = true;
            this.btnOFF.Click += new EventHandler(this.AllSelectChange);
            this.panel2.Controls.Add(this.lbl件数);
            this.panel2.Controls.Add(this.btnExec);
            this.panel2.Controls.Add(this.btnOFF);
            this.panel2.Controls.Add(this.btnON);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 688);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x366, 0x39);
            this.panel2.TabIndex = 5;
            this.lbl件数.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl件数.Location = new Point(0x288, 6);
            this.lbl件数.Name = "lbl件数";
            this.lbl件数.Size = new Size(210, 0x12);
            this.lbl件数.TabIndex = 4;
            this.lbl件数.Text = "〇〇件中△△件選択";
            this.lbl件数.TextAlign = ContentAlignment.TopRight;
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.Location = new Point(0x30b, 20);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(70, 0x1d);
            this.btnClose.TabIndex = 3;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.gbx絞込条件.Controls.Add(this.cmb絞込市区町村3);
            this.gbx絞込条件.Controls.Add(this.cmb絞込市区町村2);
            this.gbx絞込条件.Controls.Add(this.label2);
            this.gbx絞込条件.Controls.Add(this.cmb絞込市区町村1);
            this.gbx絞込条件.Controls.Add(this.label1);
            this.gbx絞込条件.Controls.Add(this.cmb絞込種別);
            this.gbx絞込条件.Controls.Add(this.btnClear);
            this.gbx絞込条件.Location = new Point(15, 12);
            this.gbx絞込条件.Name = "gbx絞込条件";
            this.gbx絞込条件.Size = new Size(0x28d, 80);
            this.gbx絞込条件.TabIndex = 0;
            this.gbx絞込条件.TabStop = false;
            this.gbx絞込条件.Text = "絞り込み条件";
            this.cmb絞込市区町村3.ChangeSkip = false;
            this.cmb絞込市区町村3.ColItems = "表示名";
            this.cmb絞込市区町村3.ColumnWidths = "0";
            this.cmb絞込市区町村3.DataBaseName = null;
            this.cmb絞込市区町村3.DataCheck = true;
            this.cmb絞込市区町村3.DataName = "市区町村";
            this.cmb絞込市区町村3.DisplayMember = "表示名";
            this.cmb絞込市区町村3.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmb絞込市区町村3.EditBackColor = Color.FromArgb(0xc1, 0xff, 0xff);
            this.cmb絞込市区町村3.FormattingEnabled = true;
            this.cmb絞込市区町村3.ImeMode = ImeMode.Hiragana;
            this.cmb絞込市区町村3.IsBlankRow = true;
            this.cmb絞込市区町村3.Location = new Point(0x1cb, 0x2c);
            this.cmb絞込市区町村3.Name = "cmb絞込市区町村3";
            this.cmb絞込市区町村3.NoName = "市区町村";
            this.cmb絞込市区町村3.OrgBackColor = Color.White;
            this.cmb絞込市区町村3.RecordSource = null;
            this.cmb絞込市区町村3.Size = new Size(0xae, 20);
            this.cmb絞込市区町村3.TabIndex = 3;
            this.cmb絞込市区町村3.ValueMember = "キー";
            this.cmb絞込市区町村3.SelectedIndexChanged += new EventHandler(this.絞り込み再表示);
            this.cmb絞込市区町村3.TextUpdate += new EventHandler(this.テキスト更新);
            this.cmb絞込市区町村3.Validated += new EventHandler(this.絞り込み再表示);
            this.cmb絞込市区町村2.ChangeSkip = false;
            this.cmb絞込市区町村2.ColItems = "表示名";
            this.cmb絞込市区町村2.ColumnWidths = "0";
            this.cmb絞込市区町村2.DataBaseName = null;
            this.cmb絞込市区町村2.DataCheck = true;
            this.cmb絞込市区町村2.DataName = "市区町村";
            this.cmb絞込市区町村2.DisplayMember = "表示名";
            this.cmb絞込市区町村2.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmb絞込市区町村2.EditBackColor = Color.FromArgb(0xc1, 0xff, 0xff);
            this.cmb絞込市区町村2.FormattingEnabled = true;
            this.cmb絞込市区町村2.ImeMode = ImeMode.Hiragana;
            this.cmb絞込市区町村2.IsBlankRow = true;
            this.cmb絞込市区町村2.Location = new Point(0x10c, 0x2c);
            this.cmb絞込市区町村2.Name = "cmb絞込市区町村2";
            this.cmb絞込市区町村2.NoName = "市区町村";
            this.cmb絞込市区町村2.OrgBackColor = Color.White;
            this.cmb絞込市区町村2.RecordSource = null;
            this.cmb絞込市区町村2.Size = new Size(0xae, 20);
            this.cmb絞込市区町村2.TabIndex = 2;
            this.cmb絞込市区町村2.ValueMember = "キー";
            this.cmb絞込市区町村2.SelectedIndexChanged += new EventHandler(this.絞り込み再表示);
            this.cmb絞込市区町村2.TextUpdate += new EventHandler(this.テキスト更新);
            this.cmb絞込市区町村2.Validated += new EventHandler(this.絞り込み再表示);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(14, 0x2f);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x35, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "市区町村";
            this.cmb絞込市区町村1.ChangeSkip = false;
            this.cmb絞込市区町村1.ColItems = "表示名";
            this.cmb絞込市区町村1.ColumnWidths = "0";
            this.cmb絞込市区町村1.DataBaseName = null;
            this.cmb絞込市区町村1.DataCheck = true;
            this.cmb絞込市区町村1.DataName = "市区町村";
            this.cmb絞込市区町村1.DisplayMember = "表示名";
            this.cmb絞込市区町村1.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmb絞込市区町村1.EditBackColor = Color.FromArgb(0xc1, 0xff, 0xff);
            this.cmb絞込市区町村1.FormattingEnabled = true;
            this.cmb絞込市区町村1.ImeMode = ImeMode.Hiragana;
            this.cmb絞込市区町村1.IsBlankRow = true;
            this.cmb絞込市区町村1.Location = new Point(0x49, 0x2c);
            this.cmb絞込市区町村1.Name = "cmb絞込市区町村1";
            this.cmb絞込市区町村1.NoName = "市区町村";
            this.cmb絞込市区町村1.OrgBackColor = Color.White;
            this.cmb絞込市区町村1.RecordSource = null;
            this.cmb絞込市区町村1.Size = new Size(0xae, 20);
            this.cmb絞込市区町村1.TabIndex = 1;
            this.cmb絞込市区町村1.ValueMember = "キー";
            this.cmb絞込市区町村1.SelectedIndexChanged += new EventHandler(this.絞り込み再表示);
            this.cmb絞込市区町村1.TextUpdate += new EventHandler(this.テキスト更新);
            this.cmb絞込市区町村1.Validated += new EventHandler(this.絞り込み再表示);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x47, 0x15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x23, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "種別：";
            this.cmb絞込種別.ChangeSkip = false;
            this.cmb絞込種別.ColItems = "表示名";
            this.cmb絞込種別.ColumnWidths = "0";
            this.cmb絞込種別.DataBaseName = null;
            this.cmb絞込種別.DataCheck = false;
            this.cmb絞込種別.DataName = "データ";
            this.cmb絞込種別.DisplayMember = "表示名";
            this.cmb絞込種別.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmb絞込種別.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb絞込種別.EditBackColor = Color.FromArgb(0xc1, 0xff, 0xff);
            this.cmb絞込種別.FormattingEnabled = true;
            this.cmb絞込種別.IsBlankRow = true;
            this.cmb絞込種別.Location = new Point(0x70, 0x12);
            this.cmb絞込種別.Name = "cmb絞込種別";
            this.cmb絞込種別.NoName = "番号";
            this.cmb絞込種別.OrgBackColor = Color.White;
            this.cmb絞込種別.RecordSource = null;
            this.cmb絞込種別.Size = new Size(0x4d, 20);
            this.cmb絞込種別.TabIndex = 0;
            this.cmb絞込種別.ValueMember = "キー";
            this.cmb絞込種別.SelectedIndexChanged += new EventHandler(this.cmb絞込種別_SelectedIndexChanged);
            this.cmb絞込種別.TextUpdate += new EventHandler(this.テキスト更新);
            this.cmb絞込種別.Validated += new EventHandler(this.cmb絞込種別_SelectedIndexChanged);
            this.btnClear.Location = new Point(12, 0x12);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(0x34, 0x13);
            this.btnClear.TabIndex = 6;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.pnlHeader.Controls.Add(this.btnClose);
            this.pnlHeader.Controls.Add(this.gbx絞込条件);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Location = new Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new Size(0x366, 0x65);
            this.pnlHeader.TabIndex = 4;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x366, 0x2e9);
            base.Controls.Add(this.panel3);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.pnlHeader);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmデータ削除";
            this.Text = "登録データの削除";
            base.FormClosed += new FormClosedEventHandler(this.frmデータ削除_FormClosed);
            base.Load += new EventHandler(this.frmデータ削除_Load);
            ((ISupportInitialize)(this.spsv一覧)).EndInit();
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.sprd一覧)).EndInit();
            this.panel2.ResumeLayout(false);
            this.gbx絞込条件.ResumeLayout(false);
            this.gbx絞込条件.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
