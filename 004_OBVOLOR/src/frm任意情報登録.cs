using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 任意情報登録画面
/// </summary>
public partial class frm任意情報登録 : Form
{
    /// <summary>
    /// Enter acts like Tab and Shift+Enter like Shift+Tab, so Enter moves between fields and never
    /// reaches a button; combinations with Ctrl or Alt go to the base handler.
    /// </summary>
    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Returnキーが押下された場合
        if ((keyData & Keys.KeyCode) == Keys.Return
            && (keyData & (Keys.Control | Keys.Alt)) == 0)
        {
            // シフトキーの有無により移動方向を判定してフォーカス移動
            ProcessTabKey((keyData & Keys.Shift) != Keys.Shift);

            // メッセージは処理済みとする
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }
    // 親の「地図情報印刷」フォームを保持
    private frm価格検討印刷 frmParents;

    // データベース（テーブルアクセス用）
    clsRecordset rstTarget = new clsRecordset();

    // データベース用のキー・シークデータ
    string[] aryKey = new string[] { "タイトル" };
    /// <summary>
    /// This single seek slot is shared. Load sets it to the original title, the duplicate check
    /// sets it to the new one, and the edit path and delete set it back before the row is read again.
    /// </summary>
    string[] arySeek = new string[] { "" };

    // 任意情報の追加または編集した情報を格納
    string strInfoTitle = "";

    // 経度(Lon)・緯度(Lat)の格納
    double dblInfoLon;
    double dblInfoLat;
    
    // 各テキストボックスの初期化フラグ（各入力エラー制御用）
    public bool blnInitFlag = false;

    // 情報が変更されたかどうかを判定するフラグ（情報が変更された場合は、終了時にダイアログ表示が必要）
    bool blnEditFlag = false;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="frmTarget">親フォーム</param>
    /// <param name="dblLon">経度</param>
    /// <param name="dblLat">緯度</param>
    public frm任意情報登録(frm価格検討印刷 frmTarget, double dblLon, double dblLat)
    {
        // This constructor is for a new note. strInfoTitle stays empty, and that empty value
        // selects new-note behaviour in the close prompts, save and clear.
        frmParents = frmTarget;
        dblInfoLon = dblLon;
        dblInfoLat = dblLat;

        // フォーム初期化
        this.InitializeComponent();
    }

    /// <summary>
    /// This constructor is for editing and leaves the coordinates at 0. Save takes the position
    /// from the stored row instead.
    /// </summary>
    public frm任意情報登録(frm価格検討印刷 frmTarget, string strTitle)
    {
        frmParents = frmTarget;
        strInfoTitle = strTitle;
        // フォーム初期化
        this.InitializeComponent();
    }

    #region フォームイベント

