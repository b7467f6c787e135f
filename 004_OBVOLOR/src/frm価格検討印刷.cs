/*
 * Shows a map page in one WebView2 control, sends it marker data through values on page elements,
 * and polls the page for events with a timer. Load reads the single settings row, makes both
 * WebView2 controls ready, navigates to the map URL and pushes the plot data. After that it turns
 * on polling and refreshes. RefreshView rebuilds the map URL from the current center, zoom and
 * map-type radio buttons, then pushes the plot data again. Printing loads a second WebView2 with
 * print parameters and opens its print dialog. The timer dispatches each event name the page
 * reports, and the flags blnRefreshFlag and blnPrintFlag decide which view it polls and when a
 * refresh may run.
 */
using Microsoft.Web.WebView2.Core;
using System;
using MelsaLix;
using System.Windows.Forms;
using System.Threading.Tasks;

public partial class frm価格検討印刷 : Form
{
    // ダイアログキー処理
    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Enter without Ctrl or Alt moves focus like Tab. ProcessTabKey gets true (forward) unless
        // Shift is held, so Shift+Enter moves backward.
        if ((keyData & Keys.KeyCode) == Keys.Return && (keyData & (Keys.Control | Keys.Alt)) == 0)
        {
            ProcessTabKey(((keyData & Keys.Shift) != Keys.Shift));
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }
    private const long LNG_LATUNIT = 90;       //経度１秒の長さ
    private const long LNG_LONUNIT = 110;      //緯度１秒の長さ
    public bool blnTestFlag;
    private bool blnRefreshFlag;
    private string strDBName;
    /// <summary>
    /// The index matches optMapIDs. The first checked radio button picks the mapid value sent in
    /// the URL.
    /// </summary>
    private string[] strMapIDs = { "STD", "pale", "DJBMO" };
    /// <summary>
    /// Index 0 is empty. Then five colours follow, each as circle, triangle and box, giving 15 icon
    /// files.
    /// </summary>
    private string[] strIconNames =
    {
        "","RedCircle.png","RedTriAngle.png","RedBox.png",
        "BlueCircle.png","BlueTriAngle.png","BlueBox.png",
        "GreenCircle.png","GreenTriAngle.png","GreenBox.png",
        "OrangeCircle.png","OrangeTriAngle.png","OrangeBox.png",
        "BrownCircle.png","BrownTriAngle.png","BrownBox.png"
    };
    /// <summary>
    /// Filled in the constructor after InitializeComponent, because the radio buttons exist only
    /// after that call.
    /// </summary>
    private RadioButton[] optMapIDs = new RadioButton[3];
    /// <summary>
    /// Holds the settings row found in Load. SetNavigate and btn印刷_Click read text size,
    /// leader-line width and leader-line colour from it.
    /// </summary>
    private clsRecordset rstSetting = new clsRecordset();
    private clsCode rstCode = new clsCode();

    private bool blnLabelMoveMode;              //吹き出しの移動モード
    private bool blnLabelMoveFlag;              //吹き出しを移動したかどうか

    public bool blnAnyEntryMode;                //任意情報登録モードかどうか？

    //地図の中心座標
    private double dblCenterLon;
    private double dblCenterLat;
    //景観形成地点からの計算範囲
    private double dblAreaDist;

    /// <summary>
    /// Set from the page's popupid value when a marker is right-clicked.
    /// </summary>
    private string strInfoID = "";      //バルーンをプルダウンしたマーカのID

    //-----------------------------------------------
    // バルーンから操作を実行したマーカ属性保持用
    //-----------------------------------------------

    private string strSelKind = "";
    /// <summary>
    /// Set together on RIGHTCLICK to the marker's kind and no1 to no4 values read from the page, so
    /// later menu actions know which marker was chosen.
    /// </summary>
    private string strSelNo1 = "";
    private string strSelNo2 = "";
    private string strSelNo3 = "";
    private string strSelNo4 = "";
    private string strInfoKind = "";
    private string strInfoNo1 = "";
    private string strInfoNo2 = "";
    private string strInfoNo3 = "";
    private string strInfoNo4 = "";

