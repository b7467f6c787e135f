/*
 * Shows plotted cases on a map in WebView2 views and hands most user actions to modプロット図制御
 * functions. The constructor fills optMapIDs with the three radio buttons and then, by AppKind
 * ("KK" or "KZ"), hides or relabels legend entries and shifts the legend icons, footer buttons and
 * header buttons left to close the gaps. Resizing is split over three events: ResizeBegin raises
 * blnResizeFlag and records the size, SizeChanged refreshes only when no drag is in progress or
 * the window is maximized, and ResizeEnd refreshes once if the size really changed. On close the
 * window position is saved first, then the control module is cleared and closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using static clsGlobalMod;

public partial class frmプロット図 : frmBaseForm {
    public frmプロット図 () {
        InitializeComponent();

        //地図種別選択button
        optMapIDs[0] = optMapID1;
        optMapIDs[1] = optMapID2;
        optMapIDs[2] = optMapID3;

        if (AppKind == "KK") {
            //航空写真アイコンを非表示
            imgIcon3.Visible = false; //shitei.jpg
            lbl指定基準地.Visible = false;

            // Gap between the end of imgIcon3 and the start of imgIcon4. With the designer values
            // this is 284 - 183 - 19 = 82, so every legend item to the right moves 82 left and the
            // legend panel shrinks by 82.
            int wDiff = imgIcon4.Left - imgIcon3.Left - imgIcon3.Width;
            imgIcon4.Left -= wDiff; //jireia.jpg
            lbl採用Sub.Left -= wDiff;
            imgIcon採用Sub.Left -= wDiff; //jireie.jpg
            lbl採用事例.Left -= wDiff;
            imgIcon5.Left -= wDiff; //jirei.jpg
            lbl未採用事例.Left -= wDiff;

            pnl凡例.Width -= wDiff;

            btnアイコン変更.Left -= wDiff;
            btn項目設定.Left -= wDiff;
            btn印刷.Left -= wDiff;

            // Measured after btn印刷 has moved, so the header buttons shift by that same amount.
            // With the designer values btn印刷 is at 808 - 82 = 726 and btnClose is at 779, so they
            // move 53 left.
            wDiff = btnClose.Left - btn印刷.Left;
            btnClose.Left -= wDiff;
            btn再表示説明.Left -= wDiff;
            btn再表示.Left -= wDiff;

            lbl凡例基準地.Text = "標準地";
            lbl代表標準地.Text = "代表標準地等";
        } else if (AppKind == "KZ") {
            lbl凡例基準地.Text = "標準地";
            lbl代表標準地.Text = "公示地";
            lbl指定基準地.Text = "基準地";
            lbl代表標準地.Width = lbl凡例基準地.Width;
            lbl指定基準地.Width = lbl凡例基準地.Width;

            // Difference between the icon3–icon2 spacing and the icon2–icon1 spacing: (183 - 82) -
            // (82 - 8) = 27. This puts imgIcon3 at 156, evenly spaced with the first two icons.
            int wDiff = imgIcon3.Left - imgIcon2.Left - (imgIcon2.Left - imgIcon1.Left);
            imgIcon3.Left -= wDiff; //shitei.jpg
            lbl指定基準地.Left -= wDiff;

            // Measures the gap between the first label and imgIcon2, then moves imgIcon4 and
            // everything after it so that imgIcon4 sits that same gap after lbl指定基準地.
            wDiff = imgIcon2.Left - (lbl凡例基準地.Left + lbl凡例基準地.Width);
            wDiff = imgIcon4.Left - (lbl指定基準地.Left + lbl指定基準地.Width + wDiff);
            imgIcon4.Left -= wDiff;
            lbl採用Sub.Left -= wDiff;
            imgIcon採用Sub.Left -= wDiff;
            lbl採用事例.Left -= wDiff;
            imgIcon5.Left -= wDiff;
            lbl未採用事例.Left -= wDiff;

            pnl凡例.Width -= wDiff;

            btnアイコン変更.Left -= wDiff;
            btn項目設定.Left -= wDiff;
            btn印刷.Left -= wDiff;

            wDiff = btnClose.Left - btn印刷.Left;
            btnClose.Left -= wDiff;
            btn再表示説明.Left -= wDiff;
            btn再表示.Left -= wDiff;
            // The neighbourhood checkbox row is hidden, so the header loses its height and wbrDisp
            // gains the same amount.
            panel1.Visible = false;
            pnlHeader.Height -= panel1.Height;
            wbrDisp.Height += panel1.Height;
        }
    }

    /// <summary>
    /// Stays true between ResizeBegin and ResizeEnd, so SizeChanged does not refresh the map on
    /// every step of a drag.
    /// </summary>
    private bool blnResizeFlag = false;
    private int intPrevHeight = 0;
    private int intPrevWidth = 0;
    private double dblCenterLon;
    private double dblCenterLat;

    /// <summary>
    /// Order matches optMapIDs and the radio buttons' Tag values set in the designer.
    /// </summary>
    public string[] strMapIDs = { "STD", "pale", "DJBMO" };
    public RadioButton[] optMapIDs = new RadioButton[3];
    /// <summary>
    /// Holds the Name of the last clicked radio button. It starts as optMapID1 to match the
    /// designer's Checked default.
    /// </summary>
    private string strViewMode = "optMapID1";

    /// <summary>
    /// 初期化処理.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void frmプロット図_Load(object sender, EventArgs e) {
        modプロット図制御.modプロット図制御_画面位置設定();
    }

    /// <summary>
    /// フォームのサイズ変更開始時の処理.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void frmプロット図_ResizeBegin(object sender, EventArgs e) {
        blnResizeFlag = true;
        this.intPrevHeight = this.Height;
        this.intPrevWidth = this.Width;
    }

    /// <summary>
    /// フォームのサイズ変更完了時の処理.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void frmプロット図_ResizeEnd(object sender, EventArgs e) {
        blnResizeFlag = false;

        // ResizeBegin and ResizeEnd also fire when the window is only moved, so the refresh runs
        // only if the width or height actually differs.
        if (intPrevWidth != this.Width | intPrevHeight != this.Height) {
            modプロット図制御.modプロット図制御_RefreshView();
        }
    }

    /// <summary>
    /// フォームのサイズ変更時
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void frmプロット図_SizeChanged(object sender, EventArgs e) {
        // sizeの変更をトリガーに強制的にWebBrowserをリサイズさせ表示位置を正常化させる
        // （上記処理で外枠にゴミがでる対処）
        var wk_size = pnlDetail.Height;
        // Dropping DetailHeight by 5 and then restoring it forces a re-layout. The final value
        // stays the current height only if the two steps keep this order.
        pnlDetail.DetailHeight = pnlDetail.Height - 5;
        pnlDetail.DetailHeight = wk_size;

        //サイズ変更中でなく
        //モード変更したとき
        if (!blnResizeFlag & this.WindowState != FormWindowState.Minimized | this.WindowState == FormWindowState.Maximized) {
            modプロット図制御.modプロット図制御_RefreshView();
        }
    }

    /// <summary>
    /// 定期処理.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void timer1_Tick(object sender, EventArgs e) {
        // The Tick handler awaits the check, so the message loop keeps running meanwhile and a
        // later tick can start before this one finishes.
        await modプロット図制御.modプロット図制御_EventCheck();
    }

    /// <summary>
    /// モード変更時
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void optMapID1_Click(object sender, EventArgs e) {
        // Shared by all three radio buttons, which are told apart by control Name, not by Tag.
        var wkSender = (Control)sender;

        string strSelViewMode = wkSender.Name;

        //モード変更しなければ終了（モードを変更しても表示地図は変わらないので）
        if (strSelViewMode == strViewMode) {
            return;
        }
        strViewMode = strSelViewMode;

        modプロット図制御.modプロット図制御_RefreshView();
    }

    /// <summary>
    /// 再表示時
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btn再表示_Click(object sender, EventArgs e) {
        // Passes true, whereas the size- and mode-driven refreshes use the default argument.
        modプロット図制御.modプロット図制御_RefreshView(true);
    }

    /// <summary>
    /// 再表示説明時
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btn再表示説明_Click(object sender, EventArgs e) {
        MessageBox.Show(MainKind + "を中心に地図を再表示します。",
        "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// 印刷実行ボタンイベント.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btn印刷_Click(object sender, EventArgs e) {
        modプロット図制御.modプロット図制御_印刷実行();
    }

    /// <summary>
    /// 近隣地域の範囲表示が変更された時
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void chk近隣範囲表示_CheckedChanged(object sender, EventArgs e) {
        // Checking redraws the whole view, while unchecking only updates the neighbourhood overlay
        // in wv2Disp. In both cases the new state is saved afterwards.
        if (chk近隣範囲表示.Checked) {
            modプロット図制御.modプロット図制御_RefreshView(false);
        } else {
            await modプロット図制御.modプロット図制御_近隣地域範囲表示制御(wv2Disp);
        }

        // 表示設定の更新
        modプロット図制御.modプロット図制御_近隣範囲表示設定更新(chk近隣範囲表示.Checked);
    }

    private void frmプロット図_LocationChanged(object sender, EventArgs e) {
    }

    /// <summary>
    /// フォームを閉じている時の処理.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void frmプロット図_FormClosed(object sender, FormClosedEventArgs e) {
        // Saved before the control module is cleared and closed.
        mod画面配置.mod画面配置_SaveWindowPosition(this);

        //初期化
        modプロット図制御.modプロット図制御_Clear();
        modプロット図制御.modプロット図制御_Close();
    }

    private void frmプロット図_Shown(object sender, EventArgs e) {
    }

    private void frmプロット図_Activated(object sender, EventArgs e) {
    }

    /// <summary>
    /// アイコン設定画面呼出し
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnアイコン変更_Click(object sender, EventArgs e) {
        modアイコン指定.modアイコン指定_Open(this);
    }
    private void btn項目設定_Click(object sender, EventArgs e) {
        modプロット図制御.modプロット図制御_ポップアップ設定Open();
    }
    private void wb2Disp_NavigationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs e) {
        modプロット図制御.modプロット図制御_NavigationCompleted(e);
    }

    private void frmプロット図_Resize(object sender, EventArgs e) {
        // Keeps the hidden print view the same size as the visible display view.
        wv2Print.Size = wv2Disp.Size;
    }

    /// <summary>
    /// Both views share the same module handler, which receives only the event args and not the
    /// view that raised them.
    /// </summary>
    private void wv2Print_NavigationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs e) {
        modプロット図制御.modプロット図制御_NavigationCompleted(e);
    }

    private void gbxViewMode_Enter(object sender, EventArgs e) {

    }

}
