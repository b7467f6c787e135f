/*
 * Lets the user pick transaction cases (事例) or standard sites (標準地) from another system's tables
 * and copy the chosen rows into this program's working tables. On load, SetData rebuilds a staging
 * table (tbl価格検討事例選択 or tbl価格検討標準地選択) from the source tables and marks rows already imported with
 * 重複; the filter controls then rewrite the staging 表示 flag, and the list shows only rows whose 表示
 * is True. Ticking a row's checkbox writes 選択 back to its staging row, the bulk buttons set 選択 for
 * all shown rows, and the execute button copies the 選択 rows into the target tables and deletes
 * them from a selection table. The app kind ("KC", "KK" or "KZ") chooses the source tables, column
 * mappings and key columns at every step. blnInitFlag keeps list refreshes off until Load has
 * configured the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;

/// <summary>
/// 他システムから取り込むデータの選択画面
/// </summary>
public class frmオプスソフトデータ選択 : Form
{
    /// <summary>
    /// Parent form; the FormClosed handler makes it visible again and gives it focus.
    /// </summary>
    private frm公示参照 frmSelKind;     //起動した親フォーム
    /// <summary>
    /// Shown at the start of Load and closed and disposed at its end, so it only covers the initial
    /// staging and first list fill.
    /// </summary>
    private frmWait frmWaitForm;    //処理待ち中メッセージ画面

    /// <summary>
    /// App kind: "KC" and "KK" share one branch, "KZ" has its own; any other value leaves the
    /// staging table empty after the DELETE in SetData.
    /// </summary>
    private string strAppKind;          //システム
    /// <summary>
    /// Data kind: "事例" picks the transaction branch, and every other value takes the 標準地 branch,
    /// except the column title change in Load, which tests for "標準地" explicitly.
    /// </summary>
    private string strDataKind;         //参照データ
    private string strDataPath;         //ディレクトリパス

    /// <summary>
    /// Staging table name, fixed in the constructor from the data kind; the checkbox handler, bulk
    /// select, execute check and both count methods all read it.
    /// </summary>
    private string strSelTblName;       //参照データ
    /// <summary>
    /// Total staging row count shown before "件中" in the count label; 全件数更新 refreshes it after
    /// SetData and after each import, never on filter changes, so it counts hidden rows too.
    /// </summary>
    private long lngDataCount;          //全データ件数

    /// <summary>
    /// Wraps the list sheet; its Style list, read from tblSpreadStyle in Load, maps each column
    /// index to a field name, and every list method sizes its value array from Style.Count.
    /// </summary>
    private clsSpreadCntl sprdTarget = new clsSpreadCntl();        //参照データ一覧
    /// <summary>
    /// Connected at the end of SetData; the checkbox handler loads the staging table into it on
    /// each click to find and update the clicked row.
    /// </summary>
    private clsRecordset rstTarget = new clsRecordset();       //参照データテーブル

    /// <summary>
    /// The three city filter combos, collected in the constructor so Load, both filter methods and
    /// the clear button can loop over them. Each combo's value is split by the filters: the first
    /// two characters become 県コード and the rest 市区町村コード.
    /// </summary>
    private uclDbComboBox[] cmbCitys = new uclDbComboBox[3];   //市区町村コンボボックス

    /// <summary>
    /// Key fields of a transaction staging row; the checkbox handler fills arySeek from the key
    /// columns in this same order, so the two must stay aligned.
    /// </summary>
    private string[] aryJireiKey = new string[] { "整理番号１", "整理番号２", "県コード", "市区町村コード" };
    /// <summary>
    /// Key fields of a standard-site staging row, used both as the recordset primary key in the
    /// list methods and by the checkbox lookup for KC/KK.
    /// </summary>
    private string[] aryStdKey = new string[] { "標準地番号１", "標準地番号２", "標準地番号３", "評価員番号" };
    /// <summary>
    /// Search buffer reused on every checkbox click: slot 0 comes from intKey1Col, slot 3 from
    /// intKey4Col, matching the order of aryJireiKey and aryStdKey.
    /// </summary>
    private string[] arySeek = new string[] { "", "", "", "" };

    /// <summary>
    /// Column index of the selection checkbox in the list.
    /// </summary>
    private const int INT_SELECT_COL = 1;   //表示一覧内の選択項目フィールドの列番号

    /// <summary>
    /// Sheet column holding the first key value; Load sets 12 for 事例, 10 for 標準地 and 3 for KZ 標準地,
    /// and these indexes must match the layout read from tblSpreadStyle.
    /// </summary>
    private int intKey1Col;
    private int intKey2Col;
    private int intKey3Col;
    private int intKey4Col;
    /// <summary>
    /// While true, 一覧表示 and 絞り込み再表示 return at once; it starts true so control events raised while
    /// Load fills the combos do not query the database, and the clear button raises it again while
    /// resetting the controls.
    /// </summary>
    private bool blnInitFlag = true;    //画面初期化中フラグ

    private System.ComponentModel.IContainer components = null;
    private SheetView spsv一覧;
    private Panel panel3;
    private FpSpread sprd一覧;
    private Button btnON;
    private Button btnExec;
    private Button btnOFF;
    private Panel panel2;
    private Button btnClose;
    private Panel panel1;
    private GroupBox gbx絞込条件;
    private Label lbl絞込土地種別;
    private Label lbl絞込類型;
    private Label label2;
    private CheckBox chk事情無のみ;
    /// <summary>
    /// Land-type filter; Load fills it with category labels keyed 1 to 5, and 絞り込み事例再表示 turns each
    /// key back into a 土地種別 condition.
    /// </summary>
    private uclDbComboBox cmb絞込土地種別;
    private uclDbComboBox cmb絞込類型;
    private uclDbComboBox cmb絞込市区町村1;
    private Button btnクリア;
    private Label lbl絞込区域区分;
    private Label lbl絞込用途地域;
    private uclDbComboBox cmb絞込区域区分;
    private uclDbComboBox cmb絞込用途地域;
    private Label lbl絞込評価員;
    /// <summary>
    /// Assessor filter; its value is "評価員番号;分科会番号", split on ';' by 絞り込み標準地再表示.
    /// </summary>
    private uclDbComboBox cmb絞込評価員;
    private uclDbComboBox cmb絞込市区町村3;
    private uclDbComboBox cmb絞込市区町村2;
    /// <summary>
    /// Shows "total件中、selected件選択", written only by 件数表示.
    /// </summary>
    private Label lbl件数;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="frmParents">起動した親フォーム</param>
    /// <param name="strApp">システム</param>
    /// <param name="strData">参照データ</param>
    public frmオプスソフトデータ選択(frm公示参照 frmParents, string strApp, string strData)
    {
        // The parent is stored first so FormClosed can always reach it.
        frmSelKind = frmParents;
        InitializeComponent();
        strAppKind = strApp;
        strDataKind = strData;
        // The same table choice is repeated in Load and in later SQL text, so a new data kind
        // would have to be added in each place.
        strSelTblName = (strDataKind == "事例") ?
                                 "tbl価格検討事例選択" : "tbl価格検討標準地選択";
        // Done after InitializeComponent because the designer creates the combo instances these
        // slots point to.
        cmbCitys[0] = cmb絞込市区町村1;
        cmbCitys[1] = cmb絞込市区町村2;
        cmbCitys[2] = cmb絞込市区町村3;

        // Replaces the designer title with one built from clsConst.AppName("KZ").
        this.Text = clsConst.AppName("KZ") + "から取り込むデータの選択";
    }

    /// <summary>
    /// フォームクローズ
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnClose_Click(object sender, EventArgs e)
    {
        // Closing raises FormClosed, which brings the parent form back.
        Close();
    }

    /// <summary>
    /// フォームロード時処理
    /// </summary>
    /// <param name="sender">イベント発生元</param>
    /// <param name="e">イベント情報</param>
    private void frmオプスソフトデータ選択_Load(object sender, EventArgs e)
    {
        string strSql;
        string strTemp;
        string strKind;
        clsRecordset rstTemp = new clsRecordset();
        // Same choice as strSelTblName, kept local for the city combo query.
        string strTable = (strDataKind == "事例") ? "tbl価格検討事例選択" : "tbl価格検討標準地選択";
        // blnKbn[k] records whether category strKbn[k] occurs in the staging data; the combo key
        // written for it is k + 1.
        bool[] blnKbn = new bool[5];
        string[] strKbn = new string[] { "住宅地", "商業地", "工業地", "宅地見込地", "その他" };

        int i;

        //処理待ち画面表示
        frmWaitForm = new frmWait();
        // Refresh paints the wait window now, because the database work that follows runs on the
        // UI thread and would otherwise leave it blank.
        frmWaitForm.Show();
        frmWaitForm.Refresh();

        clsCommonFunc.SetWindowMaxHeight(this, 90d);
        clsCommonFunc.SetScreenCenter(this);

        //スプレッド初期化
        sprdTarget.SpreadSheet = spsv一覧;

        //参照用データをファイルから取得
        SetData();

        //絞り込み用市区町村コンボボックスの設定
        if (strDataKind == "事例" || strAppKind != "KZ")
        {
            // Lists only cities that occur in the staging table, so it depends on SetData having
            // filled that table just before. The key column is the code table's コード, which the
            // filters split into prefecture and city parts. KZ standard sites skip this because
            // their filter group is hidden further down.
            strSql = "SELECT コード.市区町村名 AS 表示名, コード.コード AS キー FROM " + strTable + " AS データ";
            strSql += " INNER JOIN コード市区町村 AS コード ON(データ.市区町村コード = コード.市区町村コード) AND(データ.県コード = コード.県コード)";
            strSql += " GROUP BY コード.市区町村名, コード.コード ORDER BY コード.コード;";

            // All three combos get the same list; clearing Text leaves them unselected, and any
            // refresh this could trigger returns early because blnInitFlag is still true.
            for (i = 0; i < 3; i++)
            {
                cmbCitys[i].DataBaseName = clsConst.MainDBFName();
                cmbCitys[i].RecordSource = strSql;
                cmbCitys[i].RefreshList();
                cmbCitys[i].Text = "";
            }
        }

        //事例又は標準地
        if (strDataKind == "事例")
        {
            // These four columns feed the checkbox lookup and the sort, and must match the
            // "事例取り込み" layout in tblSpreadStyle.
            intKey1Col = 12;    //選択スプレッド表示列の整理番号１の列番号
            intKey2Col = 13;    //選択スプレッド表示列の整理番号２の列番号
            intKey3Col = 14;    //選択スプレッド表示列の都道府県の列番号
            intKey4Col = 15;    //選択スプレッド表示列の市区町村の列番号

            // Land type and the 事情 checkbox apply only to transactions; the assessor filter
            // applies only to standard sites.
            lbl絞込土地種別.Visible = true;
            cmb絞込土地種別.Visible = true;
            chk事情無のみ.Visible = true;

            lbl絞込評価員.Visible = false;
            cmb絞込評価員.Visible = false;

            // Layout key passed to ReadSheetStyle below.
            strTemp = "事例取り込み";       //KZとKK、KCは同じ

            // Fills the land-type combo from the distinct first characters of 土地種別 in the staging
            // table. For example, values '11', '62' and '41' give first characters 1, 6 and 4,
            // which set blnKbn[0] and blnKbn[3], so the combo offers 住宅地 (key 1) and 宅地見込地 (key
            // 4).
            if (rstTemp.SetDB(clsConst.MainDBFName()))
            {
                strSql = "SELECT DISTINCT LEFT(土地種別, 1) AS 種別 FROM tbl価格検討事例選択";
                strSql += " WHERE 土地種別 IS NOT NULL AND 土地種別 <> ''";
                strSql += " ORDER BY LEFT(土地種別, 1)";
                if (rstTemp.SetDataTable("事例", strSql) != null)
                {
                    rstTemp.MoveFirst();
                    while (!rstTemp.EOF())
                    {
                        rstTemp.MoveFirst();
                        while (!rstTemp.EOF())
                        {
                            // Codes 1/6, 2/7 and 3/8 share a category; repeated codes just set the
                            // same flag again.
                            strKind = rstTemp["種別"].ToString();
                            switch (strKind)
                            {
                                case "1":
                                case "6":
                                    blnKbn[0] = true;   //住宅地
                                    break;

                                case "2":
                                case "7":
                                    blnKbn[1] = true;   //商業地
                                    break;

                                case "3":
                                case "8":
                                    blnKbn[2] = true;   //工業地
                                    break;

                                case "4":
                                    blnKbn[3] = true;   //宅地見込地
                                    break;

                                case "0":
                                    blnKbn[4] = true;   //その他
                                    break;

                                // Any other first character adds no filter entry.
                                default:
                                    break;
                            }
                            rstTemp.MoveNext();
                        }

                        // Entries follow the strKbn order whatever order the data came in, and
                        // each key is the index plus one, which 絞り込み事例再表示 expects.
                        for (int k = 0; k < 5; k++)
                        {
                            if (blnKbn[k])
                            {
                                cmb絞込土地種別.ListDataTable.Rows.Add(new object[] { strKbn[k], k + 1 });
                            }
                        }
                        // A blank row goes on top only when there are entries, giving the user a
                        // way back to no land-type condition.
                        if (cmb絞込土地種別.ListDataTable.Rows.Count != 0)
                        {
                            cmb絞込土地種別.ListDataTable.Rows.InsertAt(cmb絞込土地種別.ListDataTable.NewRow(), 0);
                        }
                    }
                    cmb絞込土地種別.Text = "";
                }
            }
            // Closed here whether or not SetDB succeeded.
            rstTemp.CloseDB();
        }
        else
        {
            // Standard-site key columns: the three site numbers and the assessor number, matching
            // the "標準地取り込み" layout.
            intKey1Col = 10;    //選択スプレッド表示列の標準地番号１の列番号
            intKey2Col = 11;    //選択スプレッド表示列の標準地番号２の列番号
            intKey3Col = 12;    //選択スプレッド表示列の標準地番号３の列番号
            intKey4Col = 13;    //選択スプレッド表示列の評価員番号の列番号

            lbl絞込土地種別.Visible = false;
            cmb絞込土地種別.Visible = false;
            chk事情無のみ.Visible = false;

            lbl絞込評価員.Visible = true;
            cmb絞込評価員.Visible = true;

            strTemp = "標準地取り込み";

            switch (strAppKind)
            {
                case "KK":
                case "KC":
                    // Two extra list columns are added before RefreshList so the query's 評価員番号 and
                    // 分科会番号 have somewhere to go. The key joins both numbers with ';' using the
                    // Access & operator, for example "12;3", and the filter splits it back. Only
                    // assessors who have a site with nonzero coordinates at the given price date
                    // are listed.
                    cmb絞込評価員.DataBaseName = clsConst.MainDBFName();
                    cmb絞込評価員.ListDataTable.Columns.Add("評価員番号");
                    cmb絞込評価員.ListDataTable.Columns.Add("分科会番号");
                    strSql = "SELECT DISTINCT 評価員.評価員名 AS 表示名, 評価員.評価員番号 &';' & 評価員.分科会番号 AS キー, 評価員.評価員番号, 評価員.分科会番号";
                    strSql += " FROM 評価員 INNER JOIN 宅地９９ AS 標準地 ON(評価員.分科会番号 = 標準地.分科会番号) AND(評価員.評価員番号 = 標準地.評価員番号) ";
                    strSql += " WHERE 価格時点 = " + 2025.ToString();
                    strSql += " AND ((標準地.位置座標Ｘ <> 0) AND (標準地.位置座標Ｙ <> 0))";
                    strSql += " ORDER BY 評価員.評価員番号, 評価員.分科会番号;";
                    cmb絞込評価員.RecordSource = strSql;
                    cmb絞込評価員.RefreshList();
                    cmb絞込評価員.Text = "";
                    break;

                case "KZ":
                    // For KZ a standard site is identified by one number, which the checkbox
                    // handler reads from column 3; the whole filter group is hidden because no
                    // filter combos are filled for this case.
                    intKey1Col = 3;
                    gbx絞込条件.Visible = false;
                    break;

                default:
                    break;
            }
        }
        // Cleared before the first 一覧表示 below, which would otherwise return without filling the
        // list.
        blnInitFlag = false;
        // Loads the column layout for this data kind; Style.Count from here fixes the width of
        // every value array the list methods build.
        sprdTarget.ReadSheetStyle(clsConst.MainDBFName(), "tblSpreadStyle", strTemp);  //スプレッド表示列内容取得

        //【標準地】標準地番号表示タイトルの変更
        if (strDataKind == "標準地")
        {
            // Column 3's title becomes clsConst.TargetDataName() followed by "番号".
            sprdTarget.Style[3].Title = clsConst.TargetDataName() + "番号";
        }
        sprdTarget.SetSeetStyle(true);
        // Sort keys are cleared first so they never pile up; transactions sort by the two
        // reference number columns.
        sprdTarget.SortInfo.Clear();
        if (strDataKind == "事例")
        {
            sprdTarget.SortInfo.Add(new SortInfo(intKey1Col, true));
            sprdTarget.SortInfo.Add(new SortInfo(intKey2Col, true));
        }
        else
        {
            //市区町村コード・基準地番号1・標準地番号2・標準地番号3・評価員番号
            sprdTarget.SortInfo.Add(new SortInfo(intKey4Col + 1, true));
            // With intKey4Col = 13 the sort runs over columns 14, 15, then the key columns: 10,
            // 11, 12, 13 for KC/KK, or 3, 11, 12, 13 for KZ.
            sprdTarget.SortInfo.Add(new SortInfo(intKey4Col + 2, true));
            sprdTarget.SortInfo.Add(new SortInfo(intKey1Col, true));
            sprdTarget.SortInfo.Add(new SortInfo(intKey2Col, true));
            sprdTarget.SortInfo.Add(new SortInfo(intKey3Col, true));
            sprdTarget.SortInfo.Add(new SortInfo(intKey4Col, true));
        }

        // First list fill, now that the flag is off and the layout is loaded.
        一覧表示();
        //処理待ち画面クローズ
        frmWaitForm.Close();
        // The wait window is created anew on every Load, so it is disposed here rather than kept.
        frmWaitForm.Dispose();
    }

    /// <summary>
    /// 参照用データの読み込み
    /// </summary>
    /// <returns>処理成否</returns>
    private bool SetData()
    {
        // dbFix runs the action queries; rstTemp is used only for the 伊達市/府中市 checks.
        clsDBCntl dbFix = new clsDBCntl();
        clsRecordset rstTemp = new clsRecordset();

        // If the database cannot be opened, nothing is staged and the count is not refreshed, yet
        // the method still returns true.
        if (dbFix.OpenDB(clsConst.MainDBFName()))
        {
            string strSourTable;
            string strPaste;
            string strSql;

            if (strDataKind == "事例")
            {
                //選択データ削除
                strSql = "DELETE * FROM tbl価格検討事例選択;";
                // Staging is rebuilt from scratch each time the form loads, so selections from an
                // earlier visit are gone.
                dbFix.Execute(strSql);

                switch (strAppKind)
                {
                    case "KC":
                    case "KK":
                        // KC/KK copy only cases with nonzero coordinates whose 公示年 equals the
                        // fixed year literal in the SQL.
                        strSql = "INSERT INTO tbl価格検討事例選択";
                        strSql += " SELECT 整理番号１, 整理番号２, 県コード, 市区町村コード, 公示年";
                        strSql += ", 所在地, 地番, 土地種別, 類型区分,契約日, 登記原因日, 事情補正";
                        strSql += " FROM 取引事例宅地 WHERE (位置座標X <> 0 AND 位置座標Y <> 0) AND 公示年 = " + 2025.ToString() + ";";
                        dbFix.Execute(strSql);
                        break;

                    case "KZ":
                        // KZ maps its card-style columns onto the staging layout: 所在地１ becomes
                        // 市区町村名, and 県コード and 市区町村コード stay unset until the UPDATE below.
                        strSql = "INSERT INTO tbl価格検討事例選択";
                        strSql += " SELECT 価格時点, 区分, カード番号１, カード番号２, 所在地１ AS 市区町村名";
                        strSql += ", 所在地２ AS 所在地, 所在地３ AS 地番, 種別 AS 土地種別, 類型区分,契約日, 登記原因日, 事情補正";
                        strSql += " FROM 取引事例 WHERE (位置座標X <> 0 AND 位置座標Y <> 0) AND 価格時点 = " + 2025.ToString() + ";";
                        dbFix.Execute(strSql);

                        // Matches a city by prefix: a code row applies when its 市区町村名 equals the
                        // first LEN(name) characters of the staged name, so "Ａ市Ｂ町" takes the codes
                        // of "Ａ市". Names starting with 伊達市 or 府中市 are skipped because more than
                        // one code row carries them; they are handled next.
                        strSql = "UPDATE tbl価格検討事例選択 AS データ INNER JOIN コード市区町村 AS コード ON コード.市区町村名 = LEFT(データ.市区町村名,LEN(コード.市区町村名))";
                        strSql += " SET データ.県コード = コード.県コード, データ.市区町村コード = コード.市区町村コード";
                        strSql += " WHERE データ.市区町村名 NOT LIKE '伊達市%' AND データ.市区町村名 NOT LIKE '府中市%'";
                        dbFix.Execute(strSql);

                        //【注意】伊達市、府中市は同名の市が複数あるので、登録データの地域に合わせて置き換える
                        if (rstTemp.SetDB(clsConst.MainDBFName()))
                        {
                            //伊達市データ確認のため、登録データ中から"伊達市"だけを選択
                            strSql = "SELECT * FROM tbl価格検討事例選択 WHERE 市区町村名 Like '伊達市%';";
                            // If any 伊達市 rows exist, they get '01'/'233' by default, or '07'/'213'
                            // when some staged row already has 県コード '07'. Every 伊達市 row gets the
                            // same pair.
                            if (rstTemp.SetDataTable("伊達市データ", strSql) != null && rstTemp.Count > 0)
                            {
                                strPaste = "01";
                                strSourTable = "233";

                                //県コード'07'のデータがあるか確認
                                strSql = "SELECT * FROM tbl価格検討事例選択 WHERE 県コード = '07';";
                                if (rstTemp.SetDataTable("北海道データ", strSql) != null && rstTemp.Count > 0)
                                {
                                    strPaste = "07";
                                    strSourTable = "213";
                                }

                                //選択された県コードと市区町村コードに置き換え
                                strSql = string.Format("UPDATE tbl価格検討事例選択 SET 県コード = '{0}', 市区町村コード = '{1}'", strPaste, strSourTable);
                                strSql += " WHERE 市区町村名 LIKE '伊達市%'";
                                dbFix.Execute(strSql);
                            }

                            //府中市データ確認のため、登録データ中から"府中市"だけを選択
                            strSql = "SELECT * FROM tbl価格検討事例選択 WHERE 市区町村名 Like '府中市%';";
                            // Same rule for 府中市: '13'/'206' by default, or '34'/'208' when a
                            // staged row already has 県コード '34'.
                            if (rstTemp.SetDataTable("伊達市データ", strSql) != null && rstTemp.Count > 0)
                            {
                                strPaste = "13";
                                strSourTable = "206";

                                //県コード'34'のデータがあるか確認
                                strSql = "SELECT * FROM tbl価格検討事例選択 WHERE 県コード = '34';";
                                if (rstTemp.SetDataTable("北海道データ", strSql) != null && rstTemp.Count > 0)
                                {
                                    strPaste = "34";
                                    strSourTable = "208";
                                }

                                //選択された県コードと市区町村コードに置き換え
                                strSql = string.Format("UPDATE tbl価格検討事例選択 SET 県コード = '{0}', 市区町村コード = '{1}'", strPaste, strSourTable);
                                strSql += " WHERE 市区町村名 LIKE '府中市%'";
                                dbFix.Execute(strSql);
                            }
                        }
                        break;

                    default:
                        break;
                }

                //選択フラグを初期化
                strSql = "UPDATE tbl価格検討事例選択 SET 表示 = TRUE;";
                dbFix.Execute(strSql);

                //重複データを識別
                switch (strAppKind)
                {
                    case "KC":
                    case "KK":
                        // Marks staging rows that already exist in tbl検討取引事例, matched on all four
                        // key fields.
                        strSql = "UPDATE tbl検討取引事例 AS データ INNER JOIN tbl価格検討事例選択 AS 一覧";
                        strSql += " ON (データ.整理番号１ = 一覧.整理番号１) AND (データ.整理番号２ = 一覧.整理番号２)";
                        strSql += " AND (データ.県コード = 一覧.県コード) AND (データ.市区町村コード = 一覧.市区町村コード)";
                        strSql += " SET 一覧.重複 = '重複';";
                        break;

                    case "KZ":
                        // The KZ match uses 区分 and the two card numbers.
                        strSql = "UPDATE tbl検討取引事例 AS データ INNER JOIN tbl事例選択 AS 一覧";
                        strSql += " ON (データ.カード番号１ = 一覧.カード番号１) AND (データ.カード番号２ = 一覧.カード番号２)";
                        strSql += " AND (データ.区分 = 一覧.区分)";
                        strSql += " SET 一覧.重複 = '重複';";
                        break;
                    default:
                        break;
                }
                // Runs the statement the switch above just built.
                dbFix.Execute(strSql);
            }
            else
            {
                //選択データ削除
                strSql = "DELETE * FROM tbl価格検討標準地選択;";
                // Same rebuild-from-scratch rule as for transactions.
                dbFix.Execute(strSql);

                switch (strAppKind)
                {
                    case "KC":
                    case "KK":
                        // KC/KK join the coordinate table 宅地９９ to the attribute table 宅地１１１ on
                        // price date, the three site numbers and the assessor, keep only sites
                        // with nonzero coordinates in clsConst.DataYear(), and copy 標準地番号１ into
                        // 基準地番号１, the column later matching and imports use.
                        strSql = "INSERT INTO tbl価格検討標準地選択";
                        strSql += " SELECT 対象.価格時点, 対象.標準地番号１, 対象.標準地番号２, 対象.標準地番号３, 対象.評価員番号, 対象.分科会番号";
                        strSql += ", 対象.県コード, 対象.市区町村コード, 対象.所在地番, 対象.区域区分, 対象.用途地域, 対象.標準地番号１ AS 基準地番号１";
                        strSql += " FROM 宅地９９ AS 座標 INNER JOIN 宅地１１１ AS 対象";
                        strSql += " ON(座標.価格時点 = 対象.価格時点) AND(座標.標準地番号１ = 対象.標準地番号１)";
                        strSql += " AND(座標.標準地番号２ = 対象.標準地番号２) AND(座標.標準地番号３ = 対象.標準地番号３) AND(座標.評価員番号 = 対象.評価員番号)";
                        strSql += "WHERE ((座標.位置座標Ｘ <> 0) AND(座標.位置座標Ｙ <> 0)) AND 対象.価格時点 = " + clsConst.DataYear().ToString() + ";";
                        dbFix.Execute(strSql);
                        break;

                    case "KZ":
                        //【注意】価格時点×標準地番号＝複合キー
                        strSql = "INSERT INTO tbl価格検討標準地選択";
                        // KZ keys sites by price date plus 標準地番号; the zoning text goes into 用途地域文言
                        // and is turned into a code next.
                        strSql += " SELECT 価格時点, 標準地番号, 地域区分, 所在地, 区域区分, 用途地域新 AS 用途地域文言 FROM 標準地";
                        strSql += " WHERE ((位置座標Ｘ <> 0) AND(位置座標Ｙ <> 0)) AND 価格時点 = " + clsConst.DataYear().ToString() + ";";
                        dbFix.Execute(strSql);

                        // Looks up the zoning code by matching the text against 官報公示 in code class
                        // 17; rows with no match keep an empty 用途地域.
                        strSql = "UPDATE コード INNER JOIN tbl価格検討標準地選択 AS 一覧 ON コード.官報公示 = 一覧.用途地域文言";
                        strSql += " SET 一覧.用途地域 = コード.コード WHERE コード.分類 = 17;";
                        dbFix.Execute(strSql);
                        break;

                    default:
                        break;
                }

                //選択フラグを初期化
                strSql = "UPDATE tbl価格検討標準地選択 SET 表示 = TRUE;";
                // Every staged site starts visible.
                dbFix.Execute(strSql);

                //重複データを識別
                switch (strAppKind)
                {
                    //標準地番号(標準地番号１＋標準地番号２＋標準地番号３)
                    case "KC":
                    case "KK":
                        // Marks sites already present in tbl検討標準地 under the current 区分, matched on
                        // the three numbers only, so the same site staged under several assessors
                        // is marked on every row.
                        strSql = "UPDATE tbl検討標準地 AS データ INNER JOIN tbl価格検討標準地選択 AS 一覧";
                        strSql += " ON (データ.標準地番号１ = 一覧.基準地番号１) AND (データ.標準地番号２ = 一覧.標準地番号２)";
                        strSql += " AND (データ.標準地番号３ = 一覧.標準地番号３) SET 一覧.重複 = '重複'";
                        strSql += string.Format("WHERE データ.区分 = '{0}';", clsConst.TargetDataKind());
                        dbFix.Execute(strSql);
                        break;

                    case "KZ":
                        //標準地番号(標準地番号１)
                        strSql = "UPDATE tbl検討標準地 AS データ INNER JOIN tbl価格検討標準地選択 AS 一覧";
                        // KZ matches its single 標準地番号 against 標準地番号１ of the target.
                        strSql += " ON (データ.標準地番号１ = 一覧.標準地番号) SET 一覧.重複 = '重複'";
                        strSql += string.Format("WHERE データ.区分 = '{0}';", clsConst.TargetDataKind());
                        dbFix.Execute(strSql);
                        break;

                    default:
                        break;
                }
            }
            // Closed before the count and before rstTarget connects, so the later work opens its
            // own connections.
            dbFix.CloseDB();
            //件数表示に使う
            全件数更新();
            rstTarget.SetDB(clsConst.MainDBFName());
        }
        return true;
    }

    /// <summary>
    /// SQL文字列値のエスケープ
    /// </summary>
    /// <param name="strValue">値</param>
    /// <returns>エスケープ後の値</returns>
    private static string SqlText(string strValue)
    {
        // Doubles each single quote so a value can sit inside '...' in SQL; null becomes "". For
        // example abc'd becomes abc''d.
        return (strValue ?? "").Replace("'", "''");
    }

    /// <summary>
    /// 選択項目の一覧表示
    /// </summary>
    private void 一覧表示()
    {
        // Skips all work during initialization or clearing. KZ uses the _相続税 variants, which read
        // KZ's own staging columns.
        if (blnInitFlag) { return; }
        if (strDataKind == "事例")
        {
            if (strAppKind == "KZ")
            {
                事例一覧表示_相続税();
            }
            else
            {
                事例一覧表示();
            }
        }
        else
        {
            if (strAppKind == "KZ")
            {
                標準地一覧表示_相続税();
            }
            else
            {
                標準地一覧表示();
            }
        }
        // After any fill the view is redrawn and the selected count is read again from the
        // database.
        sprdTarget.RefreshView();
        件数表示();
    }

    /// <summary>
    /// 事例一覧表示
    /// </summary>
    private void 事例一覧表示()
    {
        string strSql;
        string strWork;
        int i = 0;
        // Code lookups are opened once per fill instead of once per cell.
        clsCityCode clsCity = new clsCityCode();
        clsCode clsPKind = new clsCode();
        clsRecordset rstTemp = new clsRecordset();

        clsCity.SetDB(clsConst.MainDBFName());
        clsPKind.SetDB(clsConst.MainDBFName());

        //スプレッドシートをクリア
        sprdTarget.SpreadSheet.RowCount = 0;

        strSql = "SELECT * FROM tbl価格検討事例選択";
        // Only rows the filters left visible, in reference number order.
        strSql += " WHERE 表示 = True ORDER BY 整理番号１, 整理番号２;";

        if (rstTemp.SetDB(clsConst.MainDBFName()))
        {

            rstTemp.SetDataTable("tbl価格検討事例選択", strSql);
            if (rstTemp.Count > 0)
            {
                rstTemp.SetPrimaryKey(aryJireiKey);
                // One array of rows by layout columns, so the sheet is filled with a single
                // SetArray call.
                object[,] varObj = new object[rstTemp.Count, sprdTarget.Style.Count];
                rstTemp.MoveFirst();
                while (!rstTemp.EOF())
                {
                    for (int j = 0; j < sprdTarget.Style.Count; j++)
                    {
                        // The layout's FieldName decides each cell; an empty FieldName leaves the
                        // cell null, and the cases below are the derived columns.
                        switch (sprdTarget.Style[j].FieldName)
                        {
                            case "":
                                break;

                            case "整理番号":
                                // Two numbers joined with a dash, for example 123 and 4 give
                                // "123-4".
                                varObj[i, j] = rstTemp["整理番号１"].ToString() + "-" + rstTemp["整理番号２"];
                                break;

                            case "所在地":
                                // City name from the code lookup, followed by address and lot
                                // number.
                                strWork = clsCity.Value(rstTemp["県コード"].ToString(),
                                                        rstTemp["市区町村コード"].ToString());
                                strWork += rstTemp["所在地"].ToString() + rstTemp["地番"];
                                varObj[i, j] = strWork;
                                break;

                            case "土地種別文言":
                                varObj[i, j] = clsPKind.Value("51", rstTemp["土地種別"].ToString(), "内容");
                                break;

                            case "類型文言":
                                varObj[i, j] = clsPKind.Value("52", rstTemp["類型区分"].ToString(), "内容");
                                break;

                            case "取引時点":
                                // Uses the contract date and falls back to the registration date
                                // when the contract date converts to 0.
                                long lngTorihikiDate = clsCommonFunc.CLng(rstTemp["契約日"]);
                                if (lngTorihikiDate == 0)
                                {
                                    lngTorihikiDate = clsCommonFunc.CLng(rstTemp["登記原因日"]);
                                }
                                varObj[i, j] = clsCommonFunc.NumToDateString(lngTorihikiDate, "yyyy/MM/dd");
                                break;

                            case "事情有無":        //事情補正が100なら無、それ以外なら有
                                // A correction of exactly 100 means no special circumstances, for
                                // example 100 gives "無" and 95 gives "有"; the 事情無のみ filter uses
                                // the same test.
                                varObj[i, j] = (clsCommonFunc.CFlt(rstTemp["事情補正"]) == 100) ? "無" : "有";
                                break;

                            case "事情有無コード":
                                // Code form of the same test: "0" when the correction is 100,
                                // otherwise "1".
                                varObj[i, j] = clsCommonFunc.CFlt(rstTemp["事情補正"]) == 100 ? "0" : "1";
                                break;

                            default:
                                // Other fields are copied from the staging column of the same
                                // name, so every FieldName in the layout must exist in the staging
                                // table.
                                varObj[i, j] = rstTemp[sprdTarget.Style[j].FieldName];
                                break;
                        }
                    }
                    i += 1;
                    rstTemp.MoveNext();
                }
                // RowCount is set to the record count before SetArray writes from cell (0, 0).
                sprdTarget.SpreadSheet.RowCount = rstTemp.Count;
                sprdTarget.SpreadSheet.SetArray(0, 0, varObj);
            }
            rstTemp.CloseDB();
        }
        clsCity.CloseDB();
        clsPKind.CloseDB();
    }

    /// <summary>
    /// 事例一覧表示(相続税)
    /// </summary>
    private void 事例一覧表示_相続税()
    {
        string strSql;
        string strWork;
        int i = 0;
        clsCityCode clsCity = new clsCityCode();
        clsCode clsPKind = new clsCode();
        clsRecordset rstTemp = new clsRecordset();

        clsCity.SetDB(clsConst.MainDBFName());
        clsPKind.SetDB(clsConst.MainDBFName());

        //スプレッドシートをクリア
        sprdTarget.SpreadSheet.RowCount = 0;

        strSql = "SELECT * FROM tbl価格検討事例選択";
        // KZ rows are ordered and numbered by their card numbers instead of 整理番号.
        strSql += " WHERE 表示 = True ORDER BY カード番号１, カード番号２;";

        if (rstTemp.SetDB(clsConst.MainDBFName()))
        {
            rstTemp.SetDataTable("tbl価格検討事例選択", strSql);
            if (rstTemp.Count > 0)
            {
                rstTemp.SetPrimaryKey(aryJireiKey);
                object[,] varObj = new object[rstTemp.Count, sprdTarget.Style.Count];
                rstTemp.MoveFirst();
                while (!rstTemp.EOF())
                {
                    for (int j = 0; j < sprdTarget.Style.Count; j++)
                    {
                        switch (sprdTarget.Style[j].FieldName)
                        {
                            case "":
                                break;

                            case "整理番号":
                                // Card numbers shown in the same "a-b" form as the reference
                                // numbers.
                                varObj[i, j] = rstTemp["カード番号１"].ToString() + "-" + rstTemp["カード番号２"];
                                break;

                            case "所在地":
                                // KZ stores the city name as text in staging, so no code lookup is
                                // done here.
                                strWork = rstTemp["市区町村名"].ToString() + rstTemp["所在地"].ToString() + rstTemp["地番"];
                                varObj[i, j] = strWork;
                                break;

                            case "土地種別文言":
                                varObj[i, j] = clsPKind.Value("51", rstTemp["土地種別"].ToString(), "内容");
                                break;

                            case "類型文言":
                                varObj[i, j] = clsPKind.Value("52", rstTemp["類型区分"].ToString(), "内容");
                                break;

                            case "取引時点":
                                long lngTorihikiDate = clsCommonFunc.CLng(rstTemp["契約日"]);
                                // Same contract date, then registration date fallback as the
                                // non-KZ list.
                                if (lngTorihikiDate == 0)
                                {
                                    lngTorihikiDate = clsCommonFunc.CLng(rstTemp["登記原因日"]);
                                }
                                varObj[i, j] = clsCommonFunc.NumToDateString(lngTorihikiDate, "yyyy/MM/dd");
                                break;

                            case "事情有無":        //事情補正が100なら無、それ以外なら有
                                // Same 100 rule as the non-KZ list.
                                varObj[i, j] = (clsCommonFunc.CFlt(rstTemp["事情補正"]) == 100) ? "無" : "有";
                                break;

                            case "事情有無コード":
                                varObj[i, j] = clsCommonFunc.CFlt(rstTemp["事情補正"]) == 100 ? "0" : "1";
                                break;

                            default:
                                // Copied as-is from the same-named staging column.
                                varObj[i, j] = rstTemp[sprdTarget.Style[j].FieldName];
                                break;
                        }
                    }
                    i += 1;
                    rstTemp.MoveNext();
                }
                sprdTarget.SpreadSheet.RowCount = rstTemp.Count;
                sprdTarget.SpreadSheet.SetArray(0, 0, varObj);
            }
            rstTemp.CloseDB();
        }
        clsCity.CloseDB();
        clsPKind.CloseDB();
    }

    /// <summary>
    /// 標準地一覧表示
    /// </summary>
    private void 標準地一覧表示()
    {
        string strSql;
        string strWork;
        int i = 0;

        clsRecordset rstTemp = new clsRecordset();
        clsCityCode clsCity = new clsCityCode();
        // clsYKubn serves both zoning lookups below (classes 16 and 17); clsHyokai resolves
        // assessor names.
        clsCode clsYKubn = new clsCode();
        clsHyokainCode clsHyokai = new clsHyokainCode();

        clsCity.SetDB(clsConst.MainDBFName());
        clsYKubn.SetDB(clsConst.MainDBFName());
        clsHyokai.SetDB(clsConst.MainDBFName());

        //スプレッドシートをクリア
        sprdTarget.SpreadSheet.RowCount = 0;

        strSql = "SELECT * FROM tbl価格検討標準地選択 WHERE 表示 = True";
        // Visible sites only, ordered by the three site numbers and then the assessor.
        strSql += " ORDER BY 標準地番号１, 標準地番号２, 標準地番号３, 評価員番号;";

        if (rstTemp.SetDB(clsConst.MainDBFName()))
        {
            rstTemp.SetDataTable("tbl価格検討標準地選択", strSql);
            if (rstTemp.Count > 0)
            {
                rstTemp.SetPrimaryKey(aryStdKey);
                object[,] varObj = new object[rstTemp.Count, sprdTarget.Style.Count];
                rstTemp.MoveFirst();
                while (!rstTemp.EOF())
                {
                    for (int j = 0; j < sprdTarget.Style.Count; j++)
                    {
                        switch (sprdTarget.Style[j].FieldName)
                        {
                            case "":
                                break;

                            case "標準地番号":
                                // Example: 基準地番号１ 10, 標準地番号２ 5, 標準地番号３ 1 give "10 5 - 1".
                                varObj[i, j] = string.Format("{0} {1} - {2}",
                                                                rstTemp["基準地番号１"],
                                                                rstTemp["標準地番号２"],
                                                                rstTemp["標準地番号３"]);
                                break;

                            case "所在地番":
                                strWork = clsCity.Value(rstTemp["県コード"].ToString(),
                                                        rstTemp["市区町村コード"].ToString());
                                strWork += rstTemp["所在地番"].ToString();
                                varObj[i, j] = strWork;
                                break;

                            case "評価員名":
                                // Looked up by assessor and 分科会 number, shown as "number name".
                                strWork = clsHyokai.Value(rstTemp["評価員番号"].ToString(), rstTemp["分科会番号"].ToString());
                                strWork = rstTemp["評価員番号"].ToString() + " " + strWork;
                                varObj[i, j] = strWork;
                                break;

                            case "区域区分文言":
                                varObj[i, j] = clsYKubn.Value("16", rstTemp["区域区分"].ToString(), "内容");
                                break;

                            case "用途地域文言":
                                // Code "00" is shown as "記載無し"; other codes are shown as the 官報公示
                                // text of class 17.
                                if (rstTemp["用途地域"].ToString() == "00")
                                {
                                    varObj[i, j] = "記載無し";
                                }
                                else
                                {
                                    varObj[i, j] = clsYKubn.Value("17", rstTemp["用途地域"].ToString(), "官報公示");
                                }
                                break;

                            default:
                                varObj[i, j] = rstTemp[sprdTarget.Style[j].FieldName];
                                break;
                        }
                    }
                    i += 1;
                    rstTemp.MoveNext();
                }
                sprdTarget.SpreadSheet.RowCount = rstTemp.Count;
                // Filled in one call, as in the other list methods.
                sprdTarget.SpreadSheet.SetArray(0, 0, varObj);
            }
            rstTemp.CloseDB();
        }
        clsCity.CloseDB();
        clsYKubn.CloseDB();
        clsHyokai.CloseDB();
    }

    /// <summary>
    /// 標準地一覧表示(相続税表示項目)
    /// </summary>
    private void 標準地一覧表示_相続税()
    {
        string strSql;
        int i = 0;

        clsRecordset rstTemp = new clsRecordset();
        clsCode clsYKubn = new clsCode();

        clsYKubn.SetDB(clsConst.MainDBFName());

        //スプレッドシートをクリア
        sprdTarget.SpreadSheet.RowCount = 0;

        strSql = "SELECT * FROM tbl価格検討標準地選択 WHERE 表示 = True";
        // KZ sites are ordered by their single site number.
        strSql += " ORDER BY 標準地番号;";

        if (rstTemp.SetDB(clsConst.MainDBFName()))
        {
            rstTemp.SetDataTable("tbl価格検討標準地選択", strSql);
            if (rstTemp.Count > 0)
            {
                rstTemp.SetPrimaryKey(aryStdKey);
                object[,] varObj = new object[rstTemp.Count, sprdTarget.Style.Count];
                rstTemp.MoveFirst();
                while (!rstTemp.EOF())
                {
                    for (int j = 0; j < sprdTarget.Style.Count; j++)
                    {
                        switch (sprdTarget.Style[j].FieldName)
                        {
                            case "":
                                break;

                            // The area category is the only derived column here; all others come
                            // straight from staging.
                            case "区域区分文言":
                                varObj[i, j] = clsYKubn.Value("16", rstTemp["区域区分"].ToString(), "内容");
                                break;

                            default:
                                varObj[i, j] = rstTemp[sprdTarget.Style[j].FieldName];
                                break;
                        }
                    }
                    i += 1;
                    rstTemp.MoveNext();
                }
                sprdTarget.SpreadSheet.RowCount = rstTemp.Count;
                // Filled in one call, as in the other list methods.
                sprdTarget.SpreadSheet.SetArray(0, 0, varObj);
            }
            rstTemp.CloseDB();
        }
        clsYKubn.CloseDB();
    }

    /// <summary>
    /// 一覧の選択チェックボックスのONOFF
    /// </summary>
    /// <param name="sender">イベント発生元</param>
    /// <param name="e">イベント情報</param>
    private void sprd一覧_ButtonClicked(object sender, EditorNotifyEventArgs e)
    {
        bool blnFlag = false;

        // Reacts only to checkbox cells in column 1; other buttons in the sheet are ignored.
        if (e.EditingControl is FarPoint.Win.FpCheckBox)
        {
            int i = e.Row;
            if (e.Column == 1)
            {
                switch (strAppKind)
                {
                    case "KC":
                    case "KK":
                        // Reads the clicked row's four key cells into arySeek in primary key
                        // order, reloads the staging table into rstTarget and looks the row up by
                        // them.
                        arySeek[0] = sprdTarget.SpreadSheet.Cells[i, intKey1Col].Text;
                        arySeek[1] = sprdTarget.SpreadSheet.Cells[i, intKey2Col].Text;
                        arySeek[2] = sprdTarget.SpreadSheet.Cells[i, intKey3Col].Text;
                        arySeek[3] = sprdTarget.SpreadSheet.Cells[i, intKey4Col].Text;

                        rstTarget.SetDataTable(strSelTblName);
                        rstTarget.SetPrimaryKey((strDataKind == "事例") ? aryJireiKey : aryStdKey);

                        if (rstTarget.FindRecord(arySeek) != null)
                        {
                            blnFlag = true;
                        }
                        break;

                    case "KZ":
                        if (strDataKind == "事例")
                        {
                            // KZ transactions are found by 区分 (column intKey4Col) and the two card
                            // numbers (intKey1Col, intKey2Col).
                            string[] aryKey = new string[] { "", "", "" };
                            string[] arySearchKey = new string[] { "区分", "カード番号１", "カード番号２" };
                            aryKey[0] = sprdTarget.SpreadSheet.Cells[i, intKey4Col].Text;
                            aryKey[1] = sprdTarget.SpreadSheet.Cells[i, intKey1Col].Text;
                            aryKey[2] = sprdTarget.SpreadSheet.Cells[i, intKey2Col].Text;

                            rstTarget.SetDataTable(strSelTblName);
                            rstTarget.SetPrimaryKey(arySearchKey);

                            if (rstTarget.FindRecord(aryKey) != null)
                            {
                                blnFlag = true;
                            }
                        }
                        else
                        {
                            string[] aryKey = new string[] { "" };
                            string[] arySearchKey = new string[] { "標準地番号" };
                            // KZ sites are found by 標準地番号 alone, read from column 3.
                            aryKey[0] = sprdTarget.SpreadSheet.Cells[i, intKey1Col].Text;

                            rstTarget.SetDataTable(strSelTblName);
                            rstTarget.SetPrimaryKey(arySearchKey);
                            if (rstTarget.FindRecord(aryKey) != null)
                            {
                                blnFlag = true;
                            }
                        }
                        break;

                    default:
                        break;
                }
                // When the row is found, the active cell's value, the checkbox state just set, is
                // stored as 選択; if no row is found, nothing is written and the grid and database
                // disagree until the next redraw.
                if (blnFlag)
                {
                    rstTarget.Edit();
                    rstTarget["選択"] = sprdTarget.SpreadSheet.ActiveCell.Value;
                    rstTarget.Update();
                }
                // Closed after every click; 件数表示 then reads the selected count again.
                rstTarget.CloseDB();
                件数表示();
            }
        }
    }

    /// <summary>
    /// フォームクローズ時処理
    /// </summary>
    /// <param name="sender">イベント発生元</param>
    /// <param name="e">イベント情報</param>
    private void frm価格検討印刷選択_FormClosed(object sender, FormClosedEventArgs e)
    {
        rstTarget.CloseDB();
    }

    /// <summary>
    /// 絞り込み条件の変更
    /// </summary>
    /// <param name="sender">イベント発生元</param>
    /// <param name="e">イベント情報</param>
    private void 絞り込み条件変更(object sender, EventArgs e)
    {
        // Shared by the combos' SelectedIndexChanged and Validated events and the checkbox's
        // CheckedChanged event.
        絞り込み再表示();
    }

    /// <summary>
    /// 絞り込み条件による再表示
    /// </summary>
    private void 絞り込み再表示()
    {
        // Returns early while blnInitFlag is set, so the clear button can reset all controls and
        // refresh once.
        if (blnInitFlag) { return; }
        if (strDataKind == "事例")
        {
            絞り込み事例再表示();
        }
        else
        {
            絞り込み標準地再表示();
        }
    }

    /// <summary>
    /// コンボボックスのテキスト更新（空欄になった場合に絞り込みを行う）
    /// </summary>
    /// <param name="sender">イベント発生元</param>
    /// <param name="e">イベント情報</param>
    private void テキスト更新(object sender, EventArgs e)
    {
        // Fires on typing, but refreshes only once the text is emptied, so half-typed names do not
        // filter and an erased combo drops its condition.
        if (((uclDbComboBox)sender).Text == "")
        {
            絞り込み再表示();
        }
    }

    /// <summary>
    /// 事例の絞り込みコンボボックスの変更時の処理
    /// </summary>
    private void 絞り込み事例再表示()
    {
        string strSql;
        string strWork;
        string strPK;
        List<string> strWhere = new List<string>();
        List<string> strWheres = new List<string>();
        clsDBCntl DBFix = new clsDBCntl();


        if (DBFix.OpenDB(clsConst.MainDBFName()))
        {
            //非表示にする
            strSql = "UPDATE tbl価格検討事例選択 SET 表示 = FALSE, 選択 = FALSE;";
            DBFix.Execute(strSql);

            //市区町村の条件(県コード + 市区町村コード)
            strWork = "";
            // Each filled city combo adds one term, and the terms are OR-ed. For example, key
            // "12345" gives (県コード = '12' AND 市区町村コード = '345').
            for (int i = 0; i < 3; i++)
            {
                if (cmbCitys[i].Text != "")
                {
                    strPK = cmbCitys[i].SelectedValue.ToString();
                    strWheres.Add(string.Format("(県コード = '{0}' AND 市区町村コード = '{1}')", SqlText(strPK.Substring(0, 2)), SqlText(strPK.Substring(2))));
                }
            }
            if (strWheres.Count > 0)
            {
                strPK = "(" + string.Join(" OR ", strWheres.ToArray()) + ")";
                strWhere.Add(strPK);
            }

            // Keys 1 to 3 match two leading digits each, key 4 matches exactly '41' and key 5
            // exactly '00'; an unknown key adds no condition.
            if (cmb絞込土地種別.Text != "")
            {
                strPK = "";
                switch (cmb絞込土地種別.SelectedValue.ToString())
                {
                    case "1":
                        strPK = "(土地種別 LIKE '1%' OR 土地種別 LIKE '6%')";   //住宅地
                        break;

                    case "2":
                        strPK = "(土地種別 LIKE '2%' OR 土地種別 LIKE '7%')";   //商業地
                        break;

                    case "3":
                        strPK = "(土地種別 LIKE '3%' OR 土地種別 LIKE '8%')";   //工業地
                        break;

                    case "4":
                        strPK = "(土地種別 = '41')";                            //宅地見込地
                        break;

                    case "5":
                        strPK = "(土地種別 = '00')";                            //その他
                        break;

                    default:
                        break;
                }
                if (strPK != "")
                {
                    strWhere.Add(strPK);
                }
            }

            // Same rule as the list's 事情有無 column: only a correction of exactly 100 counts as
            // none.
            if (chk事情無のみ.Checked)
            {
                strWhere.Add("(事情補正 = 100)");
            }
            if (strWhere.Count > 0)
            {
                // Condition groups are AND-ed, for example (city OR city) AND (land type) AND
                // (事情補正 = 100); with no conditions strWork stays empty and every row becomes
                // visible again.
                strWork = " WHERE " + string.Join(" AND ", strWhere.ToArray()); //WHERE句を作成
            }

            strSql = "UPDATE tbl価格検討事例選択 SET 表示 = TRUE" + strWork.ToString();
            DBFix.Execute(strSql);
            DBFix.CloseDB();
        }
        // Redrawn even if the database could not be opened.
        一覧表示();
    }

    /// <summary>
    /// 標準地の絞込みコンボボックスの変更時の処理
    /// </summary>
    private void 絞り込み標準地再表示()
    {
        string strSql;
        string[] strTemp;
        string strPK;
        string strWork;     //WHERE句
        List<string> strWhere = new List<string>();
        List<string> strWheres = new List<string>();
        clsDBCntl DBFix = new clsDBCntl();

        if (DBFix.OpenDB(clsConst.MainDBFName()))
        {
            //非表示にする
            strSql = "UPDATE tbl価格検討標準地選択 SET 表示 = FALSE, 選択 = FALSE;";
            DBFix.Execute(strSql);

            //市区町村の条件(県コード + 市区町村コード)
            strWork = "";
            for (int i = 0; i < 3; i++)
            {
                if (cmbCitys[i].Text != "")
                {
                    // First two characters are the prefecture code and the rest the city code, the
                    // same split the transaction filter uses.
                    strPK = cmbCitys[i].SelectedValue.ToString();  //先頭2桁=県コード、以降=市区町村コード
                    strWheres.Add(string.Format("(県コード = '{0}' AND 市区町村コード = '{1}')",
                                        SqlText(strPK.Substring(0, 2)), SqlText(strPK.Substring(2))));
                }
            }
            if (strWheres.Count > 0)
            {
                // strWork holds the OR group only until the WHERE clause replaces it below.
                strWork = "(" + string.Join(" OR ", strWheres.ToArray()) + ")";

                strWhere.Add(strWork);
            }

            if (cmb絞込評価員.Text != "")
            {
                // Splits "評価員番号;分科会番号", for example "12;3" gives 12 and 3, both needed because one
                // assessor number can appear under several 分科会.
                strTemp = cmb絞込評価員.SelectedValue.ToString().Split(';');
                strWhere.Add(string.Format("(評価員番号 = '{0}' AND 分科会番号 = '{1}')"
                                            , SqlText(strTemp[0]), SqlText(strTemp[1])));
            }

            if (strWhere.Count > 0)
            {
                strWork = " WHERE " + string.Join(" AND ", strWhere.ToArray());
            }

            // With no conditions every row becomes visible again.
            strSql = "UPDATE tbl価格検討標準地選択 SET 表示 = TRUE" + strWork;
            DBFix.Execute(strSql);
            DBFix.CloseDB();
        }
        // Redrawn even if the database could not be opened.
        一覧表示();
    }

    /// <summary>
    /// 全選択・全解除ボタン
    /// </summary>
    /// <param name="sender">全選択-全解除ボタン</param>
    /// <param name="e">イベント情報</param>
    private void AllSelectChange(object sender, EventArgs e)
    {
        // Serves both the select-all and clear-all buttons, told apart by the button text "全選択".
        Button btnTemp = (Button)sender;
        string strSql;
        clsDBCntl dbFix = new clsDBCntl();

        if (dbFix.OpenDB(clsConst.MainDBFName()))
        {
            // Every selection is cleared first; select-all then ticks only visible rows, so rows
            // hidden by a filter are never selected.
            strSql = "UPDATE " + strSelTblName + " SET 選択 = FALSE";
            dbFix.Execute(strSql);
            if (btnTemp.Text == "全選択")
            {
                strSql = "UPDATE " + strSelTblName + " SET 選択 = TRUE WHERE 表示 = TRUE";
                dbFix.Execute(strSql);
            }
            dbFix.CloseDB();
            // The redraw shows the new 選択 values and updates the count.
            一覧表示();
        }
    }

    /// <summary>
    /// クリアボタン
    /// </summary>
    /// <param name="sender">イベント発生元</param>
    /// <param name="e">イベント情報</param>
    private void btnクリア_Click(object sender, EventArgs e)
    {
        // Raised so each cleared combo or checkbox does not trigger its own query; the single
        // refresh at the end resets 表示 with no conditions, showing every row and clearing every
        // selection.
        blnInitFlag = true;
        for (int i = 0; i < 3; i++)
        {
            cmbCitys[i].Text = "";
        }

        if (strDataKind == "事例")
        {
            cmb絞込土地種別.Text = "";
            chk事情無のみ.Checked = false;
        }
        else
        {
            cmb絞込評価員.Text = "";
        }
        blnInitFlag = false;
        絞り込み再表示();
    }

    /// <summary>
    /// 取込実行ボタン
    /// </summary>
    /// <param name="sender">イベント発生元</param>
    /// <param name="e">イベント情報</param>
    private void btnExec_Click(object sender, EventArgs e)
    {
        //取込対象データがあるかのチェック
        clsRecordset rstTemp = new clsRecordset();
        string strSql;
        string strMsg;
        bool blnFlag = false;

        // Refuses to import when no staging row has 選択 set.
        if (rstTemp.SetDB(clsConst.MainDBFName()))
        {
            strSql = "SELECT * FROM " + strSelTblName + " WHERE 選択 = TRUE";
            if (rstTemp.SetDataTable(strSelTblName, strSql) != null && rstTemp.Count == 0)
            {
                MessageBox.Show("取り込むデータを選択して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
        rstTemp.CloseDB();

        // The completion message names the data: a fixed label for transactions, or
        // clsConst.TargetDataName() for sites.
        strMsg = strDataKind;
        switch (strDataKind)
        {
            case "事例":
                strMsg = "取引事例（宅地）";
                blnFlag = 事例取り込み();
                break;

            case "標準地":
                strMsg = clsConst.TargetDataName();
                if (strAppKind == "KZ")
                {
                    blnFlag = 標準地取り込み_相続税();
                }
                else
                {
                    blnFlag = 標準地取り込み();
                }
                break;

            default:
                break;
        }
        // Only 標準地取り込み can return false, on its duplicate check; the completion message is then
        // skipped.
        if (!blnFlag)
        {
            return;
        }
        MessageBox.Show(strMsg + "の取り込みが完了しました。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);

        //選択可能なデータが無くなったら自動的に閉じるようにする
        if (rstTemp.SetDB(clsConst.MainDBFName()))
        {
            // After an import the selected rows are gone from staging; if none remain at all, the
            // form closes itself.
            strSql = "SELECT * FROM " + strSelTblName;
            if (rstTemp.SetDataTable(strSelTblName, strSql) != null && rstTemp.Count == 0)
            {
                rstTemp.CloseDB();
                this.Close();
                return;
            }
        }
        rstTemp.CloseDB();

        //件数を更新して再表示
        全件数更新();
        一覧表示();
    }

    /// <summary>
    /// 標準地データの取り込み
    /// </summary>
    /// <returns>処理成否</returns>
    private bool 標準地取り込み()
    {
        clsRecordset rstTemp = new clsRecordset();
        clsDBCntl DBFix = new clsDBCntl();
        string strSql;
        if (rstTemp.SetDB(clsConst.MainDBFName()))
        {
            // Finds site numbers selected more than once, which happens when one site is staged
            // under several assessors. For example, (10, 5, 1) under assessors A and B, both
            // ticked, count 2, and each such number adds one to the reported total.
            strSql = "SELECT 標準地番号１, 標準地番号２, 標準地番号３ FROM tbl価格検討標準地選択 WHERE 選択 = TRUE";
            strSql += " GROUP BY 標準地番号１, 標準地番号２, 標準地番号３ HAVING Count(tbl価格検討標準地選択.価格時点) > 1;";
            if (rstTemp.SetDataTable("重複チェック", strSql) != null && rstTemp.Count > 0)
            {
                string strData = clsConst.TargetDataName();
                MessageBox.Show(string.Format("同じ{0}番号で、異なる評価員の{1}が{2}件選択されています。\n同じ{3}番号のうち一つだけを選択してください。", strData, strData, rstTemp.Count, strData)
                                , "取り込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        if (DBFix.OpenDB(clsConst.MainDBFName()))
        {
            String strWorkKbn = clsConst.TargetDataKind();
            //取込データを削除
            strSql = "DELETE [データ].* FROM tbl検討標準地 AS データ INNER JOIN tbl価格検討標準地選択 AS 一覧";
            strSql += " ON(データ.標準地番号１ = 一覧.基準地番号１) AND (データ.標準地番号２ = 一覧.標準地番号２)";
            strSql += " AND(データ.標準地番号３ = 一覧.標準地番号３)";
            strSql += string.Format(" WHERE データ.区分 = '{0}' AND 一覧.選択 = True;", strWorkKbn);
            DBFix.Execute(strSql);

            // Copies attributes from 宅地１１１ for each selected staging row, writing the current 区分
            // and 基準地番号１ as the target's 標準地番号１; the prefecture and city codes of the previous
            // year are joined into one code.
            strSql = "INSERT INTO tbl検討標準地 SELECT '" + strWorkKbn + "' AS 区分, 一覧.基準地番号１ AS 標準地番号１, 対象.標準地番号２, 対象.標準地番号３";
            strSql += ", 対象.所在地番, 対象.県コード, 対象.市区町村コード, 対象.地積, 対象.駅前区分, 対象.道路幅員";
            strSql += ", 対象.区域区分, 対象.用途地域, 対象.基準建ぺい率, 対象.基準容積率";
            strSql += ", 前年県コード & 前年市区町村コード AS 前年所在地コード, 対象.前年標準地番号２, 対象.前年標準地番号３";
            strSql += ", 対象.形状 AS 形状区分, 対象.形状比間口 AS 間口, 対象.形状比奥行 AS 奥行";
            strSql += ", 対象.現況 AS 利用の現況, 対象.構造, 対象.地上階数 AS 地上, 対象.地下階数 AS 地下, 対象.周辺の利用状況 AS 周辺土地利用現況";
            strSql += ", 対象.方位, 対象.舗装状況 AS 前面道路舗装状況, 対象.道路の種類 AS 前面道路区分";
            strSql += ", 対象.側道方位 AS 側道方位区分, 対象.側道等接面状況 AS 側道区分";
            strSql += ", 対象.水道, 対象.ガス, 対象.下水";
            strSql += ", 対象.交通施設, 対象.距離, 対象.近接区分 AS 交通施設との接近区分";
            strSql += " FROM 宅地１１１ AS 対象 INNER JOIN tbl価格検討標準地選択 AS 一覧";
            strSql += " ON (対象.価格時点 = 一覧.価格時点) AND (対象.標準地番号１ = 一覧.標準地番号１) AND (対象.標準地番号２ = 一覧.標準地番号２)";
            strSql += " AND (対象.標準地番号３ = 一覧.標準地番号３) AND (対象.評価員番号 = 一覧.評価員番号)";
            strSql += " WHERE 一覧.選択 = True;";
            DBFix.Execute(strSql);

            // Coordinates come from 宅地９９, matched on the full staging key and then onto the
            // just-inserted target rows.
            strSql = "UPDATE tbl検討標準地 AS 標準地 INNER JOIN (tbl価格検討標準地選択 AS 一覧 INNER JOIN 宅地９９ AS 座標 ON (一覧.価格時点 = 座標.価格時点) AND (一覧.標準地番号１ = 座標.標準地番号１)";
            strSql += " AND (一覧.標準地番号２ = 座標.標準地番号２) AND (一覧.標準地番号３ = 座標.標準地番号３) AND (一覧.評価員番号 = 座標.評価員番号))";
            strSql += " ON (一覧.基準地番号１ = 標準地.標準地番号１) AND (一覧.標準地番号２ = 標準地.標準地番号２) AND (一覧.標準地番号３ = 標準地.標準地番号３)";
            strSql += " SET 標準地.位置座標Ｘ = 座標.位置座標X, 標準地.位置座標Ｙ = 座標.位置座標Y";
            strSql += string.Format(" WHERE 一覧.選択 = True AND 標準地.区分 = '{0}';", strWorkKbn);
            DBFix.Execute(strSql);

            // The latest price is taken from 宅地１２'s 同一前年標準地価格 through the same double join.
            strSql = "UPDATE tbl検討標準地 AS 標準地 INNER JOIN (tbl価格検討標準地選択 AS 一覧 INNER JOIN 宅地１２ AS 価格 ON (一覧.価格時点 = 価格.価格時点) AND (一覧.標準地番号１ = 価格.標準地番号１)";
            strSql += " AND (一覧.標準地番号２ = 価格.標準地番号２) AND (一覧.標準地番号３ = 価格.標準地番号３) AND (一覧.評価員番号 = 価格.評価員番号))";
            strSql += " ON (一覧.基準地番号１ = 標準地.標準地番号１) AND (一覧.標準地番号２ = 標準地.標準地番号２) AND (一覧.標準地番号３ = 標準地.標準地番号３)";
            strSql += " SET 標準地.最新価格 = 価格.同一前年標準地価格";
            strSql += string.Format(" WHERE 一覧.選択 = True AND 標準地.区分 = '{0}';", strWorkKbn);
            DBFix.Execute(strSql);

            //取込済み選択項目を削除
            strSql = "DELETE * FROM tbl価格検討標準地選択 WHERE 選択 = True";
            DBFix.Execute(strSql);
            DBFix.CloseDB();
        }
        // Returns true even when the database could not be opened.
        return true;
    }

    /// <summary>
    /// 標準地データの取り込み
    /// </summary>
    /// <returns>処理成否</returns>
    private bool 標準地取り込み_相続税()
    {
        string strSql;

        clsRecordset rstTemp = new clsRecordset();
        clsDBCntl DBFix = new clsDBCntl();

        if (DBFix.OpenDB(clsConst.MainDBFName()))
        {
            string strWrokKbn = clsConst.TargetDataKind();
            //取込データを削除
            strSql = "DELETE [データ].* FROM 標準地 AS データ INNER JOIN tbl標準地選択 AS 一覧";
            strSql += " ON (データ.標準地番号１ = 一覧.標準地番号)";
            strSql += string.Format(" WHERE データ.区分 = '{0}' AND 一覧.選択 = True;", strWrokKbn);
            DBFix.Execute(strSql);

            // KZ sites have only one number, so 標準地番号２ is set to '－' and 標準地番号３ to 0; 駅前区分 becomes
            // 1 when 駅前広場 is True and 0 otherwise.
            strSql = "INSERT INTO 標準地 SELECT '" + strWrokKbn + "' AS 区分, 一覧.標準地番号 AS 標準地番号１, '－' AS 標準地番号２, 0 AS 標準地番号３";
            strSql += ", 対象.所在地 AS 住所, 対象.地積, IIF(対象.駅前広場 = True, 1, 0) AS 駅前区分, 対象.道路幅員";
            strSql += ", 対象.区域区分, 一覧.用途地域, 対象.基準建蔽率 AS 基準建ぺい率, 対象.基準容積率";
            strSql += ", 対象.位置座標X, 対象.位置座標Y";
            strSql += " FROM 対象地 AS 対象 INNER JOIN tbl標準地選択 AS 一覧";
            strSql += " ON (対象.価格時点 = 一覧.価格時点) AND (対象.標準地番号 = 一覧.標準地番号)";
            strSql += " WHERE 一覧.選択 = True;";
            DBFix.Execute(strSql);

            //最新価格、前年価格、変動率を取り込む
            strSql = "UPDATE 標準地 INNER JOIN (tbl標準地選択 AS 一覧 INNER JOIN 対象地Sub AS 価格 ON (一覧.価格時点 = 価格.価格時点) AND (一覧.標準地番号 = 価格.標準地番号))";
            strSql += " ON (一覧.標準地番号 = 標準地.標準地番号１)  SET 標準地.最新価格 = 価格.本年価格, 標準地.前年価格 = 価格.前年価格, 標準地.変動率 = 価格.前年比";
            strSql += string.Format(" WHERE 一覧.選択 = True AND 標準地.区分 = '{0}';", strWrokKbn);

            DBFix.Execute(strSql);

            //取込済み選択項目を削除
            strSql = "DELETE * FROM tbl標準地選択 WHERE 選択 = True";
            // Imported rows are removed from the KZ selection table.
            DBFix.Execute(strSql);
            DBFix.CloseDB();
        }
        // Returns true even when the database could not be opened.
        return true;
    }

    /// <summary>
    /// 事例データの取り込み
    /// </summary>
    /// <returns>処理成否</returns>
    private bool 事例取り込み()
    {
        clsDBCntl DBFix = new clsDBCntl();
        string strSql;

        if (DBFix.OpenDB(clsConst.MainDBFName()))
        {
            switch (strAppKind)
            {
                case "KC":
                case "KK":
                    //取込データを削除
                    strSql = "DELETE [データ].* FROM tbl検討取引事例 AS データ INNER JOIN tbl価格検討事例選択 AS 一覧";
                    strSql += " ON (データ.整理番号１ = 一覧.整理番号１) AND (データ.整理番号２ = 一覧.整理番号２)";
                    strSql += " AND (データ.県コード = 一覧.県コード) AND (データ.市区町村コード = 一覧.市区町村コード)";
                    strSql += " WHERE 一覧.選択 = True;";
                    DBFix.Execute(strSql);

                    //取込（使用するのはtbl検討取引事例）
                    strSql = "INSERT INTO tbl検討取引事例 SELECT 事例.* FROM 取引事例宅地 AS 事例 INNER JOIN tbl価格検討事例選択 AS 一覧";
                    strSql += " ON (事例.整理番号１ = 一覧.整理番号１) AND (事例.整理番号２ = 一覧.整理番号２)";
                    strSql += " AND (事例.県コード = 一覧.県コード) AND (事例.市区町村コード = 一覧.市区町村コード)";
                    strSql += " AND (事例.公示年 = 一覧.公示年)";
                    strSql += " WHERE 一覧.選択 = True;";
                    DBFix.Execute(strSql);

                    // Price, estimated price and area are then overwritten from 取引事例宅地S, matched
                    // on year and all four keys.
                    strSql = "UPDATE tbl価格検討事例選択 AS 一覧 INNER JOIN(取引事例宅地S AS 補助 INNER JOIN tbl検討取引事例 AS データ";
                    strSql += " ON (補助.公示年 = データ.公示年) AND (補助.整理番号１ = データ.整理番号１) AND (補助.整理番号２ = データ.整理番号２)";
                    strSql += " AND(補助.県コード = データ.県コード) AND (補助.市区町村コード = データ.市区町村コード))";
                    strSql += " ON (補助.公示年 = 一覧.公示年) AND (一覧.整理番号１ = 補助.整理番号１) AND(一覧.整理番号２ = 補助.整理番号２)";
                    strSql += " AND(一覧.県コード = 補助.県コード) AND(一覧.市区町村コード = 補助.市区町村コード)";
                    strSql += " SET データ.取引価格 = 補助.取引価格, データ.推定価格 = 補助.推定価格, データ.地積 = 補助.地積 WHERE 一覧.選択 = True;";
                    DBFix.Execute(strSql);
                    break;

                case "KZ":
                    // KZ replaces rows in 取引事例宅地 matched on 区分 and the two card numbers.
                    strSql = "DELETE [データ].* FROM 取引事例宅地 AS データ INNER JOIN tbl事例選択 AS 一覧";
                    strSql += " ON (データ.区分 = 一覧.区分) AND (データ.カード番号１ = 一覧.カード番号１)";
                    strSql += " AND (データ.カード番号２ = 一覧.カード番号２)";
                    strSql += " WHERE 一覧.選択 = True;";
                    DBFix.Execute(strSql);

                    // Again a whole-row copy, so 取引事例宅地 must have the same column layout as 事例.
                    strSql = "INSERT INTO 取引事例宅地 SELECT 事例.* FROM 事例 INNER JOIN tbl事例選択 AS 一覧";
                    strSql += " ON (事例.区分 = 一覧.区分) AND (事例.カード番号１ = 一覧.カード番号１)";
                    strSql += " AND (事例.カード番号２ = 一覧.カード番号２)";
                    strSql += " AND (事例.価格時点 = 一覧.価格時点)";
                    strSql += " WHERE 一覧.選択 = True;";
                    DBFix.Execute(strSql);
                    break;

                default:
                    break;
            }

            //取込済み選択項目を削除
            strSql = "DELETE * FROM tbl価格検討事例選択 WHERE 選択 = True";
            DBFix.Execute(strSql);
            DBFix.CloseDB();
        }
        // Returns true even when the database could not be opened.
        return true;
    }

    /// <summary>
    /// 件数表示更新
    /// </summary>
    private void 件数表示()
    {
        clsRecordset rstTemp = new clsRecordset();
        // Counts selected rows, including any hidden by a filter.
        string strSql = "SELECT * FROM " + strSelTblName + " WHERE 選択 = TRUE";
        long lngCount = 0;

        if (rstTemp.SetDB(clsConst.MainDBFName()))
        {
            if (rstTemp.SetDataTable("選択件数", strSql) != null)
            {
                lngCount = rstTemp.Count;
            }
            rstTemp.CloseDB();
        }
        // Example: 1234 total and 5 selected give "1,234件中、5件選択".
        lbl件数.Text = string.Format("{0:#,0}件中、{1:#,0}件選択", lngDataCount, lngCount);
    }

    /// <summary>
    /// 全件数更新
    /// </summary>
    private void 全件数更新()
    {
        clsRecordset rstTemp = new clsRecordset();
        if (rstTemp.SetDB(clsConst.MainDBFName()))
        {
            // Counts the whole staging table, visible or not.
            if (rstTemp.SetDataTable(strSelTblName) != null)
            {
                lngDataCount = rstTemp.Count;
            }
            rstTemp.CloseDB();
        }
    }

    /// <summary>
    /// 一覧のスクロール時に一覧へフォーカスを移す
    /// </summary>
    /// <param name="sender">イベント発生元</param>
    /// <param name="e">イベント情報</param>
    private void sprd一覧_TopChange(object sender, TopChangeEventArgs e)
    {
        ((Control)this.sprd一覧).Focus();
    }

    /// <summary>
    /// フォームクローズ時処理
    /// </summary>
    /// <param name="sender">イベント発生元</param>
    /// <param name="e">イベント情報</param>
    private void frmオプスソフトデータ選択_FormClosed(object sender, FormClosedEventArgs e)
    {
        // The parent is shown and focused again whichever way the form was closed.
        frmSelKind.Visible = true;
        frmSelKind.Focus();
    }

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージド リソースを破棄する場合は true</param>
    protected override void Dispose(bool disposing)
    {
        // Releases the designer container only on explicit disposal; the base class handles the
        // rest.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// デザイナー サポートに必要なメソッド
    /// </summary>
    private void InitializeComponent()
    {
        this.spsv一覧 = new FarPoint.Win.Spread.SheetView();
        this.panel3 = new System.Windows.Forms.Panel();
        this.sprd一覧 = new FarPoint.Win.Spread.FpSpread();
        this.btnON = new System.Windows.Forms.Button();
        this.btnExec = new System.Windows.Forms.Button();
        this.btnOFF = new System.Windows.Forms.Button();
        this.panel2 = new System.Windows.Forms.Panel();
        this.lbl件数 = new System.Windows.Forms.Label();
        this.btnClose = new System.Windows.Forms.Button();
        this.panel1 = new System.Windows.Forms.Panel();
        this.gbx絞込条件 = new System.Windows.Forms.GroupBox();
        this.cmb絞込市区町村3 = new uclDbComboBox();
        this.cmb絞込市区町村2 = new uclDbComboBox();
        this.lbl絞込区域区分 = new System.Windows.Forms.Label();
        this.lbl絞込用途地域 = new System.Windows.Forms.Label();
        this.cmb絞込区域区分 = new uclDbComboBox();
        this.cmb絞込用途地域 = new uclDbComboBox();
        this.lbl絞込土地種別 = new System.Windows.Forms.Label();
        this.lbl絞込類型 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.chk事情無のみ = new System.Windows.Forms.CheckBox();
        this.cmb絞込土地種別 = new uclDbComboBox();
        this.cmb絞込類型 = new uclDbComboBox();
        this.cmb絞込市区町村1 = new uclDbComboBox();
        this.btnクリア = new System.Windows.Forms.Button();
        this.cmb絞込評価員 = new uclDbComboBox();
        this.lbl絞込評価員 = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.spsv一覧)).BeginInit();
        this.panel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.sprd一覧)).BeginInit();
        this.panel2.SuspendLayout();
        this.panel1.SuspendLayout();
        this.gbx絞込条件.SuspendLayout();
        this.SuspendLayout();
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
        this.spsv一覧.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
        this.spsv一覧.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
        this.spsv一覧.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
        this.spsv一覧.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
        this.spsv一覧.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
        this.spsv一覧.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
        this.spsv一覧.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
        this.spsv一覧.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
        this.spsv一覧.GrayAreaBackColor = System.Drawing.Color.LightGray;
        this.spsv一覧.RowHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
        this.spsv一覧.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
        // 
        // panel3
        // 
        this.panel3.Controls.Add(this.sprd一覧);
        this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel3.Location = new System.Drawing.Point(0, 85);
        this.panel3.Name = "panel3";
        this.panel3.Size = new System.Drawing.Size(918, 120);
        this.panel3.TabIndex = 6;
        // 
        // sprd一覧
        // 
        this.sprd一覧.AccessibleDescription = "";
        this.sprd一覧.Dock = System.Windows.Forms.DockStyle.Fill;
        this.sprd一覧.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
        this.sprd一覧.Location = new System.Drawing.Point(0, 0);
        this.sprd一覧.Name = "sprd一覧";
        this.sprd一覧.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.spsv一覧 });
        this.sprd一覧.Size = new System.Drawing.Size(918, 120);
        this.sprd一覧.TabIndex = 0;
        this.sprd一覧.TabStop = false;
        this.sprd一覧.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
        this.sprd一覧.ButtonClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.sprd一覧_ButtonClicked);
        this.sprd一覧.TopChange += new FarPoint.Win.Spread.TopChangeEventHandler(this.sprd一覧_TopChange);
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
        // btnExec
        // 
        this.btnExec.Location = new System.Drawing.Point(111, 16);
        this.btnExec.Name = "btnExec";
        this.btnExec.Size = new System.Drawing.Size(110, 29);
        this.btnExec.TabIndex = 2;
        this.btnExec.TabStop = false;
        this.btnExec.Text = "取り込み実行";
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
        // panel2
        // 
        this.panel2.Controls.Add(this.lbl件数);
        this.panel2.Controls.Add(this.btnExec);
        this.panel2.Controls.Add(this.btnOFF);
        this.panel2.Controls.Add(this.btnON);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel2.Location = new System.Drawing.Point(0, 205);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(918, 57);
        this.panel2.TabIndex = 5;
        // 
        // lbl件数
        // 
        this.lbl件数.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl件数.Location = new System.Drawing.Point(696, 7);
        this.lbl件数.Name = "lbl件数";
        this.lbl件数.Size = new System.Drawing.Size(210, 18);
        this.lbl件数.TabIndex = 3;
        this.lbl件数.Text = "〇〇件中△△件選択";
        this.lbl件数.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClose.Location = new System.Drawing.Point(827, 20);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(70, 29);
        this.btnClose.TabIndex = 3;
        this.btnClose.TabStop = false;
        this.btnClose.Text = "閉じる";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.gbx絞込条件);
        this.panel1.Controls.Add(this.btnClose);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(918, 85);
        this.panel1.TabIndex = 4;
        // 
        // gbx絞込条件
        // 
        this.gbx絞込条件.Controls.Add(this.cmb絞込市区町村3);
        this.gbx絞込条件.Controls.Add(this.cmb絞込市区町村2);
        this.gbx絞込条件.Controls.Add(this.lbl絞込区域区分);
        this.gbx絞込条件.Controls.Add(this.lbl絞込用途地域);
        this.gbx絞込条件.Controls.Add(this.cmb絞込区域区分);
        this.gbx絞込条件.Controls.Add(this.cmb絞込用途地域);
        this.gbx絞込条件.Controls.Add(this.lbl絞込土地種別);
        this.gbx絞込条件.Controls.Add(this.lbl絞込類型);
        this.gbx絞込条件.Controls.Add(this.label2);
        this.gbx絞込条件.Controls.Add(this.chk事情無のみ);
        this.gbx絞込条件.Controls.Add(this.cmb絞込土地種別);
        this.gbx絞込条件.Controls.Add(this.cmb絞込類型);
        this.gbx絞込条件.Controls.Add(this.cmb絞込市区町村1);
        this.gbx絞込条件.Controls.Add(this.btnクリア);
        this.gbx絞込条件.Controls.Add(this.cmb絞込評価員);
        this.gbx絞込条件.Controls.Add(this.lbl絞込評価員);
        this.gbx絞込条件.Location = new System.Drawing.Point(12, 7);
        this.gbx絞込条件.Name = "gbx絞込条件";
        this.gbx絞込条件.Size = new System.Drawing.Size(705, 72);
        this.gbx絞込条件.TabIndex = 5;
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
        this.cmb絞込市区町村3.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
        this.cmb絞込市区町村3.FormattingEnabled = true;
        this.cmb絞込市区町村3.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
        this.cmb絞込市区町村3.IsBlankRow = true;
        this.cmb絞込市区町村3.Location = new System.Drawing.Point(514, 17);
        this.cmb絞込市区町村3.Name = "cmb絞込市区町村3";
        this.cmb絞込市区町村3.NoName = "市区町村";
        this.cmb絞込市区町村3.OrgBackColor = System.Drawing.Color.White;
        this.cmb絞込市区町村3.RecordSource = null;
        this.cmb絞込市区町村3.Size = new System.Drawing.Size(174, 20);
        this.cmb絞込市区町村3.TabIndex = 2;
        this.cmb絞込市区町村3.ValueMember = "キー";
        this.cmb絞込市区町村3.SelectedIndexChanged += new System.EventHandler(this.絞り込み条件変更);
        this.cmb絞込市区町村3.TextUpdate += new System.EventHandler(this.テキスト更新);
        this.cmb絞込市区町村3.Validated += new System.EventHandler(this.絞り込み条件変更);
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
        this.cmb絞込市区町村2.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
        this.cmb絞込市区町村2.FormattingEnabled = true;
        this.cmb絞込市区町村2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
        this.cmb絞込市区町村2.IsBlankRow = true;
        this.cmb絞込市区町村2.Location = new System.Drawing.Point(332, 17);
        this.cmb絞込市区町村2.Name = "cmb絞込市区町村2";
        this.cmb絞込市区町村2.NoName = "市区町村";
        this.cmb絞込市区町村2.OrgBackColor = System.Drawing.Color.White;
        this.cmb絞込市区町村2.RecordSource = null;
        this.cmb絞込市区町村2.Size = new System.Drawing.Size(174, 20);
        this.cmb絞込市区町村2.TabIndex = 1;
        this.cmb絞込市区町村2.ValueMember = "キー";
        this.cmb絞込市区町村2.SelectedIndexChanged += new System.EventHandler(this.絞り込み条件変更);
        this.cmb絞込市区町村2.TextUpdate += new System.EventHandler(this.テキスト更新);
        this.cmb絞込市区町村2.Validated += new System.EventHandler(this.絞り込み条件変更);
        // 
        // lbl絞込区域区分
        // 
        this.lbl絞込区域区分.AutoSize = true;
        this.lbl絞込区域区分.Location = new System.Drawing.Point(312, 46);
        this.lbl絞込区域区分.Name = "lbl絞込区域区分";
        this.lbl絞込区域区分.Size = new System.Drawing.Size(53, 12);
        this.lbl絞込区域区分.TabIndex = 17;
        this.lbl絞込区域区分.Text = "区域区分";
        this.lbl絞込区域区分.Visible = false;
        // 
        // lbl絞込用途地域
        // 
        this.lbl絞込用途地域.AutoSize = true;
        this.lbl絞込用途地域.Location = new System.Drawing.Point(536, 47);
        this.lbl絞込用途地域.Name = "lbl絞込用途地域";
        this.lbl絞込用途地域.Size = new System.Drawing.Size(53, 12);
        this.lbl絞込用途地域.TabIndex = 16;
        this.lbl絞込用途地域.Text = "用途地域";
        this.lbl絞込用途地域.Visible = false;
        // 
        // cmb絞込区域区分
        // 
        this.cmb絞込区域区分.ChangeSkip = false;
        this.cmb絞込区域区分.ColItems = "表示名";
        this.cmb絞込区域区分.ColumnWidths = "0";
        this.cmb絞込区域区分.DataBaseName = null;
        this.cmb絞込区域区分.DataCheck = false;
        this.cmb絞込区域区分.DataName = "データ";
        this.cmb絞込区域区分.DisplayMember = "表示名";
        this.cmb絞込区域区分.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb絞込区域区分.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmb絞込区域区分.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
        this.cmb絞込区域区分.FormattingEnabled = true;
        this.cmb絞込区域区分.IsBlankRow = true;
        this.cmb絞込区域区分.Location = new System.Drawing.Point(371, 44);
        this.cmb絞込区域区分.Name = "cmb絞込区域区分";
        this.cmb絞込区域区分.NoName = "区域区分";
        this.cmb絞込区域区分.OrgBackColor = System.Drawing.Color.White;
        this.cmb絞込区域区分.RecordSource = null;
        this.cmb絞込区域区分.Size = new System.Drawing.Size(135, 20);
        this.cmb絞込区域区分.TabIndex = 7;
        this.cmb絞込区域区分.ValueMember = "キー";
        this.cmb絞込区域区分.Visible = false;
        this.cmb絞込区域区分.SelectedIndexChanged += new System.EventHandler(this.絞り込み条件変更);
        this.cmb絞込区域区分.TextUpdate += new System.EventHandler(this.テキスト更新);
        // 
        // cmb絞込用途地域
        // 
        this.cmb絞込用途地域.ChangeSkip = false;
        this.cmb絞込用途地域.ColItems = "表示名";
        this.cmb絞込用途地域.ColumnWidths = "0";
        this.cmb絞込用途地域.DataBaseName = null;
        this.cmb絞込用途地域.DataCheck = false;
        this.cmb絞込用途地域.DataName = "データ";
        this.cmb絞込用途地域.DisplayMember = "表示名";
        this.cmb絞込用途地域.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb絞込用途地域.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmb絞込用途地域.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
        this.cmb絞込用途地域.FormattingEnabled = true;
        this.cmb絞込用途地域.IsBlankRow = true;
        this.cmb絞込用途地域.Location = new System.Drawing.Point(595, 44);
        this.cmb絞込用途地域.Name = "cmb絞込用途地域";
        this.cmb絞込用途地域.NoName = "用途地域";
        this.cmb絞込用途地域.OrgBackColor = System.Drawing.Color.White;
        this.cmb絞込用途地域.RecordSource = null;
        this.cmb絞込用途地域.Size = new System.Drawing.Size(93, 20);
        this.cmb絞込用途地域.TabIndex = 8;
        this.cmb絞込用途地域.ValueMember = "キー";
        this.cmb絞込用途地域.Visible = false;
        this.cmb絞込用途地域.SelectedIndexChanged += new System.EventHandler(this.絞り込み条件変更);
        this.cmb絞込用途地域.TextUpdate += new System.EventHandler(this.テキスト更新);
        // 
        // lbl絞込土地種別
        // 
        this.lbl絞込土地種別.AutoSize = true;
        this.lbl絞込土地種別.Location = new System.Drawing.Point(87, 45);
        this.lbl絞込土地種別.Name = "lbl絞込土地種別";
        this.lbl絞込土地種別.Size = new System.Drawing.Size(53, 12);
        this.lbl絞込土地種別.TabIndex = 13;
        this.lbl絞込土地種別.Text = "土地種別";
        // 
        // lbl絞込類型
        // 
        this.lbl絞込類型.AutoSize = true;
        this.lbl絞込類型.Location = new System.Drawing.Point(560, 41);
        this.lbl絞込類型.Name = "lbl絞込類型";
        this.lbl絞込類型.Size = new System.Drawing.Size(29, 12);
        this.lbl絞込類型.TabIndex = 12;
        this.lbl絞込類型.Text = "類型";
        this.lbl絞込類型.Visible = false;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(87, 20);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(53, 12);
        this.label2.TabIndex = 11;
        this.label2.Text = "市区町村";
        // 
        // chk事情無のみ
        // 
        this.chk事情無のみ.AutoSize = true;
        this.chk事情無のみ.Location = new System.Drawing.Point(300, 44);
        this.chk事情無のみ.Name = "chk事情無のみ";
        this.chk事情無のみ.Size = new System.Drawing.Size(88, 16);
        this.chk事情無のみ.TabIndex = 5;
        this.chk事情無のみ.Text = "事情なしのみ";
        this.chk事情無のみ.UseVisualStyleBackColor = true;
        this.chk事情無のみ.CheckedChanged += new System.EventHandler(this.絞り込み条件変更);
        // 
        // cmb絞込土地種別
        // 
        this.cmb絞込土地種別.ChangeSkip = false;
        this.cmb絞込土地種別.ColItems = "表示名";
        this.cmb絞込土地種別.ColumnWidths = "0";
        this.cmb絞込土地種別.DataBaseName = null;
        this.cmb絞込土地種別.DataCheck = false;
        this.cmb絞込土地種別.DataName = "データ";
        this.cmb絞込土地種別.DisplayMember = "表示名";
        this.cmb絞込土地種別.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb絞込土地種別.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmb絞込土地種別.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
        this.cmb絞込土地種別.FormattingEnabled = true;
        this.cmb絞込土地種別.IsBlankRow = true;
        this.cmb絞込土地種別.Location = new System.Drawing.Point(146, 43);
        this.cmb絞込土地種別.Name = "cmb絞込土地種別";
        this.cmb絞込土地種別.NoName = "土地種別";
        this.cmb絞込土地種別.OrgBackColor = System.Drawing.Color.White;
        this.cmb絞込土地種別.RecordSource = null;
        this.cmb絞込土地種別.Size = new System.Drawing.Size(135, 20);
        this.cmb絞込土地種別.TabIndex = 4;
        this.cmb絞込土地種別.ValueMember = "キー";
        this.cmb絞込土地種別.SelectedIndexChanged += new System.EventHandler(this.絞り込み条件変更);
        this.cmb絞込土地種別.TextUpdate += new System.EventHandler(this.テキスト更新);
        this.cmb絞込土地種別.Validated += new System.EventHandler(this.絞り込み条件変更);
        // 
        // cmb絞込類型
        // 
        this.cmb絞込類型.ChangeSkip = false;
        this.cmb絞込類型.ColItems = "表示名";
        this.cmb絞込類型.ColumnWidths = "0";
        this.cmb絞込類型.DataBaseName = null;
        this.cmb絞込類型.DataCheck = false;
        this.cmb絞込類型.DataName = "データ";
        this.cmb絞込類型.DisplayMember = "表示名";
        this.cmb絞込類型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb絞込類型.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
        this.cmb絞込類型.FormattingEnabled = true;
        this.cmb絞込類型.IsBlankRow = true;
        this.cmb絞込類型.Location = new System.Drawing.Point(595, 37);
        this.cmb絞込類型.Name = "cmb絞込類型";
        this.cmb絞込類型.NoName = "類型";
        this.cmb絞込類型.OrgBackColor = System.Drawing.Color.White;
        this.cmb絞込類型.RecordSource = null;
        this.cmb絞込類型.Size = new System.Drawing.Size(93, 20);
        this.cmb絞込類型.TabIndex = 3;
        this.cmb絞込類型.ValueMember = "キー";
        this.cmb絞込類型.Visible = false;
        this.cmb絞込類型.SelectedIndexChanged += new System.EventHandler(this.絞り込み条件変更);
        this.cmb絞込類型.TextUpdate += new System.EventHandler(this.テキスト更新);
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
        this.cmb絞込市区町村1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
        this.cmb絞込市区町村1.FormattingEnabled = true;
        this.cmb絞込市区町村1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
        this.cmb絞込市区町村1.IsBlankRow = true;
        this.cmb絞込市区町村1.Location = new System.Drawing.Point(146, 17);
        this.cmb絞込市区町村1.Name = "cmb絞込市区町村1";
        this.cmb絞込市区町村1.NoName = "市区町村";
        this.cmb絞込市区町村1.OrgBackColor = System.Drawing.Color.White;
        this.cmb絞込市区町村1.RecordSource = null;
        this.cmb絞込市区町村1.Size = new System.Drawing.Size(174, 20);
        this.cmb絞込市区町村1.TabIndex = 0;
        this.cmb絞込市区町村1.ValueMember = "キー";
        this.cmb絞込市区町村1.SelectedIndexChanged += new System.EventHandler(this.絞り込み条件変更);
        this.cmb絞込市区町村1.TextUpdate += new System.EventHandler(this.テキスト更新);
        this.cmb絞込市区町村1.Validated += new System.EventHandler(this.絞り込み条件変更);
        // 
        // btnクリア
        // 
        this.btnクリア.Location = new System.Drawing.Point(12, 18);
        this.btnクリア.Name = "btnクリア";
        this.btnクリア.Size = new System.Drawing.Size(52, 19);
        this.btnクリア.TabIndex = 6;
        this.btnクリア.TabStop = false;
        this.btnクリア.Text = "クリア";
        this.btnクリア.UseVisualStyleBackColor = true;
        this.btnクリア.Click += new System.EventHandler(this.btnクリア_Click);
        // 
        // cmb絞込評価員
        // 
        this.cmb絞込評価員.ChangeSkip = false;
        this.cmb絞込評価員.ColItems = "表示名;分科会番号";
        this.cmb絞込評価員.ColumnWidths = "20";
        this.cmb絞込評価員.DataBaseName = null;
        this.cmb絞込評価員.DataCheck = true;
        this.cmb絞込評価員.DataName = "評価員";
        this.cmb絞込評価員.DisplayMember = "表示名";
        this.cmb絞込評価員.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb絞込評価員.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmb絞込評価員.DropDownWidth = 150;
        this.cmb絞込評価員.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
        this.cmb絞込評価員.FormattingEnabled = true;
        this.cmb絞込評価員.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
        this.cmb絞込評価員.IsBlankRow = true;
        this.cmb絞込評価員.Location = new System.Drawing.Point(146, 43);
        this.cmb絞込評価員.Name = "cmb絞込評価員";
        this.cmb絞込評価員.NoName = "評価員";
        this.cmb絞込評価員.OrgBackColor = System.Drawing.Color.White;
        this.cmb絞込評価員.RecordSource = null;
        this.cmb絞込評価員.Size = new System.Drawing.Size(135, 20);
        this.cmb絞込評価員.TabIndex = 6;
        this.cmb絞込評価員.ValueMember = "キー";
        this.cmb絞込評価員.SelectedIndexChanged += new System.EventHandler(this.絞り込み条件変更);
        this.cmb絞込評価員.TextUpdate += new System.EventHandler(this.テキスト更新);
        this.cmb絞込評価員.Validated += new System.EventHandler(this.絞り込み条件変更);
        // 
        // lbl絞込評価員
        // 
        this.lbl絞込評価員.AutoSize = true;
        this.lbl絞込評価員.Location = new System.Drawing.Point(102, 47);
        this.lbl絞込評価員.Name = "lbl絞込評価員";
        this.lbl絞込評価員.Size = new System.Drawing.Size(41, 12);
        this.lbl絞込評価員.TabIndex = 19;
        this.lbl絞込評価員.Text = "評価員";
        // 
        // frmオプスソフトデータ選択
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(918, 262);
        this.Controls.Add(this.panel3);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.panel1);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmオプスソフトデータ選択";
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "OPS地価公示2018から取り込むデータの選択";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmオプスソフトデータ選択_FormClosed);
        this.Load += new System.EventHandler(this.frmオプスソフトデータ選択_Load);
        this.spsv一覧.FilterBarHeaderStyle.Locked = false;
        this.spsv一覧.FilterBar.DefaultStyle.Locked = false;
        this.spsv一覧.ColumnFooterSheetCornerStyle.Locked = false;
        this.spsv一覧.SheetCornerStyle.Locked = false;
        this.spsv一覧.ColumnFooter.DefaultStyle.Locked = false;
        this.spsv一覧.RowHeader.DefaultStyle.Locked = false;
        this.spsv一覧.ColumnHeader.DefaultStyle.Locked = false;
        this.spsv一覧.DefaultStyle.Locked = false;
        this.spsv一覧.Protect = true;
        ((System.ComponentModel.ISupportInitialize)(this.spsv一覧)).EndInit();
        this.panel3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.sprd一覧)).EndInit();
        this.panel2.ResumeLayout(false);
        this.panel1.ResumeLayout(false);
        this.gbx絞込条件.ResumeLayout(false);
        this.gbx絞込条件.PerformLayout();
        this.ResumeLayout(false);
    }
}
