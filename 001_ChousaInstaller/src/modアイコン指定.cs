/*
 * Runs a modal dialog for choosing the image file used for each of five plot-point categories on a
 * plot-view form, and stores the choice in the database. Open loads the current file names into a
 * working array and a baseline copy, wires the dialog's and the parent's picture boxes and radio
 * buttons into static arrays, and shows the dialog. While it is open, SelectIcon records the
 * clicked id and ChangeKind writes that id, as a file name, into the category on show before
 * switching category. GetIconName and GetID translate between ids 0–15 and file names. Save and
 * the close check compare the working names with the baseline. All state is static and shared, so
 * Open must run before the other methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public static class modアイコン指定
{
    //**********************
    // モジュール　アイコン指定
    //
    // 作成日：　2016/09/07
    // 更新日：
    //
    //***********************

    // プロットアイコン変更ウィンドウ
    private static frmアイコン指定 frmTarget;

    // プロットアイコン用パネル
    private static uclEditCheckPanel pnlSelIcon;

    // 親ウィンドウ
    private static frmプロット図 frmParent;

    // アイコンファイル名
    private static string[] strIconFName = new string[5];

    // アイコンファイル名（更新チェック用）
    private static string[] strPrevIconFName = new string[5];

    // アイコン分類表示用ピクチャーボックス
    private static PictureBox[] imgKind = new PictureBox[5];

    // プロットアイコン用ピクチャーボックス
    private static PictureBox[] imgIcon = new PictureBox[5];

    // 既定のアイコン表示用ピクチャーボックス
    private static PictureBox[] imgBase = new PictureBox[5];

    // 選択アイコン表示用ピクチャーボックス
    private static PictureBox[] imgSel = new PictureBox[16];

    // 採用・非採用用のアイコン表示用ピクチャーボックス
    private static PictureBox[] imgJirei = new PictureBox[16];

    // アイコンオプションボタン
    private static RadioButton[] optIcon = new RadioButton[16];

    // 選択中のアイコンの分類番号
    private static int intCurKind = -1;

    // 選択中のアイコンNo
    private static int intSelIconId = -1;

    //++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// 処理名：　アイコン指定ウィンドウオープン
    /// 関数名：　modアイコン指定_Open
    /// 処理説明：アイコン指定用フォームを開く
    /// 引　　数：frmView プロット図フォーム
    /// 戻り値　：なし
    /// 作　成：　2016.09/07
    /// 更　新：
    /// </summary>
    /// <remarks></remarks>
    //++++++++++++++++++++++++++++++++++++++
    public static void modアイコン指定_Open(frmプロット図 frmView)
    {
        // Resetting the current category to -1 keeps the first ChangeKind of this session from
        // writing a selection left over from an earlier session into a category.
        intCurKind = -1;
        // アイコンファイル名の格納
        frmParent = frmView;

        // A new dialog instance is created on every call, and every control reference gathered
        // below comes from this instance.
        frmTarget = new frmアイコン指定();
        // Index order 0..4 is Kijyun, Daihyo, Shitei, Jirei[1], Jirei[0], and the same indices are
        // used by imgKind, imgIcon, GetIconName and the column switch in Save.
        strIconFName[0] = clsGlobalMod.PlotIcon.Kijyun;
        strIconFName[1] = clsGlobalMod.PlotIcon.Daihyo;
        strIconFName[2] = clsGlobalMod.PlotIcon.Shitei;
        // 「採用」と「非採用」のアイコンをメンバ変数から検索しやすい順に入れ替える。
        strIconFName[3] = clsGlobalMod.PlotIcon.Jirei[1].Replace("a.", ".");
        strIconFName[4] = clsGlobalMod.PlotIcon.Jirei[0];

        // 更新チェック用に現在のファイル名をコピー
        for (int intKind = 0; intKind < strIconFName.Length; intKind++)
        {
            // The baseline is what Save and the close check compare against; strings are
            // immutable, so later assignments to strIconFName leave it unchanged.
            strPrevIconFName[intKind] = strIconFName[intKind];
        }

        // アイコン分類表示用ピクチャーボックスの設定
        imgKind[0] = frmTarget.imgKind1;
        // The imgKind boxes belong to the dialog, while the imgIcon boxes filled below belong to
        // the parent plot form and are the images Save replaces.
        imgKind[1] = frmTarget.imgKind2;
        imgKind[2] = frmTarget.imgKind3;
        imgKind[3] = frmTarget.imgKind4;
        imgKind[4] = frmTarget.imgKind5;
        // プロットアイコン用ピクチャーボックスの設定
        imgIcon[0] = frmParent.imgIcon1;
        imgIcon[1] = frmParent.imgIcon2;
        imgIcon[2] = frmParent.imgIcon3;
        imgIcon[3] = frmParent.imgIcon4;
        imgIcon[4] = frmParent.imgIcon5;
        // 既定のアイコン表示用ピクチャーボックスの設定
        imgBase[0] = frmTarget.imgBase1;
        imgBase[1] = frmTarget.imgBase2;
        imgBase[2] = frmTarget.imgBase3;
        imgBase[4] = frmTarget.imgBase5;

        // 選択アイコン用パネル
        pnlSelIcon = frmTarget.pnlSelIcon;
        // Controls are found by the names imgSel0..imgSel15, imgJirei0..imgJirei15 and
        // optIcon0..optIcon15 in the panel, so array index and name suffix are the same id used by
        // GetIconName and GetID.
        for (int intId = 0; intId < imgSel.Length; intId++)
        {
            // 選択アイコン表示用ピクチャーボックスの設定
            imgSel[intId] = (PictureBox)pnlSelIcon.Controls["imgSel" + intId];
            imgJirei[intId] = (PictureBox)pnlSelIcon.Controls["imgJirei" + intId];
            // アイコンオプションボタンの設定
            optIcon[intId] = (RadioButton)pnlSelIcon.Controls["optIcon" + intId];
        }

        // アイコン指定フォーム表示
        if (frmTarget.ShowDialog() == DialogResult.OK)
        {
            // 凡例更新
            modプロット図制御.modプロット図制御_凡例更新();
            // 再表示
            modプロット図制御.modプロット図制御_RefreshView();
        }
    }

    //++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// 処理名：　アイコン指定ウィンドウ表示位置設定
    /// 関数名：　modアイコン指定_表示位置設定
    /// 処理説明：アイコン指定ウィンドウを親ウィンドウの真ん中に表示させる
    /// 引　　数：なし
    /// 戻り値　：なし
    /// 作　成：　2016.09/07
    /// 更　新：
    /// </summary>
    /// <remarks></remarks>
    //++++++++++++++++++++++++++++++++++++++
    public static void modアイコン指定_表示位置設定()
    {
        // アイコン設定ウィンドウを親ウィンドウの真ん中に表示
        clsCmnFunc.SetFormCenter(frmTarget, frmParent);
    }

    //++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// 処理名：　現在のアイコンを表示
    /// 関数名：　modアイコン指定_アイコン表示
    /// 処理説明：左下のボックスに現在のアイコンを表示させる
    /// 引　　数：なし
    /// 戻り値　：なし
    /// 作　成：　2016.09/07
    /// 更　新：
    /// </summary>
    /// <remarks></remarks>
    //++++++++++++++++++++++++++++++++++++++
    public static void modアイコン指定_アイコン表示()
    {
        // Without an open dialog (before Open, or after 終了 has cleared it) there are no boxes to
        // fill.
        if (frmTarget == null)
        {
            return;
        }

        // アイコンの表示
        for (int intKind = 0; intKind < imgKind.Length; intKind++)
        {
            // Shows the images the parent currently uses, not the pending selections, which reach
            // imgKind only through ChangeKind.
            imgKind[intKind].Image = imgIcon[intKind].Image;
        }
    }

    //++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// 処理名：　アイコン選択変更
    /// 関数名：　modアイコン指定_ChangeKind
    /// 処理説明：アイコンの選択を変更する。
    /// 引　　数：int intKind: 選択するアイコン種類(-1なら現在の選択項目の更新処理のみ)
    /// 戻り値　：なし
    /// 
    /// 作　成：　2016.09/07
    /// 更　新：
    /// </summary>
    /// <remarks></remarks>
    //++++++++++++++++++++++++++++++++++++++
    public static void modアイコン指定_ChangeKind(int intKind)
    {
        // True shows the ordinary selection images imgSel; false, used only for category 3, shows
        // the imgJirei images in their place.
        bool blnBaseIconDisp = true;

        if (frmTarget == null)
        {
            return;
        }

        // Commit step: the category on show takes the file name for intSelIconId. For example,
        // intCurKind 1 with intSelIconId 4 stores "RedCircle.png" in strIconFName[1] and puts
        // imgSel[4]'s picture in imgKind[1].
        if (intCurKind >= 0)
        {
            // アイコンファイルの変更
            strIconFName[intCurKind] = modアイコン指定_GetIconName(intCurKind, intSelIconId);
            // Category 3 offers the imgJirei pictures rather than imgSel, so its preview comes
            // from that array.
            if (intCurKind == 3)
            {
                imgKind[intCurKind].Image = imgJirei[intSelIconId].Image;
            }
            else
            {
                imgKind[intCurKind].Image = imgSel[intSelIconId].Image;
            }
        }

        // With -1 only the commit above happens; Save and 更新チェック call it that way to flush the
        // visible choice before comparing.
        if (intKind >= 0)
        {
            // The stored file name is turned back into a radio index so the current choice appears
            // checked; for example "GreenBoxa.png" gives 9, and an unrecognised name gives 0.
            int intId = modアイコン指定_GetID(strIconFName[intKind]);
            optIcon[intId].Checked = true;
            // From here on, the next ChangeKind call commits into this category.
            intCurKind = intKind;
            // Entry 0 is made visible again first because a previous visit to category 3 may have
            // hidden it.
            optIcon[0].Visible = true;
            imgSel[0].Visible = true;
            // For category 3 the id-0 entry is hidden, so only ids 1–15 can be chosen.
            if (intKind == 3)
            {
                //「採用」のとき
                optIcon[0].Visible = false;
                imgSel[0].Visible = false;
                blnBaseIconDisp = false;
            }
            else
            {
                // For the other categories entry 0 shows that category's default picture, matching
                // what GetIconName returns for id 0.
                imgSel[0].Image = imgBase[intKind].Image;
            }
            // Starts at 1 because entry 0 was handled above; each row shows either its imgSel or
            // its imgJirei picture, never both.
            for (int index = 1; index < imgSel.Length; index++)
            {
                imgSel[index].Visible = blnBaseIconDisp;
                imgJirei[index].Visible = !blnBaseIconDisp;
            }
        }
    }

    //++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// 処理名：　アイコン設定保存
    /// 関数名：　modアイコン指定_Save
    /// 処理説明：アイコンの選択内容を保存する
    /// 引　　数：なし
    /// 戻り値　：なし
    /// 作　成：　2016.09/07
    /// 更　新：
    /// </summary>
    /// <remarks></remarks>
    //++++++++++++++++++++++++++++++++++++++
    public static void modアイコン指定_Save()
    {
        clsDatabase clsDB = new clsDatabase();
        string strSQL = "";
        string strList = "";
        bool blnUpdate = false;

        // Flushes the selection on show into strIconFName so the comparison below includes it.
        modアイコン指定_ChangeKind(-1);

        // Only categories whose name differs from the baseline become part of the SET list;
        // unchanged columns are left out.
        for (int intKind = 0; intKind < imgKind.Length; intKind++)
        {
            if (strIconFName[intKind] != strPrevIconFName[intKind])
            {
                string strName = "";
                switch (intKind)
                {
                    // Column names depend on the application kind: with "KZ", categories 0–2 map
                    // to different columns than otherwise, while 3 and 4 keep the same names.
                    case 0:
                        strName = "対象地アイコン";
                        if (clsGlobalMod.AppKind == "KZ")
                        {
                            strName = "標準地アイコン";
                        }
                        break;
                    case 1:
                        strName = "代表アイコン";
                        if (clsGlobalMod.AppKind == "KZ")
                        {
                            strName = "公示地アイコン";
                        }
                        break;
                    case 2:
                        strName = "指定アイコン";
                        if (clsGlobalMod.AppKind == "KZ")
                        {
                            strName = "基準地アイコン";
                        }
                        break;
                    case 3:
                        strName = "採用アイコン";
                        break;
                    case 4:
                        strName = "非採用アイコン";
                        break;
                }
                if (strName != "")
                {
                    // Each piece has the form column = 'file name'; the pieces are passed to
                    // StringCombine with "," as separator to build one SET clause.
                    strList = clsCmnFunc.StringCombine(strList, string.Format("{0} = '{1}'", strName, strIconFName[intKind]), ",");
                }
                // The parent's icon and the baseline are updated only after the database has been
                // opened and written.
                blnUpdate = true;
            }
        }

        // If no category changed, the list stays empty and the database is not touched.
        if (strList != "")
        {
            // データベースを開く
            if (!clsDB.OpenDB(clsGlobalMod.DataDBFName))
            {
                // When the database cannot be opened, the method returns before the block below,
                // so the parent's images, the baseline and the dialog result stay as they were.
                return;
            }

            // The UPDATE has no WHERE clause, so it applies to every row of 運用.
            strSQL = "UPDATE 運用 SET " + strList;

            clsDB.Execute(strSQL);

            clsDB.CloseDB();
        }
        // Every category 0–4 has a column name, so blnUpdate is true exactly when strList is
        // non-empty.
        if (blnUpdate)
        {
            for (int intKind = 0; intKind < imgKind.Length; intKind++)
            {
                if (strIconFName[intKind] != strPrevIconFName[intKind])
                {
                    // The parent's image is reloaded from resources by file name, and the baseline
                    // is moved to the new name so a later 更新チェック sees no change.
                    imgIcon[intKind].Image = clsGlobalMod.GetResourceImage(strIconFName[intKind]);
                    strPrevIconFName[intKind] = strIconFName[intKind];
                }
            }
            clsGlobalMod.PlotIcon.SetSetting();
            // Setting DialogResult on a modal form closes it, and Open then sees OK and updates
            // the legend and the view.
            frmTarget.DialogResult = DialogResult.OK;
        }
        return;
    }

    //++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// 処理名：　アイコン指定フォーム終了
    /// 関数名：　modアイコン指定_終了
    /// 処理説明：アイコン指定用フォームを終了する
    /// 引　　数：blnCheckFlag チェックフラグ
    /// 戻り値　：なし
    /// 作　成：　2016.09/07
    /// 更　新：
    /// </summary>
    /// <remarks></remarks>
    //++++++++++++++++++++++++++++++++++++++
    public static bool modアイコン指定_終了(bool blnCheckFlag)
    {
        // Returns false both for Cancel and when no dialog is open; any other path returns true.
        if (frmTarget == null)
        {
            return false;
        }

        // 更新チェック
        if (blnCheckFlag && modアイコン指定_更新チェック())
        {
            // The question appears only when the caller asks for the check and at least one
            // category differs from the baseline.
            DialogResult response = MessageBox.Show("アイコンの設定が変更されています。" + "\n" +
                                                    "更新して画面を閉じますか？",
                                                    "確認メッセージ",
                                                    MessageBoxButtons.YesNoCancel,
                                                    MessageBoxIcon.Question);

            // Answering No goes on to the clearing below without saving anything.
            if (response == DialogResult.Cancel)
            {
                // キャンセルの場合
                return false;
            }
            else if (response == DialogResult.Yes)
            {
                // OKの場合
                modアイコン指定_Save();
                // After Yes the method returns true straight after Save, without clearing
                // frmTarget and frmParent.
                return true;
            }
        }

        // アイコン指定フォームを破棄
        frmTarget = null;

        // プロット図フォーム
        frmParent = null;

        // Clearing both references makes ChangeKind, アイコン表示 and 終了 return early until Open runs
        // again.
        return true;
    }

    //++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// 処理名：　アイコン指定更新チェックチェック
    /// 関数名：　modアイコン指定_更新チェック
    /// 処理説明：アイコンの情報が変更されているかチェックする
    /// 引　　数：なし
    /// 戻り値　：Boolean 変更されているか
    /// 
    /// 作　成：　2016.09/07
    /// 更　新：
    /// </summary>
    /// <remarks></remarks>
    //++++++++++++++++++++++++++++++++++++++
    public static bool modアイコン指定_更新チェック()
    {
        // Has a side effect: the visible selection is written into strIconFName before the
        // comparison.
        modアイコン指定_ChangeKind(-1);
        for (int intKind = 0; intKind < strIconFName.Length; intKind++)
        {
            if (strIconFName[intKind] != strPrevIconFName[intKind])
            {
                // Returns at the first category that differs; the order of checking does not
                // change the result.
                return true;
            }
        }

        return false;
    }

    //++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// 処理名：　アイコン指定アイコン名取得
    /// 関数名：　modアイコン指定_GetIconName
    /// 処理説明：選択したアイコン種類とアイコンNoからファイル名を取得する。
    /// 引　　数：int intKind: 選択したアイコン種類
    ///           int intIconId: 選択したNo
    /// 戻り値　：String アイコンファイル名
    /// 作　成：　2016.09/07
    /// 更　新：20191026　追加アイコン
    /// </summary>
    /// <remarks></remarks>
    //++++++++++++++++++++++++++++++++++++++
    public static string modアイコン指定_GetIconName(int intKind, int intIconId)
    {
        // An id outside 0–15 matches no case and gives the empty string.
        string strIconFName = "";

        // Id 0 means the category's default file, chosen by application kind; ids 1–15 give the
        // same names for every category, ordered by colour (Blue, Red, Green, Orange, Brown) and
        // then shape (Circle, TriAngle, Box), so id = 3 × colour + shape + 1. For example, Green
        // (2) TriAngle (1) gives 8.
        switch (intIconId)
        {
            case 0:
                // 直前に戻す
                if (clsGlobalMod.AppKind == "KZ")
                {
                    switch (intKind)
                    {
                        case 0:
                            strIconFName = "hyojyun.gif";
                            break;

                        case 1:
                            strIconFName = "kouji.gif";
                            break;

                        case 2:
                            strIconFName = "kijyun.gif";
                            break;

                        case 3:
                            strIconFName = "jireia.gif";
                            break;

                        case 4:
                            strIconFName = "jirei.gif";
                            break;
                    }
                }
                else
                {
                    switch (intKind)
                    {
                        case 0:
                            strIconFName = "kijyunchi.gif";
                            // "KK" changes the default only for category 0.
                            if (clsGlobalMod.AppKind == "KK")
                            {
                                strIconFName = "hyojyun.gif";

                            }
                            break;

                        case 1:
                            strIconFName = "daihyou.gif";
                            break;

                        case 2:
                            strIconFName = "shitei.gif";
                            break;

                        case 3:
                            strIconFName = "jireia.gif";
                            break;

                        case 4:
                            strIconFName = "jirei.gif";
                            break;
                    }
                }
                break;

            case 1:
                strIconFName = "BlueCircle.png";
                break;

            case 2:
                strIconFName = "BlueTriAngle.png";
                break;

            case 3:
                strIconFName = "BlueBox.png";
                break;

            case 4:
                strIconFName = "RedCircle.png";
                break;

            case 5:
                strIconFName = "RedTriAngle.png";
                break;

            case 6:
                strIconFName = "RedBox.png";
                break;

            case 7:
                strIconFName = "GreenCircle.png";
                break;

            case 8:
                strIconFName = "GreenTriAngle.png";
                break;

            case 9:
                strIconFName = "GreenBox.png";
                break;

            case 10:
                strIconFName = "OrangeCircle.png";
                break;

            case 11:
                strIconFName = "OrangeTriAngle.png";
                break;

            case 12:
                strIconFName = "OrangeBox.png";
                break;

            case 13:
                strIconFName = "BrownCircle.png";
                break;

            case 14:
                strIconFName = "BrownTriAngle.png";
                break;
            
            case 15:
                strIconFName = "BrownBox.png";
                break;


        }
    
        return strIconFName;
    }

    //++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// 処理名：　アイコン指定アイコンID取得
    /// 関数名：　modアイコン指定_GetID
    /// 処理説明：アイコンのファイル名から見出しに使用するIDを取得する。
    /// 引　　数：strIconName アイコン名
    /// 戻り値　：int アイコンID
    /// 作　成：　2016.09/07
    /// 更　新：20191026　追加アイコン
    /// 更　新：20221221　追加アイコン"B"
    /// </summary>
    /// <remarks></remarks>
    //++++++++++++++++++++++++++++++++++++++
    public static int modアイコン指定_GetID(string strIconName)
    {
        // Starting at 0 means any name not listed, including an empty string, maps to the default
        // entry.
        int intId = 0;

        // Reverses GetIconName: each id 1–15 accepts the name with or without "a" before the
        // extension, for example "OrangeBoxa.png" and "OrangeBox.png" both give 12. Every default
        // .gif name gives 0, and matching is case-sensitive.
        switch (strIconName)
        {
            case "kijyun.gif":
            case "shitei.gif":
            case "jireia.gif":
            case "hyojyun.gif":
            case "daihyou.gif":
            case "kouji.gif":
            case "jirei.gif":
                intId = 0;
                break;

            case "BlueCircle.png":
            case "BlueCirclea.png":
                intId = 1;
                break;

            case "BlueTriAngle.png":
            case "BlueTriAnglea.png":
                intId = 2;
                break;

            case "BlueBox.png":
            case "BlueBoxa.png":
                intId = 3;
                break;

            case "RedCirclea.png":
            case "RedCircle.png":
                intId = 4;
                break;

            case "RedTriAngle.png":
            case "RedTriAnglea.png":
                intId = 5;
                break;

            case "RedBox.png":
            case "RedBoxa.png":
                intId = 6;
                break;

            case "GreenCircle.png":
            case "GreenCirclea.png":
                intId = 7;
                break;

            case "GreenTriAngle.png":
            case "GreenTriAnglea.png":
                intId = 8;
                break;

            case "GreenBox.png":
            case "GreenBoxa.png":
                intId = 9;
                break;

            case "OrangeCircle.png":
            case "OrangeCirclea.png":
                intId = 10;
                break;

            case "OrangeTriAngle.png":
            case "OrangeTriAnglea.png":
                intId = 11;
                break;

            case "OrangeBoxa.png":
            case "OrangeBox.png":
                intId = 12;
                break;

            case "BrownCircle.png":
            case "BrownCirclea.png":
                intId = 13;
                break;

            case "BrownTriAngle.png":
            case "BrownTriAnglea.png":
                intId = 14;
                break;

            case "BrownBoxa.png":
            case "BrownBox.png":
                intId = 15;
                break;
        }

        return intId;
    }

    //++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// 処理名：　アイコン指定アイコン選択
    /// 関数名：　modアイコン指定_SelectIcon
    /// 処理説明：アイコンを選択したときにIDを保存する。
    /// 引　　数：intId　選択したID
    /// 戻り値　：なし
    /// 作　成：　2016.09/07
    /// 更　新：
    /// </summary>
    /// <remarks></remarks>
    //++++++++++++++++++++++++++++++++++++++
    public static void modアイコン指定_SelectIcon(int intId)
    {
        // Only records the id; it reaches strIconFName and the preview at the next ChangeKind
        // call.
        intSelIconId = intId;
    }

}
