-- 001 (ChousaInstaller): the edition's data file <name>d.accdb. Make it with: sqlite3 chosa25d.accdb < data.sql
-- 運用: the price date and display settings (one row); tbl和暦マスタ: the eras; コード*: code tables;
-- tbl位置参照情報: address → latitude/longitude (MLIT 位置参照情報; loaded per prefecture, empty here).
CREATE TABLE 運用 (価格時点 INTEGER, 価格時点月 INTEGER, 近隣地域範囲表示 BOOLEAN, ﾒｯｾｰｼﾞ制御 INTEGER, 事例表示桁 INTEGER,
    対象地アイコン TEXT, 代表アイコン TEXT, 指定アイコン TEXT, 標準地アイコン TEXT, 公示地アイコン TEXT, 基準地アイコン TEXT,
    採用アイコン TEXT, 非採用アイコン TEXT);
INSERT INTO 運用 VALUES (2025, 7, FALSE, 0, 0, '', '', '', '', '', '', '', '');
CREATE TABLE tbl和暦マスタ (元号 TEXT, 記号表記 TEXT, 開始日 TEXT);
INSERT INTO tbl和暦マスタ VALUES ('明治', 'M', '1868/09/08'), ('大正', 'T', '1912/07/30'), ('昭和', 'S', '1926/12/25'),
    ('平成', 'H', '1989/01/08'), ('令和', 'R', '2019/05/01');
CREATE TABLE コード (分類 TEXT, コード TEXT, 内容 TEXT, 官報公示 TEXT, PRIMARY KEY (分類, コード));
CREATE TABLE コード事例 (分類 TEXT, コード TEXT, 内容 TEXT, 官報公示 TEXT, PRIMARY KEY (分類, コード));
CREATE TABLE コード都道府県 (県コード TEXT PRIMARY KEY, 都道府県名 TEXT);
CREATE TABLE コード市区町村 (コード TEXT PRIMARY KEY, 市区町村名 TEXT);
CREATE TABLE tbl位置参照情報 (都道府県名 TEXT, 市区町村名 TEXT, 大字町丁目名 TEXT, 街区符号地番 TEXT, 座標系番号 INTEGER,
    Ｘ座標 DOUBLE, Ｙ座標 DOUBLE, 緯度 DOUBLE, 経度 DOUBLE, 住居表示フラグ TEXT, 代表フラグ TEXT, 更新前履歴フラグ TEXT, 更新後履歴フラグ TEXT);
