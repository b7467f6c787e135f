/*
 * A selection form for a target kind (five radio buttons tagged 0–4) and an icon (sixteen radio
 * buttons tagged 0–15) that passes each choice to the modアイコン指定 routines as a byte taken from the
 * button's Tag. The constructor relabels, hides or moves controls and swaps the base images
 * according to clsGlobalMod.AppKind. Load runs the module's display and positioning routines, may
 * relabel the second kind, then checks the first kind. Closing is cancelled whenever the module's
 * end routine returns false.
 */
using DraleVik;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DraleVik
{
    public partial class frmアイコン指定 : frmBaseForm
    {
        public frmアイコン指定()
        {
            InitializeComponent();

            if (clsGlobalMod.AppKind == "KK") {
                // 選択肢には 基準地、代表標準地、標準地があることにするので、指定準標準等非表示
                imgKind3.Visible = false;
                optSelKind3.Visible = false;

                optSelKind1.Text = "　　 標準地";
                optSelKind2.Text = "　　 代表標準地等";

                // シンボル図は標準地、代表標準地等、基準地、事例
                optSelKind5.Left = optSelKind4.Left;
                imgKind5.Left = imgKind4.Left;

                // The two kind-5 lines above must run first, because they copy kind 4's original
                // position before kind 4 moves into the slot left by the hidden kind 3.
                optSelKind4.Left = imgKind3.Left;
                optSelKind4.Top = optSelKind3.Top;
                // Keeps the same icon-to-button offset that kind 3 had: 248 − 231 = 17, so
                // imgKind4.Left becomes 248 + 17 = 265.
                imgKind4.Left = optSelKind4.Left + (imgKind3.Left - optSelKind3.Left);
                imgKind4.Top = imgKind3.Top;

                //Y地点特性調書対応
                this.imgBase1.Image = DraleVik.Properties.Resources.hyojyun;
                this.imgBase2.Image = DraleVik.Properties.Resources.daihyou;
                this.imgBase3.Image = DraleVik.Properties.Resources.shitei;
            }
            else if (clsGlobalMod.AppKind == "KC") {
                //Y地点特性調書対応
                this.imgBase1.Image = DraleVik.Properties.Resources.kijyunchi;
                this.imgBase2.Image = DraleVik.Properties.Resources.daihyou;
                this.imgBase3.Image = DraleVik.Properties.Resources.shitei;
            }
            else if (clsGlobalMod.AppKind == "KZ") {
                this.optSelKind1.Text = "　　 標準地";
                this.optSelKind2.Text = "　　 公示地";
                this.optSelKind3.Text = "　　 基準地";
                this.imgBase1.Image = DraleVik.Properties.Resources.hyojyun;
                this.imgBase2.Image = DraleVik.Properties.Resources.kouji;
                this.imgBase3.Image = DraleVik.Properties.Resources.kijyun;
            }

        }

        private void frmアイコン指定_Load(object sender, EventArgs e)
        {
            //アイコンの設定
            modアイコン指定.modアイコン指定_アイコン表示();
            modアイコン指定.modアイコン指定_表示位置設定();

            // Runs after the constructor, so for "KK" it replaces the constructor's second-kind
            // label.
            if (clsGlobalMod.M_起動元 != "宅地") {
                switch (clsGlobalMod.AppKind) {
                    case "KK":
                        this.optSelKind2.Text = "　　 前年標準地等";       //Y地点特性調書対応
                        break;
                    case "KC":
                        this.optSelKind2.Text = "　　 標準地";       //Y地点特性調書対応
                        break;
                }
            }
            // No kind is checked by the designer, so this always raises optSelKind_CheckedChanged
            // and calls ChangeKind with tag 0.
            this.optSelKind1.Checked = true;

        }

        // 表示形態変更
        private void optSelKind_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the button being cleared and the one being set, so
            // ChangeKind runs twice per switch: first with the old tag, then with the new one.
            var obj = (RadioButton)sender;

            //変更した対象地種計をベースに戻す
            modアイコン指定.modアイコン指定_ChangeKind(clsCmnFunc.CByt(obj.Tag));
        }

        private void btn決定_Click(object sender, EventArgs e)
        {
            //保存処理を行って画面を閉じる
            modアイコン指定.modアイコン指定_Save();
        }

        // ラジオオプション変更
        private void optSelIcon_CheckedChanged(object sender, EventArgs e)
        {
            var obj = (RadioButton)sender;
            // The same double firing applies here, so SelectIcon sees the old tag before the new
            // one.
            modアイコン指定.modアイコン指定_SelectIcon(clsCmnFunc.CByt(obj.Tag));
        }

        private void frmアイコン指定_FormClosing(object sender, FormClosingEventArgs e)
        {
            //終了処理を行って閉じる
            if (modアイコン指定.modアイコン指定_終了(true) == false){
                e.Cancel = true;
            }
        }
    }
}