    //吹き出しの調整条件を画面表示時の情報に配置したかどうか

    private bool blnResizeFlag = true;

    public frm詳細情報表示 frmDataInfo;
    public frm任意情報登録 frmAnyInfoEntry;
    public frm印刷範囲拡張説明 frmPrintAreaInfo;

    private frm価格検討印刷選択 frmSelCenter;
    private string strBaseNo1;
    private string strBaseNo2;
    private string strBaseNo3;
    private string strBaseNo4;

    /// <summary>
    /// Both counts are shown in lbl件数 after Load and after each RefreshView.
    /// </summary>
    private long lngViewCount;
    private long lngAreaCount;

    private bool blnBtnClick;

    frm検索条件 frmRefine = new frm検索条件();

    private bool blnPrintFlag;
    private frmWait frmWaitForm;
    /// <summary>
    /// True while a timer tick is reading or clearing the page's eventflag, so an overlapping tick
    /// returns at once.
    /// </summary>
    private bool blnEventPolling;

    //Webview2用のイベント発生確認用
    private readonly System.Threading.CountdownEvent condition = new System.Threading.CountdownEvent(1);

    private System.ComponentModel.IContainer components;
    public Panel pnlFooter;
    private Panel pnlHeader;
    private Button btn再表示;
    private WebBrowser wbrDisp;
    private Timer timEvents;
    private Button btn印刷;
    private GroupBox gbxViewMode;
    private RadioButton optMapID3;
    private RadioButton optMapID2;
    private RadioButton optMapID1;
    private Button btnClose;
    private Label lblTitle;
    private Button btnラベル調整;
    private Button btn項目設定;
    private GroupBox gbxTitleView;
    private RadioButton optタイトル非表示;
    private RadioButton optタイトル表示;
    private CheckBox chk印刷範囲拡張;
    private Panel panel4;
    private Label lbl横倍;
    private uclExTextBox txt横倍率;
    private Label lbl横;
    private Label lbl縦倍;
    private uclExTextBox txt縦倍率;
    private Label lbl縦;
    private Panel pnl凡例;
    private WebBrowser wbrPrint;
    private Button btn再表示説明;
    private Button btn印刷拡張説明;
    public Button btn任意情報追加;
    private uclExTextBox txtTitle;
    private Label lblAnyTitle;
    private Label lblJireiTitle;
    private Label lblKjTitle;
    private Label lblStdTitle;
    private Label lblAnyMark;
    private Label lblJireiMark;
    private Label lblKjMark;
    private Label lblStdMark;
    private Label lbl件数;
    private Button btn絞込クリア;
    private Button btn絞込設定;
    private Label label6;
    private uclExTextBox txt範囲;
    private Label label5;
    private GroupBox gbx条件表示;
    private Label lbl絞込条件;
    private ContextMenuStrip mnuMarker;
    private ToolStripMenuItem itmPopUp;
    private ToolStripMenuItem itmShowDetail;
    private Label lbl位置調整説明;
    private Button btn中止;
    private Button btn決定;
    private Button btnAllLabelHide;
    private Button btnAllLabelShow;
    private Button btnDefault;
    private CheckBox chkPrintWait;
    private GroupBox gbxPanelStyle;
    private RadioButton opt半透明;
    private RadioButton opt背景白;
    private Label lblRefTitle;
    private Label lblRefMark;
    private Microsoft.Web.WebView2.WinForms.WebView2 wv2Disp;
    private Microsoft.Web.WebView2.WinForms.WebView2 wv2Print;
    private Button btnタイトル印刷説明;
    private CheckBox chkTitleOnly;