    //******************************************************************************
    // 処理概要 ： 「閉じる」ボタンのクリックイベント
    // 引　　数 ： sender - イベント発生オブジェクト
    //            e - イベントハンドラ
    // 戻 り 値 ： なし
    //******************************************************************************
    /// <summary>
    /// 「閉じる」ボタンのクリックイベント
    /// </summary>
    /// <param name="sender">イベント発生オブジェクト</param>
    /// <param name="e">イベントハンドラ</param>
    private void btnClose_Click(object sender, EventArgs e)
    {
        // 編集があったら確認メッセージを表示
        if (blnEditFlag)
        {
            // 新規登録の場合
            if (strInfoTitle == "")
            {
                // （登録を中止してよろしいですか？）
                if (MessageBox.Show("任意情報の追加を中止してよろしいですか？",
                    "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    // Answering No keeps the dialog open with the edits.
                    return;
                }
            }
            // 修正の場合
            else
            {
                // （任意情報が変更されています。\n保存しますか？）
                DialogResult intRtn = MessageBox.Show("任意情報が変更されています。\n保存しますか？",
                    "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // No discards the changes and falls through to the normal close.
                if (intRtn != DialogResult.Cancel)
                {
                    // （Yesの場合のみ登録処理を実施して、終了）
                    if (intRtn == DialogResult.Yes)
                    {
                        // Save closes the form itself on success. If validation fails, it returns
                        // and the dialog stays open.
                        btnSave_Click(sender, e);
                        return;
                    }
                }
                else
                {
                    // Cancel keeps the dialog open.
                    return;
                }
            }
        }
        // 編集フラグを戻す
        blnEditFlag = false;

        // This is called on the discard path only. Save and delete end through EndProc without it.
        frmParents.任意情報追加中止();

        // データベース切断
        rstTarget.CloseDB();

        // フォームを終了
        EndProc();
    }

    //******************************************************************************
    // 処理概要 ： フォームのロードイベント
    // 引　　数 ： sender - イベント発生オブジェクト
    //            e - イベントハンドラ
    // 戻 り 値 ： なし
    //******************************************************************************
    /// <summary>
    /// フォームのロードイベント
    /// </summary>
    /// <param name="sender">イベント発生オブジェクト</param>
    /// <param name="e">イベントハンドラ</param>
    private void frm主要地点登録_Load(object sender, EventArgs e)
    {
        // 初期化
        Point pos = new Point();
        // 「地図情報印刷」フォームの右下にフォームを配置する
        pos.X = frmParents.Left + frmParents.Width - (this.Width + 20);
        // The dialog is placed 20 px inside the parent's right edge and above its footer. For
        // example, a parent at Left 0 and Width 1000 with a dialog Width 300 gives X = 680.
        pos.Y = frmParents.Top + frmParents.Height - (this.Height + 20 + frmParents.pnlFooter.Height);
        // フォームを配置する
        this.Top = pos.Y;
        this.Left = pos.X;

        // マスタDB接続
        if (rstTarget.SetDB(clsConst.MainDBFName()))
        {
            // マスタDBに接続できた場合
            rstTarget.SetDataTable("tbl任意情報");
            // キー値の設定
            rstTarget.SetPrimaryKey(aryKey);

            // シークするタイトルを設定
            arySeek[0] = strInfoTitle;

            // 対象データの取得
            if (rstTarget.FindRecord(arySeek) != null)
            {
                // 既存データの表示
                txtタイトル.Text = rstTarget["タイトル"].ToString();
                // Setting these texts raises TextChanged, which sets blnEditFlag. The flag is
                // cleared after loading so that opening a note does not count as an edit.
                txt情報1.Text = rstTarget["情報1"].ToString();
                txt情報2.Text = rstTarget["情報2"].ToString();
                txt情報3.Text = rstTarget["情報3"].ToString();

                // 表示フラグがオンだったら
                if (clsCommonFunc.CInt(rstTarget["ポップアップ表示"]) == 1)
                {
                    // チェックする
                    chkポップアップ表示.Checked = true;
                }
                // 削除ボタンは有効
                btnDelete.Enabled = true;
            }
            // ポップアップを表示するをチェック
            else
            {
                // A note not found in the table starts with popup display on.
                chkポップアップ表示.Checked = true;
            }
            // 初期値として取得した値は編集がなしと扱う
            blnEditFlag = false;
        }
    }

    //******************************************************************************
    // 処理概要 ： フォーム終了処理
    // 引　　数 ： None
    // 戻 り 値 ： なし
    //******************************************************************************
    /// <summary>
    /// フォーム終了処理
    /// </summary>
    private void EndProc()
    {
        // 任意情報ボタンを有効
            frmParents.btn任意情報追加.Enabled = true;
            // 親フォームの起動状起動フラグをfalseにする
            frmParents.blnAnyEntryMode = false;
            // フォームを終了
            Close();
            // 明示的にNULLを代入(フォーム複数開くエラー対策)
            frmParents.frmAnyInfoEntry = null;
    }

    //******************************************************************************
    // 処理概要 ： 「保存」ボタンのクリックイベント
    // 引　　数 ： sender - イベント発生オブジェクト
    //            e - イベントハンドラ
    // 戻 り 値 ： なし
    //******************************************************************************
    /// <summary>
    /// 「保存」ボタンのクリックイベント
    /// </summary>
    /// <param name="sender">イベント発生オブジェクト</param>
    /// <param name="e">イベントハンドラ</param>
    private void btnSave_Click(object sender, EventArgs e)
    {
        // タイトルが未指定の場合はエラー
        string strTitle = txtタイトル.Text.Trim();
        // The title is trimmed, so a title of only spaces is rejected and the saved title has no
        // outer spaces.
        if (strTitle == "")
        {
            // （入力エラー）
            MessageBox.Show("タイトルは省略できません。",
                "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // タイトルにフォーカスする
            txtタイトル.Focus();
            return;
        }

        // タイトルが変更された場合
        if (strInfoTitle != strTitle)
        {
            // シークするタイトルを設定
            arySeek[0] = strTitle;

            // 同じタイトルを所持しているのを検索して確認
            if (rstTarget.FindRecord(arySeek) != null)
            {
                // タイトルが重複しているのでエラー
                // （入力エラー）
                MessageBox.Show("すでに同じタイトルの任意情報が登録されています。\nタイトルを変更してください。",
                    "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // タイトルにフォーカスする
                txtタイトル.Focus();
                return;
            }
        }

        // 修正のときのみ
        if (strInfoTitle != "")
        {
            // 変更前のタイトルでシーク
            arySeek[0] = strInfoTitle;
        }

        // 対象データが見つかった場合は再配置するために読込む
        double dblPositionLon;
        double dblPositionLat;
        // For a new note this search always misses: arySeek holds the new title, and a match would
        // already have returned above. For an edit it finds the original row, and its stored
        // position is reused.
        if (rstTarget.FindRecord(arySeek) != null)
        {
            // Stored values are copied as they are, without rescaling, so an edit never moves the
            // note even if the title changes.
            dblPositionLon = clsCommonFunc.CDbl(rstTarget["位置座標Ｘ"]);
            dblPositionLat = clsCommonFunc.CDbl(rstTarget["位置座標Ｙ"]);
            // テーブル削除
            rstTarget.Delete();
        }
        // 新規の場合は修正前データがないので、指定した座標に登録
        else
        {
            // The new point is scaled by 10^7 and rounded to 0 decimals. For example, 139.76712345
            // becomes 1397671234.5 before rounding.
            dblPositionLon = dblInfoLon * Math.Pow(10, 7);
            dblPositionLon = clsCommonFunc.CDbl(clsCommonFunc.ValueRound(dblPositionLon.ToString(), RoundMthd.Default, 0));
            dblPositionLat = dblInfoLat * Math.Pow(10, 7);
            dblPositionLat = clsCommonFunc.CDbl(clsCommonFunc.ValueRound(dblPositionLat.ToString(), RoundMthd.Default, 0));
        }

        // テーブル再配置
        rstTarget.AddNew();
        // An edit deletes the old row and adds a new one, because the title is the key and may
        // have changed.
        rstTarget["位置座標Ｘ"] = dblPositionLon;
        rstTarget["位置座標Ｙ"] = dblPositionLat;
        rstTarget["タイトル"] = strTitle;
        rstTarget["情報1"] = txt情報1.Text;
        rstTarget["情報2"] = txt情報2.Text;
        rstTarget["情報3"] = txt情報3.Text;
        // ポップアップチェックされている場合は、１
        if (chkポップアップ表示.Checked == false)
        {
            // The popup flag is stored as 0 or 1. Load treats only 1 as checked.
            rstTarget["ポップアップ表示"] = 0;
        }
        else
        {
            rstTarget["ポップアップ表示"] = 1;
        }
        rstTarget.Update();

        // 編集フラグを戻す
        blnEditFlag = false;

        // The database is closed before the form ends, and the map is refreshed after it.
        rstTarget.CloseDB();

        // フォームを終了
        EndProc();

        // 画面再表示
        frmParents.RefreshView();
    }

    //******************************************************************************
    // 処理概要 ： 「クリア」ボタンのクリックイベント
    // 引　　数 ： sender - イベント発生オブジェクト
    //            e - イベントハンドラ
    // 戻 り 値 ： なし
    //******************************************************************************
    /// <summary>
    /// 「クリア」ボタンのクリックイベント
    /// </summary>
    /// <param name="sender">イベント発生オブジェクト</param>
    /// <param name="e">イベントハンドラ</param>
    private void btnClear_Click(object sender, EventArgs e)
    {
        // 修正の場合はタイトル条項目がクリアされず、もとに戻す
        if (!txtタイトル.ReadOnly)
        {
            // When the title is editable, it goes back to the title the dialog opened with, which
            // is empty for a new note. The popup checkbox is not reset.
            txtタイトル.Text = strInfoTitle;
        }
        // それ以外の項目はクリア
        txt情報1.Text = "";
        txt情報2.Text = "";
        txt情報3.Text = "";
    }

    //******************************************************************************
    // 処理概要 ： 「削除」ボタンのクリックイベント
    // 引　　数 ： sender - イベント発生オブジェクト
    //            e - イベントハンドラ
    // 戻 り 値 ： なし
    //******************************************************************************
    /// <summary>
    /// 「削除」ボタンのクリックイベント
    /// </summary>
    /// <param name="sender">イベント発生オブジェクト</param>
    /// <param name="e">イベントハンドラ</param>
    private void btnDelete_Click(object sender, EventArgs e)
    {
        // 対象のデータが読み込めていない場合は続行しない
        if (rstTarget == null)
        {
            return;
        }
        // 確認メッセージ
        if (MessageBox.Show("任意情報［" + strInfoTitle + "］を削除します。" + "\nよろしいですか？",
                    "削除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            // 表示中のタイトルでシーク（重複チェックで移った行ではなく）
            arySeek[0] = strInfoTitle;
            rstTarget.FindRecord(arySeek);
            // テーブル削除
            rstTarget.Delete();
            // 編集フラグを戻す（削除したので終了時に保存を尋ねない）
            blnEditFlag = false;
            // データベース切断
            rstTarget.CloseDB();
            // フォームを終了
            EndProc();
            // 画面再表示
            frmParents.RefreshView();
        }
    }

    //******************************************************************************
    // 処理概要 ： フォームの終了時イベント
    // 引　　数 ： sender - イベント発生オブジェクト
    //            e - イベントハンドラ
    // 戻 り 値 ： なし
    //******************************************************************************
    /// <summary>
    /// フォームの終了時イベント
    /// </summary>
    /// <param name="sender">イベント発生オブジェクト</param>
    /// <param name="e">イベントハンドラ</param>
    private void frm任意情報登録_FormClosed(object sender, FormClosedEventArgs e)
    {
        // ユーザーの操作による場合
        if (e.CloseReason == CloseReason.UserClosing)
        {
            // 念のためデータベースを切断する
            rstTarget.CloseDB();
            // 起動フラグを戻す
            frmParents.任意情報追加中止();
            // 任意情報ボタンを有効
            frmParents.btn任意情報追加.Enabled = true;
            // These are the same parent resets as in EndProc, so they also happen when only this
            // handler runs.
            frmParents.blnAnyEntryMode = false;
            // 明示的にNULLを代入(フォーム複数開くエラー対策)
            frmParents.frmAnyInfoEntry = null;
        }
    }

    //******************************************************************************
    // 処理概要 ： ポップアップ表示チェックボックスのCheckedChangedイベント
    // 引　　数 ： sender - イベント発生オブジェクト
    //            e - イベントハンドラ
    // 戻 り 値 ： なし
    //******************************************************************************
    /// <summary>
    /// ポップアップ表示チェックボックスのCheckedChangedイベント
    /// </summary>
    /// <param name="sender">イベント発生オブジェクト</param>
    /// <param name="e">イベントハンドラ</param>
    private void chkポップアップ表示_CheckedChanged(object sender, EventArgs e)
    {
        if (blnInitFlag) return;
    }

    #endregion

    #region 共通関数

    //******************************************************************************
    // 処理概要 ： 経度、緯度を受け取る
    // 引　　数 ： dblLon - 経度
    //            dblLat - 緯度
    // 戻 り 値 ： なし
    //******************************************************************************
    /// <summary>
    /// 経度、緯度を受け取る
    /// </summary>
    /// <param name="dblLon">経度</param>
    /// <param name="dblLat">緯度</param>
    /// <rereturns>なし</rereturns>
    public void setLonLat(double dblLon, double dblLat)
    {
        // This moves the point used only when a new note is saved. An existing note keeps its
        // stored position.
        dblInfoLon = dblLon;
        dblInfoLat = dblLat;
    }

    //******************************************************************************
    // 処理概要 ： テキスト編集イベント
    // 引　　数 ： sender - イベント発生オブジェクト
    //            e - イベントハンドラ
    // 戻 り 値 ： なし
    //******************************************************************************
    /// <summary>
    /// テキスト編集イベント
    /// </summary>
    /// <param name="sender">イベント発生オブジェクト</param>
    /// <param name="e">イベントハンドラ</param>
    private void テキスト更新(object sender, EventArgs e)
    {
        //編集があったら変更
        blnEditFlag = true;
    }

    //******************************************************************************
    // 処理概要 ： フォームの終了イベント（変更ありの場合は確認ダイアログを出す）
    // 引　　数 ： sender - イベント発生オブジェクト
    //            e - FormClosingイベント
    // 戻 り 値 ： なし
    //******************************************************************************
    /// <summary>
    /// フォームの終了イベント（変更ありの場合は確認ダイアログを出す）
    /// </summary>
    /// <param name="sender">イベント発生オブジェクト</param>
    /// <param name="e">FormClosingイベント</param>
    private void frm任意情報登録_FormClosing(object sender, FormClosingEventArgs e)
    {
        // 編集があったら確認メッセージを表示
        if (blnEditFlag)
        {
            // 新規登録の場合
            if (strInfoTitle == "")
            {
                // （登録を中止してよろしいですか？）
                if (MessageBox.Show("任意情報の追加を中止してよろしいですか？",
                    "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    // Cancelling the close keeps the form open with the edits.
                    e.Cancel = true;
                    return;
                }
            }
            // 修正の場合
            else
            {
                // （任意情報が変更されています。\n保存しますか？）
                DialogResult intRtn = MessageBox.Show("任意情報が変更されています。\n保存しますか？",
                    "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // No lets the close go ahead without saving.
                if (intRtn != DialogResult.Cancel)
                {
                    // （Yesの場合のみ登録処理を実施して、終了）
                    if (intRtn == DialogResult.Yes)
                    {
                        btnSave_Click(sender, e);
                        // A refused save leaves blnEditFlag set, and the form stays open with the edits.
                        e.Cancel = blnEditFlag;
                        return;
                    }
                }
                else
                {
                    // Cancelling the close keeps the form open with the edits.
                    e.Cancel = true;
                    return;
                }
            }
        }
    }

    //******************************************************************************
    // 処理概要 ： txtタイトルのValidatingイベント（入力された値を判定）
    // 引　　数 ： sender - イベント発生オブジェクト
    //            e - Validatingイベント
    // 戻 り 値 ： なし
    //******************************************************************************
    /// <summary>
    /// txtタイトルのValidatingイベント（入力された値を判定）
    /// </summary>
    /// <param name="sender">イベント発生オブジェクト</param>
    /// <param name="e">Validatingイベント</param>
    private void txtタイトル_Validating(object sender, CancelEventArgs e)
    {
        // 20文字を超えたらエラー
        if (txtタイトル.Text.Length > 20)
        {
            // （20文字以内で指定してください。）
            MessageBox.Show("タイトルは20文字以内で指定してください。",
                "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // フォーカスは移動させない
            e.Cancel = true;
            return;
        }
    }

    //******************************************************************************
    // 処理概要 ： txt情報のValidatingイベント（入力された値を判定）
    // 引　　数 ： sender - イベント発生オブジェクト
    //            e - Validatingイベント
    // 戻 り 値 ： なし
    //******************************************************************************
    /// <summary>
    /// txt情報のValidatingイベント（入力された値を判定）
    /// </summary>
    /// <param name="sender">イベント発生オブジェクト</param>
    /// <param name="e">Validatingイベント</param>
    private void 情報_Validating(object sender, CancelEventArgs e)
    {
        // The designer attaches this handler only to the three uclExTextBox info fields.
        uclExTextBox txt = (uclExTextBox)sender;
        // 30文字を超えたらエラー
        if (txt.Text.Length > 30)
        {
            // （30文字以内で指定してください。）
            MessageBox.Show("情報は30文字以内で指定してください。",
                "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // フォーカスは移動させない
            e.Cancel = true;
            return;
        }
    }

    /// <summary>
    /// 任意情報を登録・編集ボタンの表示位置を決めて表示する
    /// </summary>
    /// <param name="intTop">マウスのY軸座標</param>
    /// <param name="intLeft">マウスのX軸座標</param>
    public void SetPosition(int intTop, int intLeft)
    {
        // 画面のY中心にもっていく
        Point ptDesktopCoord = Cursor.Position;
        // The dialog is centred vertically on the given Y. For example, Y 400 with Height 200
        // gives Top 300.
        intTop = intTop - (this.Height / 2);

        // 上下の調整
        if (intTop < frmParents.Top)                         //上
        {
            // The dialog is kept inside the parent's top and bottom edges.
            intTop = frmParents.Top;
        }
        else if (intTop + this.Height > frmParents.Top + frmParents.Height)     //下
        {
            intTop = (frmParents.Top + frmParents.Height) - this.Height;
        }

        // 左右の調整：入りきらないようだったら反対にだす
        if (intLeft + this.Width > frmParents.Left + frmParents.Width)
        {
            // If the dialog would pass the parent's right edge, it is shown to the left of the
            // point with a 50 px gap. For example, X 900 with Width 300 gives 550. Otherwise it is
            // shown 10 px to the right.
            intLeft = intLeft - this.Width - 50;
        }
        else
        {
            intLeft = intLeft + 10;
        }

        this.Top = intTop;
        this.Left = intLeft;
    }
    #endregion
}
