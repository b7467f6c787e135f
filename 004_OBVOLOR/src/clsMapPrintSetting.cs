/*
 * Holds the options for a printed map: which items to show for the points, an optional print
 * scale, the title, the font size of the information text, the leader-line style and an icon value
 * for each point type. Every public property reads and writes one private field, with no
 * validation, conversion or side effect. The defaults therefore come entirely from the field
 * initializers.
 */
using System.Drawing;

class clsMapPrintSetting
{
    /// <summary>
    /// Visible by default are the number, appraisal value, change rate, road width, reference
    /// number, estimated price and case road width; all other flags start false.
    /// </summary>
    private bool bln番号表示 = true;
    private bool bln評価額表示 = true;
    private bool bln変動率表示 = true;
    private bool bln用途地域表示;
    private bool bln建ぺい容積表示;
    private bool bln幅員表示 = true;
    private bool bln地積表示 = false;
    private bool blnその他表示;
    private bool bln整理番号表示 =true;
    private bool bln取引価格表示;
    private bool bln推定価格表示=true;
    private bool bln路線価表示;
    private bool bln取引時点表示;
    private bool bln事情補正表示;
    private bool bln土地種別表示;
    private bool bln類型表示;
    private bool bln事例用途地域表示;
    private bool bln事例建ぺい容積表示;
    private bool bln事例地積表示;
    private bool bln事例幅員表示=true;
    /// <summary>
    /// Starts false. The scale factors are stored separately and keep their values whether or not
    /// this flag is on.
    /// </summary>
    private bool blnScaleChange = false;

    /// <summary>
    /// Both scale factors start at 1; fltScaseV is the backing field of 縦倍率.
    /// </summary>
    private float fltScaseV = 1;
    private float fltScaleH = 1;
    private string strTitle = "";
    /// <summary>
    /// The information font size defaults to 14 and the leader-line width to 1. Both are bytes, so
    /// values are limited to 0–255.
    /// </summary>
    private byte bytInfoFSize = 14;
    private byte bytLineWidth = 1;
    /// <summary>
    /// Leader lines default to black.
    /// </summary>
    private Color clrLineColor = Color.Black;
    /// <summary>
    /// Icon values default to 1 for 標準地, 2 for 基準地, 3 for cases and 4 for other points; the setters
    /// accept any byte.
    /// </summary>
    private byte byt標準地Icon = 1;
    private byte byt基準地Icon = 2;
    private byte byt事例Icon = 3;
    private byte bytその他Icon = 4;

    /// <summary>
    /// 番号を表示するかどうか
    /// </summary>
    public bool 番号表示
    {
        get { return bln番号表示; }
        set { bln番号表示 = value; }
    }

    /// <summary>
    /// 評価額を表示するかどうか
    /// </summary>
    public bool 評価額表示
    {
        get { return bln評価額表示; }
        set { bln評価額表示= value; }
    }

    /// <summary>
    /// 変動率を表示するかどうか
    /// </summary>
    public bool 変動率表示
    {
        get { return bln変動率表示; }
        set { bln変動率表示 = value; }
    }
    /// <summary>
    /// 用途地域を表示するかどうか
    /// </summary>
    public bool 用途地域表示
    {
        get { return bln用途地域表示; }
        set { bln用途地域表示 = value; }
    }
    /// <summary>
    /// 建ぺい容積を表示するかどうか
    /// </summary>
    public bool 建ぺい容積表示
    {
        get { return bln建ぺい容積表示; }
        set { bln建ぺい容積表示 = value; }
    }

    /// <summary>
    /// 幅員を表示するかどうか
    /// </summary>
    public bool 幅員表示
    {
        get { return bln幅員表示; }
        set { bln幅員表示 = value; }
    }

    /// <summary>
    /// 地積を表示するかどうか
    /// </summary>
    public bool 地積表示
    {
        get { return bln地積表示; }
        set { bln地積表示 = value; }
    }

    /// <summary>
    /// その他を表示するかどうか
    /// </summary>
    public bool その他表示
    {
        get { return blnその他表示; }
        set { blnその他表示 = value; }
    }

