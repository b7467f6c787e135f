/// <summary>
/// ポップアップ（吹き出し）表示項目の設定
/// </summary>
public struct udtPopupItem
{
    public string strDataName;  // 表示名
    public int intTblIndex;     // 参照テーブルの番号
    public string strFldName;   // フィールド名
    public string strFormat;    // 書式
    public string strUnit;      // 単位
    public int intSortNum;      // 表示順
}
