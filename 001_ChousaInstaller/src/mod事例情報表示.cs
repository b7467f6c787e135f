/*
 * Shows the details of one comparable transaction or rental case in a single shared detail window,
 * with its location and terrain images, and can pass the chosen case on by writing it to a return
 * file and waiting until that file is removed. Each Open method builds a multi-line text with one
 * of the query builders, puts it into the form and looks up the image files. Each Open also stores
 * the case keys and kind in static fields, and adoption, redisplay and the duplicate check read
 * them back later, so an Open must run before those. Clicks on the form are routed through the
 * click handler, which can run the duplicate check, show the adoption panel, toggle the image pane
 * or open the folder settings. Two user preferences, the duplicate-warning skip flag and the
 * image-pane flag, are kept in static fields and are loaded from and saved to the first row of a
 * settings table.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using static ZipCntl26Kz.clsCmnFunc;
using static clsDateConv;
using static ChousaInstaller.mod画面配置;
using static clsGlobalMod;
using static ChousaInstaller.mod画像管理;
using static 共通;
using static modプロット図制御;

/// <summary>
/// All state is held in static fields, so there is one detail window, one image viewer and one
/// current case at a time. Each Open overwrites the keys that later button clicks act on: the land
/// Open sets the transaction keys and the inheritance Open sets the card keys.
/// </summary>
public static class mod事例情報表示
{

    #region 【変数】
    //プロット図事例詳細図面参照ブール
    /// <summary>
    /// プロット図事例詳細図面参照ブール
    /// </summary>
    public static bool blnMapView = true;
    //
    //メインパス文字配列
    /// <summary>
    /// メインパス文字配列
    /// </summary>
    public static string[] str記号 = new string[]{
        "A", "B", "C", "D", "E"};
    //
    //示年
    /// <summary>
    /// 示年
    /// </summary>
    private static int intYear;
    //事例種別
    /// <summary>
    /// 事例種別
    /// </summary>
    private static string strDataKind;
    //切替ボタン
    /// <summary>
    /// 切替ボタン
    /// </summary>
    private static int intDtKind;
    //
    //番号表示方法
    /// <summary>
    /// 番号表示方法
    /// </summary>
    private static byte byt番号表示方法 = 0;
    //
    //
    //宅地参照時の取引事例・選択国土No
    /// <summary>
    /// 宅地参照時の取引事例・選択国土No
    ///</summary>
    private static int K_宅地参照No;
    //取引事例公示年
    /// <summary>
    /// 取引事例公示年
    ///</summary>
    private static int K_取引事例公示年;
    //取引事例番号１
    /// <summary>
    /// 取引事例番号１
    ///</summary>
    private static string K_取引事例番号1;
    //取引事例番号２
    /// <summary>
    /// 取引事例番号２
    ///</summary>
    private static int K_取引事例番号2;
    //取引事例県コード
    /// <summary>
    /// 取引事例県コード
    ///</summary>
    private static string K_取引事例県コード;
    //取引事例市区町村コード
    /// <summary>
    /// 取引事例市区町村コード
    ///</summary>
    private static string K_取引事例市区町村コード;
    //様々な設定
    //区分
    /// <summary>
    /// 区分
    ///</summary>
    private static string K_区分;
    //様々な設定
    //カード番号１
    /// <summary>
    /// カード番号１
    ///</summary>
    private static string K_カード番号1;
    //様々な設定
    //カード番号２
    /// <summary>
    /// カード番号２
    ///</summary>
    private static int K_カード番号2;

    //当該地情報表示画面
    /// <summary>
    /// 当該地情報表示画面
    /// </summary>
    public static frmプロット図事例詳細 frmInfoTarget;
    //親起動ウィンドウ
    /// <summary>
    /// 親起動ウィンドウ
    /// </summary>
    private static Form frmParent;
    //取引事例採用の際の重複確認をスキップするかどうか
    /// <summary>
    /// 取引事例採用の際の重複確認をスキップするかどうか
    /// </summary>
    public static bool bln事例採用重複MsgSkipFlag = false;
    //
    //形状画像ファイル名（確認メッセージ用）
    /// <summary>
    /// 形状画像ファイル名（確認メッセージ用）
    /// </summary>
    public static string strTikeiImagePath;
    //位置画像ファイル名（確認メッセージ用）
    /// <summary>
    /// 位置画像ファイル名（確認メッセージ用）
    /// </summary>
    public static string strItiImagePath;
    //作業文字列（ファイル名
    /// <summary>
    /// 作業文字列（ファイル名）
    /// </summary>
    private static string strFName;
    //図面ビューアー用フォーム
    /// <summary>
    /// 図面ビューアー用フォーム
    /// </summary>
    public static frmプロット図図面拡大 frmImageExpand;
    //初期Width
    /// <summary>
    /// 画像拡大画面初期Width
    /// </summary>
    private static int intInitWidth;

    #endregion

    #region 【関数】   

    ///<summary>
    ///番号表示方法
    ///</summary>
    ///<returns>番号表示方法</returns>
    public static byte 番号表示方法
    {
        // Read when the land text is built. A value of 1, together with kind 宅地 and a non-empty
        // case number field, replaces the arranged-number line with the record's own case numbers.
        // The setter below is the only place in this code that changes it.
        get { return byt番号表示方法; }
    }
    //宅地参照取引事例_表示番号設定
    /// <summary>
    /// 宅地参照取引事例_表示番号設定
    /// </summary>
    /// <param name="bytViewMode"></param>
    public static void 宅地_参照取引事例_表示番号設定(byte bytViewMode)
    {//----｢宅地参照取引事例_表示番号設定｣
        //
        //番号表示方法にbytViewModeを代入
        byt番号表示方法 = bytViewMode;
        //
    }//----｢宅地参照取引事例_表示番号設定｣の終了

    // ***************************************************************
    //機能          ： 宅地評価、相続税評価、国土調査、標準地、林地で使用
    //機能          ： 事例情報を取得して、画面に表示
    //引数          ： strNo1,lngNo2,strCode1,strCode2,strKind
    //返り値        ： なし
    //機能説明      ： 特になし
    //備考          ： 無
    // ***************************************************************
    /// <summary>
    /// mod事例情報表示_Open
    /// </summary>
    /// <param name="frmTarget"></param>
    /// <param name="strNo1"></param>
    /// <param name="lngNo2"></param>
    /// <param name="strCode1"></param>
    /// <param name="strCode2"></param>
    /// <param name="strKind"></param>
    /// <returns></returns>
    public static bool mod事例情報表示_Open(frmBaseForm frmTarget, string strNo1, long lngNo2, string strCode1, string strCode2, string strKind)
    {//----｢mod事例情報表示_Open｣
        //
        //宣言
        string strMsg = "";
        // The query builders take int, so the long number is narrowed once here and passed as
        // intno2 to whichever builder the kind selects.
        int intno2;
        //
        intno2 = (int)lngNo2;
        //

        //パラメータを変数に保存（後で使うかも）
        K_取引事例公示年 = PriceYear;
        // The keys are kept in static fields so that adoption and the duplicate check, which run
        // later from button clicks, act on the case now on screen without being passed it again.
        K_取引事例番号1 = strNo1;
        // Stored through CInt, while the builders receive the plain cast in intno2. Both give the
        // same value for numbers inside the int range.
        K_取引事例番号2 = CInt(lngNo2);
        K_取引事例県コード = strCode1;
        K_取引事例市区町村コード = strCode2;
        //
        //フォーム
        intDtKind = 1; intYear = PriceYear; strDataKind = strKind;
        // The kind chooses the text builder and also the image kind code intDtKind. 林地 uses 2, 賃貸
        // uses 5, and every other kind keeps 1 and goes to the land builder.
        switch (strDataKind)
        {
            case "林地":
                //事例情報取得（メッセージ）
                strMsg = 林地_取引事例比較法入力_事例情報取得(intYear, strNo1, intno2, strCode1, strCode2);
                intDtKind = 2;
                break;

            case "賃貸":
                //事例情報取得（メッセージ）
                strMsg = mod事例情報表示_賃貸_事例情報取得(intYear, strNo1, intno2, strCode1, strCode2);
                intDtKind = 5;
                break;

            default:
                //事例情報取得（メッセージ）
                strMsg = 宅地_参照取引事例_事例情報取得(intYear, strNo1, intno2, strCode1, strCode2, true);
                // Passing true adds the two road price lines and the front road name to the land
                // text. The overload without this flag leaves them out.
                break;

        }
        //
        //何かが正しく取得できている
        if (CheckValueCorrect(strMsg, false, true))
        {
            //フォームオープン済み設定チェック
            if (!共通_FormSetCheck(nameof(frmプロット図事例詳細)))
            {
                //親をキャッチ
                frmParent = frmTarget;
                //フォームインスタンス作成
                frmInfoTarget = new frmプロット図事例詳細();

                //initial size 
                Debug.WriteLine("原寸：" + frmInfoTarget.Width.ToString());
                Debug.WriteLine("拡大率：" + WidthScale);
                // The current width is divided by the global scale and kept, so that turning the
                // image pane back on can restore it. With a width of 900 and a scale of 2, the
                // stored width is 450.
                intInitWidth = CInt(frmInfoTarget.Width / WidthScale);
                Debug.WriteLine("画面Width：" + intInitWidth.ToString());

                //
                //表示
                frmInfoTarget.Show();

                //実行モードで表示有無を制御
                if (ExecMode != "事例選択") { frmInfoTarget.btn採用.Visible = false; }

                // Runs only for a newly created form. When the form is already open, the whole
                // block is skipped: the existing form is refilled, frmParent keeps the window that
                // first opened it, and the check box keeps its current state.
                frmInfoTarget.chk地図表示.Checked = blnMapView;
                frmInfoTarget.Visible = true;
            }


            //取得した事例情報を表示
            frmInfoTarget.lbl詳細情報.Text = strMsg;
            //事例採用用パネルは消す
            frmInfoTarget.pnl採用先.Visible = false;
            //
            //図面映す
            //種別
            byte bytK = CByt(intDtKind);

            //標準フォルダ名
            string strFDIR = mod画像管理_管理フォルダ名作成(bytK);

            // Two candidate names for the same image. Slot 0 is built as a relative reference and
            // slot 1, with the extra flags, as an absolute one. The DIR helper receives both and
            // returns a single path.
            string[] strFile = new string[2];
            //相対パス参照
            strFile[0] = mod画像管理_管理ファイル名作成(bytK, intYear, strNo1, lngNo2, strCode1, strCode2, 0/*位置図*/, "*");
            //絶対パス参照
            strFile[1] = mod画像管理_管理ファイル名作成(bytK, intYear, strNo1, lngNo2, strCode1, strCode2, 0/*位置図*/, "*", false, true);
            //DIR
            strFName = mod画像管理_図面_DIR(0/*位置図*/, strFile, strFDIR, false);
            // Kept so the enlarge view can reload the same file; it holds "" when no image was
            // found, and the enlarge view then shows none.
            strItiImagePath = strFName;//文字列代入（とりあえず）

            //図面のクリア
            frmInfoTarget.pic位置.Image = null;
            // Only a non-empty path is loaded, so a case without a location image leaves the
            // picture box cleared instead of showing the previous case's image.
            if (strFName != "")
            {
                //図面を貼る
                frmInfoTarget.pic位置.Image = Image.FromFile(strFName);
            }

            //相対パスのリストを作成
            strFile[0] = mod画像管理_管理ファイル名作成(bytK, intYear, strNo1, lngNo2, strCode1, strCode2, 1/*地形図*/, "*");
            // The same array is reused for the terrain image, with kind 1 in place of 0. The
            // location path was already copied into strItiImagePath, so overwriting strFName no
            // longer affects it.
            strFile[1] = mod画像管理_管理ファイル名作成(bytK, intYear, strNo1, lngNo2, strCode1, strCode2, 1/*地形図*/, "*", false, true);

            strFName = mod画像管理_図面_DIR(1/*地形図*/, strFile, strFDIR, false);
            // Kept for the enlarge view in the same way as the location path, and empty when no
            // terrain image was returned.
            strTikeiImagePath = strFName;//文字列代入（とりあえず）

            //図面のクリア
            frmInfoTarget.pic地形.Image = null;
            if (strFName != "")
            {

                //図面を貼る
                frmInfoTarget.pic地形.Image = Image.FromFile(strFName);

            }
            //位置
            frmInfoTarget.chk地図表示.Focus();
            //フォーカスをあてる
            frmInfoTarget.Focus();
        }
        // Returns true whether or not any case text was produced. An empty text only skips the
        // form update, so the return value does not tell the caller which happened.
        return true;


    }//----｢mod事例情報表示_Open｣の終了

    /// <summary>
    /// mod事例情報表示_相続税_Open
    /// </summary>
    /// <param name="frmTarget"></param>
    /// <param name="strClass"></param>
    /// <param name="strNo1"></param>
    /// <param name="intNo2"></param>
    /// <param name="strKind"></param>
    public static void mod事例情報表示_相続税_Open(frmBaseForm frmTarget, string strClass, string strNo1, int intNo2, string strKind)
    {//----｢mod事例情報表示_相続税_Open｣
        //
        //宣言            
        string strMsg;
        // The database object is created here but opened only for non-rental kinds, after the text
        // has been placed on the form.
        clsDatabase x_db = new clsDatabase();

        //
        //パラメータを変数に保存（後で使うかも）
        intYear = PriceYear;
        // Unlike the land Open, the kind comes from the global start-up source M_起動元 rather than
        // from a parameter. The image kind code intDtKind is not touched here.
        strDataKind = M_起動元;
        // These card keys are read back later by the inheritance-tax adoption, the inheritance-tax
        // duplicate check and the redisplay method, so each new Open replaces what those act on.
        K_区分 = strClass;
        K_カード番号1 = strNo1;
        K_カード番号2 = intNo2;
        //
        //フォーム
        switch (strDataKind)
        {
            //賃貸の場合

            case "賃貸":
                //事例情報取得（メッセージ）
                strMsg = mod事例情報表示_賃貸_事例情報取得_相続税(intYear, K_カード番号1, K_カード番号2);
                break;

            default:
                //事例情報取得（メッセージ）
                strMsg = 宅地_参照取引事例_相続税_事例情報取得(intYear, K_カード番号1, K_カード番号2, K_区分, true);
                // Passes true, so road price and road name details appear, the same choice the
                // land Open makes for its builder.
                break;

        }
        //


        //何かが正しく取得できている
        if (CheckValueCorrect(strMsg, false, true))
        {
            //フォームオープン済み設定チェック
            if (!共通_FormSetCheck(nameof(frmプロット図事例詳細)))
            {
                //親をキャッチ
                frmParent = frmTarget;
                //フォームインスタンス作成
                frmInfoTarget = new frmプロット図事例詳細();

                //initial size 
                Debug.WriteLine("原寸：" + frmInfoTarget.Width.ToString());
                Debug.WriteLine("拡大率：" + WidthScale);
                // Same initial-width capture as the land Open. The toggle method restores the form
                // to this stored value.
                intInitWidth = CInt(frmInfoTarget.Width / WidthScale);
                Debug.WriteLine("画面Width：" + intInitWidth.ToString());
                //
                //表示
                frmInfoTarget.Show();
                //実行モードで表示有無を制御
                if (ExecMode == "地図表示") { frmInfoTarget.btn採用.Visible = false; }
                // Here the adopt button is hidden only in 地図表示 mode, whereas the land Open hides
                // it in every mode except 事例選択.
                frmInfoTarget.chk地図表示.Checked = blnMapView;
                frmInfoTarget.Visible = true;
            }


            //取得した事例情報を表示
            frmInfoTarget.lbl詳細情報.Text = strMsg;
            //賃貸じゃない場合は図面処理
            if (strDataKind != "賃貸")
            {
                //アラート文面設定
                mod事例情報表示_アラート内容制御();
                //アラートメッセージ初期不可視化
                frmInfoTarget.lbl位置図アラート1.Visible = false;
                // All four alerts are hidden first so that alerts from a previously shown case do
                // not remain. The folder check and the image lookups below turn on only those that
                // apply.
                frmInfoTarget.lbl地形図アラート1.Visible = false;
                frmInfoTarget.lbl位置図アラート2.Visible = false;
                frmInfoTarget.lbl地形図アラート2.Visible = false;
                //図面のクリア
                frmInfoTarget.pic位置.Image = null;
                // Both pictures are cleared before the database is opened. A failed open, which
                // returns at once, therefore leaves empty pictures instead of the previous case's
                // images.
                frmInfoTarget.pic地形.Image = null;

                //管理用フォルダ作成（既存は何もしない）
                mod画像管理_管理フォルダ名設定();

                //DB接続
                if (!x_db.OpenDB(TempDBFName)) return;



                //参照先情報
                clsRecordset rs_図 = x_db.OpenRecordset("図面参照先");


                //存在チェック
                if (!mod画像管理_参照フォルダチェック
                    (
                    frmInfoTarget,
                    rs_図["図面参照フォルダ"].ToString(),
                    (CByt(rs_図["図面対象ソフト"])),
                    blnMapView
                    )
                    )
                {
                    //存在しない場合はアラート見えるか、もしくはフォーム表示
                    frmInfoTarget.lbl位置図アラート1.Visible = true;
                    frmInfoTarget.lbl地形図アラート1.Visible = true;
                    //
                    if (blnMapView)
                    {
                        // When the folder check fails and the image pane is on, the reference
                        // settings form opens without blocking, so the detail window stays usable
                        // while the folder is chosen.
                        frm事例図面参照設定 frmTarget_資料参照 = new frm事例図面参照設定();
                        frmTarget_資料参照.Show();
                    }
                }
                //ある場合はそのまま処理続行
                else
                {
                    //取得した事例情報を表示
                    string strFile = mod画像管理_管理ファイル名作成(intYear, K_カード番号1, K_カード番号2, K_区分, 0/*位置図*/);

                    // Stored even when empty, so the enlarge view shows no image rather than the
                    // one from an earlier case.
                    strItiImagePath = strFile;
                    //画像が存在していなければ
                    if (strFile != "")
                        frmInfoTarget.pic位置.Image = Image.FromFile(strFile);
                    else
                    {
                        // An empty name means no location image exists for this card. The second
                        // alert is shown in place of the picture.
                        frmInfoTarget.lbl位置図アラート2.Visible = true;
                    }
                    //地形図
                    strFile = mod画像管理_管理ファイル名作成(intYear, K_カード番号1, K_カード番号2, K_区分, 1/*地形図*/);
                    // Same handling for the terrain image: the path is kept for the enlarge view,
                    // and an empty name switches on the terrain missing-image alert.
                    strTikeiImagePath = strFile;
                    //画像が存在していなければ
                    if (strFile != "")
                        frmInfoTarget.pic地形.Image = Image.FromFile(strFile);
                    else
                    {
                        frmInfoTarget.lbl地形図アラート2.Visible = true;
                    }
                    //位置
                    frmInfoTarget.chk地図表示.Focus();
                    //フォーカスをあてる
                    frmInfoTarget.Focus();
                }
                // Both branches of the folder check reach these closes. Only a failed database
                // open skips them, and it returns before any recordset is created.
                rs_図.Close();
                x_db.CloseDB();
            }
        }
    }//----｢mod事例情報表示_相続税_Open｣の終了
    /// <summary>
    /// mod事例情報表示_アラート内容制御
    /// </summary>
    public static void mod事例情報表示_アラート内容制御()//----｢mod事例情報表示_アラート内容制御｣
    {//
        //背景　第1行目　非参照のため　第2行目　存在しない
        //宣言
        string strAlert1 = ""; string strAlert2 = "";
        //


        mod画像管理_アラート内容取得(ref strAlert1, ref strAlert2);

        //アラート文面設定

        //非参照
        frmInfoTarget.lbl位置図アラート1.Text = strAlert1;
        // Both pictures share the same two alert texts. Which ones are visible is decided by the
        // callers, not here.
        frmInfoTarget.lbl地形図アラート1.Text = strAlert1;
        //存在しない
        frmInfoTarget.lbl位置図アラート2.Text = strAlert2;
        frmInfoTarget.lbl地形図アラート2.Text = strAlert2;
        //

    }//----｢mod事例情報表示_アラート内容制御｣の終了
    /// <summary>
    /// mod事例情報表示_画面位置設定
    /// </summary>
    /// <param name="frmTarget"></param>
    public static void mod事例情報表示_画面位置設定(Form frmTarget)
    {//----｢mod事例情報表示_画面位置設定｣
        //
        //画面位置先制御
        SetStartUpWindowCenter(frmTarget);
        // Runs after centering, so any position the shared placement routine sets takes precedence
        // over the centered one.
        mod画面配置_SetWindowPosition(frmTarget);
        //
    }//----｢mod事例情報表示_画面位置設定｣の終了

    //親を特定して表示
    /// <summary>
    /// mod事例情報表示_事例採用
    /// </summary>
    /// <param name="int採用記号"></param>
    public static void mod事例情報表示_事例採用(int int採用記号)
    {//----｢mod事例情報表示_事例採用｣

        //宅地No代入
        K_宅地参照No = int採用記号;

        //Kの場合
        if (AppKind == "KK" || AppKind == "KC")
        {
            //宅地
            mod事例情報表示_事例採用
            (
            int採用記号,
            K_取引事例番号1,
            K_取引事例番号2,
            K_取引事例県コード,
            K_取引事例市区町村コード
            );

        }
        //Sの場合
        else
        {
            //相続税
            mod事例情報表示_事例採用_相続税
            (
            int採用記号,
            K_カード番号1,
            K_カード番号2, K_区分
            );

        }


        //閉じる
        mod事例情報表示_Close();
    }//----｢mod事例情報表示_事例採用｣の終了

    //親を特定して表示
    /// <summary>
    /// mod事例情報表示_事例採用
    /// </summary>
    /// <param name="intMark"></param>
    /// <param name="strNo1"></param>
    /// <param name="intNo2"></param>
    /// <param name="strCode1"></param>
    /// <param name="strCode2"></param>
    public static async void mod事例情報表示_事例採用(
    int intMark,
    string strNo1,
    int intNo2,
    string strCode1,
    string strCode2
    )
    {//----｢mod事例情報表示_事例採用｣
        //
        //変数
        string strMark;
        // The mark number is 1-based, so 1 selects A and 5 selects E through str記号. Any value
        // outside 1 to 5 throws IndexOutOfRangeException before anything is written or hidden.
        string strItem;
        //
        //記号
        strMark = str記号[intMark - 1];
        //
        //返却ファイルの存在確認
        //存在している場合
        if (File.Exists(OPSReturnFName))
        {
            //返却ファイルの削除==文法エラー状態から戻ったとき既にファイルがある場合なので削除処理必要
            File.Delete(OPSReturnFName);
        }
        //
        //フォーム非表示
        frmParent.Visible = false;
        // The method contains no await, so although it is marked async it runs to the end
        // synchronously. The caller's close of the detail window therefore happens only after the
        // wait loop below ends. Only the parent is made visible again afterwards.
        frmInfoTarget.Visible = false;
        //
        //選択番号文字列
        //--「記号」「整理番号１」「整理番号２」「県コード」「市区町村コード」を送る
        //--A,48,434,24,1
        strItem = string.Format("{0},{1},{2},{3},{4}", strMark, strNo1, intNo2, strCode1, strCode2);

        //--ファイルに保存
        StreamWriter sw = new StreamWriter(OPSReturnFName, false, System.Text.Encoding.GetEncoding("shift_jis"));
        // The writer overwrites any previous content because append is false, writes Shift_JIS
        // text with no trailing newline, and closes the file. The loop that follows ends only once
        // the return file no longer exists, and nothing in this method deletes it, so whoever
        // reads the file must remove it.
        sw.Write(strItem);//--書き込み
        sw.Close();//--ファイルを閉じる
        sw.Dispose();//--swのリソース解放
                     //

        //終わるまで向こうはずっと待ちの状態

        //待つ処理
        while (true)
        {
            //確認
            if (File.Exists(OPSReturnFName))
            {
                //何もしない
            }
            else
            {
                //終わったら終了
                break;
            }

        }

        //フォーム表示をNOのはずなので戻す
        frmParent.Visible = true;
    }//----｢mod事例情報表示_事例採用｣の終了
    //親を特定して表示
    /// <summary>
    /// mod事例情報表示_事例採用_相続税
    /// </summary>
    /// <param name="intMark"></param>
    /// <param name="strNo1"></param>
    /// <param name="intNo2"></param>
    /// <param name="strKubun"></param>
    public static async void mod事例情報表示_事例採用_相続税(int intMark, string strNo1, int intNo2, string strKubun)
    {//----｢mod事例情報表示_事例採用_相続税｣
        //
        //変数
        string strMark;
        // Same 1-based mark lookup as the land version. With mark 2, card numbers 0002 and 26 and
        // class 12, the file receives B,0002,26,12, because the second card number is formatted as
        // a plain integer with no padding.
        string strItem;
        //
        //記号
        strMark = str記号[intMark - 1];
        //
        //返却ファイルの存在確認
        //存在している場合
        if (File.Exists(OPSReturnFName))
        {
            //返却ファイルの削除==文法エラー状態から戻ったとき既にファイルがある場合なので削除処理必要
            File.Delete(OPSReturnFName);
        }
        //

        //フォーム非表示
        frmParent.Visible = false;
        // Both windows are hidden before the file is written. Only the parent is shown again after
        // the wait, and the detail window is closed by the caller.
        frmInfoTarget.Visible = false;

        //
        //選択番号文字列
        //--「記号」「カード番号１」「カード番号２」「区分」を送る
        //--A,0002,026,12
        //マーク純粋な値応答
        strItem = string.Format("{0},{1},{2},{3}", strMark, strNo1, intNo2, strKubun);

        //--ファイルに保存
        var nenHyouka_SW = new StreamWriter(OPSReturnFName, false, System.Text.Encoding.GetEncoding("shift_jis"));
        // Writes the four fields as the whole file in Shift_JIS. The loop below polls File.Exists
        // until the file is deleted elsewhere, and both windows stay hidden meanwhile.
        nenHyouka_SW.Write(strItem);//--書き込み
        nenHyouka_SW.Close();//--ファイルを閉じる
        nenHyouka_SW.Dispose();//--swのリソース解放
                               //
                               //終わるまで待つ


        //終わるまで向こうはずっと待ちの状態

        //待つ処理
        while (true)
        {
            //確認
            if (File.Exists(OPSReturnFName))
            {
                //何もしない
            }
            else
            {
                //終わったら終了
                break;
            }

        }

        //フォーム表示をNOのはずなので戻す
        frmParent.Visible = true;
    }//----｢mod事例情報表示_事例採用_相続税｣の終了

    /// <summary>
    /// mod事例情報表示_地図表示切り替え
    /// </summary>
    public static bool mod事例情報表示_地図表示切り替え()
    {//----｢frmInfoTarget_chk地図表示_CheckedChanged｣
        //
        //DB最速用
        clsDatabase x_db = new clsDatabase();
        //
        //描画制御
        if (frmInfoTarget.chk地図表示.Checked)
        {
            //図面が見えるようにしてサイズを戻す
            frmInfoTarget.panel2.Visible = true;
            // Restores the width saved when the form was created. For a form first shown 900 wide
            // at a scale of 2, this sets 450.
            frmInfoTarget.Width = CInt(intInitWidth);

            //フラグ
            blnMapView = true;

            //DB接続
            if (!x_db.OpenDB(TempDBFName)) return true;

            //参照先情報
            clsRecordset rs_図 = x_db.OpenRecordset("図面参照先");


            //存在チェック
            if (!mod画像管理_参照フォルダチェック
                (
                frmInfoTarget,
                rs_図["図面参照フォルダ"].ToString(),
                (CByt(rs_図["図面対象ソフト"])),
                blnMapView
                )
                )
            {//絶対絶対絶対切らない
                //アラートを見えるよう設定
                frmInfoTarget.lbl位置図アラート1.Visible = true;
                // When the folder check fails, both not-referenced alerts appear and the reference
                // settings form opens without blocking. The missing-image alerts are left as they
                // were.
                frmInfoTarget.lbl地形図アラート1.Visible = true;
                frm事例図面参照設定 frmTarget_資料参照 = new frm事例図面参照設定();
                frmTarget_資料参照.Show();
            }
            // If the database could not be opened, the method has already returned true. That
            // return also skips the preference save below, so blnMapView then changes only in
            // memory.
            rs_図.Close();
            x_db.CloseDB();
        }
        //しない
        else
        {
            //図面を見えないようにしてサイズを調整
            frmInfoTarget.panel2.Visible = false;
            // Shrinks the form by the pane's width instead of using a stored value. Hiding and
            // showing are therefore not exact inverses: showing always returns to the stored
            // initial width.
            frmInfoTarget.Width -= frmInfoTarget.panel2.Width;

            //フラグ
            blnMapView = false;
        }
        // Saves both preference flags after either branch, so the image-pane choice is written to
        // the settings table and read back by GetParentsAppSetting.
        SetParentsAppSetting();
        // Always returns true, and the click handler ignores the value.
        return true;
    }//----｢frmInfoTarget_chk地図表示_CheckedChanged｣の終了
    /// <summary>
    /// mod事例情報表示_Click
    /// </summary>
    /// <param name="frmTarget"></param>
    /// <param name="ctlActive"></param>
    public static void mod事例情報表示_Click(frmプロット図事例詳細 frmTarget, Control ctlActive)
    {//----｢mod事例情報表示_Click｣
        //
        //宣言
        bool blnActive;
        //
        //コントロールが可視化されている場合は、コントロールを消してフォーカスを当てる
        if (frmTarget.pnl採用先.Visible)
        {
            //フォーカスを当てる
            frmTarget.chk地図表示.Focus();
            //領域を消す
            frmTarget.pnl採用先.Visible = false;
        }
        //
        //アクティブコントロールで処理を分岐
        switch (ctlActive.Name)
        {
            //事例採用
            case "btn採用":
                //常に以下の処理を行う
                //frmプロット図事例詳細
                if (bln事例採用重複MsgSkipFlag == false)
                {
                    //フォームインスタンスを作成
                    var clsMsg = new clsMsgBoxEX();
                    // The duplicate check returns false when the case is already marked adopted,
                    // and false leads to the confirmation below. The transaction keys are used for
                    // KK and KC and the card keys otherwise, matching how adoption chooses its
                    // path.
                    string strMsg;
                    //宅地

                    if (AppKind == "KK" || AppKind == "KC")
                        //
                        blnActive = 宅地_参照取引事例_採用重複チェック(
                            K_取引事例番号1,
                            K_取引事例番号2,
                            K_取引事例県コード,
                            K_取引事例市区町村コード
                            );

                    //相続税
                    else
                        //
                        blnActive = 宅地_参照取引事例_採用重複チェック_相続税(
                            K_カード番号1, K_カード番号2, K_区分);

                    //
                    if (blnActive == false)
                    {//他評価書での採用有無：有り
                        //
                        //メッセージ作成
                        strMsg
                            = "他の評価書で採用済みの事例です。" + "\n" + "採用してよろしいですか？";
                        //警告アイコン指定
                        clsMsg.Icon = System.Windows.Forms.MessageBoxIcon.Question;
                        //ボタン指定
                        clsMsg.Buttons = System.Windows.Forms.MessageBoxButtons.YesNo;
                        //タイトル
                        clsMsg.Title = "確認";
                        //チェックボックス
                        clsMsg.ChkMsg = "ソフト終了時まで、このメッセージを表示しない　（はいの場合のみ有効）";
                        //横幅
                        clsMsg.WinWidth = 500;
                        //
                        //表示処理
                        bool blnFlg;
                        // Answering No leaves before the adoption panel is shown. The check box
                        // result is used only when the answer is Yes.
                        if (clsMsg.Show(frmTarget, strMsg, out blnFlg) == System.Windows.Forms.DialogResult.No)
                        {
                            //処理を抜ける
                            return;
                        }
                        else
                        {//はい
                         //もしチェックされていたら以降処理しない
                            if (blnFlg == true)
                            {
                                // Setting the flag makes later adopt clicks skip the duplicate
                                // check entirely. Saving it means GetParentsAppSetting also
                                // restores it on a later load.
                                bln事例採用重複MsgSkipFlag = true;
                                //フラグをBDに
                                SetParentsAppSetting();
                                //
                            }
                        }
                    }
                }
                //採用先パネルを表示
                frmInfoTarget.pnl採用先.Top = frmInfoTarget.btn採用.Top;
                // The panel is moved to the adopt button's height and focused. The next click or
                // double click on the form hides it again before anything else is handled.
                frmInfoTarget.pnl採用先.Visible = true;
                frmInfoTarget.pnl採用先.Focus();
                //
                break;

            //地図表示切替
            case "chk地図表示":

                // The toggle saves the settings itself and always returns true, so its result is
                // not used here.
                mod事例情報表示_地図表示切り替え();

                break;

            //参照フォルダ設定
            case "btn参照設定":
                //常に以下の処理を行う
                //フォームインスタンスを作成
                frm事例図面参照設定 frmTarget_ = new frm事例図面参照設定();
                //表示
                frmTarget_.ShowDialog();
                // Opened with ShowDialog, unlike the non-blocking opening after a failed folder
                // check, so the click handler does not return until the settings form is closed.
                break;
        }
    }//----｢mod事例情報表示_Click｣の終了
    /// <summary>
    /// mod事例情報表示_DblClick
    /// </summary>
    /// <param name="frmTarget"></param>
    public static void mod事例情報表示_DblClick(frmプロット図事例詳細 frmTarget)
    {//----｢mod事例情報表示_DblClick｣

        // Only dismisses the adoption panel, moving focus to the check box first. When the panel
        // is already hidden, a double click does nothing.
        if (frmTarget.pnl採用先.Visible)
        {
            //フォーカスを当てる
            frmTarget.chk地図表示.Focus();
            //領域を消す
            frmTarget.pnl採用先.Visible = false;
        }
    }//----｢mod事例情報表示_DblClick｣の終了
    /// <summary>
    /// mod事例情報表示_Close
    /// </summary>
    public static void mod事例情報表示_Close()
    {//----｢mod事例情報表示_Close｣
        //
        if (frmImageExpand != null)
        {
            //図面ビューアー用フォームの閉じる
            frmImageExpand.Close();
            // Clearing the field makes the enlarge method create a new viewer on its next call,
            // since it only tests this field for null.
            frmImageExpand = null;
        }
        //


        if (frmInfoTarget == null)
            return;
        // The viewer is closed first. When no detail window exists, the method still closes the
        // viewer and then returns here.
        frmInfoTarget.Close();
        // Cleared so that later code checking this field for null does not reach a closed form.
        frmInfoTarget = null;
        //
    }//----｢mod事例情報表示_Close｣の終了
    /// <summary>
    /// mod事例情報表示_図面拡大表示
    /// </summary>
    /// <param name="bytImageKind"></param>
    public static void mod事例情報表示_図面拡大表示(byte bytImageKind)
    {//----｢mod事例情報表示_図面拡大表示｣
        //
        //フォーム未作成の場合
        if (frmImageExpand == null)
        {
            //フォームインスタンス作成
            frmImageExpand = new frmプロット図図面拡大();
            //表示
            frmImageExpand.Show();
        }

        //　図面種類によって形状を変える

        //タイトル
        frmImageExpand.Text = (bytImageKind == 0) ? "位置図" : "地形図";
        //ラベル
        frmImageExpand.lblタイトル.Text = frmImageExpand.Text;
        //
        //図面のクリア
        frmImageExpand.pic図面.Image = null;
        //図面
        if (bytImageKind == 0)
        {
            //文字列
            if (strItiImagePath != "")
            {
                //図面貼る
                frmImageExpand.pic図面.Image = Image.FromFile(strItiImagePath);
            }
        }
        else if (strTikeiImagePath != "")
        {
            //地形図
            //文字列
            frmImageExpand.pic図面.Image = Image.FromFile(strTikeiImagePath);
        }
        //


    }//----｢mod事例情報表示_図面拡大表示｣の終了

    /// <summary>
    /// 宅地_参照取引事例_事例情報取得
    /// </summary>
    /// <param name="intYear"></param>
    /// <param name="strNo1"></param>
    /// <param name="intNo2"></param>
    /// <param name="strCode1"></param>
    /// <param name="strCode2"></param>
    /// <returns></returns>
    public static string 宅地_参照取引事例_事例情報取得(int intYear, string strNo1, int intNo2, string strCode1, string strCode2)
    {//----｢宅地_参照取引事例_事例情報取得｣
        // Leaves out the road price lines and the road name, the opposite of what the land Open
        // passes.
        return 宅地_参照取引事例_事例情報取得(intYear, strNo1, intNo2, strCode1, strCode2, false);
    }//----｢宅地_参照取引事例_事例情報取得｣の終了

    /// <summary>
    /// 宅地_参照取引事例_事例情報取得
    /// </summary>
    /// <param name="intYear"></param>
    /// <param name="strNo1"></param>
    /// <param name="intNo2"></param>
    /// <param name="strCode1"></param>
    /// <param name="strCode2"></param>
    /// <param name="blnRoadView"></param>
    /// <returns></returns>
    public static string 宅地_参照取引事例_事例情報取得
    (
    int intYear,
    string strNo1,
    int intNo2,
    string strCode1,
    string strCode2,
    bool blnRoadView
    )
    {//----｢宅地_参照取引事例_事例情報取得｣
        //
        //宣言
        System.Collections.Generic.List<string> strMsgs = new System.Collections.Generic.List<string>();
        string strMsg = "";
        string strWk, strWk1, strWk2;

        clsDatabase x_Db = new clsDatabase();

        clsRecordset rs_a, rs_b;
        // The four code lookup objects read label text from the data database, while the case rows
        // come from the master database opened below.
        clsCode cls_コード都道府県 = new clsCode(DataDBFName, "コード都道府県");
        clsCode cls_コード市区町村 = new clsCode(DataDBFName, "コード市区町村");
        clsCode cls_コード = new clsCode(DataDBFName, "コード");
        clsCode cls_コード事例 = new clsCode(DataDBFName, "コード事例");
        //
        //DB接続
        if (!x_Db.OpenDB(MasterDBFName)) return "";

        //レコードセット取得
        strWk = $"WHERE 公示年 = {intYear}  and 整理番号１ ='{SqlQuote(strNo1)}' and 整理番号２ = {intNo2} " +
                $"and 県コード = '{SqlQuote(strCode1)}' and 市区町村コード = '{SqlQuote(strCode2)}'";

        // Both tables are filtered by the same five-part key built above: year, the two arranged
        // numbers, prefecture code and municipality code. Text values are escaped through
        // SqlQuote, and the numbers are inserted as they are.
        strWk1 = "SELECT * FROM 取引事例宅地 " + strWk;

        //SQL文
        rs_a = x_Db.OpenRecordset(strWk1);

        // The second table supplies the price, the land area and the fixed-asset road price. A row
        // is needed in both tables, otherwise no text is produced.
        strWk2 = "SELECT * FROM 取引事例宅地Ｓ "
               + strWk;

        //SQL文
        rs_b = x_Db.OpenRecordset(strWk2);
        //
        //レコード数確認
        if ((rs_a.Count > 0 && rs_b.Count > 0))
        {//対象地がある場合
            // Joins the two arranged numbers with a full-width dash, so 48 and 434 give 48－434
            // after the label.
            strMsg = "番号　　　　　：" + strNo1 + "－" + intNo2.ToString();
            // The outcome depends on strDataKind from the last Open and on the number display
            // mode. When the condition holds, the first line becomes the record's two case numbers
            // joined by a spaced hyphen.
            if (strDataKind == "宅地" && 番号表示方法 == (byte)1
                && rs_a["事例番号１"].ToString() != "")
            {
                strMsg = rs_a["事例番号1"]?.ToString() + " - " +
                rs_a["事例番号2"]?.ToString();
            }
            strMsgs.Add(strMsg);
            // The prefecture name is looked up by the prefecture code alone, and the municipality
            // name by the two codes concatenated. The record's address and lot number are then
            // appended with no separators.
            strMsg
                = "所在地番　　　："
                + cls_コード都道府県.Value("都道府県名", strCode1)
                + cls_コード市区町村.Value("市区町村名", strCode1 + strCode2)
                + rs_a["所在地"]
                + rs_a["地番"];
            strMsgs.Add(strMsg);
            strMsg
                = "住居表示　　　："
                + rs_a["住居表示"];
            strMsgs.Add(strMsg);

            //標準地の場合は調査年月日を表示
            if (MainKind == "標準地")
            {
                // The survey date line appears only for the 標準地 main kind. The value is converted
                // to a date and printed in era form with the ggge年M月d日 pattern.
                strMsg = "調査年月日　　：" +
                    GetNameOfEraFormat(共通_日付変換日付型(rs_a["調査年月日"])
                , "ggge年M月d日");
                strMsgs.Add(strMsg);
            }

            // Seller and buyer values go through 共通_Get取引当事者 rather than being shown raw, while
            // the owner before and after fields below are shown as stored.
            strMsg
                = "売主　　　　　："
                + 共通_Get取引当事者(rs_a["売主"]);
            strMsgs.Add(strMsg);
            strMsg
                = "買主　　　　　："
                + 共通_Get取引当事者(rs_a["買主"]);
            strMsgs.Add(strMsg);
            strMsg
                = "所有者前　　　："
                + rs_a["所有者前"];
            strMsgs.Add(strMsg);
            strMsg
                = "所有者後　　　："
                + rs_a["所有者後"];
            strMsgs.Add(strMsg);
            // When the field holds a number, the #,##0 pattern groups thousands and drops
            // decimals, so 123456 prints as 123,456円/㎡.
            strMsg
                = "取引価格　　　："
                + $"{rs_b["取引価格"]:#,##0}円/㎡";
            strMsgs.Add(strMsg);

            //相続路線価と固定資産税路線価算定状況リストを制御
            if (blnRoadView == true)
            {
                // These road price lines appear only when blnRoadView is true. The inheritance
                // road price comes from the first table and the fixed-asset road price from the
                // second.
                strMsg
                    = "相続税路線価　："
                    + $"{rs_a["相続税路線価1"]:#,##0}円/㎡";
                strMsgs.Add(strMsg);

                strMsg
                    = "固定路線価　　："
                    + $"{rs_b["固定資産税路線価"]:#,##0}円/㎡";
                strMsgs.Add(strMsg);
            }

            // The 0.00 pattern keeps two decimals, so a stored -0.5 prints as -0.50%.
            strMsg
                = "月率変動率　　："
                + $"{rs_a["月率変動率"]:0.00}%";
            strMsgs.Add(strMsg);
            // Reset so that a record with neither date leaves the transaction time line blank.
            strWk = "";
            // The contract date is preferred. The registration cause date is used only when the
            // contract date does not pass the check.
            if ((CheckValueCorrect(rs_a["契約日"], true, false)))
            {
                strWk
                    = GetNameOfEraFormat(共通_日付変換日付型(rs_a["契約日"]), "ggge年M月d日");
            }
            else
            {
                if ((CheckValueCorrect(rs_a["登記原因日"], true, false)))
                {
                    strWk
                        = GetNameOfEraFormat(共通_日付変換日付型(rs_a["登記原因日"])
                    , "ggge年M月d日");
                }
            }
            strMsg
                = "取引時点　　　："
                + strWk;
            strMsgs.Add(strMsg);
            // The area keeps two decimals with grouping, for example 1234.5 prints as 1,234.50㎡.
            strMsg
                = "地積　　　　　："
                + $"{rs_b["地積"]:#,##0.00}㎡";
            strMsgs.Add(strMsg);
            // The shape text comes from the general code table under category 4 when the field
            // passes the check, and is blank otherwise.
            if ((CheckValueCorrect(rs_a["形状"], false, true)))
            {
                strWk
                    = cls_コード.Value("内容", "4", rs_a["形状"].ToString());
            }
            else
            {
                strWk = "";
            }
            strMsg
                = "形状　　　　　："
                + strWk;
            strMsgs.Add(strMsg);
            if ((CheckValueCorrect(rs_a["類型区分"], false, true)))
            {
                // A type label of その他 is replaced by the record's free text when that text is
                // present, so the line shows the specific description.
                strWk = cls_コード事例.Value("内容", "52"
                            , rs_a["類型区分"].ToString());
                if (strWk == "その他" && (CheckValueCorrect(rs_a["類型その他"], false, true)))
                {
                    strWk = rs_a["類型その他"].ToString();
                }
            }
            else
            { strWk = ""; }

            strMsg = "類型　　　　　：" + strWk;
            strMsgs.Add(strMsg);
            if ((CheckValueCorrect(rs_a["土地種別"], false, true)))
            {
                strWk
                    = cls_コード事例.Value("内容", "51", rs_a["土地種別"].ToString());
            }
            else
            {
                strWk = "";
            }
            strMsg = "土地の種別　　：" + strWk;
            strMsgs.Add(strMsg);
            strMsg
                = "地目　　　　　："
                + rs_a["現況地目"];
            strMsgs.Add(strMsg);
            // Land class codes 00 and 41 produce no building line at all. Every other class adds a
            // 建物構造・用途 line, even when all of its parts are empty.
            switch (rs_a["土地種別"].ToString())
            {
                case "00":
                case "41":
                    break;
                default:
                    //
                    strWk = "";
                    if ((CheckValueCorrect(rs_a["構造区分"], false, true)))
                    {
                        // Structure code 8 takes its text from 構造その他. Other codes are looked up
                        // through the 官報公示 column under category 6.
                        if (rs_a["構造区分"].ToString() == "8")
                        {
                            if ((CheckValueCorrect(rs_a["構造その他"], false, true)))
                            {
                                strWk = rs_a["構造その他"].ToString();
                            }
                        }
                        else
                        {
                            strWk
                                = cls_コード.Value("官報公示", "6", rs_a["構造区分"].ToString());
                        }
                    }
                    // Floor counts above and below ground are appended when present, then the use
                    // after a space. For example, 3 above and 1 below add 3階地下1階 after the
                    // structure text.
                    if ((CheckValueCorrect(rs_a["地上"], true, false)))
                    {
                        strWk = strWk + rs_a["地上"].ToString() + "階";
                    }
                    if ((CheckValueCorrect(rs_a["地下"], true, false)))
                    {
                        strWk = strWk + "地下" + rs_a["地下"].ToString() + "階";
                    }
                    if ((CheckValueCorrect(rs_a["用途"], false, true)))
                    {
                        strWk = strWk + " " + rs_a["用途"].ToString();
                    }
                    strMsg = "建物構造・用途：" + strWk;
                    strMsgs.Add(strMsg);
                    break;
            }
            //
            //
            strWk = cls_コード.Value("内容", "7", rs_a["前面道路方位"].ToString());
            //次の２種道路を追加（R5）-----------------------
            if (rs_a["前面道路駅前区分"].ToString() == "1")
            {
                // A station-square front road shows the marker instead of a width. Otherwise a
                // positive width is appended with m, and a zero width adds nothing.
                strWk = strWk + "(駅前広場)";
            }
            else if (CDbl(rs_a["前面道路幅員"]) > 0d)
            {
                strWk = strWk + rs_a["前面道路幅員"]?.ToString() + "m";
            }
            //-----------------------
            strWk
                = strWk + cls_コード.Value("内容", "10", rs_a["前面道路種類"].ToString());
            // The road name is added only in road view mode, after a space.
            if ((blnRoadView == true && CheckValueCorrect(rs_a["前面道路道路名"], false, true)))
            {
                strWk = strWk + " " + rs_a["前面道路道路名"].ToString();
            }
            strMsg = "前面道路　　　：" + strWk;
            strMsgs.Add(strMsg);
            if ((CheckValueCorrect(rs_a["形状"], false, true)))
            {
                strWk
                    = cls_コード.Value("内容", "4", rs_a["形状"].ToString());
            }
            else
            {
                strWk = "";
            }

            strWk = "";
            // Up to three side roads are listed. An entry is skipped when its direction is empty,
            // and each listed entry ends with a space, so a non-empty line keeps a trailing space.
            for (int iCount = 1; iCount <= 3; iCount++)
            {
                if ((rs_a["接面" + iCount.ToString() + "方位"].ToString() != ""))
                {
                    strWk
                        = strWk + cls_コード.Value
                            ("内容"
                            , "7"
                            , rs_a["接面" + iCount.ToString() + "方位"].ToString());
                    if (CDbl(rs_a["接面" + iCount.ToString() + "幅員"]) > 0)
                    {
                        strWk
                            = strWk + rs_a["接面" + iCount.ToString() + "幅員"].ToString() + "m";
                    }
                    strWk
                        = strWk + cls_コード.Value
                            ("内容"
                            , "10"
                            , rs_a["接面" + iCount.ToString() + "道路種類"].ToString()) + " ";
                }
            }
            strMsg = "接面道路　　　：" + strWk;
            strMsgs.Add(strMsg);

            if ((CheckValueCorrect(rs_a["最寄駅駅名"], false, true)))
            {
                strWk
                    = rs_a["最寄駅駅名"].ToString();
                // The distance form is used when the proximity code has no lookup text or is 0.
                // Any other code shows its 官報公示 text instead, for example the station name plus
                // 1,234m in the first case and the station name plus the looked-up text in the
                // second.
                if ((CheckValueCorrect(cls_コード.Value("官報公示"
                            , "15"
                            , rs_a["最寄駅近接区分"].ToString())
                            , false, true) == false
                            || rs_a["最寄駅近接区分"].ToString() == "0"))
                {
                    strWk = rs_a["最寄駅駅名"].ToString() + " " + $"{rs_a["最寄駅道路距離"]:#,##0}m";
                }
                else
                { strWk = strWk + " " + cls_コード.Value("官報公示", "15", rs_a["最寄駅近接区分"].ToString()); }
            }
            else { strWk = ""; }
            strMsg = "最寄り駅　　　：" + strWk;
            strMsgs.Add(strMsg);
            // The supply line is built from water, gas and sewer in that order. Pieces after the
            // water part start with ・.
            strWk = "";
            // 引込可 becomes 水道（引込可）, while 無 and an empty lookup add nothing. Any other water value
            // is shown as looked up.
            switch (cls_コード事例.Value("内容", "60", rs_a["水道"].ToString()))
            {
                case "引込可":
                    strWk = "水道（引込可）";
                    break;
                case "無":
                    break;
                case "":
                    break;
                default:
                    strWk
                        = cls_コード事例.Value("内容", "60", rs_a["水道"].ToString());
                    break;
            }
            // Gas has no default branch, so values other than 引込可, 有, 無 and empty add nothing to
            // the line.
            switch (cls_コード事例.Value("内容", "61", rs_a["ガス"].ToString()))
            {
                case "引込可":
                    strWk = strWk + "・ガス（引込可）";
                    break;
                case "有":
                    strWk += "・ガス";
                    break;
                case "無":
                    break;
                case "":
                    break;
            }
            switch (cls_コード事例.Value("内容", "62", rs_a["公共下水道"].ToString()))
            {
                case "無":
                    break;
                case "":
                    break;
                default:

                    // Any sewer value except 無 or empty is added in parentheses after 下水.
                    strWk = strWk + "・下水（" + cls_コード事例.Value("内容", "62"
                                , rs_a["公共下水道"].ToString()) + "）";
                    break;
            }
            // When the water part added nothing, the string starts with ・ and that leading mark is
            // removed. Gas 有 plus sewer text X therefore gives ガス・下水（X）.
            if (CheckValueCorrect(strWk, false, true))
            {
                if (LeftString(strWk, 1) == "・")
                    strWk = strWk.Substring(1);
            }
            strMsg = "供給処理施設　：" + strWk;
            strMsgs.Add(strMsg);
            if ((CheckValueCorrect(rs_a["区域区分"], false, true)))
            {
                strWk
                    = cls_コード.Value("内容", "16", rs_a["区域区分"].ToString());
            }
            else
            {
                strWk = "";
            }
            strMsg = "区域区分　　　：" + strWk;
            strMsgs.Add(strMsg);
            if ((CheckValueCorrect(rs_a["用途地域"], false, true)))
            {
                strWk
                    = cls_コード.Value("内容", "17", rs_a["用途地域"].ToString());
            }
            else { strWk = ""; }
            strMsg = "用途地域　　　：" + strWk;
            strMsgs.Add(strMsg);
            if ((CheckValueCorrect(rs_a["防火地域"], false, true)))
            {
                strWk
                    = cls_コード.Value("内容", "18", rs_a["防火地域"].ToString());
            }
            else { strWk = ""; }
            strMsg = "防火地域　　　：" + strWk;
            strMsgs.Add(strMsg);


            //R3　要件20　建ぺい容積率表示方法変更	　
            strWk = "";
            // The designated pair and the standard pair are each shown only when both of their
            // values pass the check. For example, 60 and 1000 designated give （指定）60、1,000: the
            // floor-area ratio is grouped, while the coverage ratio is printed as stored.
            if ((CheckValueCorrect(rs_a["建ぺい率指定"], true, false) &&
                 CheckValueCorrect(rs_a["容積率指定"], true, false)))
            {
                strWk
                    += $"（指定）{rs_a["建ぺい率指定"]}、{rs_a["容積率指定"]:#,##0}";
            }
            if ((CheckValueCorrect(rs_a["建ぺい率基準"], true, false) &&
                CheckValueCorrect(rs_a["容積率基準"], true, false)))
            {
                strWk
                    += $"（基準）{rs_a["建ぺい率基準"]}、{rs_a["容積率基準"]:#,##0}";
            }
            strMsg = "建蔽・容積率　：" + strWk;
            strMsgs.Add(strMsg);
        }
        //
        //ファイルのクローズ
        rs_a.Close();
        rs_b.Close();
        //
        cls_コード都道府県.Dispose();
        cls_コード市区町村.Dispose();
        cls_コード.Dispose();
        // The lines are joined with \n and no trailing newline. When the rows are missing the list
        // is empty and the result is an empty string, the same value a failed database open
        // returns.
        cls_コード事例.Dispose();
        //
        //DBを閉じる
        x_Db.CloseDB();
        //
        //代入
        return string.Join("\n", strMsgs.ToArray());
    }//----｢宅地_参照取引事例_事例情報取得｣の終了

    /// <summary>
    /// 宅地_参照取引事例_相続税_事例情報取得
    /// </summary>
    /// <param name="intYear"></param>
    /// <param name="strNo1"></param>
    /// <param name="intNo2"></param>
    /// <param name="strClass"></param>
    /// <returns></returns>
    public static string 宅地_参照取引事例_相続税_事例情報取得(int intYear, string strNo1, int intNo2, string strClass)
    {//----｢宅地_参照取引事例_相続税_事例情報取得｣
        // Leaves out the inheritance road price and the road name, and also skips the road-view
        // override of the land class label.
        return 宅地_参照取引事例_相続税_事例情報取得(intYear, strNo1, intNo2, strClass, false);
    }//----｢宅地_参照取引事例_相続税_事例情報取得｣の終了
    /// <summary>
    /// 宅地_参照取引事例_相続税_事例情報取得
    /// </summary>
    /// <param name="intYear"></param>
    /// <param name="strNo1"></param>
    /// <param name="intNo2"></param>
    /// <param name="strClass"></param>
    /// <param name="blnRoadView"></param>
    /// <returns></returns>
    public static string 宅地_参照取引事例_相続税_事例情報取得(int intYear, string strNo1, int intNo2, string strClass
    , bool blnRoadView
            )
    {//----｢宅地_参照取引事例_相続税_事例情報取得｣
        //
        //宣言
        System.Collections.Generic.List<string> strMsgs = new System.Collections.Generic.List<string>();
        string strMsg = "";
        string strWk, strWk1;
        clsDatabase x_Db;
        clsRecordset rs_a;

        //
        //インスタンス
        x_Db = new clsDatabase();
        //

        //DB接続
        if (!x_Db.OpenDB(MasterDBFName)) return "";

        //レコードセット取得
        strWk = string.Format
            (
            "WHERE 価格時点 = {0}  and 区分 ='{1}' " +
            "and カード番号1 = '{2}' and カード番号2 = {3}"
            , intYear
            , SqlQuote(strClass)
            , SqlQuote(strNo1)
            , intNo2
            );

        // Only one table is read here, keyed by price time, class and the two card numbers, and
        // every column shown comes from it.
        strWk1 = "SELECT * FROM 取引事例1 " + strWk;

        //SQL文
        rs_a = x_Db.OpenRecordset(strWk1);
        //
        //レコード数確認
        if ((rs_a.Count > 0))
        {//対象地がある場合
            int iLineCount = 0;
            strMsg = "番号　　　　　：" + strNo1 + "－" + intNo2.ToString();
            strMsgs.Add(strMsg);
            iLineCount++;
            // Address parts 1 to 3 are concatenated without separators. A null part contributes
            // nothing, because ?. yields null and string concatenation treats null as empty.
            strMsg
                = "所在地番　　　："
                + rs_a["所在地1"]?.ToString()
                + rs_a["所在地2"]?.ToString()
                + rs_a["所在地3"]?.ToString(); strMsgs.Add(strMsg);
            iLineCount++;
            strMsg
                = "住居表示　　　："
                + rs_a["住居表示"];
            strMsgs.Add(strMsg);
            iLineCount++;
            strMsg = "取引価格　　　："
                + $"{rs_a["取引価格"]:#,##0}円/㎡";
            strMsgs.Add(strMsg);
            if (blnRoadView == true)
            {
                iLineCount++;
                strMsg
                    = "相続税路線価　："
                    + $"{rs_a["相続税路線価１"]:#,##0}円/㎡";

                strMsgs.Add(strMsg);
            }

            iLineCount++;
            strMsg = "月率変動率　　："
                + $"{rs_a["月率変動率"]:0.00}%";
            strMsgs.Add(strMsg);
            iLineCount++;
            strWk = "";
            // The transaction date is a single field passed to the era formatter as text, without
            // the date conversion the land builder applies.
            if ((CheckValueCorrect(rs_a["取引時点"], false, true)))
            {
                strWk = GetNameOfEraFormat(rs_a["取引時点"].ToString(), "ggge年M月d日");
            }
            strMsg
                = "取引時点　　　："
                + strWk;
            strMsgs.Add(strMsg);
            iLineCount++;
            strMsg = "地積　　　　　："
                + $"{rs_a["地積"]:#,##0.00}㎡";
            strMsgs.Add(strMsg);
            iLineCount++;
            strWk = "";
            // The shape is shown as stored, with no code lookup.
            if ((CheckValueCorrect(rs_a["形状"], false, true)))
            {
                strWk = rs_a["形状"].ToString();
            }
            strMsg
                = "形状　　　　　："
                + strWk;
            strMsgs.Add(strMsg);
            iLineCount++;
            strWk = "";
            if ((CheckValueCorrect(rs_a["類型区分"], false, true)))
            {
                // 共通_Get類型 turns code 0 into その他, which the record's free text then replaces when
                // present.
                strWk = 共通_Get類型(rs_a["類型区分"].ToString());
                if (strWk == "その他" && (CheckValueCorrect(rs_a["類型その他"], false, true)))
                {
                    strWk = rs_a["類型その他"].ToString();
                }
            }
            strMsg
                = "類型　　　　　："
                + strWk;
            strMsgs.Add(strMsg);
            iLineCount++;
            strWk = "";
            if ((CheckValueCorrect(rs_a["種別"], false, true)))
            {
                // The (旧) prefix is added when 共通_種別チェック rejects the code. In road view mode, code
                // 00 with free text replaces the whole value, dropping both the その他 label and any
                // prefix.
                strWk = 共通_Get種別(rs_a["種別"].ToString());
                if (共通_種別チェック(rs_a["種別"].ToString()) == false)
                {
                    strWk = "(旧)" + strWk;
                }
                //
                if (blnRoadView == true)
                {
                    if (rs_a["種別"].ToString() == "00" &&
                     (CheckValueCorrect(rs_a["種別その他"].ToString()
                                    , false, true)))
                    {
                        strWk = rs_a["種別その他"].ToString();
                    }
                }
            }
            strMsg = "土地の種別　　：" + strWk;
            strMsgs.Add(strMsg);
            iLineCount++;

            //土地利用現況表示対応（鑑定時もこちらを活用）
            strMsg = "土地の利用現況：" + rs_a["利用現況"];
            strMsgs.Add(strMsg);
            iLineCount++;
            //
            strWk = 共通_Get方位(rs_a["前面道路方位"].ToString());
            //次の２種道路を追加（R5）-----------------------
            if (CBln(rs_a["駅前広場"]))
            {
                // Here the station-square value is read as a boolean, whereas the land builder
                // compares a code with 1.
                strWk = strWk + "(駅前広場)";
            }
            else if (CDbl(rs_a["道路幅員"]) > 0d)
            {
                strWk = strWk + rs_a["道路幅員"]?.ToString() + "m";
            }
            //-----------------------
            strWk = strWk + 共通_Get道路種別(rs_a["道路種別"].ToString());
            if (blnRoadView == true &&
                (CheckValueCorrect(rs_a["路線名"], false, true)))
            {
                strWk = strWk + " " + rs_a["路線名"].ToString();
            }
            strMsg
                = "前面道路　　　："
                + strWk;
            strMsgs.Add(strMsg);
            iLineCount++;
            strWk = "";
            for (int iCount = 1; iCount <= 3; iCount++)
            {
                // Side roads 1..3 add their direction, plus the width when it is positive; each
                // entry ends with a space. There is no road kind here, unlike the land version.
                if (rs_a["側道方位" + iCount.ToString()].ToString() != "")
                {
                    strWk
                        = strWk + 共通_Get方位(rs_a["側道方位" + iCount.ToString()].ToString());
                    if (CDbl(rs_a["側道幅員" + iCount.ToString()]) > 0)
                    {
                        strWk
                            = strWk + rs_a["側道幅員" + iCount.ToString()].ToString() + "m";
                    }
                    strWk = strWk + " ";
                }
            }
            strMsg
                = "接面道路　　　："
                + strWk;
            strMsgs.Add(strMsg);

            iLineCount++;
            if ((CheckValueCorrect(rs_a["最寄駅"], false, true)))
            {
                strWk = rs_a["最寄駅"].ToString();
                // Same choice as in the land builder, but the proximity text comes from 共通_Get近接区分
                // and the distance from 最寄距離.
                if ((CheckValueCorrect(共通_Get近接区分(rs_a["最寄駅近接区分"].ToString())
                            , false, true) == false
                            || rs_a["最寄駅近接区分"].ToString() == "0"))
                {
                    strWk = rs_a["最寄駅"].ToString() + " " + $"{rs_a["最寄距離"]:#,##0}m";
                }
                else
                {
                    strWk = strWk + " " + 共通_Get近接区分(rs_a["最寄駅近接区分"].ToString());
                }
            }
            else { strWk = ""; }
            strMsg = "最寄り駅　　　：" + strWk;
            strMsgs.Add(strMsg);
            iLineCount++;
            strWk = "";
            // Water, sewer and gas are appended in that order, and each later piece adds ・ only
            // when something comes before it, so no leading mark needs removing. For example,
            // water 無, sewer X and gas 引込可 give 下水(X)・ガス(引込可).
            string strWkSt = 共通_Get水道_事例(rs_a["上水道"].ToString());
            switch (strWkSt)
            {
                case "引込可":
                    strWk = "水道（引込可）";
                    break;
                case "無":
                    break;
                case "":
                    break;
                default:
                    strWk = strWkSt;
                    break;
            }
            strWkSt = 共通_Get下水_事例(rs_a["下水道"].ToString());
            switch (strWkSt)
            {
                case "無":
                    break;
                case "":
                    break;
                default:
                    if (!string.IsNullOrEmpty(strWk))
                    { strWk += "・"; }
                    strWk = strWk + "下水(" + strWkSt + ")";
                    break;
            }
            strWkSt = 共通_Getガス_事例(rs_a["都市ガス"].ToString());
            // Unlike the land builder, any gas value besides 無, empty and 引込可 prints ガス.
            switch (strWkSt)
            {
                case "無":
                    break;
                case "":
                    break;
                case "引込可":
                    if (!string.IsNullOrEmpty(strWk))
                    { strWk += "・"; }
                    strWk += "ガス(引込可)";
                    break;
                default:
                    if (!string.IsNullOrEmpty(strWk))
                    { strWk += "・"; }
                    strWk += "ガス";
                    break;
            }
            strMsg = "供給処理施設　：" + strWk;
            strMsgs.Add(strMsg);
            iLineCount++;
            strWk = "";
            if ((CheckValueCorrect(rs_a["区域"], false, true)))
            {
                // Switching on the raw field value matches only when it is a string equal to one
                // of the five short labels. Any other value leaves the line blank.
                switch (rs_a["区域"])
                {
                    case "市街化":
                        strWk = "市街化区域";
                        break;
                    case "調整":
                        strWk = "市街化調整区域";
                        break;
                    case "非線引":
                        strWk = "非線引都市計画区域";
                        break;
                    case "準都計":
                        strWk = "準都市計画区域";
                        break;
                    case "都計外":
                        strWk = "都市計画区域外";
                        break;

                }
            }
            strMsg = "区域区分　　　：" + strWk;
            strMsgs.Add(strMsg);
            iLineCount++;
            strWk = "";
            if ((CheckValueCorrect(rs_a["用途地域"], false, true)))
            {
                // The zoning label comes from 共通_Get用途地域 with false, not from the code table the
                // land builder uses.
                strWk = 共通_Get用途地域(rs_a["用途地域"].ToString(), false);

            }
            strMsg = "用途地域　　　：" + strWk;
            strMsgs.Add(strMsg);
            iLineCount++;

            strWk = "";
            if ((CheckValueCorrect(rs_a["防火規制"], false, true)))
            {
                // The fire-zone text is shown as stored.
                strWk = rs_a["防火規制"].ToString();
            }
            strMsg
                = "防火地域　　　："
                + strWk;
            strMsgs.Add(strMsg);

            iLineCount++;
            strWk = "";
            // The designated pair uses 法定建ぺい率 and 容積率法定, and the standard pair uses 基準建ぺい率 and
            // 容積率実効, formatted the same way as in the land builder.
            if ((CheckValueCorrect(rs_a["法定建ぺい率"], true, false) &&
                 CheckValueCorrect(rs_a["容積率法定"], true, false)))
            {
                strWk
                    += $"（指定）{rs_a["法定建ぺい率"]}、{rs_a["容積率法定"]:#,##0}";
            }
            if ((CheckValueCorrect(rs_a["基準建ぺい率"], true, false) &&
                CheckValueCorrect(rs_a["容積率実効"], true, false)))
            {
                strWk
                    += $"（基準）{rs_a["基準建ぺい率"]}、{rs_a["容積率実効"]:#,##0}";
            }
            strMsg
                = "建蔽・容積率　："
                + strWk;
            strMsgs.Add(strMsg);

        }
        //
        //ファイルのクローズ
        rs_a.Close();
        //
        //DBを閉じる
        x_Db.CloseDB();
        //
        //代入
        return string.Join("\n", strMsgs.ToArray());
    }//----｢宅地_参照取引事例_相続税_事例情報取得｣の終了
    /// <summary>
    /// 林地_取引事例比較法入力_事例情報取得
    /// </summary>
    /// <param name="intYear"></param>
    /// <param name="strNo1"></param>
    /// <param name="intNo2"></param>
    /// <param name="strCode1"></param>
    /// <param name="strCode2"></param>
    /// <returns></returns>
    public static string 林地_取引事例比較法入力_事例情報取得(int intYear
                                                , string strNo1, int intNo2, string strCode1, string strCode2
                                        )
    {//----｢林地_取引事例比較法入力_事例情報取得｣
        //
        //宣言
        System.Collections.Generic.List<string> strMsgs = new System.Collections.Generic.List<string>();
        string strMsg = "";
        string strWk, strWk1, strWk2;
        clsDatabase x_Db;
        clsRecordset rs_a, rs_b;
        clsCode cls_コード都道府県 = new clsCode(DataDBFName, "コード都道府県");
        clsCode cls_コード市区町村 = new clsCode(DataDBFName, "コード市区町村");
        clsCode cls_コード = new clsCode(DataDBFName, "コード");
        clsCode cls_コード事例 = new clsCode(DataDBFName, "コード事例");
        //
        //インスタンス
        x_Db = new clsDatabase();
        //

        //DB接続
        if (!x_Db.OpenDB(MasterDBFName)) return "";

        //レコードセット取得
        strWk = $"WHERE 公示年 = {intYear}  and 整理番号１ ='{SqlQuote(strNo1)}' and 整理番号２ = {intNo2} and 県コード = '{SqlQuote(strCode1)}' and 市区町村コード = '{SqlQuote(strCode2)}'";

        // The forest case table and its companion table are filtered by the same five-part key as
        // the land builder. Both must return a row for any line to be produced.
        strWk1 = "SELECT * FROM 取引事例林地 " + strWk;

        //SQL文
        rs_a = x_Db.OpenRecordset(strWk1);

        strWk2 = "SELECT * FROM 取引事例林地Ｓ " + strWk;

        //SQL文
        rs_b = x_Db.OpenRecordset(strWk2);

        //レコード数確認
        if ((rs_a.Count > 0 && rs_b.Count > 0))
        {//対象地がある場合
            // No arranged-number override applies here, so the first line always shows the two
            // arranged numbers joined by a full-width dash.
            strMsg = "番号　　　　　：" + strNo1 + "－" + intNo2.ToString();
            strMsgs.Add(strMsg);
            strMsg
                = "所在地番　　　："
                + cls_コード都道府県.Value("都道府県名", strCode1)
                + cls_コード市区町村.Value("市区町村名", strCode1 + strCode2)
                + rs_a["所在地"]
                + rs_a["地番"];
            strMsgs.Add(strMsg);
            strMsg
                = "取引価格　　　："
                + $"{rs_b["取引価格"]:#,##0}円/㎡";
            strMsgs.Add(strMsg);

            strMsg
                = "月率変動率　　："
                + $"{rs_a["月率変動率"]:0.00}%";
            strMsgs.Add(strMsg);

            strWk = "";
            if ((CheckValueCorrect(rs_a["契約日"], true, false)))
            {
                strWk
                    = GetNameOfEraFormat(共通_日付変換日付型(rs_a["契約日"]), "ggge年M月d日");
            }
            else
            {
                if ((CheckValueCorrect(rs_a["登記原因日"], true, false)))
                {
                    strWk
                        = GetNameOfEraFormat(
                            共通_日付変換日付型(rs_a["登記原因日"]), "ggge年M月d日");
                }
            }
            strMsg
                = "取引時点　　　："
                + strWk;
            strMsgs.Add(strMsg);
            strMsg
                = "地積　　　　　："
                + $"{rs_b["地積"]:#,##0.00}㎡";
            strMsgs.Add(strMsg);
            // The type label is looked up in the case code table under category 69 rather than 52,
            // and there is no free-text replacement.
            if ((CheckValueCorrect(rs_a["類型区分"], false, true)))
            {
                strWk
                    = cls_コード事例.Value("内容", "69", rs_a["類型区分"].ToString());
            }
            else
            {
                strWk = "";
            }
            strMsg
                = "類型　　　　　："
                + strWk;
            strMsgs.Add(strMsg);
            if ((CheckValueCorrect(rs_a["土地種別"], false, true)))
            {
                strWk
                    = cls_コード事例.Value("内容", "51", rs_a["土地種別"].ToString());
            }
            else
            {
                strWk = "";
            }
            strMsg
                = "土地の種別　　："
                + strWk;
            strMsgs.Add(strMsg);
            //
            strWk
                = cls_コード.Value("内容", "7", rs_a["道路方位"].ToString());
            // A positive width is appended with m. Unlike the land builder, there is no
            // station-square case, no road name and no side-road line.
            if ((CDbl(rs_a["道路幅員"]) > 0d))
            {
                strWk = strWk + rs_a["道路幅員"]?.ToString() + "m";
            }
            strWk
                = strWk + cls_コード.Value("内容", "10", rs_a["道路種類"].ToString());
            strMsg
                = "接面道路　　　："
                + strWk;
            strMsgs.Add(strMsg);
            strWk = "";
            // The station is always shown with its road distance. There is no proximity code
            // choice here.
            if ((CheckValueCorrect(rs_a["最寄駅駅名"], false, true)))
            {
                strWk
                    = rs_a["最寄駅駅名"].ToString() + " " + $"{rs_a["最寄駅道路距離"]:#,##0}m";
            }
            strMsg
                = "最寄り駅　　　："
                + strWk;
            strMsgs.Add(strMsg);
            strWk = "";
            // The bus stop line follows the same pattern as the station line: the name plus the
            // grouped road distance, or blank when no name passes the check.
            if ((CheckValueCorrect(rs_a["最寄バス停留所名"], false, true)))
            {
                strWk
                    = rs_a["最寄バス停留所名"].ToString() + " " + $"{rs_a["最寄バス道路距離"]:#,##0}m";
            }
            strMsg
                = "最寄バス停　　："
                + strWk;
            strMsgs.Add(strMsg);

            strWk = "";
            if ((CheckValueCorrect(rs_a["区域区分"], false, true)))
            {
                strWk
                    = cls_コード.Value("内容", "16", rs_a["区域区分"].ToString());
            }
            strMsg
                = "区域区分　　　："
                + strWk;
            strMsgs.Add(strMsg);
            strWk = "";
            if ((CheckValueCorrect(rs_a["用途地域"], false, true)))
            {
                strWk
                    = cls_コード.Value("内容", "17", rs_a["用途地域"].ToString());
            }
            strMsg
                = "用途地域　　　："
                + strWk;
            strMsgs.Add(strMsg);
        }
        //


        //ファイルのクローズ
        rs_a.Close();

        rs_b.Close();


        cls_コード都道府県.Dispose();
        cls_コード市区町村.Dispose();
        cls_コード.Dispose();
        // The result ends with two newlines, unlike the land builders, so an existing database
        // with no matching rows still yields \n\n. A failed database open returns an empty string.
        cls_コード事例.Dispose();
        //
        //DBを閉じる
        x_Db.CloseDB();
        //

        //返却
        return string.Join("\n", strMsgs.ToArray()) + "\n\n";
    }//----｢林地_取引事例比較法入力_事例情報取得｣の終了  
    /// <summary>
    /// 宅地_参照取引事例_採用重複チェック
    /// </summary>
    /// <param name="strNo1"></param>
    /// <param name="intNo2"></param>
    /// <param name="strCode1"></param>
    /// <param name="strCode2"></param>
    /// <returns></returns>
    public static bool 宅地_参照取引事例_採用重複チェック(
    string strNo1,
    int intNo2,
    string strCode1,
    string strCode2
    )
    {//----｢宅地_参照取引事例_採用重複チェック｣
        //
        //変数
        clsDatabase x_db = new clsDatabase();
        clsRecordset rs_a;
        string strSql;
        // Starts as true, meaning not yet adopted. It stays true when the database cannot be
        // opened, when no row matches, or when the row's flag is anything other than ○.
        bool blnRtn = true;
        //
        //DB接続
        if (!x_db.OpenDB(TempDBFName)) return true;
        //
        //参照取引事例のうち、現在のデータベースで採用済みとなっているか確認
        strSql = $"SELECT 採用済 FROM H_比準取引事例 " +
                 $"WHERE 公示年 = {PriceYear} AND " +
                 $"整理番号１ = '{SqlQuote(strNo1)}'";
        // Uses the same five-part key as the case lookup, but the year comes from the global
        // PriceYear instead of a parameter.
        strSql += $" AND 整理番号２ = {intNo2} " +
                  $"AND 県コード = '{SqlQuote(strCode1)}' " +
                  $"AND 市区町村コード = '{SqlQuote(strCode2)}'";
        rs_a = x_db.OpenRecordset(strSql);

        //レコード数が１以上
        if (rs_a.Count > 0)
        {//該当レコードあり
            //採用済であるかフラグを確認
            if (rs_a["採用済"].ToString() == "○") { blnRtn = false; }
        }
        //ファイルのクローズ
        rs_a.Close();
        //
        //DBを閉じる
        x_db.CloseDB();
        return blnRtn;
    }//----｢宅地_参照取引事例_採用重複チェック｣の終了
    /// <summary>
    /// 宅地_参照取引事例_採用重複チェック_相続税
    /// </summary>
    /// <param name="strNo1"></param>
    /// <param name="intNo2"></param>
    /// <param name="strKubun"></param>
    /// <returns></returns>
    public static bool 宅地_参照取引事例_採用重複チェック_相続税(string strNo1, int intNo2, string strKubun)
    {//----｢宅地_参照取引事例_採用重複チェック_相続税｣
        //
        //変数
        clsDatabase x_db = new clsDatabase();
        clsRecordset rs_a;
        string strSql;
        // Same true-unless-marked rule as the land check, so a missing row or a failed open never
        // triggers the confirmation.
        bool blnRtn = true;
        //
        //DB接続
        if (!x_db.OpenDB(TempDBFName)) return true;
        //
        //参照取引事例のうち、現在のデータベースで採用済みとなっているか確認
        //
        strSql = $"SELECT 採用済 FROM tblWK_比準取引事例 " +
                         $"WHERE 価格時点 = {PriceYear} AND " +
                         $"カード番号１ = '{SqlQuote(strNo1)}'";
        // The working table is keyed by price time from PriceYear, the two card numbers and the
        // class.
        strSql += $"  AND カード番号２ = {intNo2} " +
                  $"AND 区分 = '{SqlQuote(strKubun)}'";
        rs_a = x_db.OpenRecordset(strSql);

        //レコード数が１以上
        if (rs_a.Count > 0)
        {//該当レコードあり
            //採用済であるかフラグを確認
            if (rs_a["採用済"].ToString() == "○") { blnRtn = false; }
        }
        //ファイルのクローズ
        rs_a.Close();
        //
        //DBを閉じる
        x_db.CloseDB();
        return blnRtn;
    }//----｢宅地_参照取引事例_採用重複チェック_相続税｣の終了
    /// <summary>
    /// mod事例情報表示_賃貸_事例情報取得
    /// </summary>
    /// <param name="intYear"></param>
    /// <param name="strNo1"></param>
    /// <param name="intNo2"></param>
    /// <param name="strCode1"></param>
    /// <param name="strCode2"></param>
    /// <returns></returns>
    public static string mod事例情報表示_賃貸_事例情報取得(int intYear
        , string strNo1, int intNo2, string strCode1, string strCode2)
    {
        //
        //宣言
        System.Collections.Generic.List<string> strMsgs = new System.Collections.Generic.List<string>();
        string strMsg = "";
        string strWk;
        // Index 0 is an empty placeholder so that codes 1 to 5 index the names directly; code 3
        // selects 店舗.
        string[] stra用途 = new string[]{
        "", "居宅", "事務所", "店舗", "倉庫", "工場"};
        // Codes 1 to 3 map through this array. Any other code shows the 賃貸形式その他 text instead.
        string[] stra賃貸形式 = new string[]{
        "", "各階の部分", "フロア貸し", "一棟貸し"};
        // Codes 1 to 6 map to the structure labels, for example code 2 gives ＲＣ. Other codes fall
        // back to 構造その他.
        string[] stra構造種類 = new string[]{
        "", "ＳＲＣ", "ＲＣ", "Ｓ", "Ｗ", "Ｂ", "ＬＳ"};
        string strSQl;
        clsDatabase x_Db = new clsDatabase();
        clsRecordset rs_賃貸時点, rs_賃貸事例カード;
        clsCode cls_コード都道府県 = new clsCode(DataDBFName, "コード都道府県");
        clsCode cls_コード市区町村 = new clsCode(DataDBFName, "コード市区町村");
        clsCode cls_コード = new clsCode(DataDBFName, "コード");
        clsCode cls_コード事例 = new clsCode(DataDBFName, "コード事例");
        //
        //DB接続
        if (!x_Db.OpenDB(MasterDBFName)) return "";

        //レコードセット取得
        strSQl = $"SELECT * FROM 賃貸事例 WHERE 公示年 = {intYear} " +
           $" AND 整理番号１ = '{SqlQuote(strNo1)}' AND 整理番号２ = {intNo2}" +
           $" AND 県コード = '{SqlQuote(strCode1)}' AND 市区町村コード = '{SqlQuote(strCode2)}'";

        // The period table and the card table are matched on the same case, but their year and
        // region columns have different names, so two separate queries are built.
        rs_賃貸時点 = x_Db.OpenRecordset(strSQl);

        strSQl
            = $"SELECT * FROM 賃貸事例カード WHERE 年 = {intYear} " +
              $" AND 整理番号１ = '{SqlQuote(strNo1)}' AND 整理番号２ = {intNo2}" +
              $" AND 事例県コード = '{SqlQuote(strCode1)}' AND 事例市区町村コード = '{SqlQuote(strCode2)}'";

        rs_賃貸事例カード = x_Db.OpenRecordset(strSQl);

        // A row is needed in both tables. Without them the result is just \n\n.
        if ((rs_賃貸時点.Count > 0 && rs_賃貸事例カード.Count > 0))
        {
            //対象地がある場合

            strMsg = "番号　　　　　：" + strNo1 + "－" + intNo2.ToString();
            strMsgs.Add(strMsg);
            strMsg
                = "所在地番　　　："
                + cls_コード都道府県.Value("都道府県名", strCode1)
                + cls_コード市区町村.Value("市区町村名", strCode1 + strCode2)
                + rs_賃貸時点["所在地番"];
            strMsgs.Add(strMsg);

            strMsg
                = "実質賃料　　　："
                + $"{rs_賃貸事例カード["実質賃料"]:#,##0}円/㎡";
            strMsgs.Add(strMsg);
            strMsg
                = "支払賃料　　　："
                + $"{rs_賃貸事例カード["支払賃料"]:#,##0}円/㎡";
            strMsgs.Add(strMsg);

            // The monthly change line appears only when the global 月率使用 is true.
            if (月率使用 == true)
            {
                strMsg
                    = "月率変動率　　："
                    + $"{rs_賃貸事例カード["月率変動率"]:0.00}%";
                strMsgs.Add(strMsg);
            }
            // Only the listed codes reach the array lookup, so CInt never produces an index
            // outside it. Every other code gives a blank use.
            switch (rs_賃貸時点["用途コード"].ToString())
            {
                case "1":
                case "2":
                case "3":
                case "4":
                case "5":
                    strWk
                        = stra用途[CInt(rs_賃貸時点["用途コード"])];
                    break;
                default:

                    strWk = "";
                    break;
            }
            strMsg
                = "用途　　　　　："
                + strWk;
            strMsgs.Add(strMsg);
            strWk = "";
            if ((CheckValueCorrect(rs_賃貸時点["賃貸時点"], true, false)))
            {
                strWk
                    = GetNameOfEraFormat(共通_日付変換日付型(rs_賃貸時点["賃貸時点"])
                , "ggge年M月d日");
            }
            strMsg
                = "賃貸時点　　　："
                + strWk;
            strMsgs.Add(strMsg);
            strMsg
                = "契約面積　　　："
                + $"{rs_賃貸時点["契約面積"]:#,##0.00}㎡";
            strMsgs.Add(strMsg);
            switch (rs_賃貸時点["賃貸形式コード"].ToString())
            {
                case "1":
                case "2":
                case "3":
                    strWk
                        = stra賃貸形式[CInt(rs_賃貸時点["賃貸形式コード"])];
                    break;
                default:

                    // Covers an empty code as well as unlisted ones, so the line shows whatever
                    // free text is stored, possibly nothing.
                    strWk = rs_賃貸時点["賃貸形式その他"].ToString();
                    break;
            }
            strMsg
                = "賃貸形式　　　："
                + strWk;
            strMsgs.Add(strMsg);
            switch (rs_賃貸時点["構造種類"].ToString())
            {
                case "1":
                case "2":
                case "3":
                case "4":
                case "5":
                case "6":
                    strWk
                        = stra構造種類[CInt(rs_賃貸時点["構造種類"])];
                    break;
                default:

                    strWk = rs_賃貸時点["構造その他"].ToString();
                    break;
            }
            strMsg
                = "構造　　　　　："
                + strWk;
            strMsgs.Add(strMsg);
            if ((CheckValueCorrect(rs_賃貸時点["土地種別"], false, true)))
            {
                strWk
                    = cls_コード事例.Value("内容", "51"
                        , rs_賃貸時点["土地種別"].ToString());
            }
            else
            {
                strWk = "";
            }
            strMsg
                = "土地の種別　　："
                + strWk;
            strMsgs.Add(strMsg);
            strWk = "";
            if ((CheckValueCorrect(rs_賃貸時点["最寄駅駅名"], false, true)))
            {
                strWk
                    = rs_賃貸時点["最寄駅駅名"].ToString() + " "
                    + $"{rs_賃貸時点["最寄駅道路距離"]:#,##0}m";
            }
            strMsg
                = "最寄り駅　　　："
                + strWk;
            strMsgs.Add(strMsg);
            strWk = "";
            if ((CheckValueCorrect(rs_賃貸時点["最寄バス停留所名"], false, true)))
            {
                strWk
                    = rs_賃貸時点["最寄バス停留所名"].ToString() + " "
                    + $"{rs_賃貸時点["最寄バス道路距離"]:#,##0}m";
            }
            strMsg
                = "最寄バス停　　："
                + strWk;
            strMsgs.Add(strMsg);
            strWk = "";
            if ((CheckValueCorrect(rs_賃貸時点["区域区分"], false, true)))
            {
                strWk
                    = cls_コード.Value("内容", "16", rs_賃貸時点["区域区分"].ToString());
            }
            strMsg
                = "区域区分　　　："
                + strWk;
            strMsgs.Add(strMsg);
            strWk = "";
            if ((CheckValueCorrect(rs_賃貸時点["用途地域"], false, true)))
            {
                strWk
                    = cls_コード.Value("内容", "17", rs_賃貸時点["用途地域"].ToString());
            }
            strMsg
                = "用途地域　　　："
                + strWk;
            strMsgs.Add(strMsg);
        }
        rs_賃貸時点.Close();

        rs_賃貸事例カード.Close();
        cls_コード都道府県.Dispose();
        cls_コード市区町村.Dispose();
        cls_コード.Dispose();
        cls_コード事例.Dispose();
        x_Db.CloseDB();
        // Ends with two newlines, like the forest builder.
        return string.Join("\n", strMsgs.ToArray()) + "\n\n";
    }

    //事例情報（賃貸）取得（相続税）
    /// <summary>
    /// mod事例情報表示_賃貸_事例情報取得_相続税
    /// </summary>
    /// <param name="intYear"></param>
    /// <param name="strNo1"></param>
    /// <param name="intNo2"></param>
    /// <returns></returns>
    public static string mod事例情報表示_賃貸_事例情報取得_相続税(int intYear, string strNo1, int intNo2)
    {

        //
        //宣言
        System.Collections.Generic.List<string> strMsgs = new System.Collections.Generic.List<string>();
        string strMsg = "";
        string strWk;
        string[] stra用途 = new string[]{
        "", "居宅", "事務所", "店舗", "倉庫", "工場"};
        string[] stra賃貸形式 = new string[]{
        "", "各階の部分", "フロア貸し", "一棟貸し"};
        string[] stra構造種類 = new string[]{
        "", "ＳＲＣ", "ＲＣ", "Ｓ", "Ｗ", "Ｂ", "ＬＳ"};
        string strSQl;
        //
        clsDatabase x_Db = new clsDatabase();
        clsRecordset rs_賃貸時点, rs_賃貸事例カード;
        // Only the general and case code tables are needed, because the address is shown as stored
        // and not looked up by region.
        clsCode cls_コード = new clsCode(DataDBFName, "コード");
        clsCode cls_コード事例 = new clsCode(DataDBFName, "コード事例");




        //DB接続
        if (!x_Db.OpenDB(MasterDBFName)) return "";

        //レコードセット取得
        strSQl
            = $"SELECT * FROM 賃貸事例 WHERE 公示年 = {intYear} " +
              $" AND 賃貸事例番号１ = '{SqlQuote(strNo1)}' AND 賃貸事例番号２ = {intNo2} ";
        // Keyed only by year and the two rental case numbers, with no region codes. The card table
        // uses its own 事例番号 columns.
        rs_賃貸時点 = x_Db.OpenRecordset(strSQl);

        strSQl
            = $"SELECT * FROM 賃貸事例カード WHERE 年 = {intYear} " +
              $" AND 事例番号１ = '{SqlQuote(strNo1)}' AND 事例番号２ = {intNo2} ";

        rs_賃貸事例カード = x_Db.OpenRecordset(strSQl);


        if ((rs_賃貸時点.Count > 0 && rs_賃貸事例カード.Count > 0))
        {

            //対象地がある場合

            strMsg = "番号　　　　　：" + strNo1 + "－" + intNo2.ToString();
            strMsgs.Add(strMsg);

            // The address is shown as stored, with no prefecture or municipality prefix.
            strMsg = "所在地番　　　："
                + rs_賃貸時点["所在地番"]; strMsgs.Add(strMsg);

            strMsg = "実質賃料　　　："
                + $"{rs_賃貸事例カード["実質賃料"]:#,##0}円/㎡";
            strMsgs.Add(strMsg);

            strMsg = "支払賃料　　　："
                + $"{rs_賃貸事例カード["支払賃料"]:#,##0}円/㎡";
            strMsgs.Add(strMsg);


            switch (rs_賃貸時点["用途コード"].ToString())
            {
                case "1":
                case "2":
                case "3":
                case "4":
                case "5":
                    strWk
                        = stra用途[CInt(rs_賃貸時点["用途コード"])];
                    break;
                default:

                    strWk = "";
                    break;
            }

            strMsg = "用途　　　　　："
                + strWk;
            strMsgs.Add(strMsg);

            strWk = "";
            if ((CheckValueCorrect(rs_賃貸時点["賃貸時点"], true, false)))
            {
                strWk
                    = GetNameOfEraFormat(共通_日付変換日付型(rs_賃貸時点["賃貸時点"]), "ggge年M月d日");
            }
            strMsg = "賃貸時点　　　："
                + strWk;
            strMsgs.Add(strMsg);

            strMsg = "契約面積　　　："
                + $"{rs_賃貸時点["契約面積"]:#,##0.00}㎡";
            strMsgs.Add(strMsg);

            switch (rs_賃貸時点["賃貸形式コード"].ToString())
            {
                case "1":
                case "2":
                case "3":
                    strWk
                        = stra賃貸形式[CInt(rs_賃貸時点["賃貸形式コード"])];
                    break;
                default:
                    strWk = rs_賃貸時点["賃貸形式その他"].ToString();
                    break;
            }
            strMsg = "賃貸形式　　　："
                + strWk;
            strMsgs.Add(strMsg);

            switch (rs_賃貸時点["構造種類"].ToString())
            {
                case "1":
                case "2":
                case "3":
                case "4":
                case "5":
                case "6":
                    strWk
                        = stra構造種類[CInt(rs_賃貸時点["構造種類"])];
                    break;
                default:
                    strWk = rs_賃貸時点["構造その他"].ToString();
                    break;
            }
            strMsg = "構造　　　　　："
                + strWk;
            strMsgs.Add(strMsg);
            strWk = "";
            if ((CheckValueCorrect(rs_賃貸時点["土地種別"], false, true)))
            {
                // The land class goes through 共通_Get種別, with the (旧) prefix when 共通_種別チェック rejects
                // the code. There is no monthly change line in this version.
                strWk = 共通_Get種別(rs_賃貸時点["土地種別"].ToString());

                if (共通_種別チェック(rs_賃貸時点["土地種別"].ToString()) == false)
                {
                    strWk = "(旧)" + strWk;
                }
            }
            strMsg = "土地の種別　　："
                + strWk;
            strMsgs.Add(strMsg);
            strWk = "";
            if ((CheckValueCorrect(rs_賃貸時点["最寄駅駅名"], false, true)))
            {
                strWk = rs_賃貸時点["最寄駅駅名"].ToString() + " " + $"{rs_賃貸時点["最寄駅道路距離"]:#,##0}m";
            }
            strMsg = "最寄り駅　　　："
                + strWk;
            strMsgs.Add(strMsg);

            strWk = "";
            if ((CheckValueCorrect(rs_賃貸時点["最寄バス停留所名"], false, true)))
            {
                strWk
                    = rs_賃貸時点["最寄バス停留所名"].ToString() + " "
                    + $"{rs_賃貸時点["最寄バス道路距離"]:#,##0}m";
            }
            strMsg = "最寄バス停　　："
                + strWk;
            strMsgs.Add(strMsg);

            strWk = "";
            if ((CheckValueCorrect(rs_賃貸時点["区域区分"], false, true)))
            {
                strWk
                    = cls_コード.Value("内容", "16", rs_賃貸時点["区域区分"].ToString());
            }
            strMsg = "区域区分　　　："
                + strWk;
            strMsgs.Add(strMsg);

            strWk = "";
            if ((CheckValueCorrect(rs_賃貸時点["用途地域"], false, true)))
            {
                strWk
                    = cls_コード.Value("内容", "17", rs_賃貸時点["用途地域"].ToString());
            }
            strMsg = "用途地域　　　："
                + strWk;
            strMsgs.Add(strMsg);

        }
        rs_賃貸時点.Close();

        rs_賃貸事例カード.Close();
        cls_コード.Dispose();
        cls_コード事例.Dispose();
        x_Db.CloseDB();
        return string.Join("\n", strMsgs.ToArray()) + "\n\n";
    }

    /// <summary>
    /// GetParentsAppSetting
    /// </summary>
    public static void GetParentsAppSetting()
    {

        // Loads both preference flags from the settings table into the static fields. With no row,
        // or when the database cannot be opened, the in-memory values stay as they are.
        clsDatabase x_Db = new clsDatabase();

        if (!x_Db.OpenDB(TempDBFName)) return;

        clsRecordset rs_編集対象 = x_Db.OpenRecordset("tbl編集対象地点");
        if (rs_編集対象.Count > 0)
        {
            // CBln converts each stored value, so the fields hold whatever boolean the table's row
            // converts to.
            bln事例採用重複MsgSkipFlag = CBln(rs_編集対象["採用重複スキップ"]);
            blnMapView = CBln(rs_編集対象["事例詳細図面表示"]);
        }
        rs_編集対象.Close();
        x_Db.CloseDB();
    }

    /// <summary>
    /// SetParentsAppSetting
    /// </summary>
    public static void SetParentsAppSetting()
    {

        clsDatabase x_Db = new clsDatabase();

        if (!x_Db.OpenDB(TempDBFName)) return;

        clsRecordset rs_編集対象 = x_Db.OpenRecordset("tbl編集対象地点");
        if (rs_編集対象.Count > 0)
        {
            // Always edits the first row, so the settings live in that row. With no row, nothing
            // is saved.
            rs_編集対象.MoveFirst();
            rs_編集対象.Edit();
            rs_編集対象["採用重複スキップ"] = bln事例採用重複MsgSkipFlag;
            rs_編集対象["事例詳細図面表示"] = blnMapView;
            rs_編集対象.Update();
        }
        rs_編集対象.Close();
        x_Db.CloseDB();
    }

    /// <summary>
    /// mod事例情報表示_再表示
    /// </summary>
    public static void mod事例情報表示_再表示()
    {
        //
        clsDatabase x_Db = new clsDatabase();

        //存在を確認してない場合は処理しない
        if (!共通_FormSetCheck(frmInfoTarget.Name)) return;

        //環境初期化
        mod事例情報表示_アラート内容制御();
        // All alerts are reset before reloading. Both images are then rebuilt from the card keys
        // of the last inheritance Open, since only the card-based file name builder is used here.
        frmInfoTarget.lbl位置図アラート2.Visible = false;
        frmInfoTarget.lbl地形図アラート2.Visible = false;
        frmInfoTarget.lbl位置図アラート1.Visible = false;
        frmInfoTarget.lbl地形図アラート1.Visible = false;

        //図面のクリア
        frmInfoTarget.pic位置.Image = null;
        //取得した事例情報を表示
        string strFile = mod画像管理_管理ファイル名作成(intYear, K_カード番号1, K_カード番号2, K_区分, 0/*位置図*/);

        strItiImagePath = strFile;

        // An empty path leaves the picture cleared and shows the missing-image alert, as in the
        // inheritance Open.
        if (strFile != "")
            frmInfoTarget.pic位置.Image = Image.FromFile(strFile);
        else { frmInfoTarget.lbl位置図アラート2.Visible = true; }

        //図面のクリア
        frmInfoTarget.pic地形.Image = null;
        //地形図
        strFile = mod画像管理_管理ファイル名作成(intYear, K_カード番号1, K_カード番号2, K_区分, 1/*地形図*/);
        strTikeiImagePath = strFile;

        if (strFile != "")
            frmInfoTarget.pic地形.Image = Image.FromFile(strFile);
        else { frmInfoTarget.lbl地形図アラート2.Visible = true; }


        //DB接続
        if (!x_Db.OpenDB(TempDBFName)) return;



        //参照先情報
        clsRecordset rs_図 = x_Db.OpenRecordset("図面参照先");


        //存在チェック
        if (!mod画像管理_参照フォルダチェック
            (
            frmInfoTarget,
            rs_図["図面参照フォルダ"].ToString(),
            (CByt(rs_図["図面対象ソフト"])),
            false
            )
            )
        {
            //存在しない場合はアラート見えるか、もしくはフォーム表示
            frmInfoTarget.lbl位置図アラート2.Visible = false;
            // The folder check here is passed false instead of the image-pane flag. When it fails,
            // the missing-image alerts set above are hidden again and the not-referenced alerts
            // shown instead, so each picture shows at most one alert row.
            frmInfoTarget.lbl地形図アラート2.Visible = false;

            frmInfoTarget.lbl位置図アラート1.Visible = true;
            frmInfoTarget.lbl地形図アラート1.Visible = true;
        }
        // If the database could not be opened, the method returned earlier and focus is not moved.
        // Otherwise focus goes to the check box when it is enabled, or to the adopt button.
        rs_図.Close();
        x_Db.CloseDB();

        //何らかのパスがフォーカスを当てる
        if (frmInfoTarget.chk地図表示.Enabled)
            frmInfoTarget.chk地図表示.Focus();
        else
            frmInfoTarget.btn採用.Focus();

        //フォーカスをあてる
        frmInfoTarget.Focus();
    }

    #endregion

    //

    #region 【その他の関数】

    /// <summary>
    /// SQL文字列リテラル用にシングルクォートをエスケープ
    /// </summary>
    /// <param name="strValue"></param>
    /// <returns></returns>
    private static string SqlQuote(string strValue)
    {
        // Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        // a'b becomes a''b. A null input returns null, which string interpolation then prints as
        // nothing.
        return strValue?.Replace("'", "''");
    }

    /// <summary>
    /// 共通_Get類型
    /// </summary>
    /// <param name="strCode"></param>
    /// <returns></returns>
    public static string 共通_Get類型(string strCode)
    {//----｢共通_Get類型｣

        string strGet;

        // Maps the one-character type codes 0 to 7 to their labels. Any other code, including
        // null, gives an empty string, which the builder then prints as a blank type.
        switch (strCode)
        {
            case "1":
                //--更地

                strGet = "更地";
                break;
            case "2":
                //--底地

                strGet = "底地";
                break;
            case "3":
                //--借地権

                strGet = "借地権";
                break;
            case "4":
                //--建付地

                strGet = "建付地";
                break;
            case "5":
                //--貸家建地

                strGet = "貸家建付地";
                break;
            case "6":
                //--区分地上権

                strGet = "区分地上権";
                break;
            case "7":
                //--敷地利用権

                strGet = "敷地利用権";
                break;
            case "0":
                //--その他

                strGet = "その他";
                break;
            default:

                strGet = "";
                break;
        }
        
        return strGet;
    }


    /// <summary>
    /// 共通_Get種別
    /// </summary>
    /// <param name="strCode"></param>
    /// <returns></returns>
    public static string 共通_Get種別(string strCode)
    {//----｢共通_Get種別｣

        string strGet;

        // Covers codes 11 to 35 and 61 to 85 plus 00, 41, 42, 51 and 52, though not every number
        // in those ranges is listed. Several codes share a label, for example 14 and 64 both give
        // 住宅地(混在), so the label alone does not identify the code. Unknown codes give an empty
        // string.
        switch (strCode)
        {
            //'消費税対応
            case "00":
                //--その他

                strGet = "その他";
                break;

            //'消費税対応
            case "41":
                //--宅地見込地

                strGet = "宅地見込地";
                break;

            case "42":
                //--宅地見込地（森林）
              

                strGet = "宅地見込地(森林)";
                break;


            //'消費税対応
            case "51":
                //--林地

                strGet = "林地";
                break;

            //'消費税対応
            case "52":
                //--現況林地
            

                strGet = "現況林地";
                break;

            case "61":
                //--住宅地（高級）

                strGet = "住宅地(高級)";
                break;

            case "62":
                //--住宅地（共同）

                strGet = "住宅地(共同)";
                break;

            case "63":
                //--住宅地（戸建）

                strGet = "住宅地(戸建)";
                break;

            case "64":
                //--住宅地（混在）

                strGet = "住宅地(混在)";
                break;

            case "65":
                //--住宅地（農家）

                strGet = "住宅地(農家)";
                break;

            case "66":
                //--住宅地(別荘その他)

                strGet = "住宅地(別荘その他)";
                break;

            case "71":
                //--商業地（高度）

                strGet = "商業地(高度)";
                break;

            case "72":
                //--商業地（オフィス街）

                strGet = "商業地(オフィス街)";
                break;

            case "74":
                //--商業地（準高度）

                strGet = "商業地(準高度)";
                break;

            case "75":
                //--商業地（普通）

                strGet = "商業地(普通)";
                break;

            case "76":
                //--商業地（近隣）

                strGet = "商業地(近隣)";
                break;

            case "77":
                //--商業地（路線）

                strGet = "商業地(路線)";
                break;

            case "81":
                //--工業地（工場）

                strGet = "工業地(工場)";
                break;

            //'消費税対応
            case "84":
                //--工業地（家内）

                strGet = "工業地(家内)";
                break;

            //'消費税対応
            case "85":
                //--工業地（流通業務）

                strGet = "工業地(流通業務)";
                break;

            case "11":
                //--住宅地（優良）

                strGet = "住宅地(優良)";
                break;

            case "12":
                //--住宅地（準優良）

                strGet = "住宅地(準優良)";
                break;

            case "13":
                //--住宅地（標準）

                strGet = "住宅地(標準)";
                break;

            case "14":
                //--住宅地（混在）

                strGet = "住宅地(混在)";
                break;

            case "15":
                //--住宅地（農家）

                strGet = "住宅地(農家)";
                break;

            //'消費税対応
            case "16":
                //--住宅地（その他）

                strGet = "住宅地(その他)";
                break;

            case "21":
                //--商業地（一般高度）

                strGet = "商業地(一般高度)";
                break;

            case "22":
                //--商業地（業務高度）

                strGet = "商業地(業務高度)";
                break;

            case "23":
                //--商業地（複合高度）

                strGet = "商業地(複合高度)";
                break;

            case "24":
                //--商業地（準高度）

                strGet = "商業地(準高度)";
                break;

            case "25":
                //--商業地（普通）

                strGet = "商業地(普通)";
                break;

            case "26":
                //--商業地（近隣）

                strGet = "商業地(近隣)";
                break;

            case "27":
                //--商業地（路線）

                strGet = "商業地(路線)";
                break;

            case "31":
                //--工業地（工業）

                strGet = "工業地(工業)";
                break;

            case "32":
                //--工業地（大工業）

                strGet = "工業地(大工業)";
                break;

            case "33":
                //--工業地（中工業）

                strGet = "工業地(中工業)";
                break;

            case "34":
                //--工業地（小工業）

                strGet = "工業地(小工業)";
                break;

            //'消費税対応
            case "35":
                //--工業地（流通業務）

                strGet = "工業地(流通業務)";
                break;

            default:

                strGet = "";
                break;
        }
        return strGet;
    }
    #endregion

}//----｢mod事例情報表示｣の終了