    /// <summary>
    /// Stores the center, the calculation range and the four base numbers for Load and RefreshView
    /// to use. The parent form may be null, and Load checks for that.
    /// </summary>
    public frm価格検討印刷(frm価格検討印刷選択 frmParents, double dblLat, double dblLon, double dblDist, string strNo1,string strNo2, string strNo3,string strNo4)
    {
        frmSelCenter = frmParents;
        InitializeComponent();
        optMapIDs[0] = optMapID1;
        optMapIDs[1] = optMapID2;
        optMapIDs[2] = optMapID3;
        dblCenterLat = dblLat;
        dblCenterLon = dblLon;
        dblAreaDist = dblDist;
        strBaseNo1 = strNo1;
        strBaseNo2 = strNo2;
        strBaseNo3 = strNo3;
        strBaseNo4 = strNo4;
    }
    /// <summary>
    /// CaldaToからの起動。データベースと地図URLを設定し、lat/lngを中心に表示する（親の選択画面・標準地なし）。
    /// </summary>
    public frm価格検討印刷(double dblLat, double dblLng, string strDataBaseName, string strURL) : this(null, dblLat, dblLng, 0, "", "", "", "")
    {
        // Sets the database name and map URL before Load reads them. A parent of null and a range
        // of 0 make Load derive dblAreaDist from the saved plot range instead.
        clsConst.SetMainDBFName(strDataBaseName);
        clsConst.SetMapURL(strURL);
    }
    private async void btn再表示_Click(object sender, EventArgs e)
    {
        //吹き出しの配置を決めるモードが実行中は実行しない
        if (clsCommonFunc.CBln(await VerifyLabelMoveExecute()) == false)
        {
            return;
        }
        // Uses the stored starting center, not the page's current center, so re-display returns
        // the map to where it first opened.
        RefreshView( dblCenterLat,dblCenterLon );
    }
    //プロット情報以外のURL作成
    private void SetNavigate(double dblLat, double dblLon)
    {
        // A zoom of -1 leaves out zoomlv, and an empty map ID leaves out mapid, so the page uses
        // its own defaults.
        SetNavigate( dblLat,dblLon,-1, "");
    }
    private void SetNavigate(double dblLat, double dblLon, int intZoom)
    {
        SetNavigate(dblLat,  dblLon,  intZoom, "");
    }
    private void SetNavigate(double dblLat, double dblLon, int intZoom, string strMapID)
    {
        string strURL;

        // For example, lat 35.5, lon 139.7, zoom 15 and mapid pale give
        // "?lat=35.5&lon=139.7&zoomlv=15&mapid=pale" before the setting values are added.
        strURL = clsConst.MapURL() + "?lat=" + dblLat.ToString() + "&lon=" + dblLon.ToString();
        if (intZoom >= 0)
        {
            strURL = strURL + "&zoomlv=" + intZoom.ToString();
        }
        if (!(strMapID == ""))
        {
            strURL = strURL + "&mapid=" + strMapID;
        }
        strURL = strURL + "&infsize=" + rstSetting["文字サイズ"].ToString();
        strURL = strURL + "&linewidth=" + rstSetting["引き出し線幅"].ToString();
        // X6 writes the colour number as six upper-case hex digits, so 255 becomes "0000FF".
        strURL = strURL + "&linecolor=" + String.Format("{0:X6}", rstSetting["引き出し線色"]);
        strURL = strURL + "&backstyle=" + ((opt半透明.Checked) ? "TRUE" : "FALSE");

        //URLのコンテンツ管理が効かないように新規頁が開くたびにdtを付与する
        strURL = strURL + "&dt=" + String.Format("{0:yyyyMMddhhmmss}", System.DateTime.Now);
        // The countdown event is reset just before navigation starts.
        condition.Reset();
        wv2Disp.CoreWebView2.Navigate(strURL);
    }
    public async Task RefreshView()
    {
        // The overload with no center reads the page's current center, so a pan or zoom the user
        // made is kept.
        if (blnRefreshFlag == false)
        {
            return;
        }
        double gdblMapLon = clsCommonFunc.CDbl(await WebView2_GetValue(wv2Disp,"center_lon"));
        double gdblMapLat = clsCommonFunc.CDbl(await WebView2_GetValue(wv2Disp, "center_lat"));
        await RefreshView(gdblMapLat, gdblMapLon);
    }

