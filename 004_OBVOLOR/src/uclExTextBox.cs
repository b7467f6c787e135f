/*
 * Restricts what can be typed into a text box according to a LimitMode and formats numbers for
 * display. OnKeyPress, and OnKeyDown for Delete, work out the text as it would be without the
 * current selection and reject keys that would break the length, decimal or sign limits. These key
 * limits apply only when InputLimit is true and LimitLen is above zero. In Number mode, gaining
 * focus strips commas for editing and losing focus reformats with NumFormat; the Text setter and
 * Value do the same for code. OnValidating ignores InputLimit and cancels focus moves for text
 * that is not a valid number or date.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic;

/// ===========================================================================<summary>
///  クラス名： uclExTextBox
/// 
///  構　文： 
/// 
///  機　能：  入力制限を付加したテキストボックスコントロール
/// 
/// ===================================================================
/// </summary>
public partial class uclExTextBox : TextBox
{
    /// <summary>
    /// Switches the key limits in OnKeyPress and OnKeyDown, and the IME lock in Number mode;
    /// formatting and validation do not check it.
    /// </summary>
    private bool blnInputLimit;//入力制限の使用有無を指定

    public enum LimitMode
    {
        Non = 0,
        Number = 1,
        WideChar = 2,
        Date = 3
    }
    /// <summary>
    /// Chosen through InputLimitRule, whose setter also adjusts IME, decimal, sign and length
    /// settings.
    /// </summary>
    private LimitMode lmLimitChar;//入力制限するモードを指定
    /// <summary>
    /// In Number mode, a digit typed before the decimal point is rejected once the integer part has
    /// this many digits. Removing the point is rejected when integer and decimal digits together
    /// would exceed it.
    /// </summary>
    private int intLimitLen;//最大入力長を指定 DecLimitが>0のとき、全長で指定
    private int intDecLimit;//小数点以下の桁数を指定

    private bool blnSignLimit; //符号を使用許可
    /// <summary>
    /// Inserted into a composite format as "{0:" + format + "}"; with "#,0.00", 1234.5 displays as
    /// "1,234.50".
    /// </summary>
    private string strNumFormat;//数値として扱う場合の書式を登録する
    /// <summary>
    /// When true, gaining focus in Number mode selects all the text so the first key replaces the
    /// value.
    /// </summary>
    private bool blnOverWrite;//フォーカスを当てたときに上書きするか否か

    /// <summary>
    /// Applied on focus; losing focus always sets the background to white rather than to a stored
    /// colour.
    /// </summary>
    private Color clrEditBackColor;

    public LimitMode InputLimitRule
    {
        get { return lmLimitChar; }
        set
        {
            lmLimitChar = value;
            // IME is disabled first and re-enabled only for WideChar and Non; Number keeps the
            // current DecLimit and SignLimit.
            this.ImeMode = ImeMode.Disable;
            switch (lmLimitChar)
            {
                case LimitMode.Number:
                    break;
                // WideChar, Date and Non clear the decimal and sign settings, so DecLimit and
                // SignLimit set before this rule are lost.
                case LimitMode.WideChar:
                    this.ImeMode = ImeMode.Hiragana;
                    intDecLimit = 0;
                    blnSignLimit = false;
                    break;
                case LimitMode.Date:
                    intDecLimit = 0;
                    blnSignLimit = false;
                    // Overwrites any LimitLen set earlier, so a different length has to be set
                    // after choosing Date.
                    intLimitLen = 10;
                    break;
                case LimitMode.Non:
                    this.ImeMode = ImeMode.On;
                    intDecLimit = 0;
                    blnSignLimit = false;
                    break;
            }
        }
    }
    /// ==================================================================<summary>
    /// Value
    /// 
    /// 概　要：  NumModeのの場合はカンマを削除した値を返す
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public string Value
    {
        get
        {
            // Number mode drops every comma, so "1,234.5" is returned as "1234.5"; other modes
            // return the text as is.
            if (lmLimitChar == LimitMode.Number)
            {
                string[] strWord = this.Text.Split(",".ToCharArray());
                return string.Join("", strWord);
            }
            return this.Text;
        }
    }
    /// ==================================================================<summary>
    /// Text
    /// 
    /// 概　要：  NumModeのの場合は書式に合わせた場合に表示
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public override string Text
    {
        get { return base.Text; }
        set
        {
            // Numeric input is stored formatted with NumFormat, so assigning "1234" with "#,0"
            // shows "1,234". Empty input clears the box, and any other value leaves the current
            // text unchanged.
            if (lmLimitChar == LimitMode.Number)
            {
                if (clsCommonFunc.IsNumeric(value))
                {
                    double dblText = double.Parse(value);
                    string strNumText = string.Format("{0:" + strNumFormat + "}", dblText);
                    base.Text = strNumText;
                    return;
                }
                else if (value.ToString() == "")
                {
                    base.Text = "";
                    return;
                }
            }
            else
            {
                base.Text = value;
            }
        }
    }
    /// ==================================================================<summary>
    /// OnImeModeChanged
    /// 
    /// 概　要：  入力制限と数値モードをした場合IMEを使用不可とする。
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnImeModeChanged(EventArgs e)
    {
        base.OnImeModeChanged(e);
        // In Number mode with limits on, any IME change is set straight back to Disable.
        if (blnInputLimit == true && lmLimitChar == LimitMode.Number)
            this.ImeMode = ImeMode.Disable;
    }
    /// ==================================================================<summary>
    /// InputLimit
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public bool InputLimit
    {
        set { blnInputLimit = value; }
        get { return blnInputLimit; }
    }
    /// ==================================================================<summary>
    /// LimitLen
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public int LimitLen
    {
        set { intLimitLen = value; }
        get { return intLimitLen; }
    }
    /// ==================================================================<summary>
    /// DecLimit
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public int DecLimit
    {
        set { intDecLimit = value; }
        get { return intDecLimit; }
    }
    /// ==================================================================<summary>
    /// SignLimit
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public bool SignLimit
    {
        set { blnSignLimit = value; }
        get { return blnSignLimit; }
    }
    /// ==================================================================<summary>
    /// NumFormat
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public string NumFormat
    {
        set { strNumFormat = value; }
        get { return strNumFormat; }
    }
    /// ==================================================================<summary>
    /// OverWrite
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public bool OverWrite
    {
        set { blnOverWrite = value; }
        get { return blnOverWrite; }
    }
    /// <summary>
    /// 日付の表示書式（001 の画面が設定する）
    /// </summary>
    public string DateFormat { get; set; }
    /// ==================================================================<summary>
    /// EditBackColor
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public Color EditBackColor
    {
        set
        {
            clrEditBackColor = value;
            this.Invalidate();
        }
        get { return clrEditBackColor; }
    }
    /// ==================================================================<summary>
    /// new
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    public uclExTextBox()
    {
        InitializeComponent();
        //デフォルトの制限は無し
        this.lmLimitChar = LimitMode.Non;
        this.blnInputLimit = false;
        this.strNumFormat = "";
        this.intLimitLen = 0;
        this.intDecLimit = 0;
        this.blnSignLimit = false;
        OverWrite = true;

        //編集状態色
        clrEditBackColor = Color.FromArgb(193, 255, 255);

    }
    /// ==================================================================<summary>
    /// OnKeyPress
    /// 
    /// 概　要：  指定通りの制限を行うKeyPressイベント
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        // KeyPress subscribers see the key before the limits below are applied.
        base.OnKeyPress(e);
        if (blnInputLimit == false)
            return;
        if (intLimitLen <= 0)
            return;

        int intP;
        int intA;
        bool blnD;
        bool blnM;
        intP = this.SelectionStart;
        // The typed character replaces any selection, so lengths are measured with the selected
        // part removed: "12345" with "34" selected is counted as "125", length 3.
        bool blnSel = (this.SelectionLength > 0);

        string strText = Text.ToString();
        if (blnSel)
        {
            strText = strText.Substring(0, intP) + Text.ToString().Substring(intP + this.SelectionLength);
        }
        intA = strText.Length;

        switch (lmLimitChar)
        {
            // Backspace (code 8) is always allowed; any other character, control characters
            // included, is rejected once the length reaches LimitLen.
            case LimitMode.Non:
                //コントロールキーの場合は何もせずに終了
                if (e.KeyChar == 8)
                    break;
                if (intA >= intLimitLen)
                    e.Handled = true;
                break;
            case LimitMode.Number:
                // After the split below, a non-digit key is rejected unless one of the point,
                // minus or Backspace branches handles it. This covers '.' when DecLimit is 0 and
                // '-' without SignLimit. A digit is rejected when the caret is in a full integer
                // part or a full decimal part.
                blnD = false;
                blnM = false;
                int intDecPos;
                int intDecLen = 0;
                // Splits at the decimal point: intDecPos becomes the index just after it,
                // intDecLen the digits after it, and intA the digits before it. For "-123.45" this
                // gives 5, 2 and 4; the sign step then makes intA 3 and intDecPos 4, and shifts
                // the caret by one, so positions count digits only. A point at index 0 is not
                // treated as a point.
                intDecPos = strText.IndexOf('.');
                if (intDecPos > 0)
                {
                    intDecPos += 1;
                    intDecLen += (intA - intDecPos);
                    intA = intDecPos - 1;
                    blnD = true;
                }
                if (strText.IndexOf('-') == 0)
                {
                    intA -= 1;
                    intP -= 1;
                    intDecPos -= 1;
                    blnM = true;
                }
                //小数点が入力されたのであれば
                if (e.KeyChar == '.' && intDecLimit != 0)
                {
                    // A second point is refused, as is one placed beyond LimitLen integer digits
                    // or one leaving more than DecLimit digits after it. With DecLimit 2, typing
                    // '.' into "12345" at caret 2 would leave 3 decimal digits and is refused.
                    if (blnD)
                    {
                        e.Handled = true;
                        break;
                    }
                    if (intP > intLimitLen)
                    {
                        e.Handled = true;
                        break;
                    }
                    if ((intA - intP) > intDecLimit)
                        e.Handled = true;
                }
                else if (e.KeyChar == '-' && blnSignLimit)
                {
                    // A minus is accepted only once and only at the start of the text.
                    if (blnM)
                    {
                        e.Handled = true;
                        break;
                    }
                    if (intP > 0)
                        e.Handled = true;
                }
                else if (e.KeyChar == 8)
                {
                    // Backspace is refused when text without a point is already longer than
                    // LimitLen. It is also refused when the caret sits just after the point and
                    // removing the point would join integer and decimal digits beyond LimitLen.
                    if (intDecPos < 0 && intA > intLimitLen)
                    {
                        e.Handled = true;
                        break;
                    }
                    else if (intP == intDecPos && (intA + intDecLen) > intLimitLen)
                        e.Handled = true;
                }
                else if (e.KeyChar < 48 || e.KeyChar > 57)
                    e.Handled = true;
                else if (intP <= intA && intLimitLen <= intA)
                    e.Handled = true;
                else if (intP > intA && intDecLimit <= intDecLen)
                    e.Handled = true;
                break;

            // Each character counts once against LimitLen, full-width ones included.
            case LimitMode.WideChar:
                if (e.KeyChar != 8 && intA >= intLimitLen)
                    e.Handled = true;
                break;
            // Digits, '/' and Backspace are accepted, and everything else is refused. Only digits
            // are checked against the length limit, so a '/' can still be typed at the limit.
            case LimitMode.Date:
                if (e.KeyChar != 8 && e.KeyChar != '/')
                {
                    if (e.KeyChar < 48 || e.KeyChar > 57)
                        e.Handled = true;
                    else
                    {
                        if (intA >= intLimitLen)
                            e.Handled = true;
                    }
                }
                break;
        }
    }

    /// ==================================================================<summary>
    /// OnKeyDown
    /// 
    /// 概　要：  数値モードでDeleteキーによる削除後の桁数を制限するKeyDownイベント。
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
        base.OnKeyDown(e);
        if (blnInputLimit == false)
            return;
        if (intLimitLen <= 0)
            return;

        if (lmLimitChar != LimitMode.Number)
            return;
        // Delete produces no KeyPress, so its effect on the Number mode limits is checked here
        // instead.
        if (e.KeyCode != Keys.Delete)
            return;

        int intP;
        int intC;
        int intA;
        int intD;
        int intDecLen = 0;
        intP = this.SelectionStart;
        intD = this.SelectionLength;
        string strText = "";
        if (intD > 0)
        {
            strText = Text.Substring(0, intP) + Text.Substring(intP + intD);
        }
        else
        {
            strText = Text.ToString();
        }
        intA = strText.Length;


        // Same split as in OnKeyPress: intC is the index just after the point, intA the integer
        // digits and intDecLen the decimal digits.
        intC = strText.IndexOf('.');
        //小数点は無視して加算
        if (intC > 0)
        {
            intC += 1;
            intDecLen += (intA - intC);
            intA = intC - 1;
        }
        if (strText.IndexOf('-') == 0)
        {
            intA -= 1;
            intP -= 1;
            intC -= 1;
        }
        // Without a point, text already over LimitLen marks Delete as handled.
        if (intC < 0 && intA > intLimitLen)
        {
            e.Handled = true;
            return;
        }
        // A caret just before the point means Delete would remove it. With LimitLen 3, text
        // "12.34" and the caret at 2, intC is 3, intA 2 and intDecLen 2, and since 2 + 2 > 3 the
        // key is marked handled.
        if (intP + 1 == intC && (intA + intDecLen) > intLimitLen)
        {
            e.Handled = true;
            return;
        }
    }
    /// ==================================================================<summary>
    /// OnTextChanged
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnTextChanged(EventArgs e)
    {
        base.OnTextChanged(e);
        // Each change in WideChar mode is converted to full-width characters through StrConv and
        // the caret is put back, so half-width input is replaced as it arrives.
        if (lmLimitChar == LimitMode.WideChar)
        {
            int intP = this.SelectionStart;
            string strText = Text.ToString();
            Text = Strings.StrConv(strText, VbStrConv.Wide, 0);
            this.SelectionStart = intP;
        }
    }
    /// ==================================================================<summary>
    /// OnLostFocus
    /// 
    /// 概　要：  フォーカスを失った場合にデータを数値に戻してチェックを行う。
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnLostFocus(EventArgs e)
    {
        // Read-only boxes skip the colour change, the base handler and the reformat, so LostFocus
        // is not raised through here for them.
        if (this.ReadOnly)
            return;

        this.BackColor = Color.White;
        base.OnLostFocus(e);

        // Numeric text is reformatted with NumFormat, restoring the commas removed on focus;
        // non-numeric text is left as typed for OnValidating to report.
        if (lmLimitChar == LimitMode.Number)
        {
            if (clsCommonFunc.IsNumeric(Text))
            {
                double dblText = double.Parse(Text);
                string strNumText = string.Format("{0:" + strNumFormat + "}", dblText);
                base.Text = strNumText;
            }
        }
    }
    /// ==================================================================<summary>
    /// OnGotFocus
    /// 
    /// 概　要：  
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnGotFocus(EventArgs e)
    {
        // Read-only boxes keep their colour and text and do not raise GotFocus through here.
        if (this.ReadOnly)
            return;
        //layout制御
        this.BackColor = clrEditBackColor;

        base.OnGotFocus(e);

        //数値モードのときカンマを削除する
        if (lmLimitChar == LimitMode.Number)
        {
            // Commas are stripped so the user edits plain digits and the key limits count only
            // digits; "1,234" becomes "1234".
            string[] strWord = this.Text.Split(",".ToCharArray());
            base.Text = string.Join("", strWord);
            if (blnOverWrite == true)
            {
                this.SelectionStart = 0;
                this.SelectionLength = this.Text.Length;
            }
        }

    }
    /// ==================================================================<summary>
    /// OnValidating
    /// 
    /// 概　要：  フォーカスを移動する際のチェックイベント。値不一致の場合はフォーカスを戻す。
    /// 
    /// 引　数：  
    /// 
    /// 注　釈：  
    /// 
    /// ===================================================================
    /// </summary>
    protected override void OnValidating(CancelEventArgs e)
    {
        // Empty text always passes. In Number and Date mode, a value that does not parse shows a
        // warning and cancels the focus move; dates are read with DateTime.TryParse.
        base.OnValidating(e);
        if (Text != "")
        {
            DateTime dblText;

            switch (lmLimitChar)
            {
                case LimitMode.Number:
                    if (clsCommonFunc.IsNumeric(Text) == false)
                    {
                        MessageBox.Show("数値として認識できません。\n修正して下さい。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Cancel = true;
                    }
                    break;
                case LimitMode.Date:
                    if (DateTime.TryParse(Text, out dblText) == false)
                    {
                        MessageBox.Show("入力した値は日付として正しくありません。\n修正して下さい。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Cancel = true;
                        return;
                    }
                    break;
            }
        }
    }
}
