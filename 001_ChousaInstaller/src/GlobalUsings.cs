// 001 のプロジェクト全体のインポート（VB のプロジェクト レベルの Imports に当たる。C# への変換で失われていた）
// DraleVik / ChousaInstaller の型は名前空間の外からも名前だけで呼ばれ、clsCmnFunc は 005 の共通関数（ZipCntl26Kz）を使う。
// データベースは OPS(ZALNENOR)DatabaseCntl の clsDatabase の名で呼ばれるが、実体は 004 の clsDBCntl（clsRecordset も同じ）。
global using DraleVik;
global using ChousaInstaller;
global using ZipCntl26Kz;
global using clsDatabase = clsDBCntl;