    public async Task RefreshView(double dblLat, double dblLon)
    {
        string strPlotinfo;
        string strMapID;
        int idx;
        int intZoom;

        if (blnRefreshFlag == false)
        {
            return;
        }
        // Clearing the flag makes nested RefreshView calls return early, and the timer skips
        // polling wv2Disp. The timer is also stopped until the new page has its plot data.
        blnRefreshFlag = false;
        timEvents.Enabled = false;

        // Keeps the zoom level the user is viewing now.
        intZoom = clsCommonFunc.CInt(await WebView2_GetValue(wv2Disp, "currentzoom"));
        
        strMapID = "";
        // If no radio button is checked, strMapID stays empty and mapid is left out of the URL.
        for (idx = 0; idx < strMapIDs.Length; idx++)
        {
            if (optMapIDs[idx].Checked)
            {
                strMapID = strMapIDs[idx];
                break;
            }
        }
        SetNavigate(dblLat, dblLon, intZoom, strMapID);

        //事前準備できたら、同じ処理を走らせて初期情報を作成してURL書き換え
        strPlotinfo = プロット情報作成();
        //想像以上に読込遅いのでここで停止。決まった値以上になるかここでまつ
        await WebView2_WaitBusy();

        //要素間のセパレータを「'」にして、shift_jis制約を回避している。
        //一律「'」を「"」に変換している。
        strPlotinfo = strPlotinfo.Replace("'", "\"");
        // The page draws the markers when its plotexec element is clicked after plotinfo is
        // filled. The order of these two calls matters.
        await WebView2_SetValue(wv2Disp, "plotinfo", strPlotinfo);
        await WebView2_Click(wv2Disp, "plotexec");
        // Polls every 30 ms.
        timEvents.Interval = 30;
        timEvents.Enabled = true;

        blnRefreshFlag = true;
        // Leaves label-move mode after each refresh.
        await ChangeLabelMoveMode(false);

        // For example, 1234 and 56 give "1,234件中、56件の事例を表示".
        lbl件数.Text = string.Format("{0:#,0}件中、{1:#,0}件の事例を表示", lngAreaCount, lngViewCount);

    }

