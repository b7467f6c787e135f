/*
 * Holds the debug log writer; closing it a second time does nothing because the field is null.
 */
using System.IO;

/// <summary>
/// デバッグ用ログファイル
/// </summary>
public static class modDebug
{
    private static StreamWriter swDebug;

    /// <summary>
    /// デバッグ用ファイルを閉じる
    /// </summary>
    public static void modDebug_StreamClose()
    {
        if (swDebug == null)
            return;
        swDebug.Close();
        swDebug = null;
    }
}
