/*
 * A dialog that hosts a WebView2 map and passes nearly all of its work to the static routines of
 * mod地理院地図切抜. Timer ticks, navigation completion, closing, the map choice, the scale checkbox, the
 * decide button and the search button each call one of those routines. Resizing is tracked through
 * a shared flag and the saved size, so the map is redrawn once when a drag ends rather than on
 * every size step. OnLoad also removes the last two entries of the window's system menu.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Microsoft.Web.WebView2.Core;



public partial class frm地理院地図切抜 : frmBaseForm
{

	/// <summary>
	/// Name of the map radio button last shown; it starts as optMapID1 to match the designer's
	/// checked default, so clicking the map already on screen does not redraw.
	/// </summary>
	private string strViewMode = "optMapID1";
	/// <summary>
	/// True between ResizeBegin and ResizeEnd, which makes SizeChanged skip redraws while the
	/// window is being dragged.
	/// </summary>
	private bool blnResizeFlag = false;
	private int intPrevHeight = 0;
	private int intPrevWidth = 0;

	/// <summary>
	/// MF_BYPOSITION makes RemoveMenu read its position as a zero-based index rather than a command
	/// id.
	/// </summary>
	private const uint MF_BYPOSITION = 0x400;
	private const uint MF_REMOVE = 0x1000;

	/// <summary>
	/// Index 0 to 2 maps to optMapID1 to optMapID3; it is filled after InitializeComponent, because
	/// the buttons do not exist before that.
	/// </summary>
	public System.Windows.Forms.RadioButton[] optMapIDs = new System.Windows.Forms.RadioButton[3];

	public frm地理院地図切抜() : base()
	{
		InitializeComponent();
		optMapIDs[0] = optMapID1;
		optMapIDs[1] = optMapID2;
		optMapIDs[2] = optMapID3;
	}

	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		IntPtr hMenu = GetSystemMenu(this.Handle, false);
		int menuItemCnt = GetMenuItemCount(hMenu);
		// The last item is removed first so that the second index stays valid; with 7 items, index
		// 6 and then index 5 go.
		if (menuItemCnt > 1)
		{
			// 「移動」と「サイズ変更」をメニューから削除
			RemoveMenu(hMenu, (uint)menuItemCnt - 1, (uint)(MF_BYPOSITION | MF_REMOVE));
			RemoveMenu(hMenu, (uint)menuItemCnt - 2, (uint)(MF_BYPOSITION | MF_REMOVE));
			DrawMenuBar(this.Handle);
		}
	}
	private async void timer1_Tick(object sender, EventArgs e)
	{
		await mod地理院地図切抜.mod地理院地図切抜_EventCheck();
	}

	private void wb2Disp_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
	{
		mod地理院地図切抜.mod地理院地図切抜_NavigationCompleted(e);
	}

	// フォームＳｉｚｅ変更

	private void frm地理院地図切抜_Resize(object sender, EventArgs e)
	{
	}
	private void frm地理院地図切抜_FormClosed(object sender, FormClosedEventArgs e)
	{
		mod地理院地図切抜.mod地理院地図切抜_Close();
	}

	private void frm地理院地図切抜_Load(object sender, EventArgs e)
	{
		// Only the height is clamped to the working area, before centring; the width is left as it
		// is.
		if (Screen.GetWorkingArea(this).Height < this.Height)
		{
			this.Height = Screen.GetWorkingArea(this).Height;
		}
		clsCmnFunc.SetStartUpWindowCenter(this);
	}

	[DllImport("user32.dll")]
	private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

	[DllImport("user32.dll")]
	private static extern int GetMenuItemCount(IntPtr hMenu);

	[DllImport("user32.dll")]
	private static extern bool DrawMenuBar(IntPtr hWnd);

	[DllImport("user32.dll")]
	private static extern bool RemoveMenu(IntPtr hMenu, uint uPosition, uint uFlags);

	private async void frm地理院地図切抜_SizeChanged(object sender, EventArgs e)
	{
		//表示しなおし
		int intTmpDetail = pnlDetail.Height;
		//最小化してもリサイズしているみたいで、切り抜き枠が最小で表示されてしまうのを防ぎます。
		pnlDetail.DetailHeight = pnlDetail.Height - 5;
		pnlDetail.DetailHeight = intTmpDetail;
		//リサイズ中の時、リサイズが終了してから再描画をさせます。
		if (blnResizeFlag == false && this.WindowState != FormWindowState.Minimized || this.WindowState == FormWindowState.Maximized)
		{
			// && binds tighter than ||, so a maximized window redraws even while the resize flag
			// is set.
			await mod地理院地図切抜.mod地理院地図切抜_RefreshView();
		}
	}

	private void frm地理院地図切抜_ResizeBegin(object sender, EventArgs e)
	{
		//最目寝し寝した時にReizeBeginが発生する場合があって、焼くの時に画面が再描画されに所など落ちるのでONLyReiszeがこのイベントを実行したときだけに
		blnResizeFlag = true;
		intPrevHeight = this.Height;
		intPrevWidth = this.Width;
	}

	private async void frm地理院地図切抜_ResizeEnd(object sender, EventArgs e)
	{
		blnResizeFlag = false;
		// ResizeEnd also fires after a plain move, so the saved size is compared and no redraw
		// happens unless the size changed.
		if (intPrevWidth != this.Width || intPrevHeight != this.Height)
		{
			await mod地理院地図切抜.mod地理院地図切抜_RefreshView();
		}
	}

	private async void optMap_Click(object sender, EventArgs e)
	{
		//地図定義が変更になったら、再表示させる。
		RadioButton optSender1 = (RadioButton)sender;
		var strCurrentViewMode = optSender1.Name;
		if (strCurrentViewMode == strViewMode)
		{
			return;
		}
		strViewMode = strCurrentViewMode;
		await mod地理院地図切抜.mod地理院地図切抜_RefreshView();
	}

	private async void chk縮尺変更_Click(object sender, EventArgs e)
	{
		//縮尺変更が変更になったら、再表示させる。
		await mod地理院地図切抜.mod地理院地図切抜_RefreshView();
	}

	private async void btn決定_Click(object sender, EventArgs e)
	{
		// The form stays open unless the paste result converts to true.
		if (clsCmnFunc.CBln(await mod地理院地図切抜.mod地理院地図切抜_MapPaste()))
		{
			//画面を閉じる（FormClosed の閉じる処理を通す）
			Close();
		}
	}
	private void btn検索_Click(object sender, EventArgs e)
	{
		mod地理院地図切抜.mod地理院地図切抜_SearchAddress(txt検索住所.Text);
	}

}
