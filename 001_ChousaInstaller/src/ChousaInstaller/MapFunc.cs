/*
 * Shows a WebView2 dialog with a map centred on a given point, lets the user re-centre it by
 * address search or switch the map type, and writes the chosen centre to a return file. Open must
 * run first: it creates the form, keeps it and its WebView2 in static fields, and performs the
 * first navigation. After that, RefreshView, SearchAddress and 決定 read the page's center_lat,
 * center_lon and currentzoom elements through script. Every navigation goes through SetNavigate,
 * which resets a shared CountdownEvent, navigates, and then waits up to five seconds for
 * mod緯度経度取得_NavigationCompleted to signal it. Close ends the whole process with the global return
 * code.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ChousaInstaller
{
    public static class mod緯度経度取得
    {

        #region "定数"

        /// <summary>
        /// Map type codes passed as mapid. Index i matches the radio button frmTarget.optMapIDs[i],
        /// so both must stay in the same order, and optMapIDs needs at least this many entries.
        /// </summary>
        private static string[] strMapIDs = new string[] { "STD", "pale", "DJBMO" };

        #endregion

        #region "Private変数"

        /// <summary>
        /// Stays false until Open has finished its first navigation. While it is false, RefreshView
        /// returns without reading the page or navigating.
        /// </summary>
        private static bool blnRefreshFlag = false;

        /// <summary>
        /// 県名
        /// </summary>
        private static string str県名;

        /// <summary>
        /// 市区町村名
        /// </summary>
        private static string str市区町村名;

        /// <summary>
        /// 緯度経度取得ダイアログ
        /// </summary>
        private static frm緯度経度取得 frmTarget;

        /// <summary>
        /// 国土地理院地図の表示コントロール
        /// </summary>
        private static WebView2 wbrTarget;

        /// <summary>
        /// ナビゲーション完了待ち受け用
        /// </summary>
        private static readonly CountdownEvent condition = new CountdownEvent(1);
        #endregion


        #region "Ｐｕｂｌｉｃメソッド"

        /// <summary>
        /// 緯度経度取得ダイアログオープン処理
        /// </summary>
        /// <param name="dblLat"></param>
        /// <param name="dblLon"></param>
        /// <param name="blnIsSearch"></param>
        /// <param name="strKenName"></param>
        /// <param name="strCityName"></param>
        /// <param name="strAddress"></param>
        public static async Task mod緯度経度取得_Open(double dblLat, double dblLon, bool blnIsSearch, string strKenName, string strCityName, string strAddress)
        {
            frmTarget = new frm緯度経度取得();
            wbrTarget = frmTarget.wv2Disp;

            frmTarget.GetLabel("lbl市区町村").Text = strKenName + strCityName;
            frmTarget.GetTextBox("txt検索住所").Text = strAddress;

            str県名 = strKenName;
            str市区町村名 = strCityName;
            // The CoreWebView2 must exist before SetNavigate calls CoreWebView2.Navigate, so this
            // await has to finish before the first navigation.
            await wbrTarget.EnsureCoreWebView2Async(null);

            frmTarget.Show();

            //指定位置を中心に表示する
            await mod緯度経度取得_SetNavigate(dblLat, dblLon);
            // Set only after the initial page has loaded, so a refresh requested while that page
            // is still loading does nothing.
            blnRefreshFlag = true;

            // When blnIsSearch is false, the message tells the user that the address could not be
            // resolved and that the map is centred on the prefectural office instead.
            if (!blnIsSearch)
            {
                string strMsg = "所在及び地番から緯度・経度を取得できませんでした。";
                strMsg += "\n" + "都道府県庁を中心にして地図を表示します。";

                //京都市の場合は通り名表記についての注意を追加する
                if (strKenName == "京都府" && strCityName.IndexOf("京都市") >= 0)
                {
                    // Added only when the prefecture is exactly 京都府 and the city name contains
                    // 京都市.
                    strMsg += "\n\n" + "通りや上ル・下ルが含まれている場合は、「住所」欄から削除して検索しなおして下さい。";
                }

                MessageBox.Show(frmTarget, strMsg, "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// 緯度経度取得ダイアログクローズ処理
        /// </summary>
        public static void mod緯度経度取得_Close()
        {
            // Ends the whole process, not only the dialog, using clsGlobalMod.ReturnCode as the
            // exit code; 決定 is where SetReturnCode(1) is called.
            Environment.Exit(clsGlobalMod.ReturnCode);
        }

        /// <summary>
        /// 決定処理
        /// </summary>
        public static async Task<bool> mod緯度経度取得_決定()
        {
            // Reads the centre currently shown rather than the point passed to Open, so any
            // panning by the user is included. An unreadable element reaches CDbl as an empty
            // string.
            double dblLon = clsCmnFunc.CDbl(await WebView2_GetValue(wbrTarget, "center_lon"));
            double dblLat = clsCmnFunc.CDbl(await WebView2_GetValue(wbrTarget, "center_lat"));

            if (File.Exists(clsGlobalMod.OPSReturnFName))
            {
                File.Delete(clsGlobalMod.OPSReturnFName);
            }

            //緯度経度取得
            string strSet = string.Format("位置座標X:{0:0.0000000}\r\n位置座標Y:{1:0.0000000}", dblLon, dblLat);

            //戻り値ファイルに出力する
            StreamWriter objSW = new StreamWriter(clsGlobalMod.OPSReturnFName, false, System.Text.Encoding.GetEncoding("shift_jis"));
            // X holds the longitude and Y the latitude, each with seven decimals: lon 135.5 and
            // lat 35 give 位置座標X:135.5000000 and 位置座標Y:35.0000000, written in Shift_JIS.
            objSW.Write(strSet);
            objSW.Close();
            objSW.Dispose();

            //緯度経度取得の取得時設定
            clsGlobalMod.SetReturnCode(1);

            // Returns true whenever it gets here; errors while writing the file propagate as
            // exceptions instead.
            return true;
        }


        /// <summary>
        /// 地図表示処理
        /// </summary>
        /// <param name="dblLat"></param>
        /// <param name="dblLon"></param>
        /// <param name="intZoom"></param>
        /// <param name="strMapID"></param>
        /// <returns></returns>
        public static async Task mod緯度経度取得_SetNavigate(double dblLat, double dblLon, int intZoom = -1, string strMapID = "")
        {
            //ブラウザ未生成時は抜ける
            if (wbrTarget == null)
            {
                // Called before Open has created the browser, there is nothing to navigate.
                return;
            }

            //地理院地図表示URI
            string strUrl = clsGlobalMod.MapURL + "?lat=" + dblLat.ToString() + "&lon=" + dblLon.ToString();

            // For lat 35, lon 135.5, zoom 15 and map id pale, the URL becomes
            // MapURL?lat=35&lon=135.5&zoomlv=15&mapid=pale&dt=<timestamp>. A negative zoom or an
            // empty map id leaves that parameter out.
            if (intZoom >= 0)
            {
                strUrl += "&zoomlv=" + intZoom.ToString();
            }
            if (strMapID != "")
            {
                strUrl += "&mapid=" + strMapID;
            }
            //キャッシュ対策用のダミー
            strUrl += "&dt=" + string.Format("{0:yyyyMMddhhmmss}", DateTime.Now);

            // Reset puts the count back to 1 before navigating. Resetting after Navigate could
            // erase a signal from a fast completion and make the wait time out.
            condition.Reset();
            wbrTarget.CoreWebView2.Navigate(strUrl);
            // Returns once NavigationCompleted has signalled or five seconds have passed,
            // whichever comes first.
            await WebView2_WaitBusy();
        }

        /// <summary>
        /// 表示再処理
        /// </summary>
        /// <returns></returns>
        public static async Task mod緯度経度取得_RefreshView()
        {

            // Stays empty when no map type button is checked, and SetNavigate then omits the mapid
            // parameter.
            string strMapID = "";
            //中心位置を取得して ナビゲートする

            //ブラウザ未生成時は抜ける
            if (wbrTarget == null)
            {
                return;
            }

            //初回（ループ防止）
            if (!blnRefreshFlag)
            {
                return;
            }
            //ズームレベルと中心位置
            int intZoom = clsCmnFunc.CInt(await WebView2_GetValue(wbrTarget, "currentzoom"));

            // Zoom and centre are read back from the page, so the re-navigation keeps the user's
            // current view and changes only the map type.
            double dblLon = clsCmnFunc.CDbl(await WebView2_GetValue(wbrTarget, "center_lon"));
            double dblLat = clsCmnFunc.CDbl(await WebView2_GetValue(wbrTarget, "center_lat"));

            //表示方法の取得
            for (int i = 0; i < strMapIDs.Length; i++)
            {
                // The first checked button wins, and its index selects the code from strMapIDs.
                if (frmTarget.optMapIDs[i].Checked == true)
                {
                    strMapID = strMapIDs[i];
                    break;
                }
            }

            await mod緯度経度取得_SetNavigate(dblLat, dblLon, intZoom, strMapID);
        }

        /// <summary>
        /// 住所を使用して地図を表示する
        /// </summary>
        /// <param name="strAddress"></param>
        public static async void mod緯度経度取得_SearchAddress(string strAddress)
        {
            //表示切替用
            string strMsg;
            string strMapID = "";

            // An empty address only shows a warning; no lookup is made.
            if (strAddress == "")
            {
                strMsg = "検索する住所を入力してください。";
                MessageBox.Show(strMsg, "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The prefecture and city shown in the label are put in front of the typed text, so
            // the user enters only the rest of the address.
            strAddress = frmTarget.GetLabel("lbl市区町村").Text + strAddress;

            //経度・緯度取得
            double dblLon, dblLat;
            if (!mod地理院地図切抜.mod地理院地図切抜_GetLonLatFromAddress(strAddress, out dblLon, out dblLat, str県名))
            {
                strMsg = "緯度・経度を取得できませんでした。\n検索する住所を変更してください。";
                MessageBox.Show(frmTarget, strMsg, "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A zero latitude or longitude counts as no result and returns silently, without a
            // message.
            if (dblLon == 0 || dblLat == 0)
            {
                return;
            }

            //地図の表示コントロールへの設定

            //ズームレベル
            int intZoom = clsCmnFunc.CInt(await WebView2_GetValue(wbrTarget, "currentzoom"));

            //表示方法の取得
            for (int i = 0; i < strMapIDs.Length; i++)
            {
                // Same map type selection as in RefreshView.
                if (frmTarget.optMapIDs[i].Checked == true)
                {
                    strMapID = strMapIDs[i];
                    break;
                }
            }

            // Moves to the found point while keeping the current zoom level.
            await mod緯度経度取得_SetNavigate(dblLat, dblLon, intZoom, strMapID);
        }
        #endregion

        #region "Ｐｒｉｖａｔｅメソッド"

        /// <summary>
        /// ページ内の要素の値を取得する
        /// </summary>
        /// <param name="wv2Target"></param>
        /// <param name="strID"></param>
        /// <returns></returns>
        private static async Task<string> WebView2_GetValue(WebView2 wv2Target, string strID)
        {
            try
            {
                string strMsg = string.Format("document.getElementById('{0}').value", strID);

                string strResult = await wv2Target.ExecuteScriptAsync(strMsg);

                // ExecuteScriptAsync returns the result JSON-encoded, so a string arrives wrapped
                // in double quotes; "35.5" in quotes becomes 35.5.
                return strResult.Replace("\"", "");
            }
            catch
            {
                // Any failure is reported as an empty string, which callers pass on to CDbl or
                // CInt.
                return "";
            }
        }

        /// <summary>
        /// ナビゲーション完了時処理
        /// 表示コントロール側イベントハンドラ
        /// </summary>
        /// <param name="e"></param>
        public static void mod緯度経度取得_NavigationCompleted(CoreWebView2NavigationCompletedEventArgs e)
        {
            // Only logs the outcome; success or failure, the waiting navigation is released below.
            // The IsSet check matters because Signal on an already-set CountdownEvent throws,
            // which would happen if a second completion arrived before the next Reset.
            if (e.IsSuccess)
            {
                Console.WriteLine("complete");
            }
            else
            {
                Console.WriteLine(e.WebErrorStatus);
            }

            // The event stays set until the next navigation resets it (SetNavigate), so a waiter
            // that wakes late still passes.
            if (!condition.IsSet) condition.Signal();
        }


        /// <summary>
        /// ナビゲーション完了待ち受け
        /// </summary>
        private static async Task WebView2_WaitBusy()
        {
            // The blocking Wait runs on a pool thread so the UI thread stays free to raise
            // NavigationCompleted, which signals condition. After 5000 ms without a signal, an
            // error box is shown and the await still completes.
            await Task.Run(() =>
            {
                // イベント発生確認と処理が終わるまで待ち受ける
                if (!condition.Wait(5000))
                {
                    MessageBox.Show("読み込みエラー");
                }
            });
        }
        #endregion

    }


}
