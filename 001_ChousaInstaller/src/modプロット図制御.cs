/*
 * Runs the plot map window. Open keeps the two flags, builds frmプロット図, prepares both WebView2
 * views and calls SetView. SetView reads the page's centre and zoom, builds the marker JSON from
 * the temp and master databases, navigates, waits on the shared condition event, then writes
 * plotinfo and clicks plotexec and areaview. blnRefreshFlag blocks re-entry and gates EventCheck,
 * which reads and clears the page's eventflag. Printing repeats these steps on wv2Print while
 * blnPrintFlag is set, until the page reports PRINTEND.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;

/// <summary>
/// プロット図（地図表示・事例選択・事例採用）の制御。対象地、代表・指定（KZは公示地・基準地）の地点と比準取引事例を
/// 地理院地図にプロットし、事例のマークのダブルクリックで事例の詳細を開く。地図頁とのやり取りは価格検討資料の地図と同じ
/// （plotinfo/plotexec、eventflag）。plotinfoのJSONの形は 004 の プロット情報作成_相続税 の説明のとおり（採用済の事例の
/// アイコンは採用記号付きの名前、BlueBoxa.png～BlueBoxe.png）。頁に足すもの：
///   ダブルクリックしたマーク → kind, no1～no4 と eventflag "DBLCLICK"（事例：KK/KC は整理番号１, 整理番号２, 県コード,
///   市区町村コード、KZ はカード番号１, カード番号２, 区分）；
///   areainfo（近隣地域の範囲 "北,南,東,西" 緯度経度）と areaflag TRUE|FALSE を入れて areaview をクリック → 範囲の枠の表示／非表示。
/// 位置は各テーブルの位置座標Ｘ（経度）・位置座標Ｙ（緯度）で、度×10^7。
/// </summary>
public static class modプロット図制御
{
	#region 定数

	/// <summary>
	/// {0} is the number of plotted cases and {1} the number of cases for the year, so 7 of 10
	/// gives "7／10件".
	/// </summary>
	private const string STR_COUNTMSG = "緯度・経度が未入力の事例があるため、\r\n{0}／{1}件をプロットしています。";

	#endregion

	#region モジュール内変数

	private static frmプロット図 frmTarget;
	private static WebView2 wbrTarget;
	private static frmポップアップ表示設定 frmPopup;
	// ポップアップ項目の設定画面に出した枠（開く前は Visible が読めないので覚えておく）
	private static List<Control> lstPopupPanels = new List<Control>();
	/// <summary>
	/// The order matches frmTarget.optMapIDs. The first checked option supplies mapid, and with
	/// none checked the URL carries no mapid.
	/// </summary>
	private static string[] strMapIDs = new string[] { "STD", "pale", "DJBMO", };
	/// <summary>
	/// True only while the display is idle. SetView, printing and Clear lower it, and SetView,
	/// printing and EventCheck all return early while it is false.
	/// </summary>
	private static bool blnRefreshFlag = false;
	/// <summary>
	/// Set from the start of printing until PRINTEND, so that EventCheck polls the print view in
	/// the meantime.
	/// </summary>
	private static bool blnPrintFlag = false;
	private static bool bln賃貸旧様式Flag = false;
	private static bool bln月率使用Flag = false;
	// 対象地の位置（度）。0 は未入力
	private static double dblSiteLat;
	private static double dblSiteLon;

	#endregion

	// 頁の読込み完了。Navigate の前に下ろし、NavigationCompleted で上げる（待つ側が遅れて見ても取りこぼさない）
	private static readonly ManualResetEventSlim condition = new ManualResetEventSlim(false);

	/// <summary>
	/// 賃貸事例が旧様式か（位置図のみ、縦長）。Open で呼出し元から受ける
	/// </summary>
	public static bool 賃貸旧様式
	{
		get { return bln賃貸旧様式Flag; }
	}

	/// <summary>
	/// 賃貸事例の詳細に月率変動率を出すか。Open で呼出し元から受ける
	/// </summary>
	public static bool 月率使用
	{
		get { return bln月率使用Flag; }
	}

	#region プロット図 開く

	public static async Task modプロット図制御_Open(bool bln賃貸旧様式, bool bln月率使用)
	{
		// Stored before anything else, so the 賃貸旧様式 and 月率使用 properties already answer correctly
		// when the first case detail opens.
		bln賃貸旧様式Flag = bln賃貸旧様式;
		bln月率使用Flag = bln月率使用;

		frmTarget = new frmプロット図();
		wbrTarget = frmTarget.wv2Disp;

		// 近隣地域の範囲表示は KK/KC の運用設定を引き継ぐ（開く前なので再表示は走らない）
		frmTarget.chk近隣範囲表示.Checked = clsGlobalMod.AreaDrawFlag;
		modプロット図制御_凡例更新();

		// CoreWebView2 must exist before Navigate is called on either view.
		await wbrTarget.EnsureCoreWebView2Async();
		// The print view is initialised now as well, so a later print can call Navigate on it
		// straight away.
		await frmTarget.wv2Print.EnsureCoreWebView2Async();
		frmTarget.Show();

		// Raised first because SetView returns at once while the flag is false.
		blnRefreshFlag = true;
		await modプロット図制御_SetView(true);
	}

	/// <summary>
	/// 呼出し元（Access）の画面の中央に置き、保存した位置があればそこに戻す
	/// </summary>
	public static void modプロット図制御_画面位置設定()
	{
		clsCmnFunc.SetStartUpWindowCenter(frmTarget);
		ChousaInstaller.mod画面配置.mod画面配置_SetWindowPosition(frmTarget);
	}

	#endregion

	#region プロット図 閉じる

	public static void modプロット図制御_Clear()
	{
		if (frmTarget != null) {
			// Stopping the timer and lowering both flags makes SetView, printing and EventCheck
			// return early after this.
			frmTarget.timer1.Enabled = false;
		}
		blnRefreshFlag = false;
		blnPrintFlag = false;
	}

	public static void modプロット図制御_Close()
	{
		mod事例情報表示.mod事例情報表示_Close();
		// 閉じるとプロセスを終える（戻り値は呼出し元へのリターンコード）
		Environment.Exit(clsGlobalMod.ReturnCode);
	}

	#endregion

	#region 再表示

	//地図の中心（現在の表示）で再表示
	public static void modプロット図制御_RefreshView()
	{
		// Passing false keeps the page's current centre and zoom, unless the page has no zoom yet.
		modプロット図制御_RefreshView(false);
	}

	//blnCenter：対象地を中心に再表示（再表示ボタン）
	public static async void modプロット図制御_RefreshView(bool blnCenter)
	{
		// An async void method returns to its caller at the first await, and the redraw finishes
		// later on the UI thread.
		await modプロット図制御_SetView(blnCenter);
	}

	/// <summary>
	/// 地図頁を開き直してプロットする。blnRefreshFlag は再入防止で、プロットを送ってから立て直す
	/// </summary>
	private static async Task modプロット図制御_SetView(bool blnCenter)
	{
		// Returns if Open has not yet set the view, or if a redraw or a print is already running.
		if (wbrTarget == null) { return; }
		if (blnRefreshFlag == false) { return; }
		// Lowering the flag and stopping the timer keep a second refresh and EventCheck away from
		// the page while it is being replaced.
		blnRefreshFlag = false;
		frmTarget.timer1.Enabled = false;

		// 初回（頁がまだない）は倍率を頁に任せる
		int intZoom = clsCmnFunc.CInt(await WebView2_GetValue(wbrTarget, "currentzoom"));
		// A zoom of 0 or less means there is no page yet. Using -1 drops zoomlv from the URL and
		// also forces centring on the site.
		if (intZoom <= 0) { intZoom = -1; }
		double dblLat = clsCmnFunc.CDbl(await WebView2_GetValue(wbrTarget, "center_lat"));
		double dblLon = clsCmnFunc.CDbl(await WebView2_GetValue(wbrTarget, "center_lon"));

		int intCount, intPlotCount;
		// This call has to come before the centre is chosen, because it is what sets dblSiteLat
		// and dblSiteLon.
		string strPlotinfo = modプロット図制御_プロット情報作成(out intCount, out intPlotCount);

		// Example: a plain refresh (blnCenter false) on a first page with zoom -1 still centres on
		// the site.
		if (blnCenter || intZoom == -1) {
			dblLat = dblSiteLat;
			dblLon = dblSiteLon;
		}

		modプロット図制御_SetNavigate(wbrTarget, dblLat, dblLon, intZoom, "");
		// Script writes go into the new page only after NavigationCompleted, or after the 5-second
		// timeout.
		await WebView2_WaitBusy();

		//要素間のセパレータを「'」にしているので「"」に変換する
		await WebView2_SetValue(wbrTarget, "plotinfo", strPlotinfo.Replace("'", "\""));
		await WebView2_Click(wbrTarget, "plotexec");
		// Navigation discards the frame, so the area frame is redrawn after every plot.
		await modプロット図制御_近隣地域範囲表示制御(wbrTarget);

		frmTarget.lbl表示件数.Text = string.Format(STR_COUNTMSG, intPlotCount, intCount);
		// With 10 cases and 7 plotted, "7／10件" is shown; when all 10 are plotted the label is
		// hidden.
		frmTarget.lbl表示件数.Visible = intPlotCount < intCount;

		// Polling and later refreshes are allowed again only once the new page holds the markers
		// and the frame.
		frmTarget.timer1.Enabled = true;
		blnRefreshFlag = true;
	}

	private static void modプロット図制御_SetNavigate(WebView2 wv2Target, double dblLat, double dblLon, int intZoom, string strOption)
	{
		string strMapID = "";
		string strUrl = clsGlobalMod.MapURL;
		// 印刷は印刷用のサーバ（なければ表示と同じ）
		if (strOption != "" && clsGlobalMod.PrintURL != "") {
			strUrl = clsGlobalMod.PrintURL;
		}
		strUrl += "?lat=" + dblLat.ToString() + "&lon=" + dblLon.ToString();
		// Leaving out zoomlv lets the page pick its own zoom.
		if (intZoom >= 0) {
			strUrl += "&zoomlv=" + intZoom.ToString();
		}
		for (int i = 0; i < strMapIDs.Length; i++) {
			if (frmTarget.optMapIDs[i].Checked) {
				strMapID = strMapIDs[i];
				break;
			}
		}
		if (strMapID != "") {
			strUrl += "&mapid=" + strMapID;
		}
		strUrl += strOption;
		// The current time makes each URL different, even when the centre and zoom are unchanged.
		strUrl += "&dt=" + string.Format("{0:yyyyMMddhhmmss}", DateTime.Now);

		condition.Reset();
		wv2Target.CoreWebView2.Navigate(strUrl);
	}

	#endregion

	#region プロット情報

	/// <summary>
	/// 対象地、代表・指定（公示地・基準地）、比準取引事例のプロット情報（'区切りのJSON）。intCount は事例の件数、
	/// intPlotCount は位置のある事例の件数
	/// </summary>
	private static string modプロット図制御_プロット情報作成(out int intCount, out int intPlotCount)
	{
		List<string> lstMarkers = new List<string>();
		List<string> lstLines;
		clsDatabase objTemp = new clsDatabase();
		clsDatabase objMaster = new clsDatabase();
		bool blnKZ = clsGlobalMod.AppKind == "KZ";

		// Counts and the site position are reset on every build and filled in again from the
		// tables.
		intCount = 0;
		intPlotCount = 0;
		dblSiteLat = 0;
		dblSiteLon = 0;

		// If the temp database fails to open, an empty marker list is returned with both counts at
		// 0, so the count label is hidden.
		if (!objTemp.OpenDB(clsGlobalMod.TempDBFName)) {
			return "{'markers':[]}";
		}
		clsRecordset rsSetting = objTemp.OpenRecordset("tbl地図ポップアップ設定");

		// 対象地、代表・指定
		clsRecordset rsSite = objTemp.OpenRecordset("tbl編集対象地点");
		if (rsSite.Count > 0) {
			string[] strNo;
			long lngHyoka, lngLoad;
			if (blnKZ) {
				// strNo holds three triples of number parts: site, 代表/公示 and 指定/基準. In KZ the site
				// triple is MainNo followed by two blanks.
				strNo = new string[] { clsGlobalMod.KZEditInfo.MainNo, "", "",
					clsGlobalMod.KZEditInfo.KojiNo1, clsGlobalMod.KZEditInfo.KojiNo2, clsGlobalMod.KZEditInfo.KojiNo3.ToString(),
					clsGlobalMod.KZEditInfo.KijyunNo1, clsGlobalMod.KZEditInfo.KijyunNo2, clsGlobalMod.KZEditInfo.KijyunNo3.ToString() };
				lngHyoka = clsGlobalMod.KZEditInfo.HyokaPrice;
				lngLoad = clsGlobalMod.KZEditInfo.LoadPrice;
			} else {
				strNo = new string[] { clsGlobalMod.EditInfo.MainNo1, clsGlobalMod.EditInfo.MainNo2, clsGlobalMod.EditInfo.MainNo3.ToString(),
					clsGlobalMod.EditInfo.DaihyoNo1, clsGlobalMod.EditInfo.DaihyoNo2, clsGlobalMod.EditInfo.DaihyoNo3.ToString(),
					clsGlobalMod.EditInfo.ShiteiNo1, clsGlobalMod.EditInfo.ShiteiNo2, clsGlobalMod.EditInfo.ShiteiNo3.ToString() };
				lngHyoka = clsGlobalMod.EditInfo.HyokaPrice;
				lngLoad = clsGlobalMod.EditInfo.LoadPrice;
			}
			string[] strKind = blnKZ ? new string[] { "標", "公", "基" } : new string[] { "標", "代", "指" };
			string[] strIcon = new string[] { clsGlobalMod.PlotIcon.Kijyun, clsGlobalMod.PlotIcon.Daihyo, clsGlobalMod.PlotIcon.Shitei };
			// These are column prefixes: "" reads 位置座標Ｘ/Ｙ and "代表" reads 代表位置座標Ｘ/Ｙ.
			string[] strPos = new string[] { "", "代表", "指定" };
			for (int i = 0; i < 3; i++) {
				// Stored values are degrees × 10^7, so 1396917000 becomes 139.6917.
				double dblLon = clsCmnFunc.CDbl(rsSite[strPos[i] + "位置座標Ｘ"]) / Math.Pow(10, 7);
				double dblLat = clsCmnFunc.CDbl(rsSite[strPos[i] + "位置座標Ｙ"]) / Math.Pow(10, 7);
				if (i == 0) {
					// The site position is recorded before the skip test, so the map can still
					// centre on the site when its marker is not drawn.
					dblSiteLat = dblLat;
					dblSiteLon = dblLon;
				}
				// 番号のない地点（代表・指定なし）と位置のない地点は描かない
				if (strNo[i * 3] == "" || dblLat == 0 || dblLon == 0) { continue; }
				// Example: parts "A", "" and "3" give "A -3", which becomes "A-3".
				string strNumber = (strNo[i * 3] + " " + strNo[i * 3 + 1] + "-" + strNo[i * 3 + 2]).Replace(" -", "-");
				if (blnKZ && i == 0) { strNumber = strNo[0]; }
				lstLines = new List<string>();
				// A line is added only when its setting is true. A missing column or an empty
				// settings table counts as false.
				if (clsCmnFunc.CBln(modプロット図制御_設定値(rsSetting, "標準地番号表示"))) {
					lstLines.Add(strNumber);
				}
				// The price and road-price lines appear only on the site marker (i == 0).
				if (i == 0 && clsCmnFunc.CBln(modプロット図制御_設定値(rsSetting, "標準地評価額表示"))) {
					lstLines.Add(string.Format("{0:#,##0}円/㎡", lngHyoka));
				}
				if (i == 0 && clsCmnFunc.CBln(modプロット図制御_設定値(rsSetting, "標準地路線価表示"))) {
					lstLines.Add(string.Format("路線価：{0:#,##0}円/㎡", lngLoad));
				}
				lstMarkers.Add(modプロット図制御_地点情報(strKind[i], strNo[i * 3], strNo[i * 3 + 1], strNo[i * 3 + 2], "", dblLat, dblLon, strIcon[i], lstLines));
			}
		}
		// The temp database stays open, because H_比準取引事例 / tblWK_比準取引事例 is read from it below.
		rsSite.Close();
		rsSetting.Close();

		// 比準取引事例（吹き出しの項目は起動元の設定）
		if (blnKZ) {
			// PopupInfo is chosen here so that the loop reads the balloon items for this 起動元.
			clsGlobalMod.PopupInfo.SetKZSetting(clsGlobalMod.M_起動元);
		} else {
			clsGlobalMod.PopupInfo.SetSetting(clsGlobalMod.M_起動元);
		}
		double dblFirstLat = 0, dblFirstLon = 0;
		if (objMaster.OpenDB(clsGlobalMod.MasterDBFName)) {
			// 事例テーブルは一度だけ開き、事例ごとにキーで探す（0：事例、1：価格・地積など、2：比準取引事例の行）
			clsRecordset[] rsCase = new clsRecordset[3];
			string[] strKeyFld;
			if (blnKZ) {
				// For KZ, rsCase[1] is set to the list row inside the loop instead of to a master
				// table.
				rsCase[0] = objMaster.OpenRecordset("SELECT *, 種別 AS 土地種別 FROM 取引事例1");
				strKeyFld = new string[] { "価格時点", "カード番号1", "カード番号2", "区分" };
			} else {
				string strTable = clsGlobalMod.M_起動元 == "林地" ? "取引事例林地" : clsGlobalMod.M_起動元 == "賃貸" ? "賃貸事例" : "取引事例宅地";
				rsCase[0] = objMaster.OpenRecordset("SELECT *, 整理番号１ & '-' & 整理番号２ AS 整理番号 FROM " + strTable);
				// 賃貸は1表、ほかは価格・地積をＳ表から
				rsCase[1] = clsGlobalMod.M_起動元 == "賃貸" ? rsCase[0] : objMaster.OpenRecordset(strTable + "Ｓ");
				// The key fields line up with strKeyValue: the year comes first, then the number
				// parts.
				strKeyFld = new string[] { "公示年", "整理番号１", "整理番号２", "県コード", "市区町村コード" };
			}
			clsRecordset rsList = objTemp.OpenRecordset(blnKZ ? "tblWK_比準取引事例" : "H_比準取引事例");
			for (rsList.MoveFirst(); rsList.Count > 0 && !rsList.EOF(); rsList.MoveNext()) {
				// Rows for other years are skipped and left out of intCount.
				if (clsCmnFunc.CInt(rsList[blnKZ ? "価格時点" : "公示年"]) != clsGlobalMod.PriceYear) { continue; }
				// intCount includes cases that are missing from the master or that have no
				// position.
				intCount++;
				string[] strKey;
				if (blnKZ) {
					// The fourth key part is blank for KZ, and the four KZ key fields never
					// compare it.
					strKey = new string[] { rsList["カード番号１"].ToString(), rsList["カード番号２"].ToString(), rsList["区分"].ToString(), "" };
					rsCase[1] = rsList;
				} else {
					strKey = new string[] { rsList["整理番号１"].ToString(), rsList["整理番号２"].ToString(), rsList["県コード"].ToString(), rsList["市区町村コード"].ToString() };
				}
				rsCase[2] = rsList;
				string[] strKeyValue = new string[] { clsGlobalMod.PriceYear.ToString(), strKey[0], strKey[1], strKey[2], strKey[3] };
				// Each search leaves its recordset on the matching row, and the reads below depend
				// on that. For KZ, rsCase[1] is rsList, so the second search is skipped.
				if (!modプロット図制御_事例検索(rsCase[0], strKeyFld, strKeyValue) || (rsCase[1] != rsList && !modプロット図制御_事例検索(rsCase[1], strKeyFld, strKeyValue))) { continue; }
				double dblLon = clsCmnFunc.CDbl(rsCase[0]["位置座標Ｘ"]) / Math.Pow(10, 7);
				double dblLat = clsCmnFunc.CDbl(rsCase[0]["位置座標Ｙ"]) / Math.Pow(10, 7);
				// A case with no position is counted in intCount but not in intPlotCount.
				if (dblLat == 0 || dblLon == 0) { continue; }
				intPlotCount++;
				// The first case with a position is kept as the centre to use when the site has
				// none.
				if (dblFirstLat == 0) {
					dblFirstLat = dblLat;
					dblFirstLon = dblLon;
				}

				// 吹き出しの行（ポップアップ項目の設定順）
				lstLines = new List<string>();
				// Each item reads from table intTblIndex (0 case, 1 price/area, 2 list row) and
				// formats with strFormat. Null or DBNull gives an empty value and leaves out the
				// unit, so only the label remains.
				for (int i = 0; i < clsGlobalMod.PopupInfo.Max; i++) {
					udtPopupItem udtItem = clsGlobalMod.PopupInfo[i];
					object objValue = rsCase[udtItem.intTblIndex][udtItem.strFldName];
					string strValue = (objValue == null || objValue is DBNull) ? "" : string.Format("{0:" + udtItem.strFormat + "}", objValue);
					lstLines.Add(udtItem.strDataName + strValue + (strValue == "" ? "" : udtItem.strUnit));
				}
				// 採用済の事例は採用記号（A～E）のアイコン
				string strMark = rsList["採用済"].ToString() == "○" ? rsList["採用記号"].ToString().ToUpper() : "";
				lstMarkers.Add(modプロット図制御_地点情報("事", strKey[0], strKey[1], strKey[2], strKey[3], dblLat, dblLon, clsGlobalMod.PlotIcon.JireiIcon(strMark), lstLines));
			}
			rsList.Close();
			objMaster.CloseDB();
		}
		objTemp.CloseDB();

		// 対象地の位置がなければ最初の事例を中心にする
		if (dblSiteLat == 0 || dblSiteLon == 0) {
			dblSiteLat = dblFirstLat;
			dblSiteLon = dblFirstLon;
		}

		// Callers turn the single quotes into double quotes before sending this text to the page.
		return "{'markers':[" + string.Join(",", lstMarkers.ToArray()) + "]}";
	}

	/// <summary>
	/// 事例テーブルの中で、キーの列（strKeyFld）がキーの値と等しい行に移る。KZ のキーは価格時点・カード番号・区分で、
	/// 値の並びの後ろ（市区町村コード）は使わない
	/// </summary>
	private static bool modプロット図制御_事例検索(clsRecordset rsCase, string[] strKeyFld, string[] strKeyValue)
	{
		// Scans from the first row on every call and stops at the first row whose key fields all
		// match as strings, leaving the cursor there.
		for (rsCase.MoveFirst(); rsCase.Count > 0 && !rsCase.EOF(); rsCase.MoveNext()) {
			bool blnMatch = true;
			for (int i = 0; i < strKeyFld.Length; i++) {
				// Only strKeyFld.Length values are compared, so for KZ the fifth value is ignored.
				if (rsCase[strKeyFld[i]].ToString() != strKeyValue[i]) { blnMatch = false; }
			}
			if (blnMatch) { return true; }
		}
		return false;
	}

	/// <summary>
	/// 1地点分のJSON（'区切り）。吹き出しは地点の右上に置き、行があるときだけ表示する
	/// </summary>
	private static string modプロット図制御_地点情報(string strKind, string strNo1, string strNo2, string strNo3, string strNo4, double dblLat, double dblLon, string strIcon, List<string> lstLines)
	{
		CultureInfo inv = CultureInfo.InvariantCulture;
		// Example: 事 with parts 12, 3, 13 and 201 gives popupid "事12_3_13_201".
		string strID = strKind + strNo1 + "_" + strNo2 + "_" + strNo3 + "_" + strNo4;
		List<string> lstText = new List<string>();
		foreach (string strLine in lstLines) {
			// Quotes are removed from each line so that the later ' → " swap cannot break the
			// JSON.
			lstText.Add("'" + strLine.Replace("'", "").Replace("\"", "") + "'");
		}
		// Invariant culture keeps '.' as the decimal mark, and seven decimals match the 10^7
		// scale. The balloon sits 0.0004° north and east of the point.
		return string.Format(inv, "{{'kind':'{0}','no1':'{1}','no2':'{2}','no3':'{3}','no4':'{4}','lat':{5:0.0######},'lon':{6:0.0######},'lbllat':{7:0.0######},'lbllon':{8:0.0######},'icon':'{9}','popup':{10},'popupid':'{11}','lines':[{12}]}}",
			strKind, strNo1, strNo2, strNo3, strNo4, dblLat, dblLon, dblLat + 0.0004, dblLon + 0.0004, strIcon, lstLines.Count > 0 ? 1 : 0, strID, string.Join(",", lstText.ToArray()));
	}

	private static object modプロット図制御_設定値(clsRecordset rsSetting, string strFldName)
	{
		// An empty settings table or a missing column is read as false.
		if (rsSetting.Count == 0 || !rsSetting.Fields.Contains(strFldName)) { return false; }
		return rsSetting[strFldName];
	}

	#endregion

	#region 凡例

	public static void modプロット図制御_凡例更新()
	{
		frmTarget.imgIcon1.Image = clsGlobalMod.GetResourceImage(clsGlobalMod.PlotIcon.Kijyun);
		frmTarget.imgIcon2.Image = clsGlobalMod.GetResourceImage(clsGlobalMod.PlotIcon.Daihyo);
		frmTarget.imgIcon3.Image = clsGlobalMod.GetResourceImage(clsGlobalMod.PlotIcon.Shitei);
		frmTarget.imgIcon4.Image = clsGlobalMod.GetResourceImage(clsGlobalMod.PlotIcon.Jirei[1]);
		frmTarget.imgIcon採用Sub.Image = clsGlobalMod.GetResourceImage(clsGlobalMod.PlotIcon.Jirei[5]);
		frmTarget.imgIcon5.Image = clsGlobalMod.GetResourceImage(clsGlobalMod.PlotIcon.Jirei[0]);
	}

	#endregion

	#region 地図頁のイベント

	//地図頁からイベントを取得
	public static async Task modプロット図制御_EventCheck()
	{
		// While printing, the print view is polled regardless of blnRefreshFlag; otherwise polling
		// happens only when the display is idle.
		if (frmTarget == null) { return; }
		WebView2 wv2Target = wbrTarget;
		if (blnPrintFlag) {
			wv2Target = frmTarget.wv2Print;
		} else if (!blnRefreshFlag) {
			return;
		}

		string strRet = await WebView2_GetValue(wv2Target, "eventflag");
		// Clearing the flag straight away stops the same event from being handled again on the
		// next poll.
		await WebView2_SetValue(wv2Target, "eventflag", "");

		switch (strRet) {
			//事例のマークをダブルクリック → 事例の詳細
			case "DBLCLICK":
				string strKind = await WebView2_GetValue(wv2Target, "kind");
				string strNo1 = await WebView2_GetValue(wv2Target, "no1");
				string strNo2 = await WebView2_GetValue(wv2Target, "no2");
				string strNo3 = await WebView2_GetValue(wv2Target, "no3");
				string strNo4 = await WebView2_GetValue(wv2Target, "no4");
				// Only case markers open details; site and reference markers are ignored.
				if (strKind != "事") { break; }
				if (clsGlobalMod.AppKind == "KZ") {
					// KZ markers carry card number 1, card number 2 and 区分 in no1–no3, so 区分 is
					// passed first and card number 2 as an int.
					mod事例情報表示.mod事例情報表示_相続税_Open(frmTarget, strNo3, strNo1, clsCmnFunc.CInt(strNo2), clsGlobalMod.M_起動元);
				} else {
					mod事例情報表示.mod事例情報表示_Open(frmTarget, strNo1, clsCmnFunc.CLng(strNo2), strNo3, strNo4, clsGlobalMod.M_起動元);
				}
				break;

			//印刷終了 印刷はUIを出して決定されないと次の処理に戻らないので確定後にここを通る
			case "PRINTEND":
				// Undoes everything that 印刷実行 disabled and hands polling back to the display view.
				wbrTarget.Enabled = true;
				frmTarget.wv2Print.Visible = false;
				blnPrintFlag = false;
				blnRefreshFlag = true;
				frmTarget.pnlHeader.Enabled = true;
				frmTarget.pnlFooter.Enabled = true;
				break;

			default:
				break;
		}
	}

	public static void modプロット図制御_NavigationCompleted(CoreWebView2NavigationCompletedEventArgs e)
	{
		if (e.IsSuccess) {
			Console.WriteLine("complete");
		} else {
			Console.WriteLine(e.WebErrorStatus);
		}

		// Stays set until the next Navigate, so WebView2_WaitBusy sees it however late its thread wakes.
		condition.Set();
	}

	#endregion

	#region 印刷

	/// <summary>
	/// 表示と同じ中心・倍率・地図で印刷用の頁を作り、印刷画面を出す。頁が PRINTEND を返すまで画面は動かない
	/// </summary>
	public static async void modプロット図制御_印刷実行()
	{
		// Printing is refused while a redraw or another print is running.
		if (blnRefreshFlag == false) { return; }

		clsGlobalMod.ShowWait("印刷の準備中です。\nしばらくお待ちください。");

		//印刷中はメイン画面全体を動かないようにする
		wbrTarget.Enabled = false;
		blnPrintFlag = true;
		blnRefreshFlag = false;
		frmTarget.pnlHeader.Enabled = false;
		frmTarget.pnlFooter.Enabled = false;

		// The print page uses the display's current zoom and centre.
		int intZoom = clsCmnFunc.CInt(await WebView2_GetValue(wbrTarget, "currentzoom"));
		double dblLon = clsCmnFunc.CDbl(await WebView2_GetValue(wbrTarget, "center_lon"));
		double dblLat = clsCmnFunc.CDbl(await WebView2_GetValue(wbrTarget, "center_lat"));

		//印刷範囲は画面表示と同じ範囲にする
		frmTarget.wv2Print.Location = wbrTarget.Location;
		frmTarget.wv2Print.Size = wbrTarget.Size;

		int intCount, intPlotCount;
		string strPlotinfo = modプロット図制御_プロット情報作成(out intCount, out intPlotCount);
		// The non-empty option also switches to PrintURL when one is set.
		modプロット図制御_SetNavigate(frmTarget.wv2Print, dblLat, dblLon, intZoom, "&print=TRUE");
		await WebView2_WaitBusy();

		await WebView2_SetValue(frmTarget.wv2Print, "plotinfo", strPlotinfo.Replace("'", "\""));
		await WebView2_Click(frmTarget.wv2Print, "plotexec");
		await modプロット図制御_近隣地域範囲表示制御(frmTarget.wv2Print);

		frmTarget.wv2Print.Visible = true;
		// The wait message closes once the print UI has opened. Control comes back through
		// EventCheck when the page reports PRINTEND.
		frmTarget.wv2Print.CoreWebView2.ShowPrintUI();

		clsGlobalMod.CloseWait();
	}

	#endregion

	#region 近隣地域の範囲

	/// <summary>
	/// 近隣地域の範囲（tbl編集対象地点の範囲東・西・南・北、対象地からのｍ）の枠を、チェックがあれば表示し、なければ消す
	/// </summary>
	public static async Task modプロット図制御_近隣地域範囲表示制御(WebView2 wv2Target)
	{
		// The frame is drawn only outside KZ and only when the site has a position; otherwise
		// areaflag FALSE hides it.
		bool blnShow = frmTarget.chk近隣範囲表示.Checked && clsGlobalMod.AppKind != "KZ" && dblSiteLat != 0 && dblSiteLon != 0;
		if (blnShow) {
			// 1ｍあたりの緯度・経度（地球の半径 6378137ｍ）
			double dblLatPerM = 180 / (Math.PI * 6378137);
			double dblLonPerM = dblLatPerM / Math.Cos(dblSiteLat * Math.PI / 180);
			string strArea = string.Format(CultureInfo.InvariantCulture, "{0:0.0######},{1:0.0######},{2:0.0######},{3:0.0######}",
				dblSiteLat + clsGlobalMod.EditInfo.AreaNorth * dblLatPerM, dblSiteLat - clsGlobalMod.EditInfo.AreaSouth * dblLatPerM,
				dblSiteLon + clsGlobalMod.EditInfo.AreaEast * dblLonPerM, dblSiteLon - clsGlobalMod.EditInfo.AreaWest * dblLonPerM);
			await WebView2_SetValue(wv2Target, "areainfo", strArea);
		}
		// areaflag is written every time, so unticking the box also clears a frame that was drawn
		// earlier.
		await WebView2_SetValue(wv2Target, "areaflag", blnShow ? "TRUE" : "FALSE");
		await WebView2_Click(wv2Target, "areaview");
	}

	/// <summary>
	/// 近隣地域の範囲表示の設定を運用に保存する
	/// </summary>
	public static void modプロット図制御_近隣範囲表示設定更新(bool blnShow)
	{
		clsDatabase objDB = new clsDatabase();
		// If the data database cannot open, AreaDrawFlag is left as it was.
		if (!objDB.OpenDB(clsGlobalMod.DataDBFName)) {
			return;
		}
		clsRecordset objRS = objDB.OpenRecordset("運用");
		if (objRS.Count > 0) {
			objRS.Edit();
			objRS["近隣地域範囲表示"] = blnShow;
			objRS.Update();
		}
		objRS.Close();
		objDB.CloseDB();
		// The in-memory flag is updated even when 運用 has no row to save into.
		clsGlobalMod.AreaDrawFlag = blnShow;
	}

	#endregion

	#region ポップアップ項目の設定

	/// <summary>
	/// ポップアップ項目の設定画面。起動元に合う枠だけを出し、tbl地図ポップアップ設定の値を入れる
	/// </summary>
	public static void modプロット図制御_ポップアップ設定Open()
	{
		frmPopup = new frmポップアップ表示設定(frmTarget);
		bool bln賃貸 = clsGlobalMod.M_起動元 == "賃貸";
		bool bln事例宅地 = clsGlobalMod.AppKind != "KZ" && clsGlobalMod.M_起動元 == "宅地";
		lstPopupPanels.Clear();
		// 賃貸 shows only its own panel. Other sources show their case panel (事例宅地 for non-KZ 宅地,
		// PnlSetting otherwise) together with the 標準地 panel.
		if (bln賃貸) {
			lstPopupPanels.Add(frmPopup.pnl賃貸設定);
		} else {
			lstPopupPanels.Add(bln事例宅地 ? frmPopup.pnl事例宅地設定 : frmPopup.PnlSetting);
			lstPopupPanels.Add(frmPopup.pnl標準地設定);
		}
		foreach (Control pnlItem in new Control[] { frmPopup.PnlSetting, frmPopup.pnl賃貸設定, frmPopup.pnl事例宅地設定, frmPopup.pnl標準地設定 }) {
			pnlItem.Visible = lstPopupPanels.Contains(pnlItem);
		}
		frmPopup.chk取引時点表示.Visible = clsGlobalMod.AppKind == "KZ" || clsGlobalMod.M_起動元 == "林地";

		clsDatabase objDB = new clsDatabase();
		if (objDB.OpenDB(clsGlobalMod.TempDBFName)) {
			clsRecordset objRS = objDB.OpenRecordset("tbl地図ポップアップ設定");
			foreach (CheckBox chkItem in modプロット図制御_項目一覧()) {
				string strFld = modプロット図制御_項目列名(chkItem, objRS);
				// A box keeps its designer state when the table is empty or no column matches it.
				if (objRS.Count > 0 && strFld != "") {
					chkItem.Checked = clsCmnFunc.CBln(objRS[strFld]);
				}
			}
			objRS.Close();
			objDB.CloseDB();
		}
		modプロット図制御_ポップアップ編集クリア();

		// Modal call. frmPopup is cleared afterwards, so the helpers that use it work only while
		// the dialog is open.
		frmPopup.ShowDialog(frmTarget);
		frmPopup = null;
	}

	// 設定画面の編集状態を消す（開いた直後と保存の後）
	private static void modプロット図制御_ポップアップ編集クリア()
	{
		frmPopup.PnlSetting.Clear();
		frmPopup.pnl賃貸設定.Clear();
		frmPopup.pnl事例宅地設定.Clear();
		frmPopup.pnl標準地設定.Clear();
	}

	/// <summary>
	/// 出ている枠のチェックを tbl地図ポップアップ設定 に保存して、吹き出しを描き直す
	/// </summary>
	public static bool modプロット図制御_ポップアップ設定保存()
	{
		clsDatabase objDB = new clsDatabase();
		if (!objDB.OpenDB(clsGlobalMod.TempDBFName)) {
			return false;
		}
		clsRecordset objRS = objDB.OpenRecordset("tbl地図ポップアップ設定");
		// An empty table saves nothing, but the method still redraws and returns true.
		if (objRS.Count > 0) {
			objRS.Edit();
			foreach (CheckBox chkItem in modプロット図制御_項目一覧()) {
				string strFld = modプロット図制御_項目列名(chkItem, objRS);
				if (strFld != "") {
					objRS[strFld] = chkItem.Checked;
				}
			}
			objRS.Update();
		}
		objRS.Close();
		objDB.CloseDB();

		modプロット図制御_ポップアップ編集クリア();
		// The redraw keeps the current centre, and プロット情報作成 reads the settings just saved.
		modプロット図制御_RefreshView();
		return true;
	}

	//出ている枠のチェックボックス
	private static List<CheckBox> modプロット図制御_項目一覧()
	{
		List<CheckBox> lstItems = new List<CheckBox>();
		foreach (Control pnlItem in lstPopupPanels) {
			foreach (Control ctlItem in pnlItem.Controls) {
				// 取引時点（KZ・林地だけ）のほかは枠のチェックボックスすべて
				if (ctlItem is CheckBox && (ctlItem != frmPopup.chk取引時点表示 || clsGlobalMod.AppKind == "KZ" || clsGlobalMod.M_起動元 == "林地")) {
					lstItems.Add((CheckBox)ctlItem);
				}
			}
		}
		return lstItems;
	}

	/// <summary>
	/// チェックボックスに当たる tbl地図ポップアップ設定 の列名（clsPopupSetting が読む名前）。名前は「chk」を除いたもので、
	/// 林地は頭に「林地」（類型は類型区分）が付き、その列がなければ頭の「事例」を除く。当たる列がなければ ""
	/// </summary>
	private static string modプロット図制御_項目列名(CheckBox chkItem, clsRecordset objRS)
	{
		// Drops "chk", so chk取引時点表示 becomes 取引時点表示, and for 林地 in PnlSetting, 林地取引時点表示.
		string strFld = chkItem.Name.Substring(3);
		if (clsGlobalMod.M_起動元 == "林地" && chkItem.Parent == frmPopup.PnlSetting) {
			strFld = "林地" + strFld.Replace("類型表示", "類型区分表示");
		}
		if (!objRS.Fields.Contains(strFld) && strFld.StartsWith("事例")) {
			strFld = strFld.Substring(2);
		}
		return objRS.Fields.Contains(strFld) ? strFld : "";
	}

	#endregion

	#region 地図頁とのやり取り

	private static async Task WebView2_SetValue(WebView2 wv2Target, string strID, string strValue)
	{
		try {
			// The value goes unescaped inside single quotes, which is why plotinfo is switched to
			// double quotes before it is sent.
			string strCmd = string.Format("document.getElementById('{0}').value = '{1}';", strID, strValue);
			await wv2Target.ExecuteScriptAsync(strCmd);
		} catch { }
	}

	private static async Task WebView2_Click(WebView2 wv2Target, string strID)
	{
		try {
			string strCmd = string.Format("document.getElementById('{0}').click();", strID);
			await wv2Target.ExecuteScriptAsync(strCmd);
		} catch { }
	}

	private static async Task<string> WebView2_GetValue(WebView2 wv2Target, string strID)
	{
		try {
			string strCmd = string.Format("document.getElementById('{0}').value", strID);
			string strResult = await wv2Target.ExecuteScriptAsync(strCmd);

			// ExecuteScriptAsync returns the value JSON-encoded, so the surrounding quotes are
			// stripped. Any failure returns "".
			return strResult.Replace("\"", "");
		} catch {
			return "";
		}
	}

	private static async Task WebView2_WaitBusy()
	{
		await Task.Run(() => {
			// Waits on a pool thread so the UI thread stays free to raise NavigationCompleted.
			if (!condition.Wait(5000)) {
				MessageBox.Show("読み込みエラー");
			}
		});
	}

	#endregion
}
