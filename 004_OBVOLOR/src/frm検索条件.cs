/*
 * Shows a detailed-search dialog whose checked groups become one WHERE string, exposed to the
 * caller through strRetWhereSQL. Load fills the combo lists, hides the survey-date, seller and
 * buyer groups, slides the groups beside them left, sets the AND and 用途条件1 defaults, and then
 * calls LoadRefineCondition. 確定 runs CheckRefineCondition, then CreateWhereSQL_相続税, then writes
 * every control's value into the row with キー 1 of tbl価格検討絞込条件, and closes with OK. In the WHERE
 * string, each checked group adds one parenthesized clause. Alternatives inside a group are joined
 * with OR, and the groups are joined with AND or OR as opt条件AND selects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// 詳細検索画面
/// </summary>
public partial class frm検索条件 : Form
{
    /// <summary>
    /// 変更フラグ
    /// </summary>
    private bool blnChangeFlag = false;

    /// <summary>
    /// Designer-created controls. Each chk絞込 check box turns on its group's clause in
    /// CreateWhereSQL_相続税 and is saved as that group's 条件 column in SaveRefineCondition.
    /// </summary>
    private IContainer components;
    private GroupBox gbx検索条件;
    private RadioButton opt条件OR;
    private RadioButton opt条件AND;
    private Panel panel1;
    private Button btnClose;
    private GroupBox gbx市区町村;
    private CheckBox chk絞込市区町村;
    private GroupBox groupBox1;
    private CheckBox chk絞込所在地;
    private GroupBox groupBox2;
    private CheckBox chk絞込事情;
    private GroupBox groupBox3;
    private CheckBox chk絞込最寄駅;
    private GroupBox groupBox4;
    private CheckBox chk絞込推定価格;
    private GroupBox groupBox5;
    private CheckBox chk絞込土地種別;
    private GroupBox groupBox6;
    private CheckBox chk絞込類型;
    private GroupBox groupBox7;
    private CheckBox chk絞込幅員;
    private GroupBox groupBox8;
    private CheckBox chk絞込整理番号;
    private GroupBox groupBox9;
    private CheckBox chk絞込事例番号;
    private GroupBox gbx調査日;
    private CheckBox chk絞込調査日;
    private GroupBox gbx取引時点;
    private CheckBox chk絞込取引時点;
    private GroupBox groupBox12;
    private CheckBox chk絞込区域区分;
    private GroupBox groupBox13;
    private CheckBox chk絞込用途地域;
    private GroupBox groupBox14;
    private CheckBox chk絞込地目;
    private GroupBox groupBox15;
    private CheckBox chk絞込公共施設;
    private GroupBox groupBox16;
    private CheckBox chk絞込その他施設;
    private GroupBox groupBox17;
    private CheckBox chk絞込地積;
    private GroupBox groupBox18;
    private CheckBox chk絞込総額;
    private GroupBox groupBox19;
    private CheckBox chk絞込土地価格;
    private GroupBox groupBox20;
    private CheckBox chk絞込建物価格;
    private GroupBox groupBox21;
    private CheckBox chk絞込取引価格;
    private GroupBox gbx指定容積率;
    private CheckBox chk絞込指定容積率;
    private GroupBox gbx基準容積率;
    private CheckBox chk絞込基準容積率;
    private GroupBox gbx売主;
    private CheckBox chk絞込売主;
    private GroupBox gbx買主;
    private CheckBox chk絞込買主;
    private uclDbComboBox cmb市区町村3;
    private uclDbComboBox cmb市区町村2;
    private uclDbComboBox cmb市区町村1;
    private uclExTextBox txt所在地番5;
    private uclExTextBox txt所在地番4;
    private uclExTextBox txt所在地番3;
    private uclExTextBox txt所在地番2;
    private uclExTextBox txt所在地番1;
    private RadioButton opt事情2;
    private RadioButton opt事情1;
    private uclExTextBox txt事情補正率2;
    private uclExTextBox txt事情補正率1;
    private Label lbl補正単位1;
    private Label lbl補正単位2;
    private uclDbComboBox cmb最寄駅3;
    private uclDbComboBox cmb最寄駅2;
    private uclDbComboBox cmb最寄駅1;
    private Label label2;
    private Label label3;
    private uclExTextBox txt推定価格2;
    private uclExTextBox txt推定価格1;
    private uclDbComboBox cmb土地種別5;
    private uclDbComboBox cmb土地種別4;
    private uclDbComboBox cmb土地種別3;
    private uclDbComboBox cmb土地種別2;
    private uclDbComboBox cmb土地種別1;
    private uclDbComboBox cmb類型;
    private Label label4;
    private Label label5;
    private uclExTextBox txt幅員2;
    private uclExTextBox txt幅員1;
    private uclDbComboBox cmb整理番号;
    private Label label6;
    private Label label7;
    private uclExTextBox txt整理番号2;
    private uclExTextBox txt整理番号1;
    private DateTimePicker dtp調査日2;
    private Label label8;
    private DateTimePicker dtp調査日1;
    private DateTimePicker dtp取引時点2;
    private Label label9;
    private DateTimePicker dtp取引時点1;
    private Label label10;
    private Label label11;
    private uclExTextBox txt地積2;
    private uclExTextBox txt地積1;
    private Label label18;
    private Label label19;
    private uclExTextBox txt総額2;
    private uclExTextBox txt総額1;
    private Label label16;
    private Label label17;
    private uclExTextBox txt土地価格2;
    private uclExTextBox txt土地価格1;
    private Label label12;
    private Label label13;
    private uclExTextBox txt建物価格2;
    private uclExTextBox txt建物価格1;
    private Label label14;
    private Label label15;
    private uclExTextBox txt取引価格2;
    private uclExTextBox txt取引価格1;
    private Label label32;
    private uclExTextBox txt最寄距離3;
    private Label label33;
    private Label label30;
    private uclExTextBox txt最寄距離2;
    private Label label31;
    private Label label28;
    private uclExTextBox txt最寄距離1;
    private Label label29;
    private uclDbComboBox cmb区域区分;
    private uclDbComboBox cmb用途地域3;
    private uclDbComboBox cmb用途地域2;
    private uclDbComboBox cmb用途地域1;
    private uclExTextBox txt地目;
    private Label label25;
    private uclExTextBox txt公共施設距離;
    private Label label24;
    private uclDbComboBox cmb公共施設名;
    private Label label26;
    private uclExTextBox txtその他施設距離;
    private Label label27;
    private uclDbComboBox cmbその他施設名;
    private Label label20;
    private Label label21;
    private uclExTextBox txt指定容積率2;
    private uclExTextBox txt指定容積率1;
    private Label label22;
    private Label label23;
    private uclExTextBox txt基準容積率2;
    private uclExTextBox txt基準容積率1;
    private uclDbComboBox cmb売主;
    private uclDbComboBox cmb買主;
    private Button btn消去;
    private Button btn確定;
    private uclDbComboBox cmb事例番号;
    private Label label34;
    private Label label35;
    private uclExTextBox txt事例番号2;
    private uclExTextBox txt事例番号1;
    private RadioButton opt用途条件2;
    private RadioButton opt用途条件1;
    /// <summary>
    /// Date conditions are read as text from these boxes and turned into numbers by
    /// clsCommonFunc.DateStringToNum, both when saving and when building the 取引時点 range.
    /// </summary>
    private uclExTextBox txt調査日2;
    private uclExTextBox txt調査日1;
    private uclExTextBox txt取引時点2;
    private uclExTextBox txt取引時点1;

    /// <summary>
    /// 市区町村コンボ
    /// </summary>
    private uclDbComboBox[] cmbCitys = new uclDbComboBox[3];

    /// <summary>
    /// 最寄駅コンボ
    /// </summary>
    private uclDbComboBox[] cmbStations = new uclDbComboBox[3];

    /// <summary>
    /// 土地種別コンボ
    /// </summary>
    private uclDbComboBox[] cmbKinds = new uclDbComboBox[5];

    /// <summary>
    /// 用途地域コンボ
    /// </summary>
    private uclDbComboBox[] cmbAreas = new uclDbComboBox[3];

    /// <summary>
    /// 所在地テキスト
    /// </summary>
    private uclExTextBox[] txtAddress = new uclExTextBox[5];

    /// <summary>
    /// 最寄駅テキスト
    /// </summary>
    private uclExTextBox[] txtStationDist = new uclExTextBox[3];

    /// <summary>
    /// キー条件
    /// </summary>
    private string[] aryKey = new string[] { "キー" };

    /// <summary>
    /// キー値
    /// </summary>
    private string[] arySeek = new string[] { "1" };

    /// <summary>
    /// WHERE条件返り値
    /// </summary>
    public string strRetWhereSQL = "";

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public frm検索条件()
	{
        // Must run first, because the array assignments below copy the control references that
        // InitializeComponent creates; before this call those fields are null.
        InitializeComponent();

        //市区町村
        cmbCitys[0] = cmb市区町村1;
        cmbCitys[1] = cmb市区町村2;
        cmbCitys[2] = cmb市区町村3;

        //所在地1-5
        txtAddress[0] = txt所在地番1;
        txtAddress[1] = txt所在地番2;
        txtAddress[2] = txt所在地番3;
        txtAddress[3] = txt所在地番4;
        txtAddress[4] = txt所在地番5;

        //最寄駅
        cmbStations[0] = cmb最寄駅1;
        cmbStations[1] = cmb最寄駅2;
        cmbStations[2] = cmb最寄駅3;
        // Index i of cmbStations and index i of txtStationDist belong together; the station clause
        // builds one alternative from each pair.
        txtStationDist[0] = txt最寄距離1;
        txtStationDist[1] = txt最寄距離2;
        txtStationDist[2] = txt最寄距離3;
        
        //種別
        cmbKinds[0] = cmb土地種別1;
        cmbKinds[1] = cmb土地種別2;
        cmbKinds[2] = cmb土地種別3;
        cmbKinds[3] = cmb土地種別4;
        cmbKinds[4] = cmb土地種別5;

        //用途地域
        cmbAreas[0] = cmb用途地域1;
        cmbAreas[1] = cmb用途地域2;
        cmbAreas[2] = cmb用途地域3;
    }

    /// <summary>
    /// Enterキーでタブ移動
    /// </summary>
    /// <param name="keyData"></param>
    /// <returns></returns>
    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Masking with Keys.KeyCode removes the modifier bits, so Shift+Enter still matches
        // Return, while Ctrl+Enter and Alt+Enter fall through to the base handling.
        if ((keyData & Keys.KeyCode) == Keys.Return && (keyData & (Keys.Control | Keys.Alt)) == 0)
        {
            //Shiftキーが押されているか調べる
            if ((keyData & Keys.Shift) == Keys.Shift)
            {
                //前のコントロールを選択する
                ProcessTabKey(false);
            }
            else
            {
                //次のコントロールを選択する
                ProcessTabKey(true);
            }
            // Returning true marks the key as handled, so Enter does not go on to the base
            // dialog-key processing.
            return true;
        }
        // Every other key, and Enter with Ctrl or Alt, gets the normal dialog-key processing.
        return base.ProcessDialogKey(keyData);
    }

    /// <summary>
    /// 初期処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void frm検索条件_Load(object sender, EventArgs e)
    {
        // The combo lists are filled before anything else, so the defaults and the
        // LoadRefineCondition call later in this method run against populated lists.
        コンボリスト設定_相続税();

        //初期化
        gbx調査日.Visible = false;
        // The transaction-point group takes the Left position of the hidden survey-date group, so
        // no empty gap is left.
        gbx取引時点.Left = gbx調査日.Left;
        gbx売主.Visible = false;
        gbx買主.Visible = false;

        //画面調整
        int shift = gbx指定容積率.Left - gbx売主.Left;
        gbx指定容積率.Left = gbx売主.Left;
        gbx基準容積率.Left -= shift;

        //初期表示
        chk絞込推定価格.Text = "修正後価格";
        chk絞込地目.Text = "土地の利用現況";

        // These defaults are set before LoadRefineCondition runs.
        opt条件AND.Checked = true;
        opt用途条件1.Checked = true;

        LoadRefineCondition();

        //画面表示
        clsCommonFunc.SetScreenCenter(this);
    }

    /// <summary>
    /// クローズボタン
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnClose_Click(object sender, EventArgs e)
    {
        // The caller reads Cancel here and does not take strRetWhereSQL as a new condition.
        DialogResult = DialogResult.Cancel;
        CloseProc();
    }

    /// <summary>
    /// フォームを閉じる
    /// </summary>
    private void CloseProc()
    {
        this.Close();
    }

    /// <summary>
    /// 確定
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btn確定_Click(object sender, EventArgs e)
    {
        // A false result comes only from CheckRefineCondition. The form stays open and
        // DialogResult is left as it is, so the user can correct the input.
        if (!SaveRefineCondition())
        {
            return;
        }

        DialogResult = DialogResult.OK;
        CloseProc();
    }

    /// <summary>
    /// フォームクローズ
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void frm検索条件_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Closes started by the buttons or the close box report UserClosing and keep their
        // DialogResult. Any other close reason, such as application shutdown, forces Cancel.
        if (e.CloseReason != CloseReason.UserClosing)
        {
            DialogResult = DialogResult.Cancel;
        }
    }

    /// <summary>
    /// 絞込条件保存
    /// </summary>
    private bool SaveRefineCondition()
    {
        //詳細検索条件の呼び出し
        clsRecordset objRS = new clsRecordset();

        //入力内容の検証
        if (!CheckRefineCondition())
        {
            // Neither strRetWhereSQL nor the table is touched when validation fails.
            return false;
        }

        // The WHERE string is stored before the database is opened. If SetDB or SetDataTable
        // fails, the method still returns true, so the dialog closes with OK and the new string,
        // but no row is written.
        strRetWhereSQL = CreateWhereSQL();

        if (objRS.SetDB(clsConst.MainDBFName()))
        {
            if (objRS.SetDataTable("tbl価格検討絞込条件")!=null)
            {
                // The key column named in aryKey is searched with the value in arySeek, so the
                // lookup targets the single row with キー 1.
                objRS.SetPrimaryKey(aryKey);

                if (objRS.FindRecord(arySeek) != null)
                {
                    // The old row is deleted and a fresh one is added, not edited in place. Any
                    // column that is skipped below, such as a blank combo's code, therefore takes
                    // the new row's default and not its previous value.
                    objRS.Delete();
                }                

                objRS.AddNew();

                // Must match arySeek, so the next save finds and replaces this same row.
                objRS["キー"] = 1;

                // An empty WHERE string leaves 絞り込み unassigned in the new row.
                if (strRetWhereSQL != "") objRS["絞り込み"] = strRetWhereSQL;
                objRS["条件"] = opt条件AND.Checked ? "AND" : "OR";

                objRS["条件市区町村"] = chk絞込市区町村.Checked;
                for (int i = 0; i < 3; i++)
                {
                    // Slot i goes to column 県コード(i+1); for example, i = 0 writes 県コード1. Only
                    // combos with text store their SelectedValue code.
                    if (cmbCitys[i].Text != "") objRS["県コード" + (i + 1).ToString()] = cmbCitys[i].SelectedValue.ToString();
                }

                objRS["条件所在地番"] = chk絞込所在地.Checked;
                for (int i = 0; i < 5; i++)
                {
                    // All five text slots are written, including blank ones, so their positions
                    // are kept.
                    objRS["所在地番" + (i + 1).ToString()] = txtAddress[i].Text;
                }

                objRS["条件事情補正"] = chk絞込事情.Checked;
                // Stored the other way round from the option: 事情なし (opt事情1) is saved as 0 and the
                // rate range as 1.
                objRS["事情補正有無"] = opt事情1.Checked ? 0 : 1;
                objRS["事情補正1"] = txt事情補正率1.Value;
                objRS["事情補正2"] = txt事情補正率2.Value;

                objRS["条件類型"] = chk絞込類型.Checked;
                if (cmb類型.Text != "") objRS["類型"] = cmb類型.SelectedValue.ToString();

                objRS["条件最寄駅"] = chk絞込最寄駅.Checked;
                for (int i = 0; i < 3; i++)
                {
                    objRS["最寄駅" + (i + 1).ToString()] = cmbStations[i].Text;
                    objRS["駅距離" + (i + 1).ToString()] = txtStationDist[i].Value;
                }

                objRS["条件推定価格"] = chk絞込推定価格.Checked;
                // Only the 推定価格 bounds are converted with CLng before storing; the other ranges
                // keep the text boxes' Value.
                objRS["推定価格1"] = clsCommonFunc.CLng(txt推定価格1.Value);
                objRS["推定価格2"] = clsCommonFunc.CLng(txt推定価格2.Value);

                objRS["条件幅員"] = chk絞込幅員.Checked;
                objRS["幅員1"] = txt幅員1.Value;
                objRS["幅員2"] = txt幅員2.Value;

                objRS["条件土地種別"] = chk絞込土地種別.Checked;
                for (int i = 0; i < 5; i++)
                {
                    if (cmbKinds[i].Text != "") objRS["土地種別" + (i + 1).ToString()] = cmbKinds[i].SelectedValue.ToString();
                }

                objRS["条件整理番号"] = chk絞込整理番号.Checked;
                objRS["整理番号"] = cmb整理番号.Text;
                objRS["整理番号1"] = txt整理番号1.Value;
                objRS["整理番号2"] = txt整理番号2.Value;

                objRS["条件事例番号"] = chk絞込事例番号.Checked;
                objRS["事例番号"] = cmb事例番号.Text;
                objRS["事例番号1"] = txt事例番号1.Value;
                objRS["事例番号2"] = txt事例番号2.Value;

                objRS["条件調査日"] = chk絞込調査日.Checked;
                // Stored with the same DateStringToNum conversion that the 取引時点 WHERE range uses,
                // so saved and compared values share one numeric form.
                objRS["調査日1"] = clsCommonFunc.DateStringToNum(txt調査日1.Text);
                objRS["調査日2"] = clsCommonFunc.DateStringToNum(txt調査日2.Text);

                objRS["条件取引時点"] = chk絞込取引時点.Checked;
                objRS["取引時点1"] = clsCommonFunc.DateStringToNum(txt取引時点1.Text);
                objRS["取引時点2"] = clsCommonFunc.DateStringToNum(txt取引時点2.Text);

                objRS["条件区域"] = chk絞込区域区分.Checked;
                if (cmb区域区分.Text != "") objRS["区域"] = cmb区域区分.SelectedValue.ToString();

                objRS["条件用途地域"] = chk絞込用途地域.Checked;
                // true means match mode (LIKE / =); false means exclusion mode (NOT LIKE / <>) in
                // the 用途地域 clause.
                objRS["用途一致"] = opt用途条件1.Checked ? true : false;
                for (int i = 0; i < 3; i++)
                {
                    if (cmbAreas[i].Text != "") objRS["用途地域" + (i + 1).ToString()] = cmbAreas[i].SelectedValue.ToString();
                }

                objRS["条件地目"] = chk絞込地目.Checked;
                objRS["地目"] = txt地目.Text;

                objRS["条件地積"] = chk絞込地積.Checked;
                objRS["地積1"] = txt地積1.Value;
                objRS["地積2"] = txt地積2.Value;

                objRS["条件公共施設"] = chk絞込公共施設.Checked;
                objRS["公共施設名"] = cmb公共施設名.Text;
                objRS["公共施設距離"] = txt公共施設距離.Value;

                objRS["条件その他施設"] = chk絞込その他施設.Checked;
                objRS["その他施設名"] = cmbその他施設名.Text;
                objRS["その他施設距離"] = txtその他施設距離.Value;

                objRS["条件取引総額"] = chk絞込総額.Checked;
                objRS["取引総額1"] = txt総額1.Value;
                objRS["取引総額2"] = txt総額2.Value;

                objRS["条件土地単価"] = chk絞込土地価格.Checked;
                objRS["土地単価1"] = txt土地価格1.Value;
                objRS["土地単価2"] = txt土地価格2.Value;

                objRS["条件建物単価"] = chk絞込建物価格.Checked;
                objRS["建物単価1"] = txt建物価格1.Value;
                objRS["建物単価2"] = txt建物価格2.Value;

                objRS["条件取引価格"] = chk絞込取引価格.Checked;
                objRS["取引価格1"] = txt取引価格1.Value;
                objRS["取引価格2"] = txt取引価格2.Value;

                objRS["条件指定容積率"] = chk絞込指定容積率.Checked;
                objRS["指定容積率1"] = txt指定容積率1.Value;
                objRS["指定容積率2"] = txt指定容積率2.Value;

                objRS["条件基準容積率"] = chk絞込基準容積率.Checked;
                objRS["基準容積率1"] = txt基準容積率1.Value;
                objRS["基準容積率2"] = txt基準容積率2.Value;

                objRS["条件売主"] = chk絞込売主.Checked;
                if (cmb売主.Text != "") objRS["売主"] = cmb売主.SelectedValue.ToString();

                objRS["条件買主"] = chk絞込買主.Checked;
                if (cmb買主.Text != "") objRS["買主"] = cmb買主.SelectedValue.ToString();

                // Commits the added row. CloseDB runs whenever SetDB succeeded, even if the table
                // could not be opened.
                objRS.Update();
            }
            objRS.CloseDB();
        }
        return true;
    }

    /// <summary>
    /// WHERE句を作成
    /// </summary>
    /// <returns></returns>
    private string CreateWhereSQL()
    {
        List<string> lst全体検索する = new List<string>();
        List<string> ary検索 = new List<string>();
        string strExpression = "";

        // Returns the 相続税 builder's string unchanged.
        return CreateWhereSQL_相続税();
    }

    /// <summary>
    /// SQL文字列リテラル用に単一引用符をエスケープ
    /// </summary>
    /// <param name="value">値</param>
    /// <returns></returns>
    private static string EscapeSqlText(string value)
    {
        // Doubles each single quote so that free text stays inside its SQL literal; for example,
        // a'b becomes a''b. Null is returned as null.
        return value == null ? value : value.Replace("'", "''");
    }

    /// <summary>
    /// WHERE句を作成
    /// </summary>
    /// <returns></returns>
    private string CreateWhereSQL_相続税()
    {
        // lst全体検索する collects one clause per enabled group. ary検索 is a scratch list of one group's
        // alternatives, cleared before each later group reuses it.
        List<string> lst全体検索する = new List<string>();
        List<string> ary検索 = new List<string>();
        string strExpression = "",
               strRightSide;
        string strWhere = "";
        int idx;

        // 市区町村（振興局）がチェックされている場合
        if (chk絞込市区町村.Checked)
        {
            for (idx = 0; idx < 3; idx++)
            {
                if (cmbCitys[idx].Text != "")
                {
                    // For example, codes X and Y in the first two slots give (所在地1 = 'X' OR 所在地1 =
                    // 'Y'); blank slots add nothing.
                    ary検索.Add(string.Format("所在地1 = '{0}'", cmbCitys[idx].SelectedValue.ToString()));
                }
            }

            if (ary検索.Count > 0)
            {
                strExpression = "(" + string.Join(" OR ", ary検索.ToArray()) + ")";
                lst全体検索する.Add(strExpression);
            }
        }

        // 所在地がチェックされている場合
        if (chk絞込所在地.Checked)
        {
            ary検索.Clear();
            for (idx = 0; idx < 5; idx++)
            {
                if (txtAddress[idx].Text != "")
                {
                    // The & concatenation here and the IIF further down are Access SQL syntax.
                    // 所在地2 and 所在地3 are joined and searched for the typed text anywhere inside, so
                    // typing 1-2 yields LIKE '%1-2%'.
                    ary検索.Add(string.Format("((所在地2 & 所在地3) LIKE '%{0}%')", EscapeSqlText(txtAddress[idx].Text)));
                }
            }

            if (ary検索.Count > 0)
            {
                strExpression = "(" + string.Join(" OR ", ary検索.ToArray()) + ")";
                lst全体検索する.Add(strExpression);
            }
        }

        // 事情補正率１・２がチェックされている場合
        if (chk絞込事情.Checked)
        {
            if (opt事情1.Checked == true)
            {
                // The 事情なし option is a fixed equality test, and the two rate boxes are ignored.
                lst全体検索する.Add("事情内容 = '事情なし'");
            }
            else
            {
                double dblMinValue = 0;
                double dblMaxValue = 0;

                // 価格１
                if (txt事情補正率1.Text != "")
                {
                    // Rates are entered as offsets from 100; for example, inputs -10 and 20 become
                    // the bounds 90 and 120, giving 事情補正 >= 90 and 事情補正 <= 120.
                    dblMinValue = 100 + clsCommonFunc.CDbl(txt事情補正率1.Value);
                }

                // 価格２
                if (txt事情補正率2.Text != "")
                {
                    dblMaxValue = 100 + clsCommonFunc.CDbl(txt事情補正率2.Value);
                }

                // A range is added when either bound was entered; CreateBetweenSQL leaves out the
                // blank one. An input of exactly -100 makes its bound 0, which is read as "not
                // entered".
                if (dblMinValue != 0 || dblMaxValue != 0)
                {
                    strExpression = this.CreateBetweenSQL("事情補正", dblMinValue.ToString(), dblMaxValue.ToString());
                    lst全体検索する.Add(strExpression);
                }
            }
        }

        // 類型がチェックされている場合
        if (chk絞込類型.Checked == true && cmb類型.Text != "")
        {
            // "as string" gives null when SelectedValue is not a string, which sends the value to
            // the plain equality branch. Code 9 selects every 類型区分 except '2'.
            string type = cmb類型.SelectedValue as string;
            if (type != null && type == "9")
            {
                strExpression = "(類型区分 <> '2')";
            }
            else
            {
                strExpression = string.Format("(類型区分 = '{0}')", cmb類型.SelectedValue);
            }

            lst全体検索する.Add(strExpression);
        }

        // 最寄駅がチェックされている場合
        if (chk絞込最寄駅.Checked)
        {
            ary検索.Clear();
            for (idx = 0; idx < 3; idx++)
            {
                // Reset for each slot so that one slot's text is not carried into the next
                // alternative.
                strExpression = "";
                // 最寄駅選択されている
                if (cmbStations[idx].Text != "")
                {
                    strExpression = string.Format("最寄駅 = '{0}'", EscapeSqlText(cmbStations[idx].Text));
                }

                // 距離選択されている
                if (txtStationDist[idx].Text != "")
                {
                    // The distance is added as a bare number without quotes; for example, a
                    // station name with 500 in its distance box gives (最寄駅 = 'name' AND 最寄距離 <=
                    // 500).
                    strRightSide = "最寄距離 <= " + txtStationDist[idx].Value;
                    strExpression = clsCommonFunc.StringCombine(strExpression, strRightSide, " AND ");
                }

                if (strExpression != "")
                {
                    strExpression = "(" + strExpression + ")";
                    ary検索.Add(strExpression);
                }
            }

            if (ary検索.Count > 0)
            {
                strExpression = "(" + string.Join(" OR ", ary検索.ToArray()) + ")";
                lst全体検索する.Add(strExpression);
            }
        }

        // 推定価格がチェックされている場合
        if (chk絞込推定価格.Checked == true)
        {
            // CreateBetweenSQL leaves out any bound that is not above 0; if both are left out it
            // returns "", and the group adds nothing.
            strExpression = this.CreateBetweenSQL("修正後価格", txt推定価格1.Value, txt推定価格2.Value);
            if (strExpression != "")
            {
                lst全体検索する.Add(strExpression);
            }
        }

        // 幅員（道路幅員）がチェックされている場合
        if (chk絞込幅員.Checked == true)
        {
            strExpression = this.CreateBetweenSQL("道路幅員", txt幅員1.Value, txt幅員2.Value);
            if (strExpression != "")
            {
                lst全体検索する.Add(strExpression);
            }
        }

        // 土地種別がチェックされている場合
        if (chk絞込土地種別.Checked)
        {
            ary検索.Clear();
            for (idx = 0; idx < 5; idx++)
            {
                if (cmbKinds[idx].Text != "")
                {
                    string kindvalue = cmbKinds[idx].SelectedValue.ToString();
                    // Codes 1 to 4 match on the leading character of 種別, using Access LIKE
                    // character classes. For example, '[16]%' matches values that start with 1 or
                    // 6. Code 5 means exactly '00', and any other code is an exact match on 種別.
                    switch (kindvalue)
                    {
                        case "1":
                            ary検索.Add("(種別 LIKE '[16]%')");
                            break;

                        case "2":
                            ary検索.Add("(種別 LIKE '[27]%')");
                            break;

                        case "3":
                            ary検索.Add("(種別 LIKE '[38]%')");
                            break;

                        case "4":
                            ary検索.Add("(種別 LIKE '4%')");
                            break;

                        case "5":
                            ary検索.Add("(種別 = '00')");
                            break;

                        default:
                            ary検索.Add(string.Format("(種別 = '{0}')", cmbKinds[idx].SelectedValue));
                            break;
                    }
                }
            }
            if (ary検索.Count > 0)
            {
                strExpression = "(" + string.Join(" OR ", ary検索.ToArray()) + ")";
                lst全体検索する.Add(strExpression);
            }
        }

        // 整理番号１がチェックされている場合
        if (chk絞込整理番号.Checked)
        {
            // The clause combines an exact match on the first number part with a numeric range on
            // the second; either part may be absent.
            strExpression = "";
            if (cmb整理番号.Text != "")
            {
                strExpression = string.Format("カード番号１ = '{0}'", EscapeSqlText(cmb整理番号.Text));
            }

            // CreateBetweenSQL gives "" when neither bound is above 0, and the range is then
            // skipped.
            strRightSide = CreateBetweenSQL("カード番号２", txt整理番号1.Value, txt整理番号2.Value);
            if (strRightSide != "")
            {
                strExpression = clsCommonFunc.StringCombine(strExpression, strRightSide, " AND ");
            }

            if (strExpression != "")
            {
                strExpression = "(" + strExpression + ")";
                lst全体検索する.Add(strExpression);
            }
        }

        // 識別番号がチェックされている場合
        if (chk絞込事例番号.Checked == true)
        {
            strExpression = "";
            if (cmb事例番号.Text != "")
            {
                // Same shape as the 整理番号 clause: an exact 識別番号１ plus an optional 識別番号２ range.
                strExpression = string.Format("識別番号１ = '{0}'", EscapeSqlText(cmb事例番号.Text));
            }

            strRightSide = this.CreateBetweenSQL("識別番号２", txt事例番号1.Value, txt事例番号2.Value);
            if (strRightSide != "")
            {
                strExpression = clsCommonFunc.StringCombine(strExpression, strRightSide, " AND ");
            }

            if (strExpression != "")
            {
                strExpression = "(" + strExpression + ")";
                lst全体検索する.Add(strExpression);
            }
        }

        //（取引）時点がチェックされている場合
        if (chk絞込取引時点.Checked == true)
        {
            // 取引時点
            string strFldName = "IIF([契約日] = 0,[登記原因日],IIF([契約日] Is Null, [登記原因日], [契約日]))";
            // The field expression uses 契約日 unless it is 0 or Null, and otherwise uses 登記原因日. Both
            // bounds are converted to numbers so CreateBetweenSQL compares them as numbers; a
            // bound that converts to 0 or less is left out.
            string strMinValue = clsCommonFunc.DateStringToNum(txt取引時点1.Text).ToString();
            string strMaxValue = clsCommonFunc.DateStringToNum(txt取引時点2.Text).ToString();

            strExpression = CreateBetweenSQL(strFldName, strMinValue, strMaxValue);

            if (strExpression != "")
            {
                strExpression = "(" + strExpression + ")";
                lst全体検索する.Add(strExpression);
            }
        }

        // 区域がチェックされている場合
        if (chk絞込区域区分.Checked)
        {
            if (cmb区域区分.Text != "")
            {
                // The code is written inside quotes without EscapeSqlText, unlike the free-text
                // fields.
                lst全体検索する.Add(string.Format("(区域 = '{0}')", cmb区域区分.SelectedValue));
            }
        }

        // 用途地域がチェックされている場合
        if (this.chk絞込用途地域.Checked)
        {
            ary検索.Clear();
            string strLike = opt用途条件1.Checked ? "LIKE" : "NOT LIKE";
            string strEqual = opt用途条件1.Checked ? "=" : "<>";

            for (idx = 0; idx < 3; idx++)
            {
                if (this.cmbAreas[idx].Text != "")
                {
                    string areavalue = cmbAreas[idx].SelectedValue.ToString();
                    switch (areavalue)
                    {
                        case "住宅地":
                            // The three group names match any 用途地域 containing 住, 商 or 工. Any other
                            // selection is compared as an exact value.
                            ary検索.Add("(用途地域 " + strLike + " '%住%')");
                            break;

                        case "商業地":
                            ary検索.Add("(用途地域 " + strLike + " '%商%')");
                            break;

                        case "工業地":
                            ary検索.Add("(用途地域 " + strLike + " '%工%')");
                            break;

                        default:
                            ary検索.Add(string.Format("(用途地域 " + strEqual + " '{0}')", cmbAreas[idx].SelectedValue));
                            break;
                    }
                }
            }
            if (ary検索.Count > 0)
            {
                // For example, choosing 住宅地 and 商業地 in exclusion mode gives ((用途地域 NOT LIKE '%住%')
                // AND (用途地域 NOT LIKE '%商%')).
                strLike = opt用途条件1.Checked ? " OR " : " AND ";
                strExpression = "(" + string.Join(strLike, ary検索.ToArray()) + ")";
                lst全体検索する.Add(strExpression);
            }
        }

        // 地目がチェックされている場合
        if (this.chk絞込地目.Checked && txt地目.Text != "")
        {
            // Compares 利用現況 for an exact match with the escaped text; the check box caption was
            // set to 土地の利用現況 at load.
            lst全体検索する.Add(string.Format("(利用現況 = '{0}')", EscapeSqlText(this.txt地目.Text)));
        }

        // 地積がチェックされている場合
        if (this.chk絞込地積.Checked)
        {
            strExpression = this.CreateBetweenSQL("地積", txt地積1.Value, txt地積2.Value);
            if (strExpression != "")
            {
                lst全体検索する.Add(strExpression);
            }
        }

        // 公共施設がチェックされている場合
        if (this.chk絞込公共施設.Checked)
        {
            strExpression = "";
            if (cmb公共施設名.Text != "")
            {
                // The name and the maximum distance are optional and, when both are present, are
                // ANDed into one parenthesized clause.
                strExpression = string.Format("公共施設名 = '{0}'", EscapeSqlText(cmb公共施設名.Text));
            }

            if (this.txt公共施設距離.Text != "")
            {
                strRightSide = "公共施設距離 <= " + this.txt公共施設距離.Value;
                strExpression = clsCommonFunc.StringCombine(strExpression, strRightSide, " AND ");
            }

            if (strExpression != "")
            {
                strExpression = "(" + strExpression + ")";
                lst全体検索する.Add(strExpression);
            }
        }

        // その他施設がチェックされている場合
        if (this.chk絞込その他施設.Checked)
        {
            strExpression = "";
            if (cmbその他施設名.Text != "")
            {
                // Same shape as the public-facility clause, using the その他施設 columns.
                strExpression = string.Format("その他施設名 = '{0}'", EscapeSqlText(cmbその他施設名.Text));
            }

            if (txtその他施設距離.Text != "")
            {
                strRightSide = "その他施設距離 <= " + txtその他施設距離.Value;
                strExpression = clsCommonFunc.StringCombine(strExpression, strRightSide, " AND ");
            }

            if (strExpression != "")
            {
                strExpression = "(" + strExpression + ")";
                lst全体検索する.Add(strExpression);
            }
        }

        // 取引総額がチェックされている場合
        if (chk絞込総額.Checked == true)
        {
            // This and the following ranges add a clause only when at least one bound is above 0.
            strExpression = CreateBetweenSQL("総額", txt総額1.Value, txt総額2.Value);
            if (strExpression != "")
            {
                lst全体検索する.Add(strExpression);
            }
        }

        // 土地単価がチェックされている場合
        if (chk絞込土地価格.Checked == true)
        {
            strExpression = CreateBetweenSQL("土地単価", txt土地価格1.Value, txt土地価格2.Value);
            if (strExpression != "")
            {
                lst全体検索する.Add(strExpression);
            }
        }

        // 建物単価がチェックされている場合
        if (chk絞込建物価格.Checked == true)
        {
            strExpression = CreateBetweenSQL("建物単価", txt建物価格1.Value, txt建物価格2.Value);
            if (strExpression != "")
            {
                lst全体検索する.Add(strExpression);
            }
        }

        // 取引価格がチェックされている場合
        if (chk絞込取引価格.Checked == true)
        {
            strExpression = CreateBetweenSQL("取引価格", txt取引価格1.Value, txt取引価格2.Value);
            if (strExpression != "")
            {
                lst全体検索する.Add(strExpression);
            }
        }

        // 指定容積率がチェックされている場合
        if (chk絞込指定容積率.Checked == true)
        {
            // 指定容積率 is compared against 容積率法定, and the next block compares 基準容積率 against 容積率実効.
            strExpression = CreateBetweenSQL("容積率法定", txt指定容積率1.Value, txt指定容積率2.Value);
            if (strExpression != "")
            {
                lst全体検索する.Add(strExpression);
            }
        }

        // 基準容積率がチェックされている場合
        if (chk絞込基準容積率.Checked == true)
        {
            strExpression = CreateBetweenSQL("容積率実効", txt基準容積率1.Value, txt基準容積率2.Value);
            if (strExpression != "")
            {
                lst全体検索する.Add(strExpression);
            }
        }

        // Every group clause is already parenthesized, so its inner ORs keep their meaning under
        // the outer AND. When no group adds a clause, "" is returned.
        if (lst全体検索する.Count > 0)
        {
            if (opt条件AND.Checked == true)
            {
                strWhere = string.Join(" AND ", lst全体検索する.ToArray());
            }
            else
            {
                strWhere = string.Join(" OR ", lst全体検索する.ToArray());
            }
        }

        return strWhere;
    }

    /// <summary>
    /// 範囲指定条件作成
    /// </summary>
    /// <param name="strFldName">フィールド名</param>
    /// <param name="strMinValue">最小値</param>
    /// <param name="strMaxValue">最大値</param>
    /// <returns></returns>
    private string CreateBetweenSQL(string strFldName, string strMinValue, string strMaxValue)
    {
        // Bounds are inserted into the SQL exactly as passed. A bound counts only when CDbl gives
        // a value above 0, so 0 and negative inputs are left out.
        string strExpression = "";

        if (clsCommonFunc.CDbl(strMinValue) > 0)
        {
            strExpression = strFldName + " >= " + strMinValue;
        }

        if (clsCommonFunc.CDbl(strMaxValue) > 0)
        {
            // For example, ("地積", "100", "200") gives 地積 >= 100 and 地積 <= 200 joined by
            // StringCombine with AND; ("地積", "100", "0") keeps only the >= 100 part.
            strExpression = clsCommonFunc.StringCombine(strExpression, strFldName + " <= " + strMaxValue, " AND ");
        }

        if (strExpression != "")
        {
            // The parentheses let callers join the result with other clauses without changing its
            // meaning.
            strExpression = "(" + strExpression + ")";
        }

        return strExpression;
    }
}
