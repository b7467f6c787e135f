/*
 * A TextBox that filters keystrokes and formats its text according to a LimitMode: free text,
 * digits with optional decimals and sign, full-width text, dates, or a 0.0–100.0 rate.
 * InputLimitRule sets the IME mode and derives the number or date format. OnKeyPress and OnKeyDown
 * check keystrokes only when InputLimit is true and LimitLen is positive. Losing focus formats
 * numbers with NumFormat and dates with DateFormat; gaining focus strips thousands separators
 * again in Number mode. blnChangeSkipFlag mutes OnTextChanged while the control rewrites its own
 * text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// OPSシステムテキストボックスコンポーネント
/// テキストボックスクラス
/// </summary>
[System.ComponentModel.DesignerCategory("UserControl")]
public class uclExTextBox : System.Windows.Forms.TextBox
{
    public enum LimitMode
    {
        /// <summary>
        /// No character-type restriction; the length limit in OnKeyPress still applies when
        /// InputLimit is set.
        /// </summary>
        Non = 0,
        /// <summary>
        /// 半角数値のみ入力可
        /// </summary>
        Number,
        /// <summary>
        /// 全角文字のみ入力可
        /// </summary>
        WideChar,
        /// <summary>
        /// 日付形式のみ入力可
        /// </summary>
        Date,
        /// <summary>
        /// 0.0~100.0形式のみ入力可
        /// </summary>
        Rate,
    }
    #region "プロパティ"
    /// <summary>
    /// 入力制限ルールを設定やプロパティ氏達商店
    /// </summary>
    /// <value>0:制限なし1:数値入力2:日本語入力3:日付入力4:%入力</value>
    public LimitMode InputLimitRule
    {
        get { return lmLimitChar; }
        set {
            // Every mode first resets IME to Disable and clears both formats, so switching modes
            // discards a previously set NumFormat or DateFormat.
            lmLimitChar = value;
            ImeMode = System.Windows.Forms.ImeMode.Disable;
            strDateFormat = "";
            strNumFormat = "";
            switch (lmLimitChar)
            {
                case LimitMode.WideChar:
                    ImeMode = System.Windows.Forms.ImeMode.Hiragana;
                    this.intDecLimit = 0;
                    this.blnSignLimit = false;
                    break;
                case LimitMode.Non:
                    ImeMode = System.Windows.Forms.ImeMode.On;
                    this.intDecLimit = 0;
                    this.blnSignLimit = false;
                    break;
                case LimitMode.Date:
                    this.intDecLimit = 0;
                    this.blnSignLimit = false;
                    // Ten characters is exactly the length of the "yyyy/MM/dd" layout set below.
                    intLimitLen = 10;
                    strDateFormat = "yyyy/MM/dd";
                    break;
                case LimitMode.Number:
                    // Number mode reads the current DecLimit and LimitLen, so set those before
                    // this property. For example, DecLimit 2 and LimitLen 7 give "#,##0.00", while
                    // DecLimit 0 and LimitLen 3 give "0". The sign setting is left as it was.
                    string strFmt = "0";
                    if (intDecLimit > 0)
                    {
                        strFmt += ".";
                        strFmt += new string('0', intDecLimit);
                    }
                    if (intLimitLen > 3)
                    {
                        strFmt = "#,##" + strFmt;
                    }
                    strNumFormat = strFmt;
                    break;
                case LimitMode.Rate:
                    // Rate forces one decimal, three integer digits and no minus sign, overriding
                    // any earlier DecLimit or LimitLen.
                    intDecLimit = 1;
                    intLimitLen = 3;
                    strNumFormat = "0.0";
                    this.blnSignLimit = false;
                    break;
            } 
        }
    }
    /// <summary>
    /// テキストボックス内の情報を取得する時に使用するプロパティ氏達商店
    /// </summary>
    public string Value
    {
        get
        {
            switch (lmLimitChar)
            {
                case LimitMode.Number:
                case LimitMode.Rate:
                    string[] arrWord;
                    // Removes thousands separators so callers get a parsable number; for example,
                    // "1,234.5" becomes "1234.5".
                    arrWord = this.Text.Split(',');
                    return string.Join("", arrWord);
                default:
                    return this.Text;
            }
        }
    }
    /// <summary>
    /// 表示名定義とプロパティ氏達商店の名称をテキストの中身
    /// </summary>
    public override string Text
    {
        get
        {
            return base.Text;
        }
        set
        {
            double dblData = 0;
            string strText = "";
            switch (lmLimitChar)
            {
                case LimitMode.Number:
                case LimitMode.Rate:
                    // Text that is not numeric leaves strText empty, so the box is cleared rather
                    // than showing invalid text.
                    if (clsCmnFunc.IsNumeric(value))
                    {
                        dblData = double.Parse(value);
                        string strFmt = strNumFormat;
                        string strVal = dblData.ToString();
                        // A negative DecLimit means no fixed decimals: the format gets as many
                        // zeros as the value already has. For example, "#,##0" with 1234.56
                        // becomes "#,##0.00", giving "1,234.56".
                        if (intDecLimit < 0 && (strVal.IndexOf(".") > 0))
                        {
                            int intDig = strVal.Length - strVal.IndexOf(".") - 1;
                            strFmt = strNumFormat + "." + (new String('0', intDig));
                        }
                        strText = string.Format("{0:" + strFmt + "}", dblData);
                    }
                    // A rate of exactly 100 is shown as "100" rather than "100.0".
                    if (lmLimitChar == LimitMode.Rate && dblData == 100)
                    {
                        strText = "100";
                    }
                    base.Text = strText;
                    break;
                default:
                    base.Text = value;
                    break;
            }
        }
    }
    /// <summary>
    /// IMEモードが変更された時に呼ばれるイベント船s
    /// </summary>
    /// <param name="e"></param>
    protected override void OnImeModeChanged(EventArgs e)
    {
        base.OnImeModeChanged(e);
        // In Number mode with limits on, any IME change is forced back to Disable so only direct
        // keyboard digits arrive.
        if (this.blnInputLimit)
        {
            if (lmLimitChar == LimitMode.Number)
            {
                this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            }
        }
    }
    /// <summary>
    /// 入力制限設定をするプロパティ氏達商店
    /// true入力文字数制限をする
    /// false入力文字数制限をしない
    /// </summary>
    /// <value>BOOLEAN</value>
    /// <returns>入力制限フラグ</returns>
    /// <remarks>入力制限が不要の時はfalse</remarks>
    public bool InputLimit
    {
        get { return this.blnInputLimit; }
        set { this.blnInputLimit = value; }
    }
    /// <summary>
    /// 文字数制限を設定するプロパティ氏達商店
    /// </summary>
    /// <value>INT</value>
    public int LimitLen
    {
        // In Number and Rate mode this counts integer digits only, excluding the sign and
        // decimals; in other modes it counts all characters.
        get { return this.intLimitLen; }
        set { this.intLimitLen = value; }
    }
    /// <summary>
    /// 小数点以下の桁数を制限する時に設定するプロパティ氏達商店
    /// </summary>
    /// <value>INT</value>
    /// <remarks>小数点以下の桁数制限</remarks>
    public int DecLimit
    {
        // 0 rejects the '.' key, because it falls through to the non-digit check. A negative value
        // removes the cap on decimal digits.
        get { return this.intDecLimit; }
        set { this.intDecLimit = value; }
    }
    /// <summary>
    /// マイナス入力を許可する場合にtrueに設定するプロパティ氏達商店
    /// </summary>
    /// <value>BOOLEAN</value>
    /// <returns>入力制限フラグ</returns>
    /// <remarks>入力制限が不要の時はfalse</remarks>
    public bool SignLimit
    {
        // True allows typing '-' at the start. When false, '-' falls through to the non-digit
        // check and is rejected.
        get { return this.blnSignLimit; }
        set { this.blnSignLimit = value; }
    }
    /// <summary>
    /// 数値形式で表示する際のフォーマットを設定するプロパティ氏達商店
    /// </summary>
    /// <value>STRING</value>
    /// <remarks>undefined=0</remarks>
    public string NumFormat
    {
        get { return this.strNumFormat; }
        set { this.strNumFormat = value; }
    }
    /// <summary>
    /// 日付形式で表示する際のフォーマットを設定するプロパティ氏達商店
    /// </summary>
    /// <value>STRING</value>
    /// <remarks>undefined=""</remarks>
    public string DateFormat
    {
        get { return this.strDateFormat; }
        set { this.strDateFormat = value; }
    }
    /// <summary>
    /// objFocus()メソッドによる選択領域を設定するプロパティ氏達商店
    /// </summary>
    /// <value>BOOLEAN</value>
    public bool OverWrite
    {
        // When true, gaining focus selects all the text, so typing replaces it.
        get { return blnOverWrite; }
        set { blnOverWrite = value; }
    }
    /// <summary>
    /// テキストボックス背景色設定やプロパティ氏達商店
    /// </summary>
    /// <value>色</value>
    /// <remarks>プロパティでもAPIでも指定できる背景色のメンバーを使用してください</remarks>
    public Color EditBackColor
    {
        get { return clrEditBackColor; }
        set { this.clrEditBackColor = value; Invalidate(); }
    }
    #endregion
    public uclExTextBox()
    {
        InitializeComponent();
        // Assigns the field directly, so the InputLimitRule setter's IME and format logic does not
        // run for the default mode.
        this.lmLimitChar = LimitMode.Non;
        this.blnInputLimit = false;
        this.strNumFormat = "";
        this.intLimitLen = 0;
        this.intDecLimit = 0;
        this.blnSignLimit = false;
        this.OverWrite = true;
        clrEditBackColor = Color.FromArgb(193,255,255);
        strDateFormat = "";
    }
    #region "イベント    "
    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        // The base call raises KeyPress to subscribers before the filter below decides whether to
        // reject the key.
        base.OnKeyPress(e);
        if (this.blnInputLimit){
            if (this.intLimitLen > 0){
                string strWord;
                int intPos;
                bool blShashu;
                bool blMinus;
                int intDecDig;
                int intStart = this.SelectionStart;
                int intLen = this.SelectionLength;
                strWord = this.Text.ToString();
                if (intLen > 0)
                {
                    // Removes the selected text first, since a typed character replaces the
                    // selection.
                    strWord = strWord.Substring(0, intStart) + strWord.Substring(intStart + intLen);
                }
                int intLeng = strWord.Length;
                switch (this.lmLimitChar)
                {
                    case LimitMode.Number:
                    case LimitMode.Rate:
                        blShashu = false;
                        blMinus = false;
                        intDecDig = 0;
                        // For a '.' past index 0, intPos becomes the index after it, intDecDig the
                        // decimal digit count, and intLeng the integer part length. A leading '-'
                        // then shifts all three down by one. For example, "-12.34" with the caret
                        // at 6 gives intLeng 2, intStart 5, intPos 3 and intDecDig 2.
                        intPos = strWord.IndexOf('.');
                        if (intPos > 0)
                        {
                            intPos++;
                            intDecDig = intLeng - intPos;
                            intLeng = intPos - 1;
                            blShashu = true;
                        }
                        if (strWord.IndexOf('-') == 0)
                        {
                            intLeng--;
                            intStart--;
                            intPos--;
                            blMinus = true;
                        }
                        
                        // A second '.' is refused, as is one past LimitLen or one that would leave
                        // more than DecLimit digits to its right.
                        if (e.KeyChar == '.' && this.intDecLimit != 0)
                        {
                            if (blShashu)
                            {
                                e.Handled = true;
                            }
                            else if (intStart > this.intLimitLen)
                            {
                                e.Handled = true;
                            }
                            else if (this.intDecLimit >= 0 && intLeng - intStart > this.intDecLimit)
                            {
                                e.Handled = true;
                            }
                        }
                        else if (e.KeyChar == '-' && this.blnSignLimit)
                        {
                            // A minus sign is accepted only once and only at position 0.
                            if (blMinus)
                            {
                                e.Handled = true;
                            }
                            else if (intStart != 0)
                            {
                                e.Handled = true;
                            }
                        }
                        else if (e.KeyChar == (char)8)
                        {
                            if (intPos < 0 && this.intLimitLen < intLeng)
                            {
                                e.Handled = true;
                            }
                            else if (intStart == intPos && intLeng + intDecDig > this.intLimitLen)
                            {
                                e.Handled = true;
                            }
                        }
                        else if (e.KeyChar < '0' || e.KeyChar > '9')
                        {
                            e.Handled = true;
                        }
                        else if (intStart <= intLeng && this.intLimitLen <= intLeng)
                        {

                            e.Handled = true;
                        }
                        else if (this.intDecLimit >= 0 && intStart > intLeng && this.intDecLimit <= intDecDig)
                        {
                            e.Handled = true;
                        }
                        break;
                    case LimitMode.Non:
                    case LimitMode.WideChar:
                        if (e.KeyChar != 8)
                        {
                            // Any character except Backspace is refused once the length reaches
                            // LimitLen.
                            if (intLeng >= this.intLimitLen)
                            {
                                e.Handled = true;
                            }
                        }
                        break;
                    case LimitMode.Date:
                        // Backspace and '/' pass without a length check; other characters must be
                        // digits and must fit in LimitLen.
                        if (e.KeyChar != 8 && e.KeyChar != '/')
                        {
                            if (e.KeyChar < '0' || e.KeyChar > '9')
                            {
                                e.Handled = true;
                            }
                            else if (intLeng >= this.intLimitLen)
                            {
                                e.Handled = true;
                            }
                        }
                        break;
                }
            }
        }
    }
    protected override void OnKeyDown(KeyEventArgs e)
    {
        base.OnKeyDown(e);
        if (this.blnInputLimit)
        {
            if (lmLimitChar == LimitMode.Number || lmLimitChar == LimitMode.Rate)
            {
                if (intLimitLen > 0)
                {
                    // Delete does not reach KeyPress, so this repeats the position arithmetic from
                    // OnKeyPress for that key.
                    if (e.KeyCode == Keys.Delete)
                    {
                        string strWord;
                        int intPos;
                        int intDecDig;
                        int intStart = this.SelectionStart;
                        int intLen = this.SelectionLength;
                        if (intLen > 0)
                        {
                            strWord = this.Text.Substring(0, intStart) + this.Text.Substring(intStart + intLen);
                        }
                        else
                        {
                            strWord = this.Text.ToString();
                        }
                        int intLeng = strWord.Length;
                        intDecDig = 0;
                        intPos = strWord.IndexOf('.');
                        if (intPos > 0)
                        {
                            intPos++;
                            intDecDig = intLeng - intPos;
                            intLeng = intPos - 1;
                        }
                        if (strWord.IndexOf('-') == 0)
                        {
                            intLeng--;
                            intStart--;
                            intPos--;
                        }
                        if (intPos < 0 && this.intLimitLen < intLeng)
                        {
                            e.Handled = true;
                        }
                        else if (intStart + 1 == intPos && intLeng + intDecDig > this.intLimitLen)
                        {
                            e.Handled = true;
                        }
                    }
                }                
            }
        }
    }
    protected override void OnTextChanged(EventArgs e)
    {
        // Returning before the base call also withholds the TextChanged event from subscribers
        // during the control's own rewrites.
        if(blnChangeSkipFlag)return;
        base.OnTextChanged(e);
        
        if (this.lmLimitChar == LimitMode.WideChar)
        {
            string strBuf;
            int intStart = this.SelectionStart;
            strBuf = this.Text.ToString();
            // Converts half-width input to full width. Reassigning Text moves the caret, so its
            // position is saved before and restored after.
            this.Text = Microsoft.VisualBasic.Strings.StrConv(strBuf, Microsoft.VisualBasic.VbStrConv.Wide);
            this.SelectionStart = intStart;
        }
    }
    protected override void OnLostFocus(EventArgs e)
    {
        // Read-only boxes return before the base call, so they are neither recolored, nor
        // formatted, nor raise LostFocus.
        if (this.ReadOnly) return;
        this.SelectionStart = 0;
        this.SelectionLength = 0;
        this.BackColor = Color.White;
        base.OnLostFocus(e);

        // Held for the rewrite below so OnTextChanged neither raises the event nor converts
        // characters.
        this.blnChangeSkipFlag = true;
        switch (this.lmLimitChar)
        {
            case LimitMode.Number:
            case LimitMode.Rate:
                if (clsCmnFunc.IsNumeric(this.Text))
                {
                    System.Double dblData = System.Double.Parse(this.Text);
                    string strFmt = strNumFormat;
                    string strVal = dblData.ToString();
                    // This repeats the Text setter's formatting, including the negative-DecLimit
                    // decimal rule and the rate-100 case, so both paths display numbers the same
                    // way.
                    if (intDecLimit < 0 && (strVal.IndexOf(".") > 0))
                    {
                        int intDig = strVal.Length - strVal.IndexOf(".") - 1;
                        strFmt = strNumFormat + "." + (new String('0', intDig));
                    }
                    string strText = string.Format("{0:" + strFmt + "}", dblData);
                    if (lmLimitChar == LimitMode.Rate && dblData == 100)
                    {
                        strText = "100";
                    }
                    base.Text = strText;
                }
                break;
            case LimitMode.Date:
                // Reformats any text DateTime can parse into DateFormat; text that does not parse
                // is left as typed.
                if (System.DateTime.TryParse(this.Text, out System.DateTime dtData))
                {
                    string strText = string.Format("{0:" + strDateFormat + "}", dtData);
                    this.Text = strText;
                }
                break;
        }
        this.blnChangeSkipFlag = false;
    }
    protected override void OnGotFocus(EventArgs e)
    {
        if (this.ReadOnly) return;
        this.BackColor = this.clrEditBackColor;
        base.OnGotFocus(e);

        // Only Number mode strips separators for editing; Rate's "0.0" format never adds them.
        if (this.lmLimitChar == LimitMode.Number)
        {
            string[] arrWord;
            arrWord = this.Text.Split(',');
            this.blnChangeSkipFlag = true;
            base.Text = string.Join("", arrWord);
            this.blnChangeSkipFlag = false;
        }

        if (this.blnOverWrite)
        {
            this.SelectionStart = 0;
            this.SelectionLength = Text.Length;
        }
    }
    protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
    {
        base.OnValidating(e);
        // Empty text always passes. Cancelling on a bad date or number keeps focus in the box
        // until it is fixed.
        if (this.Text != "")
        {
            switch (this.lmLimitChar)
            {
                case LimitMode.Date:
                    if (!System.DateTime.TryParse(this.Text, out System.DateTime dtCho))
                    {
                        MessageBox.Show("入力した値は日付として正しくありません。" + "\n" + "修正して下さい。",
                            "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        e.Cancel = true;
                    }
                    break;
                case LimitMode.Number:
                case LimitMode.Rate:
                    if (!clsCmnFunc.IsNumeric(this.Text))
                    {
                        MessageBox.Show("数値として認識できません。" + "\n" + "修正して下さい。",
                            "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        e.Cancel = true;
                    }
                    break;
            }
        }
    }
    #endregion
    #region "非公開変数"
    private bool blnInputLimit;             // 入力制限が必要化どうかのフラグ
    private LimitMode lmLimitChar;      // 入力制限を行う文字種名
    private int intLimitLen;                // 入力文字数制限
    private int intDecLimit;                // 小数点以下の制限数
    private bool blnSignLimit;              // マイナス入力を有効＝true無効＝false
    private string strNumFormat;            // 数値のフォーマットを指定する場合の文字列
    private string strDateFormat;           // 日付のフォーマットを指定する場合の文字列
    private bool blnOverWrite;              // focumだけの時の全文選択区間を限定するかどうか
    private Color clrEditBackColor;
    #endregion
    #region "コンポーネントデザイナで生成されたコード"
    /// <summary> 
    /// 必要なデザイナ変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary> 
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region コンポーネント デザイナで生成されたコード

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
    }

    #endregion
    #endregion
    /// <summary>
    /// Set by OnLostFocus and OnGotFocus around their own text rewrites so OnTextChanged skips its
    /// work.
    /// </summary>
    private bool blnChangeSkipFlag;

}