    private async void btn印刷_Click(object sender, EventArgs e)
    {
        string strURL;
        string strPlotInfo;
        string strMapID ="";
        int intZoom;
        double dblLon, dblLat;
        // The fixed wait before plot data is sent is 3000 ms, doubled to 6000 ms when chkPrintWait
        // is checked.
        int intWaitSec = 3000;

        //吹き出しの配置を決めるモードが実行中は実行しない
        if (clsCommonFunc.CBln(await VerifyLabelMoveExecute()) == false)
        {
            return;
        }

        //ロード中表示
        frmWaitForm = new frmWait();
        // The wait form stays open until the print dialog has been opened at the end of this
        // method.
        frmWaitForm.SetMessage("プレビューの準備中です。\nしばらくお待ちください。");
        frmWaitForm.Show();
        frmWaitForm.Refresh();

        //プレビュー中はメイン画面全体を動かないようにする
        wv2Disp.Enabled = false;

        // blnPrintFlag makes the timer poll wv2Print. Clearing blnRefreshFlag blocks RefreshView
        // during the preview.
        blnPrintFlag = true;
        blnRefreshFlag = false;

        pnlHeader.Enabled = false;
        pnlFooter.Enabled = false;

        if (chkPrintWait.Checked)
        {
            intWaitSec = intWaitSec * 2;
        }

        // Zoom and center come from the on-screen map, so the preview shows the same area.
        intZoom = clsCommonFunc.CInt(await WebView2_GetValue(wv2Disp, "currentzoom"));
        dblLon = clsCommonFunc.CDbl(await WebView2_GetValue(wv2Disp, "center_lon"));
        dblLat = clsCommonFunc.CDbl(await WebView2_GetValue(wv2Disp, "center_lat"));

        //プレビュー範囲は画面表示と同じ範囲にする
        wv2Print.Location = wv2Disp.Location;
        wv2Print.Size = wv2Disp.Size;

        strMapID = "";
        for (int idx = 0; idx < strMapIDs.Length; idx++)
        {
            if (optMapIDs[idx].Checked)
            {
                strMapID = strMapIDs[idx];
                break;
            }
        }

        // Unlike SetNavigate, this always adds zoomlv and mapid, even when mapid is empty. It also
        // adds the print flag, the optional title-only flag, and the scale values exactly as typed
        // in the text boxes.
        strURL = clsConst.MapURL() + "?lat=" + dblLat.ToString() + "&lon=" + dblLon.ToString();
        strURL = strURL + "&zoomlv=" + intZoom.ToString();
        strURL = strURL + "&mapid=" + strMapID;
        strURL = strURL + "&infsize=" + rstSetting["文字サイズ"].ToString();
        strURL = strURL + "&linewidth=" + rstSetting["引き出し線幅"].ToString();
        strURL = strURL + "&linecolor=" + String.Format("{0:X6}", rstSetting["引き出し線色"]);
        strURL = strURL + "&print=TRUE";
        if (chkTitleOnly.Checked)
        {
            strURL = strURL + "&title=TRUE";
        }
        strURL = strURL + "&hscale=" + txt縦倍率.Text;
        strURL = strURL + "&wscale=" + txt横倍率.Text;
        strURL = strURL + "&backstyle=" + ((opt半透明.Checked) ? "TRUE" : "FALSE");

        //URLのコンテンツ管理が効かないにdtを付与する
        strURL = strURL + "&dt=" + String.Format("{0:yyyyMMddhhmmss}", System.DateTime.Now);
        // No countdown reset is done for this control. The fixed delay below serves as the wait
        // instead.
        wv2Print.CoreWebView2.Navigate(strURL);

        //事前準備できたら初期情報を作成してURL書き換え
        strPlotInfo = プロット情報作成(true);
        //想像以上に読込遅いのでここで停止
        await System.Threading.Tasks.Task.Delay(intWaitSec);
        //「'」を「"」に変換する
        strPlotInfo = strPlotInfo.Replace("'", "\"");
        await WebView2_SetValue(wv2Print, "plotinfo", strPlotInfo);
        await WebView2_Click(wv2Print, "plotexec");
        //タイトルの印字
        await WebView2_SetValue(wv2Print, "titlebuf", txtTitle.Text);
        await WebView2_Click(wv2Print, "titlechange");

        //プレビュー表示準備完了
        wv2Print.Visible = true;

        // ShowPrintUI returns without waiting for the user, so the wait form closes at once. The
        // rest of the cleanup happens on the PRINTEND event.
        wv2Print.CoreWebView2.ShowPrintUI();

        //ロード中表示を消す
        frmWaitForm.Close();
        frmWaitForm.Dispose();
    }
    /// <summary>
    /// Polls the page for the last event name and clears it, so each event is handled once. During
    /// print preview the preview view is polled; otherwise polling is skipped while a refresh is
    /// under way. A tick that starts while the previous tick is still reading or clearing the flag
    /// returns at once.
    /// </summary>
    private async void timEvents_Tick(object sender, EventArgs e)
    {
        string strRet;
        string strMapID;
        double dblLon, dblLat;

        if (blnEventPolling)
        {
            return;
        }
        blnEventPolling = true;
        try
        {
            if (blnPrintFlag == true)
            {
                strMapID = await WebView2_GetValue(wv2Print, "eventflag");
                strRet = strMapID;
                await WebView2_SetValue(wv2Print, "eventflag", "");
            }
            else
            {
                // Returning here still runs the finally block, so the guard flag is cleared.
                if (!blnRefreshFlag)
                {
                    return;
                }
                strMapID = await WebView2_GetValue(wv2Disp, "eventflag");
                strRet = strMapID;
                await WebView2_SetValue(wv2Disp, "eventflag", "");
            }
        }
        finally
        {
            blnEventPolling = false;
        }
        // An empty eventflag, meaning nothing happened since the last tick, falls to default.
        switch (strRet)
        {
            case "ZOOMCANCEL":
                // RefreshView is not awaited here. It reads the current center and zoom from the
                // page.
                RefreshView();
                break;
            case "ZOOM":
                RefreshView();
                break;
            case "ENTRYMOVE":
                // Passes the clicked map position to the free-entry form through setLonLat, so
                // that form must have been assigned before this event arrives.
                strMapID = await WebView2_GetValue(wv2Disp, "click_lon");
                dblLon = clsCommonFunc.CDbl(strMapID);
                dblLat = clsCommonFunc.CDbl(await WebView2_GetValue(wv2Disp, "click_lat"));
                frmAnyInfoEntry.setLonLat(dblLon, dblLat);
                break;

            //バルーンウィンドウから閉じる指示の場合
            case "POPUPCLOSE":
                // Reads the marker's kind and four numbers, then calls ChangePopUpState with state
                // 0.
                strMapID = await WebView2_GetValue(wv2Disp, "kind");
                string strKind = strMapID;
                strMapID = await WebView2_GetValue(wv2Disp, "no1");
                string strNo1 = strMapID;
                strMapID = await WebView2_GetValue(wv2Disp, "no2");
                string strNo2 = strMapID;
                strMapID = await WebView2_GetValue(wv2Disp, "no3");
                string strNo3 = strMapID;
                string strNo4 = await WebView2_GetValue(wv2Disp, "no4");
                ChangePopUpState(strKind, strNo1, strNo2, strNo3, strNo4, 0); //invisible
                break;
            //右クリックされた場合
            case "RIGHTCLICK":
                
                //吹き出しの位置を移動している時は動かさない 2023/9/5
                if (blnLabelMoveMode)
                {
                    return;
                }
                
                strMapID = await WebView2_GetValue(wv2Disp, "kind");
                strSelKind = strMapID;
                strMapID = await WebView2_GetValue(wv2Disp, "no1");
                strSelNo1 = strMapID;
                strMapID = await WebView2_GetValue(wv2Disp, "no2");
                strSelNo2 = strMapID;
                strMapID = await WebView2_GetValue(wv2Disp, "no3");
                strSelNo3 = strMapID;
                strMapID = await WebView2_GetValue(wv2Disp, "no4");
                strSelNo4 = strMapID;
                strMapID = await WebView2_GetValue(wv2Disp, "popupid");
                strInfoID = strMapID;

                // Shows the context menu for the marker whose values were just stored.
                ShowMarkerMenu(strSelKind, strSelNo1, strSelNo2, strSelNo3, strSelNo4);
                
                break;
            case "LABELMOVE":
                //吹き出しの移動実行フラグ
                blnLabelMoveFlag = true;
                break;
            case "LABELSAVE":
                //吹き出しの位置を記録する
                MoveLabelSave();
                break;

            //印字終了の場合 印刷はUIを出して決定されないと次の処理に戻らないので確定後にここを通る
            case "PRINTEND":
                // Undoes each change btn印刷_Click made: it enables the map and panels, hides the
                // preview, and lets polling and refresh use wv2Disp again.
                wv2Disp.Enabled = true;
                //プレビュー中のイベントが終了した段階で非表示にする
                wv2Print.Visible = false;
                blnPrintFlag = false;
                blnRefreshFlag = true;

                pnlHeader.Enabled = true;
                pnlFooter.Enabled = true;
                break;

            case "CLICK":
                // A plain click on the map closes the marker menu if it is open.
                if ( mnuMarker.Visible == true)
                {
                    mnuMarker.Visible = false;
                }
                break;

            default:
                break;
        }
    }
    /// <summary>
    /// Win32 FindWindow returns the handle of a top-level window matching the class name or window
    /// title.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "FindWindow")]
    private static extern System.IntPtr FindWindow( string lpClassName, string lpWindowName);

