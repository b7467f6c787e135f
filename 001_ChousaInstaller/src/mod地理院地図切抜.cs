/*
 * Shows a map page in a WebView2 inside frm地理院地図切抜, lets the user frame an area of fixed printed
 * size, and saves that screen area as a JPEG. Open fills the form and does the first navigation.
 * RefreshView, SearchAddress and EventCheck navigate again when the zoom, map type or address
 * changes. MapPaste captures and saves the image, and Close stores the options and ends the
 * process. All of them share the static form, browser and area-size fields that Open sets, so Open
 * must run first. The page is driven through URL query parameters and through small script helpers
 * that read and click elements by ID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DraleVik;
using System.Net;
using System.IO;
using Microsoft.VisualBasic;
using System.Threading;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;

public static class mod地理院地図切抜
{
#region 定数

	/// <summary>
	/// Shown as the first line of the size-error label when the frame cannot fit the browser
	/// height.
	/// </summary>
	private const string STR_SIZEERROR1 = "現在の画面サイズでは印刷サイズでの切抜ができません。";
	private const string STR_SIZEERROR2 = "縦○cm×横○cmの切り抜き枠を表示します。";
	/// <summary>
	/// The downloaded coordinate data is saved under this name in the main database folder, then
	/// imported.
	/// </summary>
	private const string STR_LONLATINFO_FILENAME = "位置参照情報.txt";   //位置参照情報
	/// <summary>
	/// Queried for the per-prefecture row count and for address matches, and filled by the import.
	/// </summary>
	private const string STR_LONLAT_TABLENAME = "tbl位置参照情報";    //緯度経度テーブル名
	/// <summary>
	/// Temporary import table in the temp database; it is emptied before each import.
	/// </summary>
	private const string STR_LONLAT_TEMPTBLNAME = "tblT_位置参照情報";  //緯度経度一時テーブル名
	/// <summary>
	/// Base address of the per-prefecture file; the prefecture code is inserted as
	/// "LonLat{code}.html".
	/// </summary>
	private const string STR_LONLATINFO_URL = "https://app.mapdata.example/map/LonLatInfo/";	//緯度・経度情報

	#endregion

	#region モジュール内変数

	/// <summary>
	/// Printed width of the cut area in millimetres, as given to Open. It is converted to pixels
	/// for the page and divided by 10 for centimetre messages.
	/// </summary>
	private static long lngAreaWidth;
	/// <summary>
	/// Printed height in millimetres. CheckCutHeight adds 2 mm and applies the zoom factor before
	/// comparing it with the browser height.
	/// </summary>
	private static long lngAreaHeight;
	private static string str県名;
	private static string str市区町村名;
	/// <summary>
	/// Full output path of the JPEG. Its folder is also where older matching images are deleted.
	/// </summary>
	private static string strImageFileName;
	private static frm地理院地図切抜 frmTarget;
	private static WebView2 wbrTarget;
    /// <summary>
    /// Map type codes sent as mapid. Index i matches the radio button frmTarget.optMapIDs[i], so
    /// both lists must keep the same order and count.
    /// </summary>
    private static string[] strMapIDs = new string[] {"STD", "pale", "DJBMO",};
    /// <summary>
    /// Stays false until Open finishes its first navigation, so RefreshView and EventCheck ignore
    /// calls made during the first load.
    /// </summary>
    private static bool blnRefreshFlag = false;
    /// <summary>
    /// True only when Open gets data type 5. It turns on the level-16 scale adjustment in
    /// SetNavigate, MapPaste and EventCheck.
    /// </summary>
    private static bool bln賃貸旧様式Flag = false;

    #endregion

    /// <summary>
    /// Navigation gate. SetNavigate resets it to one pending count, NavigationCompleted signals it,
    /// and WaitBusy blocks on it for up to five seconds.
    /// </summary>
    private static readonly CountdownEvent condition = new CountdownEvent(1);

#region 地理院地図切抜 開く

    /// <summary>
    /// Sets up the form and navigates at level 16 to the given point, keeping the sizes and names
    /// in the static fields for the other methods. blnIsLonLat decides whether the
    /// coordinate-update box is shown. blnIsSearch false triggers the fallback message at the end.
    /// </summary>
    public static async Task mod地理院地図切抜_Open(double dblLat, double dblLon, bool blnIsLonLat, bool blnIsSearch, long lngImgWidth, long lngImgHeight,
													int intDtType, string strImgFName, string strKenName, string strCityName, string strAddress)
	{
		frmTarget = new frm地理院地図切抜();
		wbrTarget = frmTarget.wv2Disp;
		
		// The label holds the prefecture plus the city; SearchAddress puts it in front of every
		// typed address.
		frmTarget.GetLabel("lbl市区町村").Text = strKenName + strCityName;
		frmTarget.GetTextBox("txt検索住所").Text = strAddress;

		lngAreaWidth = lngImgWidth;
		lngAreaHeight = lngImgHeight;
        // Only type 5 sets the flag. Type 7 shares the check box text below but not the scale
        // adjustment.
        bln賃貸旧様式Flag = (intDtType == 5) ? true : false;
        strImageFileName = strImgFName;
		str県名 = strKenName;							//2025/10/12
		str市区町村名 = strCityName;					//2025/10/12

		//前回の表示オプションを引き継ぎ
		frmTarget.GetCheckBox("chk中心表示").Checked = clsGlobalMod.MapInfo.中心表示;
        frmTarget.GetCheckBox("chk縮尺変更").Checked = clsGlobalMod.MapInfo.縮尺変更  ;
		frmTarget.GetCheckBox("chk縮尺保存").Checked = clsGlobalMod.MapInfo.縮尺保存;

        // Types 1, 2, 5 and 7 restore the coordinate-update choice from the saved options. Every
        // other type clears and hides the box, so Close and MapPaste then store false.
        switch (intDtType) {
            case 1:			// 作業中
            case 2:          // 過去案件
                frmTarget.GetCheckBox("chk緯度経度更新").Checked = clsGlobalMod.MapInfo.緯度経度更新;
                frmTarget.GetCheckBox("chk緯度経度更新").Visible = blnIsLonLat;
                break;
            case 5:		// 賃貸旧様式
            case 7:     // 賃貸新様式
                frmTarget.GetCheckBox("chk緯度経度更新").Checked = clsGlobalMod.MapInfo.緯度経度更新;
                frmTarget.GetCheckBox("chk緯度経度更新").Visible = blnIsLonLat;
                frmTarget.GetCheckBox("chk緯度経度更新").Text = "緯度・経度を賃貸事例に反映する";
                break;
            default:
                frmTarget.GetCheckBox("chk緯度経度更新").Checked = false;
                frmTarget.GetCheckBox("chk緯度経度更新").Visible = false;
                break;
        }

		// The first load uses level 16, so the label starts with that level's value, 6771.
		frmTarget.GetLabel("lbl縮尺").Text = mod地理院地図切抜_縮尺取得(16).ToString();

        // The CoreWebView2 must exist before SetNavigate calls Navigate on it. The cut height is
        // measured after Show, from the browser height at that point.
        await wbrTarget.EnsureCoreWebView2Async();
        frmTarget.Show();

		// Sent to the page as cutw in pixels. For example, 150 mm at an auto-scale width of 96
		// gives 150 / (25.4 / 96) ≈ 566.9, about 567.
		long lngImageWidth = Convert_mm_to_pixel((decimal)lngAreaWidth);
		long lngCutH = await mod地理院地図切抜_CheckCutHeight(16);
        await mod地理院地図切抜_SetNavigate(dblLat, dblLon, -1, "", lngImageWidth, lngCutH);
		// The form's timer is started only after the page has loaded.
		frmTarget.timer1.Enabled = true;
		
        // Set only now, so refresh and event handling stay off during the first load.
        blnRefreshFlag = true;

		if (!blnIsSearch) {
			//市区町村の座標位置情報に該当するレコードがない
			string strMsg = "所在及び地番から緯度・経度を取得できませんでした。";
			strMsg += "\n都道府県庁を中心にして地図を表示します。";
			// For Kyoto city, the message adds a hint to remove street and direction words before
			// searching again.
			if (strKenName == "京都府" && strCityName.IndexOf("京都市") >= 0) {
                strMsg += "\n\n通りや上ル・下ルが含まれている場合は、「住所」欄から削除して検索しなおして下さい。";
			}
			MessageBox.Show(frmTarget, strMsg, "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}

#endregion

#region 地理院地図切抜 閉じる

	/// <summary>
	/// Saves the display options only when the return code is not 1. MapPaste sets 1 after it has
	/// already saved them. The method then marks the table for reloading and ends the process with
	/// the return code as exit code, so nothing after this call runs.
	/// </summary>
	public static void mod地理院地図切抜_Close()
	{
		if (clsGlobalMod.ReturnCode != 1) {
			clsGlobalMod.MapInfo.UpdateMapInfo("中心表示", frmTarget.GetCheckBox("chk中心表示").Checked.ToString());
			clsGlobalMod.MapInfo.UpdateMapInfo("縮尺変更", frmTarget.GetCheckBox("chk縮尺変更").Checked.ToString());
			clsGlobalMod.MapInfo.UpdateMapInfo("縮尺保存", frmTarget.GetCheckBox("chk縮尺保存").Checked.ToString());
			clsGlobalMod.MapInfo.UpdateMapInfo("緯度経度更新", frmTarget.GetCheckBox("chk緯度経度更新").Checked.ToString());
		}
		clsGlobalMod.MapInfo.UpdateMapInfo("テーブル更新", "TRUE");  //frmDispが開かれる時にテーブルを再読込みする為
		Environment.Exit(clsGlobalMod.ReturnCode);
	}

#endregion

#region 地理院　貼り付け処理

	/// <summary>
	/// Saves the options, scale and centre, then works out the screen rectangle of the cut frame.
	/// It hides the page's frame and centre mark, copies that screen area into a bitmap, stamps the
	/// attribution image, sets the print DPI and writes the JPEG. It always returns true and sets
	/// the return code to 1.
	/// </summary>
	public static async Task<bool> mod地理院地図切抜_MapPaste()
	{
		// Options are saved here as well, because Close skips saving once the return code is 1.
		clsGlobalMod.MapInfo.UpdateMapInfo("中心表示", frmTarget.GetCheckBox("chk中心表示").Checked.ToString());
		clsGlobalMod.MapInfo.UpdateMapInfo("縮尺変更", frmTarget.GetCheckBox("chk縮尺変更").Checked.ToString());
		clsGlobalMod.MapInfo.UpdateMapInfo("縮尺保存", frmTarget.GetCheckBox("chk縮尺保存").Checked.ToString());
		clsGlobalMod.MapInfo.UpdateMapInfo("緯度経度更新", frmTarget.GetCheckBox("chk緯度経度更新").Checked.ToString());

        
		//縮尺の保存
        if (frmTarget.GetCheckBox("chk縮尺保存").Checked) {
            string strScaleVal = "";
            if (frmTarget.GetCheckBox("chk縮尺変更").Checked && frmTarget.GetCheckBox("chk縮尺変更").Visible) {
                //成約時点の実際の縮尺を保存しなければならないので、レベル16の時の縮尺を保存させる。「拡大」にチェックがあるとその値になるので
                strScaleVal = "10000";
            } else {
                strScaleVal = frmTarget.GetLabel("lbl縮尺").Text;
            }
            clsGlobalMod.MapInfo.UpdateMapInfo("縮尺", strScaleVal);
		}

		//緯度経度の保存
		if (frmTarget.GetCheckBox("chk緯度経度更新").Checked) {
            string strLon = await WebView2_GetValue(wbrTarget, "center_lon");
			double dblLon = clsCmnFunc.CDbl(strLon);
			string strLat = await WebView2_GetValue(wbrTarget, "center_lat");
			double dblLat = clsCmnFunc.CDbl(strLat);
			clsGlobalMod.MapInfo.UpdateMapInfo("位置座標X", clsCmnFunc.ValueRound(dblLon.ToString(), RoundMthd.Default, 7));
			clsGlobalMod.MapInfo.UpdateMapInfo("位置座標Y", clsCmnFunc.ValueRound(dblLat.ToString(), RoundMthd.Default, 7));
		}

        //切抜き枠の位置を取得して、ページ以内に切り抜けるように調整
        string strT = await WebView2_GetValue(wbrTarget, "recttop");
        int intT = clsCmnFunc.CInt(strT);
        string strL = await WebView2_GetValue(wbrTarget, "rectleft");
        int intL = clsCmnFunc.CInt(strL);
        string strR = await WebView2_GetValue(wbrTarget, "rectright");
        int intR = clsCmnFunc.CInt(strR);
        string strB = await WebView2_GetValue(wbrTarget, "rectbottom");
        int intB = clsCmnFunc.CInt(strB);
		//保存画像が一致しない。zoom時に幅の計算が合わないので、縮尺を合わせる2025/10/15
		string strCZ = await WebView2_GetValue(wbrTarget, "currentzoom");
		int intZoomLv = clsCmnFunc.CInt(strCZ);
		// This branch runs only for the old rental form at level 16 with the scale box on. In that
		// case the page was zoomed by viewzoom, so the edges are scaled by the same ratio: 1 /
		// (10000 / 6771) = 0.6771. For example, a left edge of 300 becomes 203.
		if (intZoomLv == 16 && bln賃貸旧様式Flag && frmTarget.GetCheckBox("chk縮尺変更").Checked) {
			decimal scaleR = clsCmnFunc.CDec(1 / (clsCmnFunc.CDbl(10000) / 	mod地理院地図切抜_縮尺取得(intZoomLv)));
			if (scaleR != 1) {
				intT = clsCmnFunc.CInt(clsCmnFunc.ValueRound((intT * scaleR).ToString(), RoundMthd.Default, 0));
				intL = clsCmnFunc.CInt(clsCmnFunc.ValueRound((intL * scaleR).ToString(), RoundMthd.Default, 0));
				intR = clsCmnFunc.CInt(clsCmnFunc.ValueRound((intR * scaleR).ToString(), RoundMthd.Default, 0));
				intB = clsCmnFunc.CInt(clsCmnFunc.ValueRound((intB * scaleR).ToString(), RoundMthd.Default, 0));
			}
		}
        // A frame wider or taller than the browser is clamped to the browser size less 4 px,
        // starting 2 px from the edge.
        int intWidth = intR - intL;
        if (wbrTarget.Width < intWidth) {
            intL = 2;
            intWidth = wbrTarget.Width - 4;
        }
        int intHeight = intB - intT;
        if (wbrTarget.Height < intHeight) {
            intT = 2;
            intHeight = wbrTarget.Height - 4;
        }

        // Width and height are multiplied by the global text magnification, and the same factor is
        // applied to the position below. For example, 400 px at a magnification of 1.25 becomes
        // 500.
        intWidth = clsCmnFunc.CInt(clsCmnFunc.ValueRound((intWidth * clsGlobalMod.TextMagnification).ToString(), RoundMthd.Default, 0));
        intHeight = clsCmnFunc.CInt(clsCmnFunc.ValueRound((intHeight * clsGlobalMod.TextMagnification).ToString(), RoundMthd.Default, 0));

        //スクリーンの座標から切り抜く領域を取得し、ビットマップにコピー
        Point pitLT = frmTarget.pnlDetail.PointToScreen(new Point(wbrTarget.Left, wbrTarget.Top));
        pitLT.X = pitLT.X + intL;
        pitLT.Y = pitLT.Y + intT;
        pitLT.X = clsCmnFunc.CInt(clsCmnFunc.ValueRound((pitLT.X * clsGlobalMod.TextMagnification).ToString(), RoundMthd.Default, 0));
        pitLT.Y = clsCmnFunc.CInt(clsCmnFunc.ValueRound((pitLT.Y * clsGlobalMod.TextMagnification).ToString(), RoundMthd.Default, 0));
        Rectangle rctArea = new Rectangle(pitLT.X, pitLT.Y, intWidth, intHeight);
        Bitmap bmpTarget = new Bitmap(rctArea.Width, rctArea.Height);
        Graphics grpTarget = Graphics.FromImage(bmpTarget);
		//切り抜きエリアのマークを隠す
        await mod地理院地図切抜_HideBox();
		//中心マークを隠す
        if (frmTarget.GetCheckBox("chk中心表示").Checked == false) {
            await mod地理院地図切抜_SetCenterMark(false);
		}

        //ユーザーに貼り付け完了メッセージを出すと座標情報を消してしまうので、保存に時間が掛かっているユーザーがいた場合、座標情報消えた
        //画像描画前に1秒待機させる
        await Task.Delay(1000);

        // This copies whatever is on screen at that rectangle, so the form must be visible and
        // uncovered at this moment.
        grpTarget.CopyFromScreen(pitLT.X, pitLT.Y, 0, 0, rctArea.Size);

		//地図アトリビュートを追記
        Image objImg = Image.FromFile(clsCmnFunc.RegulerPath(Path.GetDirectoryName(clsGlobalMod.MainDBFName), true) + "MapAttr.png");
        int intImgW = clsCmnFunc.CInt(clsCmnFunc.ValueRound((113 * clsGlobalMod.TextMagnification).ToString(), RoundMthd.Default, 0));
        int intImgH = clsCmnFunc.CInt(clsCmnFunc.ValueRound((18 * clsGlobalMod.TextMagnification).ToString(), RoundMthd.Default, 0));
        Rectangle rctMapAttr = new Rectangle(intWidth - intImgW, intHeight - intImgH, intImgW, intImgH);
        grpTarget.DrawImage(objImg, rctMapAttr);

		//dpi変更 印刷用
		float fltDpi = ((float)rctArea.Width / (float)Convert_mm_to_pixel((decimal)lngAreaWidth)) * 96;
		fltDpi = float.Parse(clsCmnFunc.ValueRound(fltDpi.ToString(), RoundMthd.Default, 0));
        bmpTarget.SetResolution(fltDpi, fltDpi);

        //例外があると向こうで取り込んでくれないので、保存先フォルダ内のjpg画像は全て削除する
        string strDirPath = Path.GetDirectoryName(strImageFileName);
        if (Directory.Exists(Path.GetDirectoryName(strDirPath)) && Directory.Exists(strDirPath)) {
            DirectoryInfo objDir = new DirectoryInfo(strDirPath);
            //上書き時にそれ以降のファイルが残ってしまうので、そのフォルダ内のjpg画像ファイルを全て削除する。
            string strFName = Path.GetFileName(strImageFileName).Replace(".jpg", ".*");
            strFName = strFName.Replace(Path.GetFileNameWithoutExtension(strImageFileName), "*" + Path.GetFileNameWithoutExtension(strImageFileName) + "*");
            List<FileInfo> fileinfos = objDir.EnumerateFiles(strFName, SearchOption.AllDirectories).ToList();
            string strBuf = Path.GetFileNameWithoutExtension(strImageFileName);
            string strBuf2 = "";
            for (int i = 0; i < fileinfos.Count; i++) {
                strBuf2 = Path.GetFileNameWithoutExtension(fileinfos[i].FullName);
                if (strBuf.Substring(strBuf.Length - 1, 1) == "２" || strBuf2.Substring(strBuf2.Length - 1, 1) != "２") {
                    File.Delete(fileinfos[i].FullName);
                }
            }
        }

		//ファイルは最初にフォルダを作っておかないと保存に失敗する
		if (Directory.Exists(Path.GetDirectoryName(strImageFileName)) == false) {
			Directory.CreateDirectory(Path.GetDirectoryName(strImageFileName));
		}

		//保存
        bmpTarget.Save(strImageFileName, System.Drawing.Imaging.ImageFormat.Jpeg);

		// Image.FromFile keeps the attribution file open until objImg is disposed here.
		grpTarget.Dispose();
		bmpTarget.Dispose();
		objImg.Dispose();

		Application.DoEvents();

		// Return code 1 marks a completed paste for Close.
		clsGlobalMod.SetReturnCode(1);

		return true;
	}

#endregion

	/// <summary>
	/// Clicks the page's capture button, which MapPaste uses to hide the frame before copying the
	/// screen.
	/// </summary>
	private static async Task mod地理院地図切抜_HideBox()
	{
        await WebView2_Click(wbrTarget, "capture_button");
    }

    /// <summary>
    /// Shows or hides the page's centre mark by clicking one of two page buttons.
    /// </summary>
    private static async Task mod地理院地図切抜_SetCenterMark(bool blnShow)
	{
		if (blnShow) {
            await WebView2_Click(wbrTarget, "showcenter_button");
		} else {
            await WebView2_Click(wbrTarget, "hidecenter_button");
		}

    }

    /// <summary>
    /// Builds the map address from the shared base URL, navigates, then waits for
    /// NavigationCompleted. A zoom of -1 and an empty map ID leave those parameters out. Zero cut
    /// sizes leave out cutw and cuth.
    /// </summary>
    private static async Task mod地理院地図切抜_SetNavigate(double dblLat, double dblLon, int intZoom = -1, string strMapID = "", long lngCutW = 0, long lngCutH = 0)
	{
        if (wbrTarget == null) { return; }

        string strUrl = clsGlobalMod.MapURL + "?lat=" + dblLat.ToString() + "&lon=" + dblLon.ToString();
        if (intZoom >= 0) {
            strUrl += "&zoomlv=" + intZoom.ToString();
        }
        if (strMapID != "") {
            strUrl += "&mapid=" + strMapID;
        }

		// Without a given zoom, the page is treated as level 16 for the check box, matching Open's
		// first load.
		if (intZoom == -1) { intZoom = 16; }
		// The scale-change box applies only at levels 15 and 16 and is hidden elsewhere.
		// scalechg=1 is sent only when the box is visible and checked.
		switch (intZoom) {
			case 16:		//地図情報レベル16
			case 15:		//地図情報レベル15
				frmTarget.GetCheckBox("chk縮尺変更").Visible = true;
				if (frmTarget.GetCheckBox("chk縮尺変更").Checked) { strUrl += "&scalechg=1"; }
				break;
			default:
				frmTarget.GetCheckBox("chk縮尺変更").Visible = false;
				break;
		}

        //切り抜きサイズのパラメータ追加
        if (lngCutW > 0) { strUrl += string.Format("&cutw={0}", lngCutW); }
        if (lngCutH > 0) { strUrl += string.Format("&cuth={0}", lngCutH); }
		
		// The centre mark is always requested hidden on load.
		strUrl += "&centershow=0";

        //枠の色、幅
        string strBorderColor = "0000FF";
        int intBorderWidth = 6;

        strUrl += string.Format("&borderwidth={0}", intBorderWidth);
        strUrl += string.Format("&bordercolor={0}", strBorderColor);

        //縮尺変更sample
        if (intZoom == 16 && bln賃貸旧様式Flag && frmTarget.GetCheckBox("chk縮尺変更").Checked) {
            decimal viewzoom = clsCmnFunc.CDec(1 / (clsCmnFunc.CDbl(10000) / 	mod地理院地図切抜_縮尺取得(intZoom)));	//拡大率
            strUrl += (string.Format("&viewzoom={0}", viewzoom));
        }
        // Adds the current time to the second, so repeated loads of the same place still produce a
        // different URL.
        strUrl += "&dt=" + string.Format("{0:yyyyMMddhhmmss}", DateTime.Now);

		// Reset before Navigate, so a completion from an earlier load cannot release this wait.
		condition.Reset();
		wbrTarget.CoreWebView2.Navigate(strUrl);

        await WebView2_WaitBusy();
    }

    //地図位置・縮尺画面の更新(地図ボタンクリック)
    public static async Task mod地理院地図切抜_RefreshView()
	{
        // Reloads the map at its current centre, zoom, map type and frame width, recomputing the
        // frame height for that zoom. It does nothing before the first load or while the saving
        // label is shown.
        string strMapID = "";

        if (wbrTarget == null) { return; }
        if (blnRefreshFlag == false) { return; }

        if (frmTarget.GetLabel("lbl保存中").Visible) { return; }

        string strZoom = await WebView2_GetValue(wbrTarget, "currentzoom");
        int intZoom = clsCmnFunc.CInt(strZoom);

        string strLon = await WebView2_GetValue(wbrTarget, "center_lon");
        double dblLon = clsCmnFunc.CDbl(strLon);

        string strLat = await WebView2_GetValue(wbrTarget, "center_lat");
        double dblLat = clsCmnFunc.CDbl(strLat);

        // The first checked radio button picks the map type. If none is checked, the ID stays
        // empty and no mapid is sent.
        for (int i = 0; i < strMapIDs.Length; i++) {
            if (frmTarget.optMapIDs[i].Checked) {
                strMapID = strMapIDs[i];
                break;
            }
        }
        string strCutW = await WebView2_GetValue(wbrTarget, "cutwidth");
        long lngCutW = clsCmnFunc.CLng(strCutW);
		//地図の縦の長さ1が面積指定高に足りないとき、高さが可変にならず縦長の地図になるのを防ぐ
		long lngCutH = await mod地理院地図切抜_CheckCutHeight(intZoom);

        await mod地理院地図切抜_SetNavigate(dblLat, dblLon, intZoom, strMapID, lngCutW, lngCutH);
	}
	//地図ページからイベントを取得 2025/10/18
	public static async Task<bool> mod地理院地図切抜_EventCheck()
	{
		// Reads and then clears the page's event flag, so each zoom event is handled once. Every
		// path returns true.
		if (frmTarget == null) { return true; }
        if (wbrTarget == null) { return true; }
        if (blnRefreshFlag == false) { return true; }

        string strRet = await WebView2_GetValue(wbrTarget, "eventflag");
        await WebView2_SetValue(wbrTarget, "eventflag", "");

		// On ZOOM the scale label follows the new level. Levels outside 9 to 18 give -1, which
		// hides the label.
		if (strRet == "ZOOM") {
			//縮尺を表示
			string strZoom = await WebView2_GetValue(wbrTarget, "currentzoom");
			int intZoom = clsCmnFunc.CInt(strZoom);
			long lngScale = mod地理院地図切抜_縮尺取得(intZoom);
			if (lngScale > 0) {
				frmTarget.GetLabel("lbl縮尺タイトル").Visible = true;
				frmTarget.GetLabel("lbl縮尺").Text = lngScale.ToString();
				frmTarget.GetLabel("lbl縮尺").Visible = true;
			}else {
				frmTarget.GetLabel("lbl縮尺タイトル").Visible = false;
				frmTarget.GetLabel("lbl縮尺").Visible = false;
			}
			switch (intZoom) {
				case 16:		//地図情報レベル16
				case 15:		//地図情報レベル15
					//地図情報レベル15の登録用画像と同様の縮尺率で登録データを表示する
					frmTarget.GetCheckBox("chk縮尺変更").Visible = true;
					//賃貸店統一様式の抵抗感を排除する為、登録用画像保存時のズームイン自動化は措置しない。
					//もし旧様式で抵抗感がなく、縮尺調整が取り込めるならば措置する
					if (bln賃貸旧様式Flag && frmTarget.GetCheckBox("chk縮尺変更").Checked) {
						// For the old rental form with scale change on, levels 15 and 16 reload
						// the page so viewzoom is applied again. The height check then runs inside
						// RefreshView.
						await mod地理院地図切抜_RefreshView();
						return true;
					}
					break;
				default:
					// Leaving levels 15 and 16 with the box still visible and checked reloads once
					// without the zoom parameters. The box is then hidden, so later zooms skip
					// this branch.
					if (bln賃貸旧様式Flag && frmTarget.GetCheckBox("chk縮尺変更").Visible && frmTarget.GetCheckBox("chk縮尺変更").Checked) {
						await mod地理院地図切抜_RefreshView();
						frmTarget.GetCheckBox("chk縮尺変更").Visible = false;
						return true;
					}
					frmTarget.GetCheckBox("chk縮尺変更").Visible = false;
					break;
			}

			//2025/11/12 ズームイン時に、高さが変化していない場合でも切抜き枠がずれるので、mod地理院地図切抜_CheckCutHeightの処理を追加
			await mod地理院地図切抜_CheckCutHeight(intZoom);
		}

		return true;
	}
	/// <summary>
	/// Sets an element's value by running script. The value is placed inside single quotes, and any
	/// failure is ignored.
	/// </summary>
	private static async Task WebView2_SetValue(WebView2 wv2Target, string strID, string strValue)
	{
		try {
			string strCmd = string.Format("document.getElementById('{0}').value = '{1}';", strID, strValue);
			await wv2Target.ExecuteScriptAsync(strCmd);
		} catch { }
    }

    /// <summary>
    /// Clicks an element by ID. Script errors are caught, so a missing button does not stop
    /// MapPaste.
    /// </summary>
    private static async Task WebView2_Click(WebView2 wv2Target, string strID) {
        try {
            string strCmd = string.Format(
                "document.getElementById('{0}').click();",
                strID
            );
            await wv2Target.ExecuteScriptAsync(strCmd);
        }
        catch { }
    }

    /// <summary>
    /// ExecuteScriptAsync returns its result as JSON, so string values arrive wrapped in double
    /// quotes, which are removed here. An exception gives an empty string, which the callers pass
    /// to CInt, CLng or CDbl.
    /// </summary>
    private static async Task<string> WebView2_GetValue(WebView2 wv2Target, string strID) {
        try {
            string strCmd = string.Format("document.getElementById('{0}').value", strID);
            string strResult = await wv2Target.ExecuteScriptAsync(strCmd);

            return strResult.Replace("\"", "");
        } catch {
            return "";
        }
    }

    /// <summary>
    /// Logs the outcome and releases WaitBusy. A failed navigation signals too, so the wait ends
    /// either way.
    /// </summary>
    public static void mod地理院地図切抜_NavigationCompleted(CoreWebView2NavigationCompletedEventArgs e)
    {
        if (e.IsSuccess) {
            Console.WriteLine("complete");
        } else {
            Console.WriteLine(e.WebErrorStatus);
        }

        // The event stays set until the next navigation resets it (SetNavigate), so a waiter that
        // wakes late still passes.
        if (!condition.IsSet) condition.Signal();
    }

    /// <summary>
    /// Waits on a thread-pool thread so the UI thread stays free while the page loads. After five
    /// seconds without a signal, it shows a load error and returns.
    /// </summary>
    private static async Task WebView2_WaitBusy()
	{
        await Task.Run(() => {
            if (!condition.Wait(5000)) {
                MessageBox.Show("読み込みエラー");
            }

            return;
        });
    }

    /// <summary>
    /// Always returns true, so 変更倍率取得 reads the zoom from the page whenever it is given 0.
    /// </summary>
    private static bool mod地理院地図切抜_IsNavigate(bool blnMsgFlag)
	{
        return true;
	}

	/// <summary>
	/// Maps zoom levels 9 to 18 to the value shown as the scale. Each level's value is half the
	/// previous one, rounded, and any other level returns -1.
	/// </summary>
	private static long mod地理院地図切抜_縮尺取得(int intZoomLv)
	{
		long lngRtn = -1;
		switch (intZoomLv) {
			case 9:		//地図情報レベル9
				lngRtn = 866688;
				break;
			case 10:	//地図情報レベル10
				lngRtn = 433344;
				break;
			case 11:	//地図情報レベル11
				lngRtn = 216672;
				break;
			case 12:	//地図情報レベル12
				lngRtn = 108336;
				break;
			case 13:	//地図情報レベル13
				lngRtn = 54168;
				break;
			case 14:	//地図情報レベル14
				lngRtn = 27084;
				break;
			case 15:	//地図情報レベル15
				lngRtn = 13542;
				break;
			case 16:	//地図情報レベル16
				lngRtn = 6771;
				break;
			case 17:	//地図情報レベル17
				lngRtn = 3386;
				break;
			case 18:	//地図情報レベル18
				lngRtn = 1693;
				break;
		}
		return lngRtn;
    }

    //変更倍率の取得
    //intInitZoom:正の時は、WebBrowserに依存せず所定のレベルでの変更倍率を取得する
    // 0の時は、WebBrowserから現在のレベルを取得し、呼出し側が指定する
    private static async Task<double> mod地理院地図切抜_変更倍率取得(int intInitZoom = 0)
	{
        // The factor is 1 except at levels 15 and 16 with scale change checked, where it is 10000
        // divided by that level's value. Level 15 gives 10000 / 13542 ≈ 0.738 and level 16 gives
        // about 1.477. Level 16 in the old rental form stays 1.
        int intZoomLv = intInitZoom;
        if (intInitZoom == 0 && mod地理院地図切抜_IsNavigate(false)) {
            string strJs = await WebView2_GetValue(wbrTarget, "currentzoom");
            intZoomLv = clsCmnFunc.CInt(strJs);
        }
        double dblRetRate = 1;
        switch (intZoomLv) {
            case 15:
            case 16:
                if (frmTarget.GetCheckBox("chk縮尺変更").Checked) {
                    if (intZoomLv == 16 && bln賃貸旧様式Flag) {
                        //旧様式での対応は見送る
                    } else {
                        long lngScaleVal;
                        lngScaleVal = mod地理院地図切抜_縮尺取得(intZoomLv);
                        dblRetRate = clsCmnFunc.CDbl(10000) / clsCmnFunc.CDbl(lngScaleVal);
                    }
                }
                break;
            default:
                break;
        }

		return dblRetRate;
	}

	/// <summary>
	/// Returns the frame height in pixels for a zoom level and shows or hides the size-error label.
	/// The needed height is the area height plus 2 mm, times the zoom factor. If that exceeds the
	/// browser height, the frame is cut to (browser height − 10) / factor and the label states the
	/// reduced height in centimetres.
	/// </summary>
	private static async Task<long> mod地理院地図切抜_CheckCutHeight(int intZoom)
	{
		//2025/11/12 「中心点」と「枠」を見てしまった人は「縮尺変更」そのものを見ていないので、インスタンス画像作成用に
		//高さを伸ばす。マップページでは高さ変更に対応するコードを用意する 
		double dblScale = await mod地理院地図切抜_変更倍率取得(intZoom);	//倍率取得
		decimal decMaxHeight = clsCmnFunc.CDec((lngAreaHeight + 2) * dblScale);
		long lngMaxH = Convert_mm_to_pixel(decMaxHeight);
		long lngCutH;

		// Example with an auto-scale width of 96, factor 1 and a 300 px browser: the cut height is
		// 290 px. That is 290 / 96 × 25.4 ≈ 76.7, rounded to 77 mm and shown as 7.7 cm.
		if (frmTarget.wv2Disp.Height < lngMaxH) {
			//変更で合わせる
			decMaxHeight = clsCmnFunc.CDec(Convert_pixel_to_mm(lngMaxH));
			lngCutH = clsCmnFunc.CLng(clsCmnFunc.ValueRound((clsCmnFunc.CDbl(frmTarget.wv2Disp.Height - 10) / dblScale).ToString(), RoundMthd.Default, 0));
			decMaxHeight = clsCmnFunc.CDec(Convert_pixel_to_mm(lngCutH))/ 10;
			decMaxHeight = clsCmnFunc.CDec(clsCmnFunc.ValueRound(decMaxHeight.ToString(),RoundMthd.Default, 1));
			string strBuf = STR_SIZEERROR1 + "\n";
			strBuf += string.Format("縦{0:0.0}cm×横{1:0.0}cmの切り抜き枠を表示します。",decMaxHeight,lngAreaWidth / 10.0);
			frmTarget.GetLabel("lblサイズエラー").Text = strBuf;
			frmTarget.GetLabel("lblサイズエラー").Visible = true;
		}else {
			// When the frame fits, the plain area height is returned, without the 2 mm margin or
			// the factor.
			lngCutH = Convert_mm_to_pixel(lngAreaHeight);
			frmTarget.GetLabel("lblサイズエラー").Visible = false;
		}

		return lngCutH;
	}

	///-------------------------------------------------------------
	/// <summary>
	///     住所から地図サーバを呼び出し、切抜き画面を表示する </summary>
	/// <param name="strAddress">
	///     (I)住所文字列</param>
	/// <remarks>
	///     緯度・経度検索ボタンを押したとき、
	///     サーバーを再度読み込みを促す為、地図表示サイズの(センター移動は別で呼ぶこと)</remarks>
	///-------------------------------------------------------------
	//緯度・経度から再表示
	public static async void mod地理院地図切抜_SearchAddress(string strAddress)
	{
		// Joins the label text (prefecture and city) with the typed address, looks it up, and
		// reloads the map there at the current zoom, map type and frame size. An empty address, a
		// failed lookup or a zero coordinate leaves the map unchanged. The method is async void,
		// so callers cannot await it.
		string strMapID = "";
		if (strAddress == "") {
			string strMsg = "検索する住所を入力してください。";
			MessageBox.Show(strMsg, "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		strAddress = frmTarget.GetLabel("lbl市区町村").Text + strAddress;
		double dblLon, dblLat;
		if (!mod地理院地図切抜_GetLonLatFromAddress(strAddress, out dblLon, out dblLat)) {
			string strMsg = "緯度・経度を取得できませんでした。\n検索する住所を変更してください。";
			MessageBox.Show(frmTarget, strMsg, "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		//緯度・経度が0（検索結果なし）の場合は地図をそのままにする
		if (dblLon == 0 || dblLat == 0) {
			return;
		}

		string strZoom = await WebView2_GetValue(wbrTarget, "currentzoom");
		int intZoom = clsCmnFunc.CInt(strZoom);
        for (int i = 0; i < strMapIDs.Length; i++) {
            if (frmTarget.optMapIDs[i].Checked) {
                strMapID = strMapIDs[i];
                break;
            }
        }
        string strCutW = await WebView2_GetValue(wbrTarget, "cutwidth");
        long lngCutW = clsCmnFunc.CLng(strCutW);
        // Unlike RefreshView, this takes the height from the page as it is instead of recomputing
        // it.
        string strCutH = await WebView2_GetValue(wbrTarget, "cutheight");
        long lngCutH = clsCmnFunc.CLng(strCutH);

        await mod地理院地図切抜_SetNavigate(dblLat, dblLon, intZoom, strMapID, lngCutW, lngCutH);
	}


	///-------------------------------------------------------------
	/// <summary>
	///     住所から地図の緯度経度情報を取得する </summary>
	/// <param name="strAddress">
	///     (I)住所文字列</param>
	/// <param name="dblLon">
	///     (O)経度</param>
	/// <param name="dblLat">
	///     (O)緯度</param>
	/// <returns>
	///     True:取得成功,False:取得失敗</returns>
	/// <remarks>
	///     ■座標サーバーが無いときの指定
	///       都道府県庁所在地を指定していたが、
	///       緯度が東に指定されていたので西の海へとずれていた。
	///     レコードがない場合は不明のままにしておくのが良いと判断 2018/01/07</remarks>
	///-------------------------------------------------------------
	public static bool mod地理院地図切抜_GetLonLatFromAddress(string strAddress, out double dblLon, out double dblLat, string str都道府県名 = "")
	{
		// Looks up a coordinate for an address in the coordinate table. The prefecture (the
		// argument, or Open's value) must have rows, and the district text must equal the
		// prefecture, city and district names joined. An exact lot match wins; otherwise the
		// nearest row flagged as representative is used.
		clsDatabase objDB = new clsDatabase();
		clsRecordset objRec = null;
		string strSQL;
		bool blnFind = false;
		long lngBanchi = 0;
		string strAza;
		int intNameLen;
		string strBanchi;
		long lngNearBanchi = 99999999;
		dblLat = 0f;
		dblLon = 0f;

        if (str都道府県名 == "") {
            str都道府県名 = str県名;
        }

		// An empty address or a database that fails to open returns false, with both coordinates
		// 0.
		if (!(strAddress == "") && objDB.OpenDB(clsGlobalMod.DataDBFName)) {
			//一時テーブルへ取込共通都道府県用テーブル名 & "_位置参照情報"
			strSQL = String.Format("SELECT Count(都道府県名) AS カウント FROM {0} WHERE 都道府県名 = '{1}';", STR_LONLAT_TABLENAME, (str都道府県名 ?? "").Replace("'", "''"));
			objRec = objDB.OpenRecordset(strSQL);
			if (clsCmnFunc.CInt(objRec["カウント"]) == 0) {	//存在しない。
				string strMsg = str都道府県名 + "の緯度・経度の情報が存在しません。";
				strMsg += "\n\n一度本画面を閉じた後、再度［地理院地図の切り抜き］ボタンをクリックした際のメッセージから緯度・経度の情報を読み込んでください。";
				if (clsGlobalMod.ExecMode == "緯度経度取得") {
					strMsg = strMsg.Replace("地理院地図の切り抜き", "座標の取得");
				}
				MessageBox.Show(frmTarget, strMsg, "緯度・経度情報の読み込み", MessageBoxButtons.OK, MessageBoxIcon.Information);
				objRec.Close();
				objDB.CloseDB();
				// Returns true with the coordinates 0, 0; the user is told to load the data first,
				// and the callers leave the map where it was.
				return true;
			}
			objRec.Close();

			// The district part comes from the address split helper. The rest of the address,
			// narrowed to half-width, holds the lot number; for example "１２番地" becomes "12番地" and
			// gives 12.
			strAza = mod地理院地図切抜_大字町丁目名取得(strAddress);
			intNameLen = strAza.Length + 1;
			strBanchi = clsCmnFunc.MidString(strAddress, intNameLen, strAddress.Length - strAza.Length);
            strBanchi = Microsoft.VisualBasic.Strings.StrConv(strBanchi, VbStrConv.Narrow, 0);	//全角をﾜｲﾄﾞ文字と呼ぶ。
            // The lot number is the leading digits after the district name, up to the first
            // non-digit or the end of the text.
            for (int i = 0; i <= strBanchi.Length; i++) {
                if (i == strBanchi.Length || !clsCmnFunc.IsNumeric(strBanchi.Substring(i, 1))) { //-かも知れない。
                    if (i > 0) {
                        lngBanchi = clsCmnFunc.CLng(clsCmnFunc.LeftString(strBanchi, i));
                        break;
                    }
                }
            }
			//数字変換
			strAza = mod地理院地図切抜_所在地数字変換to漢数字(strAza);
			// Rows are ordered by numeric lot value, and only a strictly smaller distance replaces
			// the kept row. So for lot 12 with representative rows 10 and 14, row 10 is kept.
			strSQL = String.Format("SELECT * FROM {0} WHERE 都道府県名 & 市区町村名 & 大字町丁目名 = '{1}' ORDER BY VAL(街区符号地番);", STR_LONLAT_TABLENAME, strAza.Replace("'", "''"));
			objRec = objDB.OpenRecordset(strSQL);
			if (objRec != null) {
                if (objRec.Count > 0) {
                    objRec.MoveFirst();
                    while (!objRec.EOF()) {
                        if (clsCmnFunc.CLng(objRec["街区符号地番"]) == lngBanchi) {
                            dblLat = clsCmnFunc.CDbl(objRec["緯度"]);
                            dblLon = clsCmnFunc.CDbl(objRec["経度"]);
                            blnFind = true;
                            break;
                        } else {
                            if (Math.Abs(clsCmnFunc.CLng(objRec["街区符号地番"]) - lngBanchi) < lngNearBanchi) {
                                if (objRec["代表フラグ"].ToString() == "1") {
                                    blnFind = true;
                                    dblLat = clsCmnFunc.CDbl(objRec["緯度"]);
                                    dblLon = clsCmnFunc.CDbl(objRec["経度"]);
                                    lngNearBanchi = Math.Abs(clsCmnFunc.CLng(objRec["街区符号地番"]) - lngBanchi);
                                    blnFind = true;
                                }
                            }
                        }
                        objRec.MoveNext();
                    }
                    objRec.Close();
                }
			}
			objDB.CloseDB();
		}

		return blnFind;
	}



	///-------------------------------------------------------------
	/// <summary>
	///     位置参照情報を一時テーブルへ格納し、数字変換して緯度経度を取得する </summary>
	/// <param name="str県名">
	///     (I)都道府県名</param>
	///-------------------------------------------------------------
	private static bool mod地理院地図切抜_位置参照情報取得(string str県名)
	{
		// Downloads the prefecture's coordinate file, chosen by the prefecture code from the code
		// table, into the main database folder. It then clears the temporary table, imports the
		// comma-separated file, and appends every row to the main coordinate table, mapping the
		// columns whose names contain "・". It returns true whenever the download succeeds.
		clsDatabase objDB = new clsDatabase();
		string strSQL;

		//位置参照情報パス
		string strLonLatFileName = clsCmnFunc.RegulerPath(Path.GetDirectoryName(clsGlobalMod.MainDBFName), true) + STR_LONLATINFO_FILENAME;

		//共通テーブル
		clsCode objCdPref = new clsCode(clsGlobalMod.DataDBFName, "コード都道府県");
		objCdPref.SetPrimaryKey(new string[] { "都道府県名" });
		string strCode = objCdPref.Value("県コード", new string[] { str県名 });				
		string strTargetFile = String.Format("{0}LonLat{1}.html", STR_LONLATINFO_URL, strCode);    
		WebClient wc = new WebClient();
		wc.DownloadFile(strTargetFile, strLonLatFileName);  //※ﾌｧｲﾙﾊﾟｽはﾌﾙﾊﾟｽ

		if (objDB.OpenDB(clsGlobalMod.TempDBFName)) {
			strSQL = "DELETE * FROM " + STR_LONLAT_TEMPTBLNAME;
			objDB.Execute(strSQL);
			objDB.ImportTable(STR_LONLAT_TEMPTBLNAME, strLonLatFileName, ",", true, true);
			objDB.CloseDB();

			if (objDB.OpenDB(clsGlobalMod.MainDBFName)) {
				strSQL = "INSERT INTO " + STR_LONLAT_TABLENAME;
				strSQL += " ( 都道府県名, 市区町村名, 大字町丁目名, 街区符号地番, 座標系番号, Ｘ座標, Ｙ座標, 緯度, 経度, 住居表示フラグ, 代表フラグ, 更新前履歴フラグ, 更新後履歴フラグ )";
				strSQL += " SELECT 都道府県名, 市区町村名, 大字・町丁目名, 街区符号・地番, 座標系番号, Ｘ座標, Ｙ座標, 緯度, 経度, 住居表示フラグ, 代表フラグ, 更新前履歴フラグ, 更新後履歴フラグ";
				strSQL += " FROM " + STR_LONLAT_TEMPTBLNAME + ";";
				objDB.Execute(strSQL);
			}
		}

		return true;
	}




	///-------------------------------------------------------------
	/// <summary>
	///     住所文字列から大字町丁目名を取得する </summary>
	/// <param name="strAddress">
	///     (I)所在(又は地番)</param>
	/// <returns>
	///     大字町丁目名文字列</returns>
	/// <remarks>
	///     </remarks>
	///-------------------------------------------------------------
	private static string mod地理院地図切抜_大字町丁目名取得(string strAddress)
	{
		// Takes the first part of the address split. The second part is appended only when it
		// contains "丁" after its first character, so a chome part stays with the district name. An
		// address that splits into nothing gives an empty string.
		string strRtn = "";
		List<string> aryBan = new List<string>();

		共通.共通_所在地番分割(strAddress, ref aryBan);
		if (aryBan.Count > 0) {
			strRtn = aryBan[0];
			if (aryBan.Count >= 2) {
				if (aryBan[1].IndexOf("丁") > 0) {
					strRtn += aryBan[1];
				}
			}
		}

		return strRtn;
	}

	///-------------------------------------------------------------
	/// <summary>
	///     所在100番地1が「ふみふみばんち」で検索される話 </summary>
	/// <returns>
	///     strAddress:()漢数字化された所在
	///     例【高崎市沖町１２３番地４５】→【高崎市沖町百二十三番地四十五】</returns>
	/// <remarks>
	///     登記完了公報などの都市部については漢数字が使われる為 </remarks>
	///-------------------------------------------------------------
	private static string mod地理院地図切抜_所在地数字変換to漢数字(string strAddress)
	{
        // Converts one- and two-digit numbers to kanji numerals and leaves longer numbers and
        // other text as they are. Text that forms a single segment comes back unchanged. For
        // example, "12" becomes "十二", "20" becomes "二十", "7" becomes "七", and "123" stays "123".
        string strRtn;
        int intKetasu;
        string strTempNum;
        string[] strItems =new string[]{ "", "一", "二", "三", "四", "五", "六", "七", "八", "九" };
		List<string> listAddress = SeparateNumOrChr(strAddress);
		strRtn = "";
		if (listAddress.Count == 1) {
			strRtn = strAddress;
		} else {
			for (int i = 0; i < listAddress.Count; i++) {
				if (clsCmnFunc.IsNumeric(listAddress[i])) {
					switch (listAddress[i].Length) {
						case 1:	//一桁の時
							if (listAddress[i] == "０") { //数値の０(１０3番地)と区別する為。
								strRtn += listAddress[i];
							} else {
								strRtn += strItems[clsCmnFunc.CInt(listAddress[i])];
							}
							break;
						case 2:	//二桁の時
							strTempNum = "";
							if (clsCmnFunc.CInt(listAddress[i]) == 0) {
								strTempNum = listAddress[i];
							} else {
								intKetasu = clsCmnFunc.CInt(clsCmnFunc.LeftString(listAddress[i], 1));
								if (intKetasu > 1) {
									strTempNum = strItems[intKetasu];
								}
								if (intKetasu >= 1) {
									strTempNum += "十";
								}
								if (clsCmnFunc.RightString(listAddress[i], 1) != "0") {
									intKetasu = clsCmnFunc.CInt(clsCmnFunc.RightString(listAddress[i], 1));
									strTempNum += strItems[intKetasu];
								}
							}
							strRtn += strTempNum;
							break;
						default:
							strRtn += listAddress[i];
							break;
					}
				} else {
					strRtn += listAddress[i];
				}
			}
		}
		return strRtn;
	}

	///-------------------------------------------------------------
	/// <summary>
	///     数字,漢数字以外の文字を指定文字で分割する </summary>
	/// <param name="strBuf">
	///     (I)分割対象元を１文字ずつとり、数字、漢数字の２つに文字列内の入分割する</param>
	/// <returns>
	///     分割した文字列コレクション</returns>
	/// <remarks>
	///   所在(又は地番)の字丁目名を分割する。 </remarks>
	///-------------------------------------------------------------
	private static List<string> SeparateNumOrChr(string strBuf)
	{
		// Splits the text into runs of digit and non-digit characters. Digit runs are converted to
		// half-width, other runs keep their original characters, and every segment except the last
		// is trimmed. For example, "沖町１２番地" gives "沖町", "12" and "番地".
		List<string> strRtn = new List<string>();
		string str漢 = "";
        bool blnBufKanji = false;
        bool blnNowKanin = false;
        string strAddr = "";
		strBuf = strBuf.Trim();
		//1文字ずつ数値か判定し、異なればエレメントを作成する
		for (int i = 0; i < strBuf.Length; i++) {
			str漢 = Microsoft.VisualBasic.Strings.StrConv(strBuf.Substring(i, 1), VbStrConv.Narrow, 0);	//全角をﾜｲﾄﾞ文字と呼ぶ。
			blnNowKanin = clsCmnFunc.IsNumeric(str漢);	//実際には漢数字は数字ではない。
			// A change between digit and non-digit closes the current run. Because the flag starts
			// false, a leading digit simply starts the first run.
			if (blnBufKanji != blnNowKanin) {
				blnBufKanji = blnNowKanin;
				if (strAddr.Length > 0) {
					strRtn.Add(strAddr.Trim());
					strAddr = "";
				}
			}
			strAddr += blnNowKanin ? str漢 : strBuf.Substring(i, 1);
		}
		//残りの文字数
		if (strAddr != "") {
			strRtn.Add(strAddr);
		}

		return strRtn;
	}

    /// <summary>
    /// Converts pixels to whole millimetres, using the form's current auto-scale width as pixels
    /// per inch. For example, 378 px at a width of 96 gives 378 / 96 × 25.4 ≈ 100 mm.
    /// </summary>
    public static int Convert_pixel_to_mm(long lngPixel)
    {
        return clsCmnFunc.CInt(clsCmnFunc.ValueRound(((clsCmnFunc.CDbl(lngPixel) / clsCmnFunc.CDbl(frmTarget.CurrentAutoScaleDimensions.Width)) * 25.4).ToString(), RoundMthd.Default, 0));
    }

    /// <summary>
    /// Converts millimetres to whole pixels. For example, 100 mm at a width of 96 gives 100 / (25.4
    /// / 96) ≈ 377.95, rounded to 378. Both converters read frmTarget, so Open must have created
    /// the form first.
    /// </summary>
    public static long Convert_mm_to_pixel(decimal decmm)
    {
        return clsCmnFunc.CLng(clsCmnFunc.ValueRound((clsCmnFunc.CDbl(decmm) / (25.4 / clsCmnFunc.CDbl(frmTarget.CurrentAutoScaleDimensions.Width))).ToString(), RoundMthd.Default, 0));
    }
}
