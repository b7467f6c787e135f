using System;
using System.IO;
using System.Windows.Forms;
using IxreBex;

namespace CaldaTo
{

	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			// Default centre of the map when no coordinates are given.
			double  dblLat = 34.747267;
			double dblLng = 135.587646;
			// Default database sits one folder above the executable.
			string  strDataBaseName = clsConst.AppPath() + @"\..\" + clsConst.AppDBName();
			string url = @"http://mapserver.example/KZ21Map/CaldaTo.html";

			switch (args.Length)
			{
				case  1: // ドラッグアンドドロップ
				case  2:
						strDataBaseName = args[0];
						break;
				case  3: // DBパス 緯度 経度
						strDataBaseName = args[0];
						dblLat   = clsCommonFunc.CDbl(args[1]);
						dblLng   = clsCommonFunc.CDbl(args[2]);
						break;
				case  0: // package manager ソリューションのビルド
						break;
				// Four or more arguments; anything beyond the fourth is ignored.
				default: // 案件TOP DBパス 緯度 経度 URL
						strDataBaseName = args[0];
						dblLat   = clsCommonFunc.CDbl(args[1]);
						dblLng   = clsCommonFunc.CDbl(args[2]);
						url = args[3];
						break;
			}
			// DBにパス、拡張子がない場合
			if (Path.GetExtension(strDataBaseName) == "")
			{
			    strDataBaseName = clsCommonFunc.RegulerPath(strDataBaseName, true) + clsConst.AppDBName();
			}

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new frm価格検討印刷(dblLat, dblLng, strDataBaseName, url));
		}
	}
}
