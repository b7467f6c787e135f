/*
 * Shows an enlarged plot drawing in a fixed-size window. On load it recolours the form for the KZ
 * app kind, for the 賃貸 old format gives the picture a 19:18 height-to-width ratio and grows the
 * form by the added height, then divides widths by WidthScale. On close it clears
 * mod事例情報表示.frmImageExpand and saves the window position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

public partial class frmプロット図図面拡大 : Form
{

    public frmプロット図図面拡大()
    {
        InitializeComponent();
    }

    private void frmプロット図図面拡大_Load(object sender, EventArgs e)
    {
        int p = Height, s = Width;
        if (clsGlobalMod.AppKind == "KZ")
        {
            BackColor = Color.Teal;
            lblタイトル.BackColor = Color.Teal;
        }
        if (clsGlobalMod.M_起動元 == "賃貸" && modプロット図制御.賃貸旧様式)
        {
            int a = pic図面.Height;
            // With the designer width 633, 633 × 19 / 18 ≈ 668.17, which rounds to 668.
            double h = pic図面.Width * clsCmnFunc.CDbl((object)19) / clsCmnFunc.CDbl((object)18);
            pic図面.Height = clsCmnFunc.CInt(clsCmnFunc.ValueRound(h.ToString(), RoundMthd.Default, 0));
            // The form grows by the same amount as the picture, e.g. 668 − 385 = 283.
            p += pic図面.Height - a;
        }

        pic図面.Width = clsCmnFunc.CInt((object)(pic図面.Width / clsGlobalMod.WidthScale));
        s = clsCmnFunc.CInt((object)(s / clsGlobalMod.WidthScale));
        btnClose.Left = clsCmnFunc.CInt((object)(btnClose.Left / clsGlobalMod.WidthScale));

        mod事例情報表示.mod事例情報表示_画面位置設定(this);
        // The computed size is set after the positioning call, so that call does not keep its own
        // size.
        Height = p;
        Width = s;
    }

    private void frmプロット図図面拡大_FormClosed(object sender, FormClosedEventArgs e)
    {
        mod事例情報表示.frmImageExpand = null;
        // ウィンドウの位置を保存
        mod画面配置.mod画面配置_SaveWindowPosition(this);
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }
}
