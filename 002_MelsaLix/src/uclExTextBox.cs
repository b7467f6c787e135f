/*
 * A TextBox that restricts keystrokes by LimitMode, and only when InputLimit is on and LimitLen >
 * 0. Number mode allows digits with sign and decimal limits, Date mode allows digits and '/', and
 * the other modes cap the length. In Number mode the text is formatted with NumFormat when it is
 * set or focus leaves, and commas are stripped on focus; Value always returns the text without
 * commas. WideChar mode converts the text to full-width on every change. Validating checks the
 * final text by mode and cancels with a message when the check fails.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

public class uclExTextBox : TextBox
{
	private bool blnInputLimit;
	private LimitMode lmLimitChar;
	private int intLimitLen;
	private int intDecLimit;
	private bool blnSignLimit;
	private string strNumFormat;
	private bool blnOverWrite;
	private Color clrEditBackColor;
	private System.ComponentModel.IContainer components = null;
	/// <summary>
	/// Sets the IME mode: Disable for Number and Date, Hiragana for WideChar, On for Non. Every
	/// mode except Number also resets DecLimit and SignLimit, and Date sets LimitLen to 10, so set
	/// this property before those.
	/// </summary>
	public LimitMode InputLimitRule
	{
		get { return this.lmLimitChar; }
		set
		{
			this.lmLimitChar = value;
			this.ImeMode = ImeMode.Disable;

			switch (this.lmLimitChar)
			{
				case LimitMode.WideChar:
					this.ImeMode = ImeMode.Hiragana;
					this.intDecLimit = 0;
					this.blnSignLimit = false;
					break;
				case LimitMode.Non:
					this.ImeMode = ImeMode.On;
					this.intDecLimit = 0;
					this.blnSignLimit = false;
					break;
				case LimitMode.Date:
					this.intDecLimit = 0;
					this.blnSignLimit = false;
					this.intLimitLen = 10;
					break;
				case LimitMode.Number:
					break;
				default:
					break;
			}
		}
	}

	public string Value
	{
		get
		{
			if (this.lmLimitChar == LimitMode.Number)
			{
				// For example, "1,234.5" is returned as "1234.5".
				string[] e = this.Text.Split(',');
				return string.Join("", e);
			}
			else return this.Text;
		}
	}

	public override string Text
	{
		get { return base.Text; }
		set
		{
			// Numeric input is parsed and formatted: "1234" with NumFormat "#,##0" shows "1,234".
			// Any other non-empty value leaves the text unchanged.
			if (this.lmLimitChar == LimitMode.Number)
			{
				if (clsCommonFunc.IsNumeric(value))
				{
					double dblTemp = double.Parse(value);
					base.Text = string.Format($"{{0:{strNumFormat}}}", dblTemp);
				}
				else
				{
					if (value.ToString() == "") { base.Text = ""; }
				}
			}
			else { base.Text = value; }
		}
	}

	protected override void OnImeModeChanged(EventArgs e)
	{
		base.OnImeModeChanged(e);
		// In Number mode with limits on, any IME change is forced back to Disable.
		if (this.blnInputLimit && this.lmLimitChar == LimitMode.Number)
		{
			this.ImeMode = ImeMode.Disable;
		}
	}

	public bool InputLimit
	{
		get { return this.blnInputLimit; }
		set { this.blnInputLimit = value; }
	}

	public int LimitLen
	{
		get { return this.intLimitLen; }
		set { this.intLimitLen = value; }
	}

	public int DecLimit
	{
		get { return this.intDecLimit; }
		set { this.intDecLimit = value; }
	}

	public bool SignLimit
	{
		get { return this.blnSignLimit; }
		set { this.blnSignLimit = value; }
	}

	public string NumFormat
	{
		get { return this.strNumFormat; }
		set { this.strNumFormat = value; }
	}

	public bool OverWrite
	{
		get { return this.blnOverWrite; }
		set { this.blnOverWrite = value; }
	}

	public Color EditBackColor
	{
		get { return this.clrEditBackColor; }
		set { this.clrEditBackColor = value; this.Invalidate(); }
	}

	public uclExTextBox() : base()
	{
		InitializeComponent();
		this.lmLimitChar = LimitMode.Non;
		this.blnInputLimit = false;
		this.strNumFormat = "";
		this.intLimitLen = 0;
		this.intDecLimit = 0;
		this.blnSignLimit = false;
		this.OverWrite = true;
		this.clrEditBackColor = Color.FromArgb(193, 255, 255);
	}

	protected override void OnKeyPress(KeyPressEventArgs e)
	{
		base.OnKeyPress(e);
		if (this.blnInputLimit && intLimitLen > 0)
		{
			string strTmpTxt;
			int lngPos = this.SelectionStart;
			int lngSelLen = this.SelectionLength;
			strTmpTxt = Text.ToString();

			// Typed characters replace the selection, so the checks run on the text as it would be
			// after removing the selection.
			if (lngSelLen > 0)
			{
				string astr = strTmpTxt;
				strTmpTxt = astr.Substring(0, lngPos) + astr.Substring(lngPos + lngSelLen);
			}
			int lngTxtLen = strTmpTxt.Length;

			switch (this.lmLimitChar)
			{
				case LimitMode.Number:
					{
						bool blnPoint = false;
						bool blnMinus = false;
						int lngDecLen = 0;

						// 小数点位置検出
						int lngPointPos = strTmpTxt.IndexOf('.');
						// A point at index 0 is not counted. Tracing "-12.34": the point is found
						// at 3, so lngPointPos is 4, lngDecLen is 2 and lngTxtLen is 3. The minus
						// sign then brings lngTxtLen to 2 and shifts lngPos and lngPointPos down
						// by one.
						if (lngPointPos > 0)
						{
							lngPointPos++;
							lngDecLen = lngTxtLen - lngPointPos;
							lngTxtLen = lngPointPos - 1;
							blnPoint = true;
						}

						// マイナス検出
						if (strTmpTxt.IndexOf('-') == 0)
						{
							lngTxtLen--;
							lngPos--;
							lngPointPos--;
							blnMinus = true;
						}

						// キーの打鍵チェック
						if (e.KeyChar == '.' && this.intDecLimit != 0)
						{
							if (blnPoint == true)
							{
								e.Handled = true;
							}
							else if (lngPos > this.intLimitLen)
							{
								e.Handled = true;
							}
							else if (lngTxtLen - lngPos > this.intDecLimit)
							{
								e.Handled = true;
							}
						}
						else if (e.KeyChar == '-' && this.blnSignLimit)
						{
							if (blnMinus == true)
							{
								e.Handled = true;
							}
							else if (lngPos != 0)
							{
								e.Handled = true;
							}
						}
						else if (e.KeyChar == 0x08)
						{
							if (lngPointPos < 0 && intLimitLen < lngTxtLen)
							{
								e.Handled = true;
							}
							else if (lngPos == lngPointPos && lngTxtLen + lngDecLen > intLimitLen)
							{
								e.Handled = true;
							}
						}
						else if (e.KeyChar < '0' || e.KeyChar > '9')
						{
							e.Handled = true;
						}
						else if (lngPos <= lngTxtLen && intLimitLen <= lngTxtLen)
						{
							e.Handled = true;
						}
						else if (lngPos > lngTxtLen && this.intDecLimit <= lngDecLen)
						{
							e.Handled = true;
						}
					}
					break;
				case LimitMode.Non:
				case LimitMode.WideChar:
					// Backspace is always allowed. Any other character is refused once the length
					// reaches LimitLen.
					if (e.KeyChar != 0x08 && lngTxtLen >= this.intLimitLen)
					{
						e.Handled = true;
					}
					break;
				case LimitMode.Date:
					// Backspace and '/' skip both checks, so '/' is not held to the length cap.
					if (e.KeyChar != 0x08 && e.KeyChar != '/')
					{
						if (e.KeyChar < '0' || e.KeyChar > '9')
						{
							e.Handled = true;
						}
						else if (lngTxtLen >= this.intLimitLen)
						{
							e.Handled = true;
						}
					}
					break;
				default:
					break;
			}
		}
	}

	// Del オンリーのチェックが必要
	protected override void OnKeyDown(KeyEventArgs e)
	{
		base.OnKeyDown(e);

		if (this.blnInputLimit && this.lmLimitChar == LimitMode.Number && intLimitLen > 0)
		{
			// Delete raises no KeyPress, so it is checked here with the same counting. lngPos + 1
			// == lngPointPos means the caret is just before the point.
			if (e.KeyCode == Keys.Delete)
			{
				string strTmpTxt;
				int lngPointPos;
				int lngTxtLen;
				int lngDecLen;
				int lngPos    = this.SelectionStart;
				int lngSelLen = this.SelectionLength;

				if (lngSelLen > 0)
				{
					strTmpTxt = Text.Substring(0, lngPos) + Text.Substring(lngPos + lngSelLen);
				}
				else
				{
					strTmpTxt = Text.ToString();
				}

				lngTxtLen = strTmpTxt.Length;
				lngDecLen = 0;

				// 小数点位置検出
				lngPointPos = strTmpTxt.IndexOf('.');
				if (lngPointPos > 0)
				{
					lngPointPos++;
					lngDecLen = lngTxtLen - lngPointPos;
					lngTxtLen = lngPointPos - 1;
				}

				// マイナス検出
				if (strTmpTxt.IndexOf('-') == 0)
				{
					lngTxtLen--;
					lngPos--;
					lngPointPos--;
				}

				if (lngPointPos < 0 && intLimitLen < lngTxtLen)
				{
					e.Handled = true;
				}
				else if (lngPos + 1 == lngPointPos && lngTxtLen + lngDecLen > intLimitLen)
				{
					e.Handled = true;
				}
			}
		}
	}

	// 全角文字の場合はTextChangedで対応
	protected override void OnTextChanged(EventArgs e)
	{
		base.OnTextChanged(e);

		if (this.lmLimitChar == LimitMode.WideChar)
		{
			string sTmpText;
			var lngPos = this.SelectionStart;
			sTmpText = Text.ToString();
			// StrConv with VbStrConv.Wide turns half-width characters into full-width. Assigning
			// Text moves the caret, so it is restored afterwards.
			Text = Strings.StrConv(sTmpText, VbStrConv.Wide);
			this.SelectionStart = lngPos;
		}
	}

	protected override void OnLostFocus(EventArgs e)
	{
		// A read-only box returns before the color change and before base handling.
		if (this.ReadOnly) return;

		this.BackColor = Color.White;
		base.OnLostFocus(e);

		if (this.lmLimitChar == LimitMode.Number && clsCommonFunc.IsNumeric(Text))
		{
			double dblTemp = double.Parse(this.Text);
			// base.Text is assigned directly, so the Text override is bypassed.
			base.Text = string.Format($"{{0:{strNumFormat}}}", dblTemp);
		}
	}

	protected override void OnGotFocus(EventArgs e)
	{
		if (this.ReadOnly) return;

		this.BackColor = clrEditBackColor;
		base.OnGotFocus(e);

		if (this.lmLimitChar == LimitMode.Number)
		{
			// Commas are removed for editing. With OverWrite on, all text is selected so the first
			// key replaces it.
			string[] strARet = this.Text.Split(',');
			base.Text = string.Join("", strARet);
			if (this.blnOverWrite)
			{
				this.SelectionStart = 0;
				this.SelectionLength = this.Text.Length;
			}
		}
	}

	protected override void OnValidating(CancelEventArgs e)
	{
		base.OnValidating(e);

		// Empty text always passes. For Non and WideChar the message gives the excess: LimitLen 5
		// with 8 characters reports 3.
		if (this.Text != "")
		{
			switch (this.lmLimitChar)
			{
				case LimitMode.Date:
					System.DateTime dateTemp;
					if (!DateTime.TryParse(Text, out dateTemp))
					{
						MessageBox.Show("入力した値は日付として正しくありません。" +
									"\n修正して下さい。",
									"入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						e.Cancel = true;
					}
					break;
				case LimitMode.Number:
					if (!clsCommonFunc.IsNumeric(this.Text))
					{
						MessageBox.Show("数値として認識できません。" +
									"\n修正して下さい。",
									"入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						e.Cancel = true;
					}
					break;
				case LimitMode.Non:
				case LimitMode.WideChar:
					if (this.blnInputLimit && this.intLimitLen > 0 && this.Text.Length > this.intLimitLen)
					{
						MessageBox.Show($"文字数が{(this.Text.Length - this.intLimitLen)}文字超過しています。\n修正して下さい。",
									"入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						e.Cancel = true;
						this.Focus();
					}
					break;
				default:
					break;
			}
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
	}

	/// <summary>
	/// Non places no limit on character type; only the length cap applies.
	/// </summary>
	public enum LimitMode
	{
		Non,
		Number,
		WideChar,
		Date,
	}
}
