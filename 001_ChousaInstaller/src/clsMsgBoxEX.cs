/*
 * A configurable modal message box. Write-only properties store the title, icon, buttons, checkbox
 * text and size hints. Show then builds a fresh frmMsgBoxEX from them, lays out and centres it
 * over the parent form, and shows it modally. It returns the button result and reports whether the
 * "don't show again" checkbox was ticked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// 拡張メッセージボックス
/// 任意のメッセージボックスを表示する
/// </summary>
public class clsMsgBoxEX
{
	/// <summary>
	/// A full-width space is both the default title and what the Title setter restores when given
	/// an empty string.
	/// </summary>
	private string strTitle = "　";
	private string strChkMsg = "今後、このメッセージを表示しない";

	frmMsgBoxEX frmMsgBox;
	MessageBoxIcon intIcon;
	MessageBoxButtons intButtons;
	int intWinWidth;
	int intWinHeight;
	int intWinTextLen;
	/// <summary>
	/// メッセージボックスに表示するアイコン
	/// </summary>
	public MessageBoxIcon Icon
	{
		set { intIcon = value; }
	}
	/// <summary>
	/// メッセージボックスに表示するボタン
	/// </summary>
	public MessageBoxButtons Buttons
	{
		set { intButtons = value; }
	}

	/// <summary>
	/// 定義ダイアログで表示するメッセージボックスのタイトル
	/// </summary>
	public string Title
	{
		set
		{
			if (value == "")
			{
				strTitle = "　";
				return;
			}
			strTitle = value;
		}
	}



	/// <summary>
	///  今後、このメッセージを表示しない 表示内容
	/// </summary>
	public string ChkMsg
	{
		set { strChkMsg = value; }
	}

	/// <summary>
	/// ウィンドウの横サイズ
	/// </summary>
	public int WinWidth
	{
		// The value is multiplied by clsGlobalMod.TextMagnification when set, so 300 at a factor
		// of 1.5 is stored as 450.
		set { intWinWidth = (int)(value * clsGlobalMod.TextMagnification); }
	}
	/// <summary>
	/// メッセージの最大文字数（半角コード5で1のサイズに固定）
	/// </summary>
	public int WinTextLen
	{
		set { intWinTextLen = value; }
	}
	/// <summary>
	/// ウィンドウの縦サイズ
	/// </summary>
	public int WinHeight
	{
		set { intWinHeight = (int)(value * clsGlobalMod.TextMagnification); }
	}

	/// <summary>
	/// メッセージボックスを表示する
	/// </summary>
	/// <returns>押されたボタンによって返される値</returns>
	public DialogResult Show(Form frmParent,string strMsg, out bool blnMsgOff)
	{
		frmMsgBox = new frmMsgBoxEX();
		frmMsgBox.Text = strTitle;
		frmMsgBox.chkMsgOff.Text = strChkMsg;
		frmMsgBox.lblMsg.Text = strMsg;
		switch (intIcon)
		{
			case MessageBoxIcon.Hand:
				frmMsgBox.imgIcon.Image = System.Drawing.SystemIcons.Hand.ToBitmap();
				break;

			case MessageBoxIcon.Question:
				frmMsgBox.imgIcon.Image = System.Drawing.SystemIcons.Question.ToBitmap();
				break;
			case MessageBoxIcon.Exclamation:
				frmMsgBox.imgIcon.Image = System.Drawing.SystemIcons.Exclamation.ToBitmap();
				break;
			case MessageBoxIcon.Asterisk:
				frmMsgBox.imgIcon.Image = System.Drawing.SystemIcons.Asterisk.ToBitmap();
				break;
			default:
				frmMsgBox.imgIcon.Visible = false;
				break;
		}

		// A positive WinTextLen replaces any WinWidth. The width becomes that of the given number
		// of '0' characters in the label's font.
		if (intWinTextLen > 0)
		{
			System.Drawing.SizeF sizef = frmMsgBox.lblMsg.CreateGraphics().MeasureString(new string('0', intWinTextLen), frmMsgBox.lblMsg.Font);
			intWinWidth = (int)System.Math.Floor(sizef.Width);
		}

		// The stored sizes only enlarge the form and never shrink it below its designed size.
		if (intWinWidth > frmMsgBox.Width)
		{
			frmMsgBox.Width = intWinWidth;
		}
		if (intWinHeight > frmMsgBox.Height)
		{
			frmMsgBox.Height = intWinHeight;
		}
		//完成リサイズ状况
		frmMsgBox.btnOK.Left = (frmMsgBox.btnOK.Parent.Width - frmMsgBox.btnOK.Width) / 2;
		frmMsgBox.btnYes.Left = frmMsgBox.btnYes.Parent.Width / 2 - (frmMsgBox.btnYes.Width + 10);
		frmMsgBox.btnNo.Left = frmMsgBox.btnYes.Parent.Width / 2 + 10;
		frmMsgBox.btnCancel.Left = frmMsgBox.btnNo.Left;

		switch (intButtons)
		{
			case MessageBoxButtons.OKCancel:
				frmMsgBox.btnOK.Visible = true;
				frmMsgBox.btnCancel.Visible = true;
				// OK moves to the Yes slot so that OK and Cancel sit side by side like Yes and No.
				frmMsgBox.btnOK.Left = frmMsgBox.btnYes.Left;
				break;
			case MessageBoxButtons.YesNo:
				frmMsgBox.btnYes.Visible = true;
				frmMsgBox.btnNo.Visible = true;
				break;
			// Any other button value shows only OK.
			default:
				frmMsgBox.btnOK.Visible = true;
				break;
		}

		// Centres over the parent. With a parent at Left 100 and Width 800 and a box 400 wide,
		// Left becomes 100 + 200 = 300.
		frmMsgBox.Left = frmParent.Left  + ( frmParent.Width- frmMsgBox.Width) / 2;
		frmMsgBox.Top = frmParent.Top + (frmParent.Height - frmMsgBox.Height) / 2;
        
		frmMsgBox.FormBorderStyle = FormBorderStyle.FixedSingle;

		DialogResult intRet = frmMsgBox.ShowDialog();
		// The checkbox is read after the modal dialog closes, so it reflects the user's final
		// choice.
		blnMsgOff = frmMsgBox.chkMsgOff.Checked;
		return intRet;
	}
}