    private async void frm価格検討印刷_Load(object sender, EventArgs e)
    {
        // The settings table is looked up by the キー column with value "1".
        string[] aryKey ={"キー"}
        ;
        string[] arySeek ={"1"}
        ;

        // WebView2が使える状態にする
        await wv2Disp.EnsureCoreWebView2Async();
        await wv2Print.EnsureCoreWebView2Async();

        strDBName = clsConst.MainDBFName();
        rstCode.SetDB(strDBName);
        // If the database cannot be set or the row is missing, the controls keep their designer
        // values and dblAreaDist is unchanged.
        if (rstSetting.SetDB(strDBName) == true)
        {
            rstSetting.SetDataTable("tbl価格検討項目設定");
            rstSetting.SetPrimaryKey(aryKey);
            if (rstSetting.FindRecord(arySeek) != null)
            {
                txtTitle.Text = rstSetting["印刷タイトル"].ToString();
                // F1 keeps one decimal place, so 1.5 shows as "1.5".
                txt縦倍率.Text = String.Format("{0:F1}", rstSetting["倍率縦"]);
                txt横倍率.Text = String.Format("{0:F1}", rstSetting["倍率横"]);
                chk印刷範囲拡張.Checked = clsCommonFunc.CBln(rstSetting["印刷領域拡張"]);
                txt範囲.Text = String.Format("{0:0.0}", rstSetting["プロット範囲"]);
                if (frmSelCenter == null)
                {
                    // 選択画面からの範囲がない（CaldaTo）ときは設定のプロット範囲（一辺）の半分
                    dblAreaDist = clsCommonFunc.CDbl(txt範囲.Text) / 2;
                }
                if (clsCommonFunc.CBln(rstSetting["タイトル表示"]))
                {
                    optタイトル表示.Checked = true;
                }
                else
                {
                    optタイトル非表示.Checked = true;
                }
                if (clsCommonFunc.CBln(rstSetting["背景透過"]))
                {
                    opt半透明.Checked = true;
                }
                else
                {
                    opt背景白.Checked = true;
                }
                chkTitleOnly.Checked = clsCommonFunc.CBln(rstSetting["タイトルのみ印字"]);

                凡例設定();
            }
        }
        //印刷拡張の設定値が変更されていなかったら初期値設定
        if (chk印刷範囲拡張.Checked == false)
        {
            印刷拡張初期値設定();
        }

        // The window title changes only for modes other than 評価地点.
        if(clsConst.Mode() != "評価地点")
        {
            Text = clsConst.Mode() + "の価格検討資料作成";
        }

        double dblLon, dblLat;

        dblLat = dblCenterLat;
        dblLon = dblCenterLon;

        //とりあえず最初だけGmapの指定でnavigateファイル構成する。
        SetNavigate(dblLat, dblLon);
        //事前準備できたら、同じ処理を走らせて初期情報を作成してURL書き換え
        string strPlotinfo;
        strPlotinfo = プロット情報作成();
        //想像以上に読込遅いのでここで停止。決まった値以上になるかここでまつ
        await WebView2_WaitBusy();

        //要素間のセパレータを「'」にして、shift_jis制約を回避
        //している。一律「'」を「"」に変換している。
        strPlotinfo = strPlotinfo.Replace("'", "\"");
        await WebView2_SetValue(wv2Disp, "plotinfo", strPlotinfo);
        await WebView2_Click(wv2Disp, "plotexec");
        timEvents.Interval = 30;
        timEvents.Enabled = true;
        // blnRefreshFlag becomes true only here. Until this point every RefreshView call returns
        // at once.
        blnRefreshFlag = true;

        // Lets pending window messages run. The RefreshView call after it is not awaited; it
        // navigates again using the chosen map type and the current zoom.
        System.Windows.Forms.Application.DoEvents();
        RefreshView();

        blnResizeFlag = false;

        絞り込み条件表示();

        lbl件数.Text = string.Format("{0:#,0}件中、{1:#,0}件の事例を表示", lngAreaCount, lngViewCount);

    }
    /// <summary>
    /// The overload without a flag builds the on-screen variant.
    /// </summary>
    private string プロット情報作成()
    {
        return プロット情報作成(false);
    }
    /// <summary>
    /// The parameter has the same name as the field blnPrintFlag and hides it inside this method,
    /// so the value passed in decides the variant.
    /// </summary>
    private string プロット情報作成(bool blnPrintFlag)
    {
        string strTemp;

        // The work is done by プロット情報作成_相続税, which gets the same flag.
        strTemp = プロット情報作成_相続税(blnPrintFlag);

        return (strTemp);
    }
}
