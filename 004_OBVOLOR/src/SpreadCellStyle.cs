/// <summary>
/// Spreadのセルの種類（tblSpreadStyle.タイプの値）
/// </summary>
public enum SpreadCellStyle
{
    Text = 0,           // 文字列
    Number = 1,         // 数値
    Currency = 2,       // 金額
    Percent = 3,        // 率
    Combo = 4,          // コンボ
    MuctiCombo = 5,     // 複数列コンボ
    MuctiOption = 6,    // オプション
    Check = 7,          // チェックボックス
    Button = 8,         // ボタン
    Image = 9,          // 画像
}
