-- 001 (ChousaInstaller): the edition's work file <name>t.accdb (beside the main file). Make it with: sqlite3 chosa25t.accdb < temp.sql
-- tbl画面配置: window positions (twips); tblMapValue: the map-crop options and results; 図面参照先: where the case drawings
-- are; tbl編集対象地点: the site being edited (one row); tbl地図ポップアップ設定: the balloon items (one row);
-- H_比準取引事例 / tblWK_比準取引事例: the cases of the price study (KK/KC, KZ; 採用済 '○' with its slot 採用記号 A–E);
-- tblT_位置参照情報: the address file being loaded. 位置座標Ｘ/Ｙ: longitude/latitude in degrees × 10^7 of the site and of its
-- 代表/指定 (KZ: 公示地/基準地) sites.
CREATE TABLE tbl画面配置 (画面名 TEXT PRIMARY KEY, [Top] INTEGER, [Left] INTEGER, Width INTEGER, Height INTEGER, SaveFlag BOOLEAN);
CREATE TABLE tblMapValue (項目名 TEXT PRIMARY KEY, 値 TEXT);
INSERT INTO tblMapValue VALUES ('中心表示', 'False'), ('縮尺変更', 'False'), ('縮尺保存', 'False'), ('緯度経度更新', 'False'),
    ('テーブル更新', 'FALSE'), ('縮尺', ''), ('位置座標X', ''), ('位置座標Y', '');
CREATE TABLE 図面参照先 (図面対象ソフト INTEGER, 図面参照フォルダ TEXT);
INSERT INTO 図面参照先 VALUES (0, '');
CREATE TABLE tbl編集対象地点 (標準地番号１ TEXT, 標準地番号２ TEXT, 標準地番号３ INTEGER, 評価員番号 TEXT,
    代表番号１ TEXT, 代表番号２ TEXT, 代表番号３ TEXT, 指定番号１ TEXT, 指定番号２ TEXT, 指定番号３ TEXT,
    範囲東 INTEGER, 範囲西 INTEGER, 範囲南 INTEGER, 範囲北 INTEGER, 鑑定評価額平米 INTEGER, 比準価格 INTEGER, 路線価 INTEGER,
    個別的要因 DOUBLE, 駅前区分 TEXT,
    標準地番号 TEXT, 公示番号１ TEXT, 公示番号２ TEXT, 公示番号３ TEXT, 基準番号１ TEXT, 基準番号２ TEXT, 基準番号３ TEXT,
    標準価格 INTEGER, 鑑定評価額 INTEGER, 標準地格差 DOUBLE, 標準地街路 DOUBLE, 標準地接近 DOUBLE, 標準地環境 DOUBLE, 標準地行政 DOUBLE, 標準地その他 DOUBLE,
    採用重複スキップ BOOLEAN, 事例詳細図面表示 BOOLEAN,
    位置座標Ｘ INTEGER, 位置座標Ｙ INTEGER, 代表位置座標Ｘ INTEGER, 代表位置座標Ｙ INTEGER, 指定位置座標Ｘ INTEGER, 指定位置座標Ｙ INTEGER);
INSERT INTO tbl編集対象地点 (標準地番号１, 標準地番号２, 標準地番号３, 範囲東, 範囲西, 範囲南, 範囲北, 採用重複スキップ, 事例詳細図面表示)
    VALUES ('', '', 0, 0, 0, 0, 0, FALSE, TRUE);
CREATE TABLE tbl地図ポップアップ設定 (整理番号表示 BOOLEAN, 事例所在地表示 BOOLEAN, 事例地番表示 BOOLEAN, 取引価格表示 BOOLEAN,
    推定価格表示 BOOLEAN, 路線価表示 BOOLEAN, 固定路線価表示 BOOLEAN, 土地種別表示 BOOLEAN, 類型表示 BOOLEAN, 事例取引時点表示 BOOLEAN,
    事情補正表示 BOOLEAN, 事例取引当事者表示 BOOLEAN, 幅員表示 BOOLEAN, 事例駅距離表示 BOOLEAN, 地積表示 BOOLEAN, 事例用途地域表示 BOOLEAN,
    事例建ぺい容積表示 BOOLEAN, 採用有無表示 BOOLEAN, 採用標準地番号表示 BOOLEAN, 林地推定価格表示 BOOLEAN, 林地取引価格表示 BOOLEAN,
    林地取引時点表示 BOOLEAN, 林地類型区分表示 BOOLEAN, 林地地積表示 BOOLEAN, 林地採用有無表示 BOOLEAN, 実質賃料表示 BOOLEAN,
    支払賃料表示 BOOLEAN, 賃貸時点表示 BOOLEAN, 契約面積表示 BOOLEAN, 取引時点表示 BOOLEAN,
    標準地番号表示 BOOLEAN, 標準地所在地表示 BOOLEAN, 標準地評価額表示 BOOLEAN, 標準地変動率表示 BOOLEAN, 標準地地積表示 BOOLEAN,
    標準地幅員表示 BOOLEAN, 標準地用途地域表示 BOOLEAN, 標準地建ぺい容積表示 BOOLEAN, 標準地駅距離表示 BOOLEAN, 標準地路線価表示 BOOLEAN,
    標準地固定路線価表示 BOOLEAN, 標準地その他表示 BOOLEAN);
INSERT INTO tbl地図ポップアップ設定 VALUES (TRUE, TRUE, FALSE, TRUE, FALSE, FALSE, FALSE, FALSE, FALSE, TRUE, FALSE, FALSE, FALSE, FALSE,
    TRUE, FALSE, FALSE, TRUE, FALSE, FALSE, TRUE, TRUE, FALSE, TRUE, TRUE, TRUE, FALSE, TRUE, TRUE, TRUE,
    TRUE, FALSE, TRUE, FALSE, FALSE, FALSE, FALSE, FALSE, FALSE, FALSE, FALSE, FALSE);
CREATE TABLE H_比準取引事例 (公示年 INTEGER, 整理番号１ TEXT, 整理番号２ INTEGER, 県コード TEXT, 市区町村コード TEXT, 採用済 TEXT,
    採用記号 TEXT, 取引時点 TEXT, 固定路線価 INTEGER, 採用標準地番号 TEXT);
CREATE TABLE tblWK_比準取引事例 (価格時点 INTEGER, カード番号１ TEXT, カード番号２ INTEGER, 区分 TEXT, 採用済 TEXT,
    採用記号 TEXT, 取引価格 INTEGER, 修正後価格 INTEGER, 地積 DOUBLE, 類型名 TEXT, 取引時点 TEXT);
CREATE TABLE tblT_位置参照情報 (都道府県名 TEXT, 市区町村名 TEXT, [大字・町丁目名] TEXT, [街区符号・地番] TEXT, 座標系番号 INTEGER,
    Ｘ座標 DOUBLE, Ｙ座標 DOUBLE, 緯度 DOUBLE, 経度 DOUBLE, 住居表示フラグ TEXT, 代表フラグ TEXT, 更新前履歴フラグ TEXT, 更新後履歴フラグ TEXT);
