/*
 * Main menu form that opens the program's other screens. Before opening the print, plot-output and
 * delete screens, it checks the main database for rows, so an empty database gives a message
 * instead of an empty screen. At load it reads clsConst.Mode(), shows one of three stacked panels
 * and resizes the form to fit; buttons on the different panels share handlers and target forms.
 * Each navigation handler passes this form to the new screen, hides the menu and shows the new
 * screen with the menu as owner. The help button keeps one help window in frmHelp and refreshes it
 * on later clicks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

public class frmMainMenu : System.Windows.Forms.Form
{
	//ヘルプ
	public frmHelpBrowser frmHelp;

	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Button btn国土数値情報読み込み;
	private System.Windows.Forms.Button btn検討表印刷;
	private System.Windows.Forms.Button btn公示データ取込;
	private System.Windows.Forms.Button btnプロットデータ出力;
	private System.Windows.Forms.Button btn終了;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Button btnデータ受渡;
	private System.Windows.Forms.Button btnデータ削除;
	private uclDbComboBox uclDbComboBox1;
	private FarPoint.Win.Spread.FpSpread fpSpread1;
	private FarPoint.Win.Spread.SheetView fpSpread1_Sheet1;
	private System.Windows.Forms.Panel panel1;
	private System.Windows.Forms.Panel panel3;
	private System.Windows.Forms.Label lblVersion;

	private string[] aryKey = new string[] {"キー"};
	private string[] arySeek = new string[] {"1"};
	private System.Windows.Forms.Button btnHelp;
	private System.Windows.Forms.Panel pnl指定基準地;
	private System.Windows.Forms.Panel pnl評価地点;
	private System.Windows.Forms.Panel pnl評価地点1;
	private System.Windows.Forms.Button btn評価地点印刷;
	private System.Windows.Forms.Panel pnl評価地点3;
	private System.Windows.Forms.Button btn評価地点プロット出力;
	private System.Windows.Forms.Panel pnl評価地点2;
	private System.Windows.Forms.Button btn任意地点削除;
	private System.Windows.Forms.Button btn任意地点受渡;
	private System.Windows.Forms.Label lbl検討表説明;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.Label lbl評価地点説明;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.Panel panel2;
	private System.Windows.Forms.Button btn国土数値情報読み込み2;
	private System.Windows.Forms.Panel pnl相続税;
	private System.Windows.Forms.Panel panel5;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Button btn相続税印刷;
	private System.Windows.Forms.Panel panel6;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.Button btn相続税プロット出力;
	private System.Windows.Forms.Panel panel7;
	private System.Windows.Forms.Button btn相続税削除;
	private System.Windows.Forms.Button btn相続税受渡;



	public frmMainMenu()
	{
		//
		// Windows フォーム デザイナ サポートに必要です。
		//
		InitializeComponent();
	}


	/// <summary>
	/// Shared by btn国土数値情報読み込み and btn国土数値情報読み込み2, so both panels open the same import screen, with
	/// no data check first.
	/// </summary>
	private void btn国土数値情報読み込み_Click(object sender, System.EventArgs e)
	{
		//国土数値情報読み込み画面
		frm国土数値情報読み込み frm = new frm国土数値情報読み込み(this);

		//メインメニュー画面の非表示
		this.Visible = false;
		//国土数値情報読み込み画面の表示
		frm.Show(this);
	}

	private void btn検討表印刷_Click(object sender, System.EventArgs e)
	{

        //取得対象をクエリーで設定
        clsRecordset Ors = new clsRecordset();
        // Only rows whose 区分 equals clsConst.TargetDataKind() count; the value is inserted into
        // the SQL text as a quoted literal.
        string sql = "SELECT * FROM tbl検討標準地 WHERE 区分 = '" + clsConst.TargetDataKind() + "';";
        // Three checks run in order: the database opens, the query returns a table, and the table
        // has at least one row. Each failure shows its own message and returns, so frm価格検討印刷選択
        // only opens when rows exist.
        if (! Ors.SetDB(clsConst.MainDBFName()))
        {
            System.Windows.Forms.MessageBox.Show("データベースを開くことができませんでした。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        else
        {
            if (Ors.SetDataTable("対象データ", sql) == null)
            {
                System.Windows.Forms.MessageBox.Show("テーブルを開くことができませんでした。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                //プロット対象データの有無をチェック
                if (Ors.Count <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("地図の表示・印刷に必要なデータが存在しません。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
        }

		frm価格検討印刷選択 frm = new frm価格検討印刷選択(this);

		//メインメニュー画面の非表示
		this.Visible = false;
		//地図の検討表印刷画面の表示
		frm.Show(this);
	}

	private void btn終了_Click(object sender, System.EventArgs e)
	{
		this.Close();
	}



	private void btn公示データ取込_Click(object sender, System.EventArgs e)
	{
		//公示データ取込み専用：公示データ読取りメニューのシートへ飛ばす
		frm公示参照 frm = new frm公示参照(this);

		//メインメニュー画面の非表示
		this.Visible = false;
		//公示参照画面の表示
		frm.Show(this);
	}

	private void btnプロットデータ出力_Click(object sender, System.EventArgs e)
	{

        // One row in any of the three tables is enough to open the output screen; IsDataExists
        // stops at the first non-empty table.
        string[] tblNames = new string[3] { "tbl検討標準地", "tbl検討取引事例", "tbl任意情報" };
        if (!(this.IsDataExists(tblNames)))
        {
            System.Windows.Forms.MessageBox.Show("出力可能なデータが存在しません。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }


		frmプロットデータ出力 frm = new frmプロットデータ出力(this);

		//メインメニュー画面の非表示
		this.Visible = false;
		//プロットデータ出力画面の表示
		frm.Show(this);
	}

	/// <summary>
	/// Also wired to btn任意地点受渡 and btn相続税受渡, so all three transfer buttons open frmデータ受渡.
	/// </summary>
	private void btnデータ受渡_Click(object sender, System.EventArgs e)
	{
		//tbl任意情報読み込み・書出し
		frmデータ受渡 frm = new frmデータ受渡(this);

		//メインメニュー画面の非表示
		this.Visible = false;
		//データ受渡画面の表示
		frm.Show(this);
	}

	private void btnデータ削除_Click(object sender, System.EventArgs e)
	{

        // Same three-table check as plot output; the delete screen opens if any of the tables
        // holds a row.
        string[] tblNames = new string[3] { "tbl検討標準地", "tbl検討取引事例", "tbl任意情報" };
        if (!(this.IsDataExists(tblNames)))
        {
            System.Windows.Forms.MessageBox.Show("データが1件もありません。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

		frmデータ削除 frm = new frmデータ削除(this);

		//メインメニュー画面の非表示
		this.Visible = false;
		//データ削除画面の表示
		frm.Show(this);
	}

    //--------------------------------------------------------------------------
    //概要：DB内にデータが存在するかどうかを検査
    //---------------------------------------------------------------------------
    public bool IsDataExists(string[] strTblNames)
    {

        // Returns true at the first table in strTblNames that opens and has at least one row.
        // Returns false for an empty array, when the database cannot be opened, or when every
        // table is empty or fails to open. Example: with tbl検討標準地 empty and tbl任意情報 holding rows,
        // it reads both in order and returns true on the second.
        clsRecordset Ors = new clsRecordset();

        if (strTblNames.Length == 0)
        {
            return false;
        }

        if (Ors.SetDB(clsConst.MainDBFName()))
        {
            for (int i = 0; i < strTblNames.Length; i++)
            {
                if (Ors.SetDataTable(strTblNames[i]) != null)
                {
                    if (Ors.Count > 0)
                    {
                        Ors.CloseDB();
                        return true;
                    }

                }

                // CloseDB runs after each table that yields no rows and before the true return, so
                // once the database has opened, every path through the loop closes it.
                Ors.CloseDB();
            }
        }

        return false;
    }

    /// <summary>
    /// Runs after InitializeComponent, so the designer's texts and default panel choice are
    /// replaced here according to clsConst.Mode().
    /// </summary>
    private void frmMainMenu_Load(object sender, System.EventArgs e)
    {
        //各メニューをクリックしたときのメッセージを記載します
        btn公示データ取込.Text = clsConst.AppName("KZ") +
        "からのデータの取り込み";
        // The title is built from the mode string: a mode X gives "Xの価格検討", and any mode other
        // than 評価地点 gets "資料作成" appended below.
        this.Text = clsConst.Mode() + "の価格検討";


        // In the 評価地点 mode only pnl相続税 ends up visible. The form shrinks by the panels' height
        // difference, 396 − 294 = 102 pixels with the designer sizes, and the bottom-anchored 終了,
        // ヘルプ and version controls move up with the bottom edge.
        if (clsConst.Mode() == "評価地点")
        {
            pnl相続税.Visible = false;
            pnl指定基準地.Visible = false;
            pnl評価地点.Visible = false;
            pnl相続税.Visible = true;
            this.Height = this.Height - (pnl指定基準地.Height - pnl相続税.Height);
        }
        else
        {
            // Any other mode shows pnl指定基準地 and rewrites its print button and description with the
            // mode and target names; pnl相続税 keeps its designer setting of hidden.
            this.Text = this.Text + "資料作成";
            pnl指定基準地.Visible = true;
            pnl評価地点.Visible = false;

            btn検討表印刷.Text = clsConst.Mode() + "の価格検討資料印刷";
            // With mode X and target names A and B, the first line reads "Xを中心に、A・B・取引事例等を".
            this.lbl検討表説明.Text = string.Format("{0}を中心に、{1}・{2}・取引事例等を" + "\n" + "地図上に表示・印刷します。", clsConst.Mode(), clsConst.TargetDataName(), clsConst.TargetSubDataName());
            this.lbl検討表説明.Text += "\n" + "任意情報（土砂崩れ地点や○○建設予定地）の登録も" + "\n" + "できます。";
        }

        // バージョン情報
        lblVersion.Text = "Ver." + clsConst.VirsionString();

        // 中央に配置
        clsCommonFunc.SetScreenCenter(this);

    }





    //--------------------------------------------------------------------
    //機能    ：ヘルプボタンのクリック処理
    //入力    ：なし
    //返値    ：なし
    //機能説明：ヘルプボタンがクリックされた時の処理
    //--------------------------------------------------------------------
    private void btnHelp_Click(object sender, System.EventArgs e)
    {
        //ヘルプ画面
        if (this.frmHelp == null)
        {
            // Created only when none exists. If SetHelpFile fails, the field is reset to null so
            // the next click tries again instead of refreshing a window that never showed.
            this.frmHelp = new frmHelpBrowser(this);

            if (!this.frmHelp.SetHelpFile("Help.html"))
            {
                this.frmHelp = null;
                return;
            }
            this.frmHelp.Show();
        }
        else
        {
            // An existing window is reloaded rather than a second one being opened.
            this.frmHelp.RefreshInfo("Help.html");

        }
    }

    private void btn任意地点削除_Click(object sender, EventArgs e)
    {
        // Only two tables are checked here; tbl検討取引事例 is not part of this check.
        string[] tblNames = new string[2] { "tbl検討標準地", "tbl任意情報" };
        if (!(this.IsDataExists(tblNames)))
        {
            System.Windows.Forms.MessageBox.Show("データが1件もありません。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        frmデータ削除 frm = new frmデータ削除(this);

        this.Visible = false;
        frm.Show(this);
    }

    private void btn評価地点プロット出力_Click(object sender, EventArgs e)
    {

        // These names go through IsDataExists2, which maps each to its own filtered query, so only
        // rows with nonzero coordinates, and a matching year where one is filtered, count.
        string[] tblNames = new string[5] { "宅地１１１", "取引事例宅地", "tbl任意情報", "比準連結公示", "比準連結標準地" };
        if (!(this.IsDataExists2(tblNames)))
        {
            System.Windows.Forms.MessageBox.Show("出力可能なデータが存在しません。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        frmプロットデータ出力 frm = new frmプロットデータ出力(this);
        this.Visible = false;
        frm.Show(this);
    }

    private void btn任意地点受渡_Click(object sender, System.EventArgs e)
    {
        //tbl任意情報読み込み・書出し
        frmデータ受渡 frm = new frmデータ受渡(this);

        //メインメニュー画面の非表示
        this.Visible = false;
        //データ受渡画面の表示
        frm.Show(this);
    }

    private void btn評価地点印刷_Click(object sender, System.EventArgs e)
    {
        clsRecordset Ors = new clsRecordset();
        // Counts only rows of 宅地１１１ whose 価格時点 equals clsConst.DataYear(), inserted unquoted as a
        // number; the same three-step check as btn検討表印刷_Click follows.
        string sql = "SELECT * FROM 宅地１１１ WHERE 価格時点 = " + clsConst.DataYear() + ";";
        if (!Ors.SetDB(clsConst.MainDBFName()))
        {
            System.Windows.Forms.MessageBox.Show("データベースを開くことができませんでした。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        else
        {
            if (Ors.SetDataTable("対象データ", sql) == null)
            {
                System.Windows.Forms.MessageBox.Show("テーブルを開くことができませんでした。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                //プロット対象データの有無をチェック
                if (Ors.Count <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("地図の表示・印刷に必要なデータが存在しません。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
        }
        frm価格検討印刷選択 frm = new frm価格検討印刷選択(this);

        //メインメニュー画面の非表示
        this.Visible = false;
        //地図の検討表印刷画面の表示
        frm.Show(this);
    }

    public bool IsDataExists2(string[] strTblNames)
    {

        // Same early-return loop as IsDataExists, but each table is read through a query chosen by
        // its name in the switch below.
        clsRecordset Ors = new clsRecordset();

        // sql is not reset on each pass, so a name with no case in the switch reuses the query
        // built for the previous name.
        string sql = "";

        if (strTblNames.Length == 0)
        {
            return false;
        }

        if (Ors.SetDB(clsConst.MainDBFName()))
        {
            for (int i = 0; i < strTblNames.Length; i++)
            {
                switch (strTblNames[i])
                {
                    // The query for the name 宅地１１１ selects from 宅地９９. Both coordinates must be
                    // nonzero and 価格時点 must equal DataYear().
                    case "宅地１１１":
                        sql = "SELECT * FROM 宅地９９ WHERE 位置座標X <> 0 AND 位置座標Y <> 0 AND 価格時点 = " + clsConst.DataYear();
                        break;

                    case "取引事例宅地":
                        sql = "SELECT * FROM 取引事例宅地 WHERE 位置座標X <> 0 AND 位置座標Y <> 0 AND 公示年 = " + clsConst.DataYear();
                        break;

                    // These two ignore DataYear() and filter on the fixed 年 value written in the
                    // query.
                    case "比準連結公示":
                    case "比準連結標準地":
                        sql = "SELECT * FROM " + strTblNames[i] + " WHERE 位置座標X <> 0 AND 位置座標Y <> 0 AND 年 = -99";
                        break;

                    // Only the coordinate filter applies, with no year condition.
                    case "tbl比準連結公示地":
                    case "tbl比準連結基準地":
                        sql = "SELECT * FROM " + strTblNames[i] + " WHERE 位置座標X <> 0 AND 位置座標Y <> 0";
                        break;

                    case "公基カード":
                    case "標準地":
                    case "取引事例１":
                        sql = "SELECT * FROM " + strTblNames[i] + " WHERE 位置座標X <> 0 AND 位置座標Y <> 0 AND 価格時点 = " + clsConst.DataYear();
                        break;

                    // tbl任意情報 is counted unfiltered, so any registered row makes the check
                    // succeed.
                    case "tbl任意情報":
                        sql = "SELECT * FROM tbl任意情報";
                        break;
                }

                // The table name is passed together with the chosen query; the first table
                // yielding a row returns true, as in IsDataExists.
                if (Ors.SetDataTable(strTblNames[i], sql) != null)
                {
                    if (Ors.Count > 0)
                    {
                        Ors.CloseDB();
                        return true;
                    }

                }

                Ors.CloseDB();
            }
        }

        return false;
    }

        private void btn相続税印刷_Click(object sender, EventArgs e)
        {
            clsRecordset Ors = new clsRecordset();
            // Like the other print handlers, but the count also requires both coordinates to be
            // nonzero, matching the 標準地 case in IsDataExists2.
            string sql = "SELECT * FROM 標準地 WHERE 位置座標X <> 0 AND 位置座標Y <> 0 AND 価格時点 = " + clsConst.DataYear() + ";";
            if (!Ors.SetDB(clsConst.MainDBFName()))
            {
                System.Windows.Forms.MessageBox.Show("データベースを開くことができませんでした。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                if (Ors.SetDataTable("対象データ", sql) == null)
                {
                    System.Windows.Forms.MessageBox.Show("テーブルを開くことができませんでした。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else
                {
                    //プロット対象データの有無をチェック
                    if (Ors.Count <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("地図の表示・印刷に必要なデータが存在しません。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }
            frm価格検討印刷選択 frm = new frm価格検討印刷選択(this);

            //メインメニュー画面の非表示
            this.Visible = false;
            //地図の検討表印刷画面の表示
            frm.Show(this);
        }

        private void btn相続税削除_Click(object sender, EventArgs e)
        {
            // In this panel only tbl任意情報 is checked before frmデータ削除 opens.
            string[] tblNames = new string[1] { "tbl任意情報"};
            if (!(this.IsDataExists(tblNames)))
            {
                System.Windows.Forms.MessageBox.Show("データが1件もありません。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            frmデータ削除 frm = new frmデータ削除(this);

            this.Visible = false;
            frm.Show(this);
        }

        private void btn相続税プロット出力_Click(object sender, EventArgs e)
        {

            // All six names have explicit cases in IsDataExists2's switch.
            string[] tblNames = new string[6] { "標準地", "取引事例１", "公基カード", "tbl任意情報", "tbl比準連結公示地", "tbl比準連結基準地"};
            if (!(this.IsDataExists2(tblNames)))
            {
                System.Windows.Forms.MessageBox.Show("出力可能なデータが存在しません。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            frmプロットデータ出力 frm = new frmプロットデータ出力(this);
            this.Visible = false;
            frm.Show(this);
        }

	/// <summary>
	/// When disposing is true, the designer's component container is disposed before base.Dispose
	/// releases the form and its child controls.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows フォーム デザイナで生成されたコード
	/// <summary>
	/// The three mode panels pnl指定基準地, pnl評価地点 and pnl相続税 all sit at (0,0) in the same
	/// 314-pixel-wide area, and frmMainMenu_Load decides which one shows. Several buttons share one
	/// handler, so changing that handler changes every button wired to it.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainMenu));
		this.btn国土数値情報読み込み = new System.Windows.Forms.Button();
		this.btn検討表印刷 = new System.Windows.Forms.Button();
		this.btn公示データ取込 = new System.Windows.Forms.Button();
		this.btnプロットデータ出力 = new System.Windows.Forms.Button();
		this.btn終了 = new System.Windows.Forms.Button();
		this.btnデータ受渡 = new System.Windows.Forms.Button();
		this.btnデータ削除 = new System.Windows.Forms.Button();
		this.label1 = new System.Windows.Forms.Label();
		this.uclDbComboBox1 = new uclDbComboBox();
		this.fpSpread1 = new FarPoint.Win.Spread.FpSpread();
		this.fpSpread1_Sheet1 = new FarPoint.Win.Spread.SheetView();
		this.panel1 = new System.Windows.Forms.Panel();
		this.lbl検討表説明 = new System.Windows.Forms.Label();
		this.panel3 = new System.Windows.Forms.Panel();
		this.label6 = new System.Windows.Forms.Label();
		this.label3 = new System.Windows.Forms.Label();
		this.lblVersion = new System.Windows.Forms.Label();
		this.btnHelp = new System.Windows.Forms.Button();
		this.pnl指定基準地 = new System.Windows.Forms.Panel();
		this.panel2 = new System.Windows.Forms.Panel();
		this.pnl評価地点 = new System.Windows.Forms.Panel();
		this.pnl評価地点1 = new System.Windows.Forms.Panel();
		this.lbl評価地点説明 = new System.Windows.Forms.Label();
		this.btn評価地点印刷 = new System.Windows.Forms.Button();
		this.pnl評価地点3 = new System.Windows.Forms.Panel();
		this.label5 = new System.Windows.Forms.Label();
		this.btn評価地点プロット出力 = new System.Windows.Forms.Button();
		this.pnl評価地点2 = new System.Windows.Forms.Panel();
		this.btn国土数値情報読み込み2 = new System.Windows.Forms.Button();
		this.btn任意地点削除 = new System.Windows.Forms.Button();
		this.btn任意地点受渡 = new System.Windows.Forms.Button();
		this.pnl相続税 = new System.Windows.Forms.Panel();
		this.panel5 = new System.Windows.Forms.Panel();
		this.label2 = new System.Windows.Forms.Label();
		this.btn相続税印刷 = new System.Windows.Forms.Button();
		this.panel6 = new System.Windows.Forms.Panel();
		this.label4 = new System.Windows.Forms.Label();
		this.btn相続税プロット出力 = new System.Windows.Forms.Button();
		this.panel7 = new System.Windows.Forms.Panel();
		this.btn相続税削除 = new System.Windows.Forms.Button();
		this.btn相続税受渡 = new System.Windows.Forms.Button();
		((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).BeginInit();
		this.panel1.SuspendLayout();
		this.panel3.SuspendLayout();
		this.pnl指定基準地.SuspendLayout();
		this.panel2.SuspendLayout();
		this.pnl評価地点.SuspendLayout();
		this.pnl評価地点1.SuspendLayout();
		this.pnl評価地点3.SuspendLayout();
		this.pnl評価地点2.SuspendLayout();
		this.pnl相続税.SuspendLayout();
		this.panel5.SuspendLayout();
		this.panel6.SuspendLayout();
		this.panel7.SuspendLayout();
		this.SuspendLayout();
		//
		// btn国土数値情報読み込み
		//
		this.btn国土数値情報読み込み.Location = new System.Drawing.Point(13, 13);
		this.btn国土数値情報読み込み.Name = "btn国土数値情報読み込み";
		this.btn国土数値情報読み込み.Size = new System.Drawing.Size(256, 24);
		this.btn国土数値情報読み込み.TabIndex = 0;
		this.btn国土数値情報読み込み.Text = "国土数値情報 ダウンロードデータの読み込み";
		this.btn国土数値情報読み込み.UseVisualStyleBackColor = true;
		this.btn国土数値情報読み込み.Click += new System.EventHandler(this.btn国土数値情報読み込み_Click);
		//
		// btn検討表印刷
		//
		this.btn検討表印刷.Location = new System.Drawing.Point(13, 12);
		this.btn検討表印刷.Name = "btn検討表印刷";
		this.btn検討表印刷.Size = new System.Drawing.Size(256, 24);
		this.btn検討表印刷.TabIndex = 1;
		this.btn検討表印刷.Text = "指定基準地の価格検討資料印刷";
		this.btn検討表印刷.UseVisualStyleBackColor = true;
		this.btn検討表印刷.Click += new System.EventHandler(this.btn検討表印刷_Click);
		//
		// btn公示データ取込
		//
		this.btn公示データ取込.Location = new System.Drawing.Point(13, 50);
		this.btn公示データ取込.Name = "btn公示データ取込";
		this.btn公示データ取込.Size = new System.Drawing.Size(256, 24);
		this.btn公示データ取込.TabIndex = 1;
		this.btn公示データ取込.Text = "OPS地価公示2018からのデータの取り込み";
		this.btn公示データ取込.UseVisualStyleBackColor = true;
		this.btn公示データ取込.Click += new System.EventHandler(this.btn公示データ取込_Click);
		//
		// btnプロットデータ出力
		//
		this.btnプロットデータ出力.Location = new System.Drawing.Point(13, 11);
		this.btnプロットデータ出力.Name = "btnプロットデータ出力";
		this.btnプロットデータ出力.Size = new System.Drawing.Size(256, 24);
		this.btnプロットデータ出力.TabIndex = 3;
		this.btnプロットデータ出力.Text = "電子地図ソフト用データの出力";
		this.btnプロットデータ出力.UseVisualStyleBackColor = true;
		this.btnプロットデータ出力.Click += new System.EventHandler(this.btnプロットデータ出力_Click);
		//
		// btn終了
		//
		this.btn終了.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.btn終了.Location = new System.Drawing.Point(217, 409);
		this.btn終了.Name = "btn終了";
		this.btn終了.Size = new System.Drawing.Size(82, 24);
		this.btn終了.TabIndex = 4;
		this.btn終了.Text = "終了";
		this.btn終了.UseVisualStyleBackColor = true;
		this.btn終了.Click += new System.EventHandler(this.btn終了_Click);
		//
		// btnデータ受渡
		//
		this.btnデータ受渡.Location = new System.Drawing.Point(13, 87);
		this.btnデータ受渡.Name = "btnデータ受渡";
		this.btnデータ受渡.Size = new System.Drawing.Size(256, 24);
		this.btnデータ受渡.TabIndex = 2;
		this.btnデータ受渡.Text = "価格検討用データの受け取り・取り出し";
		this.btnデータ受渡.UseVisualStyleBackColor = true;
		this.btnデータ受渡.Click += new System.EventHandler(this.btnデータ受渡_Click);
		//
		// btnデータ削除
		//
		this.btnデータ削除.Location = new System.Drawing.Point(13, 147);
		this.btnデータ削除.Name = "btnデータ削除";
		this.btnデータ削除.Size = new System.Drawing.Size(256, 24);
		this.btnデータ削除.TabIndex = 3;
		this.btnデータ削除.Text = "登録データの削除";
		this.btnデータ削除.UseVisualStyleBackColor = true;
		this.btnデータ削除.Click += new System.EventHandler(this.btnデータ削除_Click);
		//
		// label1
		//
		this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(70, 415);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(55, 12);
		this.label1.TabIndex = 11;
		this.label1.Text = "Build0020";
		this.label1.Visible = false;
		//
		// uclDbComboBox1
		//
		this.uclDbComboBox1.ChangeSkip = false;
		this.uclDbComboBox1.ColItems = "表示名";
		this.uclDbComboBox1.ColumnWidths = "0";
		this.uclDbComboBox1.DataBaseName = null;
		this.uclDbComboBox1.DataCheck = false;
		this.uclDbComboBox1.DataName = "データ";
		this.uclDbComboBox1.DisplayMember = "表示名";
		this.uclDbComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		this.uclDbComboBox1.EditBackColor = System.Drawing.Color.FromArgb(193, 255, 255);
		this.uclDbComboBox1.FormattingEnabled = true;
		this.uclDbComboBox1.IsBlankRow = false;
		this.uclDbComboBox1.Location = new System.Drawing.Point(333, 78);
		this.uclDbComboBox1.Name = "uclDbComboBox1";
		this.uclDbComboBox1.NoName = "番号";
		this.uclDbComboBox1.OrgBackColor = System.Drawing.Color.White;
		this.uclDbComboBox1.RecordSource = null;
		this.uclDbComboBox1.Size = new System.Drawing.Size(18, 20);
		this.uclDbComboBox1.TabIndex = 12;
		this.uclDbComboBox1.TabStop = false;
		this.uclDbComboBox1.ValueMember = "キー";
		//
		// fpSpread1
		//
		this.fpSpread1.AccessibleDescription = "";
		this.fpSpread1.Location = new System.Drawing.Point(342, 131);
		this.fpSpread1.Name = "fpSpread1";
		this.fpSpread1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.fpSpread1_Sheet1 });
		this.fpSpread1.Size = new System.Drawing.Size(8, 18);
		this.fpSpread1.TabIndex = 13;
		this.fpSpread1.TabStop = false;
		//
		// fpSpread1_Sheet1
		//
		this.fpSpread1_Sheet1.Reset();
		this.fpSpread1_Sheet1.SheetName = "Sheet1";
		this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
		this.fpSpread1_Sheet1.ColumnFooter.DefaultStyle.BackColor = System.Drawing.Color.Empty;
		this.fpSpread1_Sheet1.ColumnFooter.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
		this.fpSpread1_Sheet1.ColumnFooter.DefaultStyle.Locked = false;
		this.fpSpread1_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
		this.fpSpread1_Sheet1.ColumnFooterSheetCornerStyle.BackColor = System.Drawing.Color.Empty;
		this.fpSpread1_Sheet1.ColumnFooterSheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
		this.fpSpread1_Sheet1.ColumnFooterSheetCornerStyle.Locked = false;
		this.fpSpread1_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
		this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
		this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
		this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.Locked = false;
		this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
		this.fpSpread1_Sheet1.DefaultStyle.BackColor = System.Drawing.Color.Empty;
		this.fpSpread1_Sheet1.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
		this.fpSpread1_Sheet1.DefaultStyle.Locked = false;
		this.fpSpread1_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
		this.fpSpread1_Sheet1.FilterBar.DefaultStyle.BackColor = System.Drawing.Color.Empty;
		this.fpSpread1_Sheet1.FilterBar.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
		this.fpSpread1_Sheet1.FilterBar.DefaultStyle.Locked = false;
		this.fpSpread1_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
		this.fpSpread1_Sheet1.FilterBarHeaderStyle.BackColor = System.Drawing.Color.Empty;
		this.fpSpread1_Sheet1.FilterBarHeaderStyle.ForeColor = System.Drawing.Color.Empty;
		this.fpSpread1_Sheet1.FilterBarHeaderStyle.Locked = false;
		this.fpSpread1_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
		this.fpSpread1_Sheet1.Protect = true;
		this.fpSpread1_Sheet1.RowHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
		this.fpSpread1_Sheet1.RowHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
		this.fpSpread1_Sheet1.RowHeader.DefaultStyle.Locked = false;
		this.fpSpread1_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
		this.fpSpread1_Sheet1.SheetCornerStyle.BackColor = System.Drawing.Color.Empty;
		this.fpSpread1_Sheet1.SheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
		this.fpSpread1_Sheet1.SheetCornerStyle.Locked = false;
		this.fpSpread1_Sheet1.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
		this.fpSpread1_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
		this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
		//
		// panel1
		//
		this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panel1.Controls.Add(this.lbl検討表説明);
		this.panel1.Controls.Add(this.btn検討表印刷);
		this.panel1.Location = new System.Drawing.Point(12, 202);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(287, 97);
		this.panel1.TabIndex = 1;
		this.panel1.TabStop = true;
		//
		// lbl検討表説明
		//
		this.lbl検討表説明.AutoSize = true;
		this.lbl検討表説明.Location = new System.Drawing.Point(6, 42);
		this.lbl検討表説明.Name = "lbl検討表説明";
		this.lbl検討表説明.Size = new System.Drawing.Size(273, 48);
		this.lbl検討表説明.TabIndex = 2;
		this.lbl検討表説明.Text = "指定基準地を中心に、基準地・標準地・取引事例等を\r\n地図上に表示・印刷します。\r\n任意情報（土砂崩れ地点や○○建設予定地）の登録も\r\nできます。";
		//
		// panel3
		//
		this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panel3.Controls.Add(this.label6);
		this.panel3.Controls.Add(this.btnデータ削除);
		this.panel3.Controls.Add(this.btn公示データ取込);
		this.panel3.Controls.Add(this.btnデータ受渡);
		this.panel3.Controls.Add(this.btn国土数値情報読み込み);
		this.panel3.Location = new System.Drawing.Point(12, 12);
		this.panel3.Name = "panel3";
		this.panel3.Size = new System.Drawing.Size(287, 182);
		this.panel3.TabIndex = 0;
		this.panel3.TabStop = true;
		//
		// label6
		//
		this.label6.AutoSize = true;
		this.label6.Location = new System.Drawing.Point(13, 116);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(257, 24);
		this.label6.TabIndex = 6;
		this.label6.Text = "分科会内などで、国土数値情報や任意情報データを\r\n交換できます。";
		//
		// label3
		//
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(7, 42);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(273, 24);
		this.label3.TabIndex = 4;
		this.label3.Text = "市販の地図ソフト・P-MAPに取り込める取引事例以外の\r\nデータ（番号・座標・価格等）を取り出します。\r\n";
		//
		// lblVersion
		//
		this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.lblVersion.AutoSize = true;
		this.lblVersion.Location = new System.Drawing.Point(14, 415);
		this.lblVersion.Name = "lblVersion";
		this.lblVersion.Size = new System.Drawing.Size(50, 12);
		this.lblVersion.TabIndex = 17;
		this.lblVersion.Text = "バージョン";
		this.lblVersion.Visible = false;
		//
		// btnHelp
		//
		this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.btnHelp.Location = new System.Drawing.Point(145, 409);
		this.btnHelp.Name = "btnHelp";
		this.btnHelp.Size = new System.Drawing.Size(57, 24);
		this.btnHelp.TabIndex = 3;
		this.btnHelp.Text = "ヘルプ";
		this.btnHelp.UseVisualStyleBackColor = true;
		this.btnHelp.Visible = false;
		this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
		//
		// pnl指定基準地
		//
		this.pnl指定基準地.Controls.Add(this.panel2);
		this.pnl指定基準地.Controls.Add(this.panel1);
		this.pnl指定基準地.Controls.Add(this.panel3);
		this.pnl指定基準地.Location = new System.Drawing.Point(0, 0);
		this.pnl指定基準地.Name = "pnl指定基準地";
		this.pnl指定基準地.Size = new System.Drawing.Size(314, 396);
		this.pnl指定基準地.TabIndex = 18;
		//
		// panel2
		//
		this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panel2.Controls.Add(this.label3);
		this.panel2.Controls.Add(this.btnプロットデータ出力);
		this.panel2.Location = new System.Drawing.Point(12, 306);
		this.panel2.Name = "panel2";
		this.panel2.Size = new System.Drawing.Size(287, 77);
		this.panel2.TabIndex = 2;
		this.panel2.TabStop = true;
		//
		// pnl評価地点
		//
		this.pnl評価地点.Controls.Add(this.pnl評価地点1);
		this.pnl評価地点.Controls.Add(this.pnl評価地点3);
		this.pnl評価地点.Controls.Add(this.pnl評価地点2);
		this.pnl評価地点.Location = new System.Drawing.Point(0, 0);
		this.pnl評価地点.Name = "pnl評価地点";
		this.pnl評価地点.Size = new System.Drawing.Size(314, 308);
		this.pnl評価地点.TabIndex = 19;
		this.pnl評価地点.Visible = false;
		//
		// pnl評価地点1
		//
		this.pnl評価地点1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pnl評価地点1.Controls.Add(this.lbl評価地点説明);
		this.pnl評価地点1.Controls.Add(this.btn評価地点印刷);
		this.pnl評価地点1.Location = new System.Drawing.Point(12, 12);
		this.pnl評価地点1.Name = "pnl評価地点1";
		this.pnl評価地点1.Size = new System.Drawing.Size(287, 86);
		this.pnl評価地点1.TabIndex = 0;
		this.pnl評価地点1.TabStop = true;
		//
		// lbl評価地点説明
		//
		this.lbl評価地点説明.AutoSize = true;
		this.lbl評価地点説明.Location = new System.Drawing.Point(6, 42);
		this.lbl評価地点説明.Name = "lbl評価地点説明";
		this.lbl評価地点説明.Size = new System.Drawing.Size(273, 36);
		this.lbl評価地点説明.TabIndex = 3;
		this.lbl評価地点説明.Text = "基準地、取引事例等を地図上に表示、印刷します。\r\n任意情報（土砂崩れ地点や○○建設予定地）の登録も\r\nできます。";
		//
		// btn評価地点印刷
		//
		this.btn評価地点印刷.Location = new System.Drawing.Point(13, 12);
		this.btn評価地点印刷.Name = "btn評価地点印刷";
		this.btn評価地点印刷.Size = new System.Drawing.Size(256, 24);
		this.btn評価地点印刷.TabIndex = 0;
		this.btn評価地点印刷.Text = "地図の表示・印刷";
		this.btn評価地点印刷.UseVisualStyleBackColor = true;
		this.btn評価地点印刷.Click += new System.EventHandler(this.btn評価地点印刷_Click);
		//
		// pnl評価地点3
		//
		this.pnl評価地点3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pnl評価地点3.Controls.Add(this.label5);
		this.pnl評価地点3.Controls.Add(this.btn評価地点プロット出力);
		this.pnl評価地点3.Location = new System.Drawing.Point(12, 217);
		this.pnl評価地点3.Name = "pnl評価地点3";
		this.pnl評価地点3.Size = new System.Drawing.Size(287, 77);
		this.pnl評価地点3.TabIndex = 2;
		this.pnl評価地点3.TabStop = true;
		//
		// label5
		//
		this.label5.AutoSize = true;
		this.label5.Location = new System.Drawing.Point(7, 42);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(273, 24);
		this.label5.TabIndex = 5;
		this.label5.Text = "市販の地図ソフト・P-MAPに取り込める取引事例以外の\r\nデータ（番号・座標・価格等）を取り出します。\r\n";
		//
		// btn評価地点プロット出力
		//
		this.btn評価地点プロット出力.Location = new System.Drawing.Point(13, 11);
		this.btn評価地点プロット出力.Name = "btn評価地点プロット出力";
		this.btn評価地点プロット出力.Size = new System.Drawing.Size(256, 24);
		this.btn評価地点プロット出力.TabIndex = 3;
		this.btn評価地点プロット出力.Text = "電子地図ソフト用データの出力";
		this.btn評価地点プロット出力.UseVisualStyleBackColor = true;
		this.btn評価地点プロット出力.Click += new System.EventHandler(this.btn評価地点プロット出力_Click);
		//
		// pnl評価地点2
		//
		this.pnl評価地点2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pnl評価地点2.Controls.Add(this.btn国土数値情報読み込み2);
		this.pnl評価地点2.Controls.Add(this.btn任意地点削除);
		this.pnl評価地点2.Controls.Add(this.btn任意地点受渡);
		this.pnl評価地点2.Location = new System.Drawing.Point(12, 104);
		this.pnl評価地点2.Name = "pnl評価地点2";
		this.pnl評価地点2.Size = new System.Drawing.Size(287, 107);
		this.pnl評価地点2.TabIndex = 1;
		this.pnl評価地点2.TabStop = true;
		//
		// btn国土数値情報読み込み2
		//
		this.btn国土数値情報読み込み2.Location = new System.Drawing.Point(14, 10);
		this.btn国土数値情報読み込み2.Name = "btn国土数値情報読み込み2";
		this.btn国土数値情報読み込み2.Size = new System.Drawing.Size(256, 24);
		this.btn国土数値情報読み込み2.TabIndex = 1;
		this.btn国土数値情報読み込み2.Text = "国土数値情報 ダウンロードデータの読み込み";
		this.btn国土数値情報読み込み2.UseVisualStyleBackColor = true;
		this.btn国土数値情報読み込み2.Click += new System.EventHandler(this.btn国土数値情報読み込み_Click);
		//
		// btn任意地点削除
		//
		this.btn任意地点削除.Location = new System.Drawing.Point(13, 70);
		this.btn任意地点削除.Name = "btn任意地点削除";
		this.btn任意地点削除.Size = new System.Drawing.Size(256, 24);
		this.btn任意地点削除.TabIndex = 3;
		this.btn任意地点削除.Text = "登録データの削除";
		this.btn任意地点削除.UseVisualStyleBackColor = true;
		this.btn任意地点削除.Click += new System.EventHandler(this.btn任意地点削除_Click);
		//
		// btn任意地点受渡
		//
		this.btn任意地点受渡.Location = new System.Drawing.Point(12, 40);
		this.btn任意地点受渡.Name = "btn任意地点受渡";
		this.btn任意地点受渡.Size = new System.Drawing.Size(256, 24);
		this.btn任意地点受渡.TabIndex = 2;
		this.btn任意地点受渡.Text = "価格検討用データの受け取り・取り出し";
		this.btn任意地点受渡.UseVisualStyleBackColor = true;
		this.btn任意地点受渡.Click += new System.EventHandler(this.btnデータ受渡_Click);
		//
		// pnl相続税
		//
		this.pnl相続税.Controls.Add(this.panel5);
		this.pnl相続税.Controls.Add(this.panel6);
		this.pnl相続税.Controls.Add(this.panel7);
		this.pnl相続税.Location = new System.Drawing.Point(0, 0);
		this.pnl相続税.Name = "pnl相続税";
		this.pnl相続税.Size = new System.Drawing.Size(314, 294);
		this.pnl相続税.TabIndex = 20;
		this.pnl相続税.Visible = false;
		//
		// panel5
		//
		this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panel5.Controls.Add(this.label2);
		this.panel5.Controls.Add(this.btn相続税印刷);
		this.panel5.Location = new System.Drawing.Point(12, 12);
		this.panel5.Name = "panel5";
		this.panel5.Size = new System.Drawing.Size(287, 86);
		this.panel5.TabIndex = 0;
		this.panel5.TabStop = true;
		//
		// label2
		//
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(6, 42);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(273, 36);
		this.label2.TabIndex = 3;
		this.label2.Text = "標準地、取引事例等を地図上に表示、印刷します。\r\n任意情報（土砂崩れ地点や○○建設予定地）の登録も\r\nできます。";
		//
		// btn相続税印刷
		//
		this.btn相続税印刷.Location = new System.Drawing.Point(13, 12);
		this.btn相続税印刷.Name = "btn相続税印刷";
		this.btn相続税印刷.Size = new System.Drawing.Size(256, 24);
		this.btn相続税印刷.TabIndex = 0;
		this.btn相続税印刷.Text = "地図の表示・印刷";
		this.btn相続税印刷.UseVisualStyleBackColor = true;
		this.btn相続税印刷.Click += new System.EventHandler(this.btn相続税印刷_Click);
		//
		// panel6
		//
		this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panel6.Controls.Add(this.label4);
		this.panel6.Controls.Add(this.btn相続税プロット出力);
		this.panel6.Location = new System.Drawing.Point(12, 205);
		this.panel6.Name = "panel6";
		this.panel6.Size = new System.Drawing.Size(287, 77);
		this.panel6.TabIndex = 2;
		this.panel6.TabStop = true;
		//
		// label4
		//
		this.label4.AutoSize = true;
		this.label4.Location = new System.Drawing.Point(25, 42);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(230, 24);
		this.label4.TabIndex = 5;
		this.label4.Text = "市販の地図ソフトに取り込める取引事例以外の\r\nデータ（番号・座標・価格等）を取り出します。\r\n";
		//
		// btn相続税プロット出力
		//
		this.btn相続税プロット出力.Location = new System.Drawing.Point(13, 11);
		this.btn相続税プロット出力.Name = "btn相続税プロット出力";
		this.btn相続税プロット出力.Size = new System.Drawing.Size(256, 24);
		this.btn相続税プロット出力.TabIndex = 3;
		this.btn相続税プロット出力.Text = "電子地図ソフト用データの出力";
		this.btn相続税プロット出力.UseVisualStyleBackColor = true;
		this.btn相続税プロット出力.Click += new System.EventHandler(this.btn相続税プロット出力_Click);
		//
		// panel7
		//
		this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panel7.Controls.Add(this.btn相続税削除);
		this.panel7.Controls.Add(this.btn相続税受渡);
		this.panel7.Location = new System.Drawing.Point(12, 104);
		this.panel7.Name = "panel7";
		this.panel7.Size = new System.Drawing.Size(287, 90);
		this.panel7.TabIndex = 1;
		this.panel7.TabStop = true;
		//
		// btn相続税削除
		//
		this.btn相続税削除.Location = new System.Drawing.Point(13, 51);
		this.btn相続税削除.Name = "btn相続税削除";
		this.btn相続税削除.Size = new System.Drawing.Size(256, 24);
		this.btn相続税削除.TabIndex = 3;
		this.btn相続税削除.Text = "任意情報の削除";
		this.btn相続税削除.UseVisualStyleBackColor = true;
		this.btn相続税削除.Click += new System.EventHandler(this.btn相続税削除_Click);
		//
		// btn相続税受渡
		//
		this.btn相続税受渡.Location = new System.Drawing.Point(12, 10);
		this.btn相続税受渡.Name = "btn相続税受渡";
		this.btn相続税受渡.Size = new System.Drawing.Size(256, 24);
		this.btn相続税受渡.TabIndex = 2;
		this.btn相続税受渡.Text = "任意情報の受け取り・取り出し";
		this.btn相続税受渡.UseVisualStyleBackColor = true;
		this.btn相続税受渡.Click += new System.EventHandler(this.btnデータ受渡_Click);
		//
		// frmMainMenu
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(314, 444);
		this.Controls.Add(this.pnl相続税);
		this.Controls.Add(this.btnHelp);
		this.Controls.Add(this.lblVersion);
		this.Controls.Add(this.fpSpread1);
		this.Controls.Add(this.uclDbComboBox1);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.btn終了);
		this.Controls.Add(this.pnl評価地点);
		this.Controls.Add(this.pnl指定基準地);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "frmMainMenu";
		this.Text = "指定基準地の価格検討";
		this.Load += new System.EventHandler(this.frmMainMenu_Load);
		((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).EndInit();
		this.panel1.ResumeLayout(false);
		this.panel1.PerformLayout();
		this.panel3.ResumeLayout(false);
		this.panel3.PerformLayout();
		this.pnl指定基準地.ResumeLayout(false);
		this.panel2.ResumeLayout(false);
		this.panel2.PerformLayout();
		this.pnl評価地点.ResumeLayout(false);
		this.pnl評価地点1.ResumeLayout(false);
		this.pnl評価地点1.PerformLayout();
		this.pnl評価地点3.ResumeLayout(false);
		this.pnl評価地点3.PerformLayout();
		this.pnl評価地点2.ResumeLayout(false);
		this.pnl相続税.ResumeLayout(false);
		this.panel5.ResumeLayout(false);
		this.panel5.PerformLayout();
		this.panel6.ResumeLayout(false);
		this.panel6.PerformLayout();
		this.panel7.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion
}
