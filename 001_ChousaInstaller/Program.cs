using System;
using System.Threading;
using System.Windows.Forms;
using ZipCntl26Kz;

namespace ChousaInstaller
{
    internal static class Program
    {
        /// <summary>
        /// ChousaInstaller.exe 主DBファイル 実行モード 地図URL [モードの値…]
        ///   緯度経度取得:   緯度 経度 住所検索済 県名 市区町村名 住所
        ///   地理院地図切抜: 緯度 経度 緯度経度あり 住所検索済 画像幅mm 画像高mm データ種別 画像ファイル名 県名 市区町村名 住所
        ///   地図表示／事例選択／事例採用（プロット図）: 起動元（宅地・見込・林地・賃貸） 標準地等の種類（標準地・基準地・公示）
        ///                                 [データ種別（5 賃貸旧様式）] [月率使用 True/False]
        /// 終了コードは呼び出し元（Access）へのリターンコード（決定 1／閉じる 0）
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            clsGlobalMod.SetMainDBFName(args[0]);
            clsGlobalMod.ExecMode = args[1];
            clsGlobalMod.MapURL = args[2];
            clsGlobalMod.SetImagePath();
            clsGlobalMod.共通_運用設定();
            clsDateConv.SetEraInfo(clsGlobalMod.DataDBFName);
            clsGlobalMod.MapInfo.SetMapInfo();
            clsGlobalMod.SetStartUpWindow();
            // 画面を開く前に Windows Forms の同期コンテキストを置く（await の後が UI スレッドに戻るように）。非同期の _Open の中で
            // 最初の画面が置いたものは _Open から戻るときに外れ、Mono の Application.Run() は Windows と違い素のものを置く
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            switch (clsGlobalMod.ExecMode)
            {
                case "緯度経度取得":
                    _ = mod緯度経度取得.mod緯度経度取得_Open(clsCmnFunc.CDbl(args[3]), clsCmnFunc.CDbl(args[4]), clsCmnFunc.CBln(args[5]), args[6], args[7], args[8]);
                    break;
                case "地理院地図切抜":
                    _ = mod地理院地図切抜.mod地理院地図切抜_Open(clsCmnFunc.CDbl(args[3]), clsCmnFunc.CDbl(args[4]), clsCmnFunc.CBln(args[5]), clsCmnFunc.CBln(args[6]),
                        clsCmnFunc.CLng(args[7]), clsCmnFunc.CLng(args[8]), clsCmnFunc.CInt(args[9]), args[10], args[11], args[12], args[13]);
                    break;
                case "地図表示":
                case "事例選択":
                case "事例採用":
                    clsGlobalMod.M_起動元 = args[3];
                    clsGlobalMod.MainKind = args[4];
                    clsGlobalMod.PlotIcon.SetSetting();
                    if (clsGlobalMod.AppKind == "KZ") { clsGlobalMod.KZEditInfo.SetEditDataInfo(); } else { clsGlobalMod.EditInfo.SetEditDataInfo(); }
                    mod事例情報表示.GetParentsAppSetting();
                    mod画像管理.mod画像管理_管理フォルダ名設定();
                    _ = modプロット図制御.modプロット図制御_Open(args.Length > 5 && clsCmnFunc.CInt(args[5]) == 5, args.Length > 6 && clsCmnFunc.CBln(args[6]));
                    break;
                default:
                    return clsGlobalMod.ReturnCode;
            }
            // 画面は閉じるときに Environment.Exit(ReturnCode) で終わる
            Application.Run();
            return clsGlobalMod.ReturnCode;
        }
    }
}