    /// <summary>
    /// 整理番号(指示図番号)を表示するかどうか
    /// </summary>
    public bool 整理番号表示
    {
        get { return bln整理番号表示; }
        set { bln整理番号表示 = value; }
    }
    /// <summary>
    /// 取引価格を表示するかどうか
    /// </summary>
    public bool 取引価格表示
    {
        get { return bln取引価格表示; }
        set { bln取引価格表示 = value; }
    }
    /// <summary>
    /// 地価公示ベースの価格を表示するかどうか
    /// </summary>
    public bool 推定価格表示
    {
        get { return bln推定価格表示; }
        set { bln推定価格表示 = value; }
    }
    /// <summary>
    /// 路線価を表示するかどうか
    /// </summary>
    public bool 路線価表示
    {
        get { return bln路線価表示; }
        set { bln路線価表示 = value; }
    }
    /// <summary>
    /// 取引時点を表示するかどうか
    /// </summary>
    public bool 取引時点表示
    {
        get { return bln取引時点表示; }
        set { bln取引時点表示 = value; }
    }
    /// <summary>
    /// 事情補正を表示するかどうか
    /// </summary>
    public bool 事情補正表示
    {
        get { return bln事情補正表示; }
        set { bln事情補正表示 = value; }
    }
    /// <summary>
    /// 地価区分を表示するかどうか
    /// </summary>
    public bool 土地種別表示
    {
        get { return bln土地種別表示; }
        set { bln土地種別表示 = value; }
    }
    /// <summary>
    /// 類型を表示するかどうか
    /// </summary>
    public bool 類型表示
    {
        get { return bln類型表示; }
        set { bln類型表示 = value; }
    }

    /// <summary>
    /// 地価調査における事例の用途地域を表示するか
    /// </summary>
    public bool 事例用途地域表示
    {
        // The case flags are separate from the matching point flags, so setting 用途地域表示 leaves
        // 事例用途地域表示 unchanged.
        get { return bln事例用途地域表示; }
        set { bln事例用途地域表示 = value; }
    }
    /// <summary>
    /// 事例の幅員を表示するか
    /// </summary>
    public bool 事例幅員表示
    {
        get { return bln事例幅員表示; }
        set { bln事例幅員表示 = value; }
    }

    /// <summary>
    /// 地価調査における事例の建ぺい容積を表示するか
    /// </summary>
    public bool 事例建ぺい容積表示
    {
        get { return bln事例建ぺい容積表示; }
        set { bln事例建ぺい容積表示 = value; }
    }

    /// <summary>
    /// 地価調査における事例の地積を表示するか
    /// </summary>
    public bool 事例地積表示
    {
        get { return bln事例地積表示; }
        set { bln事例地積表示 = value; }
    }
    /// <summary>
    /// 地図印刷時のサイズを変更するかどうか
    /// </summary>
    public bool サイズ変更
    {
        get { return blnScaleChange; }
        set { blnScaleChange = value; }
    }
    /// <summary>
    /// 縦方向の倍率
    /// scaleの方が他クラスとの兼ね合いで面倒。この方が面倒な場所はないはず
    /// </summary>
    public float 縦倍率
    {
        // Any float is stored, including 0 or a negative value, so callers must check the range
        // themselves.
        get { return fltScaseV; }
        set { fltScaseV= value; }
    }
    /// <summary>
    /// 横方向の倍率
    /// </summary>
    public float 横倍率
    {
        get { return fltScaleH; }
        set { fltScaleH = value; }
    }
    /// <summary>
    /// 印刷タイトル
    /// </summary>
    public string 印刷タイトル
    {
        get { return strTitle; }
        // A null title is stored as given; only the initial value is an empty string.
        set { strTitle= value; }
    }
    /// <summary>
    /// 情報の文字サイズ
    /// </summary>
    public byte 文字サイズ
    {
        get { return bytInfoFSize; }
        // Only byte values fit, so a size above 255 cannot be set, and 0 is accepted.
        set { bytInfoFSize = value; }
    }
    /// <summary>
    /// ポイントと情報枠をつなげる線の幅
    /// </summary>
    public byte 引き出し線幅
    {
        get { return bytLineWidth; }
        set { bytLineWidth = value; }
    }
    /// <summary>
    /// ポイントと情報枠をつなげる線の色
    /// </summary>
    public Color 引き出し線色
    {
        get { return clrLineColor; }
        // Color is a value type, so later changes to the caller's variable do not affect the
        // stored colour.
        set { clrLineColor = value; }
    }
    /// <summary>
    /// 標準地のアイコンの色
    /// </summary>
    public byte 標準地アイコン
    {
        get { return byt標準地Icon; }
        // The icon value is not checked against any icon set, so two point types may share one
        // value.
        set { byt標準地Icon = value; }
    }
    /// <summary>
    /// 基準地のアイコンの色
    /// </summary>
    public byte 基準地アイコン
    {
        get { return byt基準地Icon; }
        set { byt基準地Icon = value; }
    }
    /// <summary>
    /// 事例のアイコンの色
    /// </summary>
    public byte 事例アイコン
    {
        get { return byt事例Icon; }
        set { byt事例Icon = value; }
    }
    /// <summary>
    /// その他地点のアイコンの色
    /// </summary>
    public byte その他アイコン
    {
        get { return bytその他Icon; }
        set { bytその他Icon = value; }
    }


}
