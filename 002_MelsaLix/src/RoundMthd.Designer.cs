using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Office.Interop.Access.Dao;
using System.IO.Compression;
using System.Windows.Forms;

/// <sumarry>
/// 指定した丸めを行う
/// </sumarry>
public enum RoundMthd
{
	Default, // 通常の丸め
	Up,      // 切り上げ
	Down,    // 切り捨て
}
