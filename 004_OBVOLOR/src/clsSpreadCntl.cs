/*
 * Loads per-column display definitions for a FarPoint spread sheet from a style table, selected by
 * a style name, into an in-memory list. It then turns that list into sheet columns with cell
 * types, widths, colours, lock and sort/filter flags. Callers set SpreadSheet, call ReadSheetStyle
 * to fill the list, then call SetSeetStyle to build the columns; with the bind flag each column is
 * tied to its field name. BindDataTable loads a table into the sheet through a DB object kept in a
 * field, and BindDataUpdate goes back through that same object, so it depends on an earlier bind.
 * RefreshView reapplies the entries held in SortInfo to every row.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;

/// <summary>
/// クラス名：clsSpreadCntl
/// 　大分類：共通
/// 　中分類：共通ツール
/// 　小分類：スプレッドシート制御
/// 　処理　：スプレッドの制御を行う
/// 　作成日：R4.06.06
/// </summary>
public class clsSpreadCntl
{
    /// <summary> 対象スプレッドシート </summary>
    private SheetView ctlSprdTarget;
    /// <summary> 対象スプレッドシート </summary>
    public SheetView SpreadSheet { get { return ctlSprdTarget; } set { ctlSprdTarget = value; } }

    /// <summary> DB制御クラス </summary>
    private clsDBCntl dbsTarget = new clsDBCntl();

    /// <summary> スタイルリスト </summary>
    private List<clsSpreadStyle> lstStyle = new List<clsSpreadStyle>();
    /// <summary> ソート情報保管リスト </summary>
    private List<SortInfo> lstSortInfo = new List<SortInfo>();
    /// <summary> ソート情報保管リスト </summary>
    public List<SortInfo> SortInfo { get { return lstSortInfo; } }

    /// <summary> バインド状態 </summary>
    private bool blnIsBind = false;
    /// <summary> バインド状態 </summary>
    public bool IsBind { get { return blnIsBind; } }
    /// <summary> スタイルリスト </summary>
    public List<clsSpreadStyle> Style { get { return lstStyle; } }

    /// <summary> スタイルDB名称 </summary>
    private string strStyleDBName = "";
    /// <summary> スタイルDB名称 </summary>
    public string StyleDBName { get { return strStyleDBName; } set { strStyleDBName = value; } }

    /// <summary> スタイルテーブル名称 </summary>
    private string strStyleTblName = "";
    /// <summary> スタイルテーブル名称 </summary>
    public string StyleTblName { get { return strStyleTblName; } set { strStyleTblName = value; } }

    /// <summary> スタイル名称 </summary>
    private string strStyleName = "";
    /// <summary> スタイル名称 </summary>
    public string StyleName { get { return strStyleName; } set { strStyleName = value; } }

    /// <summary> ロック列時の背景色 </summary>
    private Color clrLockColor = Color.LightYellow;
    /// <summary> ロック列時の背景色 </summary>
    public Color LockColor { get { return clrLockColor; } set { clrLockColor = value; } }

    //////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// メソッド名：ReadSheetStyle
    /// 　機能　　：スプレッドのスタイルを読む
    ///             （処理後スタイルリストにスタイル情報が保存される）
    /// 　引数　　：strDBName ＝スタイル定義DB
    ///           ：strTblName＝スタイル定義テーブル
    ///           ：strTargetName＝スプレッド名称
    /// 　戻値　　：なし
    /// 　備考　　：なし
    /// </summary>
    //////////////////////////////////////////////////////////////////////////////////////////////
    public void ReadSheetStyle(string strDBName, string strTblName, string strTargetName)
    {
        // Stores the three names in the properties so the parameterless overload reads from them;
        // they stay set after the call returns.
        this.strStyleDBName = strDBName;
        this.strStyleTblName = strTblName;
        this.strStyleName = strTargetName;
        ReadSheetStyle();
    }

    //////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// メソッド名：ReadSheetStyle
    /// 　機能　　：スプレッドのスタイルを読む
    ///             （処理後スタイルリストにスタイル情報が保存される）
    /// 　引数　　：なし
    /// 　戻値　　：なし
    /// 　備考　　：なし
    /// </summary>
    //////////////////////////////////////////////////////////////////////////////////////////////
    public void ReadSheetStyle()
    {
        //******************************************************
        //  スプレッドスタイル情報取得
        //******************************************************
        clsDBCntl dbsDef = new clsDBCntl();
        // Declared outside the row loop and reset for each combo list, so it holds the widest
        // ':'-split item of the current row. For example, a row with list "a:b;c" sets it to 2,
        // and a later row with "x" sets it to 1.
        int cmbDispCol = 1;

        // With no DB name or no style name, nothing is read and the style list is left as it was;
        // the table name is not checked here.
        if (this.strStyleDBName != "" && this.strStyleName != "")
        {
            // If the database cannot be opened, the method also ends without adding any rows.
            if (dbsDef.OpenDB(this.strStyleDBName))
            {
                System.Data.OleDb.OleDbDataReader dbr;
                clsSpreadStyle NagStyle;

                // Rows come back ordered by セル番号, and that order becomes the column order that
                // SetSeetStyle uses, since column i is built from list entry i.
                string strSQL = "SELECT * FROM " + this.strStyleTblName +
                                " WHERE スタイル名 = '" + (this.strStyleName ?? "").Replace("'", "''") + "' ORDER BY セル番号;";
                dbr = dbsDef.SetDBReader(strSQL);
                // Each row becomes one clsSpreadStyle appended to lstStyle; the list is not
                // cleared here, so a second read adds to the entries already held.
                while (dbr.Read())
                {
                    NagStyle = new clsSpreadStyle();
                    // The タイプ value is unboxed straight to SpreadCellStyle, so the stored value
                    // must be of a type that this cast accepts.
                    NagStyle.CellType = (SpreadCellStyle)dbr["タイプ"];
                    NagStyle.Title = dbr["タイトル"].ToString();
                    NagStyle.FieldName = dbr["項目名"].ToString();
                    NagStyle.ColWidth = clsCommonFunc.CInt(dbr["幅"]);
                    NagStyle.MaxLength = clsCommonFunc.CInt(dbr["文字数"]);
                    NagStyle.Align = clsCommonFunc.CInt(dbr["配置"]);
                    NagStyle.ForeColor = clsCommonFunc.CColor(dbr["前景色"]);
                    NagStyle.BackColor = clsCommonFunc.CColor(dbr["背景色"]);
                    NagStyle.Hide = clsCommonFunc.CBln(dbr["非表示"]);

                    NagStyle.Lock = clsCommonFunc.CBln(dbr["ロック"]);
                    NagStyle.AutoSort = clsCommonFunc.CBln(dbr["自動ソート"]);
                    NagStyle.AutoFilter = clsCommonFunc.CBln(dbr["自動フィルタ"]);
                    
                    // Only the numeric, combo, option and check types read extra columns; every
                    // other type keeps the clsSpreadStyle defaults for those settings.
                    switch (NagStyle.CellType)
                    {
                        case SpreadCellStyle.Number:
                        case SpreadCellStyle.Currency:
                        case SpreadCellStyle.Percent:
                            NagStyle.ShowSep = clsCommonFunc.CBln(dbr["桁区切り"]);
                            NagStyle.MinusPermit = clsCommonFunc.CBln(dbr["マイナス許可"]);
                            // When negatives are not allowed, the lower bound is zero whatever the
                            // length is.
                            if (NagStyle.MinusPermit == false)
                            {
                                NagStyle.MinValue = "0";
                            }
                            NagStyle.DecNum = clsCommonFunc.CInt(dbr["小数桁"]);
                            // 最大値計算
                            if (NagStyle.MaxLength != 0)
                            {
                                string strMax = new string('9', NagStyle.MaxLength);
                                // A DecNum of zero or less adds no decimal part, so 文字数 3 gives
                                // "999".
                                if (NagStyle.DecNum > 0)
                                {
                                    string strDec = new string('9', NagStyle.DecNum);
                                    strMax += ".";
                                    strMax += strDec;
                                }
                                NagStyle.MaxValue = strMax;
                                if (NagStyle.MinusPermit == true)
                                {
                                    NagStyle.MinValue = "-" + NagStyle.MaxValue;
                                }
                            }

                            break;
                        case SpreadCellStyle.Combo:
                        case SpreadCellStyle.MuctiCombo:
                            NagStyle.ColumnWidths = dbr["リスト幅"].ToString();
                            NagStyle.ComboEditable = clsCommonFunc.CBln(dbr["コンボ編集"]);
                                                        
                            // An empty リスト leaves ComboItem empty and leaves ComboColumn and
                            // ComboKey unset, and SetSeetStyle then reads them as they are.
                            if (dbr["リスト"].ToString() != "")
                            {
                                // 項目分け
                                cmbDispCol = 1;
                                // Items are separated by ';'. Each item's text is stored whole in
                                // a clsSprdComboItem, and its ':' parts are only counted here to
                                // size ComboColumn.
                                string[] strSplit = dbr["リスト"].ToString().Split(';');
                                for (int i = 0; i < strSplit.Length; i++)
                                {
                                    clsSprdComboItem NagCombo = new clsSprdComboItem();
                                    NagCombo.Items = strSplit[i];
                                    NagStyle.ComboItem.Add(NagCombo);

                                    string[] strCol = strSplit[i].ToString().Split(':');
                                    if (cmbDispCol < strCol.Length) { cmbDispCol = strCol.Length; }
                                }
                                NagStyle.ComboColumn = cmbDispCol;
                                // ComboKey picks which element of each combo item SetSeetStyle
                                // uses: the stored item data for Combo, or the data column for
                                // MuctiCombo.
                                NagStyle.ComboKey = clsCommonFunc.CInt(dbr["リストキー"]);
                            }
                            
                            break;
                        case SpreadCellStyle.MuctiOption:
                            NagStyle.OptOrient = clsCommonFunc.CInt(dbr["オプション配置"]);
                            // リストの取得
                            if (dbr["リスト"].ToString() != "")
                            {
                                // 項目分け
                                string[] strSplit = dbr["リスト"].ToString().Split(';');
                                // Each ';' part is handed to AddOption in list order, and that
                                // order is later read back by index in SetSeetStyle.
                                for (int i = 0; i < strSplit.Length; i++)
                                {
                                    NagStyle.AddOption(strSplit[i]);
                                }
                            }
                            break;

                        case SpreadCellStyle.Check:
                            // Check cells are always centred, which overrides the 配置 value read
                            // above.
                            NagStyle.Align = (int)HorizontalAlignment.Center;
                            break;
                    }
                    lstStyle.Add(NagStyle);
                }
                // This is reached only after a successful open.
                dbsDef.CloseDB();  
            }
        }
        else
        {
            return;
        }
    }

    //////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// メソッド名：SetSeetStyle
    /// 　機能　　：スプレッドのスタイルを設定する
    /// 　引数　　：スタイルリストを読み、スプレッドの属性を設定する
    /// 　戻値　　：なし
    /// 　備考　　：なし
    /// </summary>
    //////////////////////////////////////////////////////////////////////////////////////////////
    public void SetSeetStyle(bool blnBindFlag)
    {

        // スプレッド定義
        ctlSprdTarget.AutoGenerateColumns = false;
        // Existing columns are removed and one column is created per style entry, so column index
        // i always matches lstStyle[i]. With AutoGenerateColumns turned off, binding a data source
        // does not add columns on its own.
        ctlSprdTarget.Columns.Clear();
        ctlSprdTarget.ColumnCount = lstStyle.Count;

        for (int i = 0; i < lstStyle.Count; i++)
        {
            clsSpreadStyle NagStyle = lstStyle[i];

            // ヘッダーの表示
            if (NagStyle.CellType == SpreadCellStyle.Button)
            {
                // Button columns get a blank header because the title is shown as the button text
                // further down.
                ctlSprdTarget.ColumnHeader.Columns[i].Label = " ";
            }
            else
            {
                ctlSprdTarget.ColumnHeader.Columns[i].Label = NagStyle.Title;
            }

            // フィールド連携
            if (blnBindFlag == true && NagStyle.FieldName != "")
            {
                // A column is bound only when binding is requested and the style has a field name;
                // otherwise it stays unbound.
                ctlSprdTarget.BindDataColumn(i, NagStyle.FieldName);
            }
            // CellType設定
            Column NagCol = ctlSprdTarget.Columns[i];
            switch (NagStyle.CellType)
            {
                case SpreadCellStyle.Combo:
                    ComboBoxCellType NagCom = new ComboBoxCellType();
                    NagCom.Editable = NagStyle.ComboEditable;

                    string strItem = "";
                    string strItemData = "";
                    // Element 0 of each combo item becomes the displayed text and element ComboKey
                    // becomes its item data. Both are joined with ';' and split again into the
                    // Items and ItemData arrays, so the entries pair up by position.
                    for (int c = 0; c < NagStyle.ComboItem.Count; c++)
                    {
                        if (c != 0)
                        {
                            strItem += ";";
                            strItemData += ";";
                        }

                        strItem += NagStyle.ComboItem[c][0];
                        strItemData += NagStyle.ComboItem[c][NagStyle.ComboKey];
                    }
                    NagCom.Items = strItem.Split(';');
                    NagCom.ItemData = strItemData.Split(';');

                    NagCol.CellType = NagCom;
                    break;
                case SpreadCellStyle.MuctiCombo:
                    // Multi-column combos are never editable, whatever ComboEditable holds.
                    MultiColumnComboBoxCellType NagMCom = new MultiColumnComboBoxCellType();
                    NagMCom.Editable = false;

                    // データソース
                    System.Data.DataTable dtbSource = new System.Data.DataTable(NagStyle.Title);
                    // フィールド作成
                    for (int c = 0; c < NagStyle.ComboColumn; c++)
                    {
                        System.Data.DataColumn dtbField = new System.Data.DataColumn(NagStyle.ComboItem[0][c]);
                        dtbSource.Columns.Add(dtbField);
                    }
                    // 行作成
                    for (int c = 1; c < NagStyle.ComboItem.Count; c++)
                    {
                        System.Data.DataRow dtbRow = dtbSource.NewRow();
                        for (int r = 0; r < NagStyle.ComboColumn; r++)
                        {
                            dtbRow[r] = NagStyle.ComboItem[c][r];
                        }
                        dtbSource.Rows.Add(dtbRow);
                    }
                    NagMCom.DataSourceList = dtbSource;
                    // ComboKey chooses which DataTable column supplies the value kept in the cell.
                    NagMCom.DataColumn = NagStyle.ComboKey;
                    NagMCom.ListResizeColumns = ListResizeColumns.Dynamic;
                    NagMCom.ListBorderStyle = BorderStyle.Fixed3D;
                    NagMCom.ListWidth = 0;
                    NagMCom.ShowColumnHeaders = false;
                    NagCol.CellType = NagMCom;
                    break;
                case SpreadCellStyle.MuctiOption:
                    MultiOptionCellType NagOpt = new MultiOptionCellType();

                    string strOption = "";
                    string strOptionData = "";
                    // Items and ItemData are reassigned on every pass, so after the last pass they
                    // hold the full lists; with no options, neither one is set.
                    for (int c = 0; c < NagStyle.OptItem.Count; c++)
                    {
                        if (c != 0)
                        {
                            strOption += ";";
                            strOptionData += ";";
                        }
                        strOption += NagStyle.GetOptName(c);
                        strOptionData += NagStyle.GetOptItemData(c);

                        NagOpt.Items = strOption.Split(';');
                        NagOpt.ItemData = strOptionData.Split(';');
                    }
                    // OptOrient is taken as a RadioOrientation value as it is, by way of a short.
                    NagOpt.Orientation = (RadioOrientation)(short)NagStyle.OptOrient;

                    NagCol.CellType = NagOpt;
                    break;
                case SpreadCellStyle.Number:
                    NumberCellType NagNum = new NumberCellType();
                    NagNum.ShowSeparator = NagStyle.ShowSep;
                    NagNum.DecimalPlaces = NagStyle.DecNum;
                    // The bounds computed as text in ReadSheetStyle are converted here; Currency
                    // uses decimal, while Number and Percent use double.
                    NagNum.MaximumValue = clsCommonFunc.CDbl(NagStyle.MaxValue);
                    NagNum.MinimumValue = clsCommonFunc.CDbl(NagStyle.MinValue);

                    NagCol.CellType = NagNum;
                    break;
                case SpreadCellStyle.Currency:
                    CurrencyCellType NagCur = new CurrencyCellType();
                    NagCur.ShowSeparator = NagStyle.ShowSep;
                    NagCur.DecimalPlaces = NagStyle.DecNum;
                    NagCur.MaximumValue = clsCommonFunc.CDec(NagStyle.MaxValue);
                    NagCur.MinimumValue = clsCommonFunc.CDec(NagStyle.MinValue);

                    NagCol.CellType = NagCur;
                    break;
                case SpreadCellStyle.Percent:
                    PercentCellType NagPre = new PercentCellType();
                    // Percent sets no separator flag, unlike Number and Currency.
                    NagPre.DecimalPlaces = NagStyle.DecNum;
                    NagPre.MaximumValue = clsCommonFunc.CDbl(NagStyle.MaxValue);
                    NagPre.MinimumValue = clsCommonFunc.CDbl(NagStyle.MinValue);

                    NagCol.CellType = NagPre;
                    break;
                case SpreadCellStyle.Check:
                    CheckBoxCellType NagChk = new CheckBoxCellType();

                    NagCol.CellType = NagChk;
                    break;
                case SpreadCellStyle.Button:
                    ButtonCellType NagBtn = new ButtonCellType();
                    NagBtn.Text = NagStyle.Title;

                    NagCol.CellType = NagBtn;
                    break;
                case SpreadCellStyle.Image:
                    // Image columns get no cell type here, so they keep the sheet's default.
                    break;
                default:
                    TextCellType NagText = new TextCellType();
                    // A length of zero or less falls back to 255 characters.
                    if (NagStyle.MaxLength > 0)
                    {
                        NagText.MaxLength = NagStyle.MaxLength;
                    }
                    else
                    {
                        NagText.MaxLength = 255;
                    }
                    NagCol.CellType = NagText;
                    break;
            }

            // その他属性
            NagCol.Locked = NagStyle.Lock;
            NagCol.Width = NagStyle.ColWidth;
            // The colour is rebuilt from R, G and B only, so any transparency in the stored colour
            // is dropped and the fore colour is opaque.
            NagCol.ForeColor = Color.FromArgb(NagStyle.ForeColor.R, NagStyle.ForeColor.G, NagStyle.ForeColor.B);

            // Locked columns always show LockColor and ignore 背景色.
            if (NagStyle.Lock == true)
            {
                NagCol.BackColor = clrLockColor;
            }
            else
            {
                NagCol.BackColor = NagStyle.BackColor;
            }
            // Align is cast straight to CellHorizontalAlignment, so the number read from 配置, or
            // HorizontalAlignment.Center for check cells, is used as that enum value.
            NagCol.HorizontalAlignment = (CellHorizontalAlignment)NagStyle.Align;

            NagCol.AllowAutoSort = NagStyle.AutoSort;
            NagCol.AllowAutoFilter = NagStyle.AutoFilter;

            // 非表示 hides the column without removing it, so column indexes stay aligned with
            // lstStyle.
            NagCol.Visible = !NagStyle.Hide;
        }
    }

    //////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// メソッド名：BindDataTable＝データテーブルをバインドする
    /// 　機能　　：指定したテーブルをスプレッドにバインドする
    /// 　引数　　：DB名称×テーブル名
    /// 　戻値　　：True＝成功／False＝失敗
    /// 　備考　　：なし
    /// </summary>
    //////////////////////////////////////////////////////////////////////////////////////////////
    public bool BindDataTable(string strDBName, string strTblName)
    {
        // Same as the three-argument overload with an empty condition, so the whole table is read.
        return BindDataTable(strDBName,strTblName,"");
    }

    //////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// メソッド名：BindDataTable＝データテーブルをバインドする
    /// 　機能　　：指定したテーブルをスプレッドにバインドする
    /// 　引数　　：DB名称×テーブル名×Where条件
    /// 　戻値　　：True＝成功／False＝失敗
    /// 　備考　　：なし
    /// </summary>
    //////////////////////////////////////////////////////////////////////////////////////////////
    public bool BindDataTable(string strDBName, string strTblName, string strWhereInfo)
    {

        // The flag is reset first so a failed open returns false and IsBind reports that nothing
        // is bound.
        this.blnIsBind = false;

        if (this.dbsTarget.OpenDB(strDBName) == true)
        {
            // SQL生成
            string strSQL = "SELECT * FROM " + strTblName + strWhereInfo;

            // The DataTable comes from dbsTarget, which is a field, so BindDataUpdate later works
            // with the same object.
            this.ctlSprdTarget.DataSource = this.dbsTarget.SetDataTable(strTblName, strSQL);
            this.blnIsBind = true;
        }
        return this.blnIsBind;
    }

    //////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// メソッド名：BindDataUpdate＝バインドデータを更新する
    /// 　機能　　：スプレッドの編集をバインドデータに反映する
    /// 　引数　　：なし
    /// 　戻値　　：なし
    /// 　備考　　：なし
    /// </summary>
    //////////////////////////////////////////////////////////////////////////////////////////////
    public void BindDataUpdate()
    {
        // Goes through the dbsTarget used by BindDataTable, so BindDataTable has to have been
        // called first.
        this.dbsTarget.Update();
    }

    /// <summary>
    /// メソッド名：RefreshView＝スプレッドを更新する
    /// 　機能　　：スプレッドを再表示する
    /// 　引数　　：なし
    /// 　戻値　　：なし
    /// 　備考　　：なし
    /// </summary>
    public void RefreshView()
    {
        // ソートの再表示
        SortInfo[] By_SortInfo = new SortInfo[this.lstSortInfo.Count];
        // The stored sort entries are copied into an array, and their list order is kept.
        for (int i = 0; i < this.lstSortInfo.Count; i++)
        {
            By_SortInfo[i] = this.lstSortInfo[i];
        }
        // Rows 0 through RowCount-1 are all re-sorted; when SortInfo is empty, an empty array is
        // passed.
        this.ctlSprdTarget.SortRows(0, this.ctlSprdTarget.RowCount, By_SortInfo);
    }
}
