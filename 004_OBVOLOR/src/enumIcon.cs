/// <summary>
/// 地図アイコンの番号（strIconNames・凡例設定Subの並び：色ごとに●▲■）
/// </summary>
public enum enumIcon
{
    /// <summary>
    /// Numbering starts at 1 and counts on by one, so BlueMaru is 4 and PurpleSquare is 15.
    /// </summary>
    RdMaru = 1,
    RdTriangle,
    RdSquare,
    BlueMaru,
    BlueTriangle,
    BlueSquare,
    GreenMaru,
    GreenTElement,
    GreenSquare,
    YelloMaru,
    YelloTElement,
    YelloSquare,
    PurpleMaru,
    PurpleTriangle,
    PurpleSquare,
}
