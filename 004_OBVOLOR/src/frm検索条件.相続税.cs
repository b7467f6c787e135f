partial class frm検索条件
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void コンボリスト設定_相続税() {
        string query;
        clsCode cc = new clsCode();
        clsRecordset rs = new clsRecordset();

        bool[] flag = new bool[5];
        string[] area = { "住宅地", "商業地", "工業地", "宅地見込地", "その他" };

        cc.SetDB(clsConst.MainDBFName());

        query = "SELECT 所在地1 AS 表示名, 所在地1 AS キー FROM tbl価格検討印刷選択";
        query += " GROUP BY 所在地1 ORDER BY 所在地1;";

        cmbCitys[0].DataBaseName = clsConst.MainDBFName();
        cmbCitys[0].RecordSource = query;
        cmbCitys[0].RefreshList();

        query = "SELECT DISTINCT 最寄駅 AS 表示名, 最寄駅 AS キー FROM tbl価格検討印刷選択 WHERE (最寄駅 <> '' AND 最寄駅 IS NOT NULL) ORDER BY 最寄駅;";

        cmbStations[0].DataBaseName = clsConst.MainDBFName();
        cmbStations[0].RecordSource = query;
        cmbStations[0].RefreshList();

        query = "SELECT DISTINCT カード番号１ AS 表示名, カード番号１ AS キー FROM tbl価格検討印刷選択 ORDER BY カード番号１;";

        cmb整理番号.DataBaseName = clsConst.MainDBFName();
        cmb整理番号.RecordSource = query;
        cmb整理番号.RefreshList();

        query = "SELECT DISTINCT 識別番号１ AS 表示名, 識別番号１ AS キー FROM tbl価格検討印刷選択 WHERE (識別番号１ <> '' AND 識別番号１ IS NOT NULL) ORDER BY 識別番号１;";

        cmb事例番号.DataBaseName = clsConst.MainDBFName();
        cmb事例番号.RecordSource = query;
        cmb事例番号.RefreshList();

        query = "SELECT DISTINCT 公共施設名 AS 表示名, 公共施設名 AS キー FROM tbl価格検討印刷選択 WHERE (公共施設名 <> '' AND 公共施設名 IS NOT NULL) ORDER BY 公共施設名;";
        cmb公共施設名.DataBaseName = clsConst.MainDBFName();
        cmb公共施設名.RecordSource = query;
        cmb公共施設名.RefreshList();

        query = "SELECT DISTINCT その他施設名 AS 表示名, その他施設名 AS キー FROM tbl価格検討印刷選択 WHERE (その他施設名 <> '' AND その他施設名 IS NOT NULL) ORDER BY その他施設名;";
        cmbその他施設名.DataBaseName = clsConst.MainDBFName();
        cmbその他施設名.RecordSource = query;
        cmbその他施設名.RefreshList();

        if(rs.SetDB(clsConst.MainDBFName())) {
            query = "SELECT コード.内容 AS 表示名, コード.コード AS キー FROM tbl価格検討印刷選択 AS データ INNER JOIN コード事例 AS コード ON データ.類型区分 = コード.コード";
            query += " WHERE コード.分類 = 52 GROUP BY コード.内容, コード.コード ORDER BY コード.コード;";

            cmb類型.DataBaseName = clsConst.MainDBFName();
            cmb類型.RecordSource = query;
            cmb類型.RefreshList();
            query = "SELECT 類型区分 FROM tbl価格検討印刷選択 WHERE 類型区分 = '2'";
            if(rs.SetDataTable("取引事例宅地", query) != null) {
                if(rs.Count > 0) {
                    System.Data.DataRow row = cmb類型.ListDataTable.NewRow();
                    row[0] = "底地以外";
                    row[1] = 9;
                    cmb類型.ListDataTable.Rows.InsertAt(row, 1);
                }
            }
            rs.CloseDB();
            cmb類型.DataSource = cmb類型.ListDataTable;

            query = "SELECT 区域 FROM tbl価格検討印刷選択 GROUP BY 区域;";
            if(rs.SetDataTable("取引事例宅地", query) != null) {
                string[] key = { "市街化区域", "市街化調整区域", "非線引都市計画区域", "準都市計画区域", "都市計画区域外" };
                string[] disp = { "市街化", "調整", "非線引", "準都計", "都計外" };
                rs.MoveFirst();
                while(!rs.EOF()) {
                    switch(rs["区域"].ToString()) {
                        case "市街化":
                            flag[0] = true;
                            break;
                        case "調整":
                            flag[1] = true;
                            break;
                        case "非線引":
                            flag[2] = true;
                            break;
                        case "準都計":
                            flag[3] = true;
                            break;
                        case "都計外":
                            flag[4] = true;
                            break;
                    }
                    rs.MoveNext();
                }
                cmb区域区分.ListDataTable.Clear();
                var newRow = cmb区域区分.ListDataTable.NewRow();
                newRow[0] = "";
                newRow[1] = "";
                cmb区域区分.ListDataTable.Rows.Add(newRow);
                for(int i = 0; i < 5; i++) {
                    if(flag[i]) {
                        newRow = cmb区域区分.ListDataTable.NewRow();
                        newRow[0] = key[i];
                        newRow[1] = disp[i];
                        cmb区域区分.ListDataTable.Rows.Add(newRow);
                    }
                }

                cmb区域区分.DataSource = cmb区域区分.ListDataTable;
            }
            rs.CloseDB();

            flag[0] = flag[1] = flag[2] = flag[3] = flag[4] = false;
            query = "SELECT コード.内容 AS 表示名, コード.コード AS キー FROM tbl価格検討印刷選択 AS データ INNER JOIN コード事例 AS コード ON データ.種別 = コード.コード";
            query += " WHERE コード.分類 = 51 GROUP BY コード.内容, コード.コード HAVING コード.コード >'60' ORDER BY コード.コード;";

            cmbKinds[0].DataBaseName = clsConst.MainDBFName();
            cmbKinds[0].RecordSource = query;
            cmbKinds[0].RefreshList();

            query = "SELECT DISTINCT LEFT(種別, 1) AS 土地種別 FROM tbl価格検討印刷選択 WHERE 種別 IS NOT NULL AND 種別 <> ''";
            query += " ORDER BY LEFT(種別, 1)";
            if(rs.SetDataTable("取引事例種別", query) != null) {
                rs.MoveFirst();
                while(!rs.EOF()) {
                    switch(rs["土地種別"].ToString()) {
                        case "1":
                        case "6":
                            flag[0] = true;
                            break;
                        case "2":
                        case "7":
                            flag[1] = true;
                            break;
                        case "3":
                        case "8":
                            flag[2] = true;
                            break;
                        case "4":
                            flag[3] = true;
                            break;
                        case "0":
                            flag[4] = true;
                            break;
                    }
                    rs.MoveNext();
                }
                for(int i = 4; i >= 0; i--) {
                    if(flag[i]) {
                        System.Data.DataRow row = cmbKinds[0].ListDataTable.NewRow();
                        row[0] = area[i];
                        row[1] = i + 1;
                        cmbKinds[0].ListDataTable.Rows.InsertAt(row, 1);
                    }
                }
                cmbKinds[0].DataSource = cmbKinds[0].ListDataTable;
            }
            rs.CloseDB();

            flag[0] = flag[1] = flag[2] = flag[3] = false;
            query = "SELECT コード.官報公示 AS 表示名, データ.用途地域 AS キー FROM tbl価格検討印刷選択 AS データ INNER JOIN コード ON データ.用途地域 = コード.官報公示";
            query += " WHERE コード.分類 = 17 GROUP BY コード.官報公示, データ.用途地域, コード.コード ORDER BY コード.コード;";

            cmbAreas[0].DataBaseName = clsConst.MainDBFName();
            cmbAreas[0].RecordSource = query;
            cmbAreas[0].RefreshList();

            query = "SELECT DISTINCT 用途地域  FROM tbl価格検討印刷選択 WHERE 用途地域 IS NOT NULL AND 用途地域 <> '' ORDER BY 用途地域";
            if(rs.SetDataTable("取引事例用途", query) != null) {
                rs.MoveFirst();
                while(!rs.EOF()) {
                    switch(rs["用途地域"].ToString()) {
                        case "１低専":
                        case "１中専":
                        case "１住居":
                        case "２低専":
                        case "２中専":
                        case "２住居":
                        case "準住居":
                        case "田園住":
                            flag[0] = true;
                            break;
                        case "近商":
                        case "商業":
                            flag[1] = true;
                            break;
                        case "工業":
                        case "工専":
                        case "準工":
                            flag[2] = true;
                            break;
                        case "指定無":
                            flag[3] = true;
                            break;
                    }
                    rs.MoveNext();
                }
                if(flag[3]) {
                    System.Data.DataRow row = cmbAreas[0].ListDataTable.NewRow();
                    row[0] = "記載無し";
                    row[1] = "指定無";
                    cmbAreas[0].ListDataTable.Rows.InsertAt(row, 1);
                }
                for(int i = 2; i >= 0; i--) {
                    if(flag[i]) {
                        System.Data.DataRow row = cmbAreas[0].ListDataTable.NewRow();
                        row[0] = area[i];
                        row[1] = area[i];
                        cmbAreas[0].ListDataTable.Rows.InsertAt(row, 1);
                    }
                }
                cmbAreas[0].DataSource = cmbAreas[0].ListDataTable;
                rs.CloseDB();
            }
        }
        cc.CloseDB();


        for(int i = 1; i < 3; i++) {
            cmbCitys[i].DataBaseName = clsConst.MainDBFName();
            cmbCitys[i].ListDataTable = cmbCitys[0].ListDataTable.Copy();
            cmbCitys[i].DataSource = cmbCitys[i].ListDataTable;

            cmbStations[i].DataBaseName = clsConst.MainDBFName();
            cmbStations[i].ListDataTable = cmbStations[0].ListDataTable.Copy();
            cmbStations[i].DataSource = cmbStations[i].ListDataTable;

            cmbAreas[i].DataBaseName = clsConst.MainDBFName();
            cmbAreas[i].ListDataTable = cmbAreas[0].ListDataTable.Copy();
            cmbAreas[i].DataSource = cmbAreas[i].ListDataTable;

            cmbKinds[i].DataBaseName = clsConst.MainDBFName();
            cmbKinds[i].ListDataTable = cmbKinds[0].ListDataTable.Copy();
            cmbKinds[i].DataSource = cmbKinds[i].ListDataTable;
        }
        for(int i = 3; i < 5; i++) {
            cmbKinds[i].DataBaseName = clsConst.MainDBFName();
            cmbKinds[i].ListDataTable = cmbKinds[0].ListDataTable.Copy();
            cmbKinds[i].DataSource = cmbKinds[i].ListDataTable;
        }

    }
}
