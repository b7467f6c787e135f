-- 001 (ChousaInstaller): the edition's master file <name>m.accdb (beside the data file). Make it with: sqlite3 chosa25m.accdb < master.sql
-- The case tables (rows come from the host programs; empty here). KK/KC: 取引事例宅地 (+Ｓ: prices and area), 取引事例林地 (+Ｓ),
-- 賃貸事例 (+賃貸事例カード: rents); KZ: 取引事例1 (and 賃貸事例/賃貸事例カード keyed by 賃貸事例番号/事例番号).
-- 位置座標Ｘ/Ｙ: the case's longitude/latitude in degrees × 10^7 (0 = not entered), as 004's tables keep them.
-- 整理番号 (KK/KC) and 土地種別 (KZ) of the map balloons are made from the key columns / 種別 by the plot's query;
-- 推定価格, 類型名 of the Ｓ tables are the values the host works out for the balloons.
CREATE TABLE 取引事例宅地 (公示年 INTEGER, 整理番号１ TEXT, 整理番号２ INTEGER, 県コード TEXT, 市区町村コード TEXT,
    事例番号１ TEXT, 事例番号２ INTEGER, 所在地 TEXT, 地番 TEXT, 住居表示 TEXT, 調査年月日 INTEGER, 契約日 INTEGER, 登記原因日 INTEGER,
    売主 TEXT, 買主 TEXT, 所有者前 TEXT, 所有者後 TEXT, 相続税路線価１ INTEGER, 月率変動率 DOUBLE, 事情補正 TEXT, 形状 TEXT, 類型区分 TEXT, 類型その他 TEXT,
    土地種別 TEXT, 現況地目 TEXT, 構造区分 TEXT, 構造その他 TEXT, 地上 INTEGER, 地下 INTEGER, 用途 TEXT,
    前面道路方位 TEXT, 前面道路駅前区分 TEXT, 前面道路幅員 DOUBLE, 前面道路種類 TEXT, 前面道路道路名 TEXT,
    接面1方位 TEXT, 接面1幅員 DOUBLE, 接面1道路種類 TEXT, 接面2方位 TEXT, 接面2幅員 DOUBLE, 接面2道路種類 TEXT, 接面3方位 TEXT, 接面3幅員 DOUBLE, 接面3道路種類 TEXT,
    最寄駅駅名 TEXT, 最寄駅近接区分 TEXT, 最寄駅道路距離 INTEGER, 水道 TEXT, ガス TEXT, 公共下水道 TEXT, 区域区分 TEXT, 用途地域 TEXT, 防火地域 TEXT,
    建ぺい率指定 INTEGER, 建ぺい率基準 INTEGER, 容積率指定 INTEGER, 容積率基準 INTEGER, 位置座標Ｘ INTEGER, 位置座標Ｙ INTEGER,
    PRIMARY KEY (公示年, 整理番号１, 整理番号２, 県コード, 市区町村コード));
CREATE TABLE 取引事例宅地Ｓ (公示年 INTEGER, 整理番号１ TEXT, 整理番号２ INTEGER, 県コード TEXT, 市区町村コード TEXT,
    取引価格 INTEGER, 推定価格 INTEGER, 固定資産税路線価 INTEGER, 地積 DOUBLE, 類型名 TEXT,
    PRIMARY KEY (公示年, 整理番号１, 整理番号２, 県コード, 市区町村コード));
CREATE TABLE 取引事例林地 (公示年 INTEGER, 整理番号１ TEXT, 整理番号２ INTEGER, 県コード TEXT, 市区町村コード TEXT,
    所在地 TEXT, 地番 TEXT, 月率変動率 DOUBLE, 契約日 INTEGER, 登記原因日 INTEGER, 取引時点 TEXT, 類型区分 TEXT, 土地種別 TEXT,
    道路方位 TEXT, 道路幅員 DOUBLE, 道路種類 TEXT, 最寄駅駅名 TEXT, 最寄駅道路距離 INTEGER, 最寄バス停留所名 TEXT, 最寄バス道路距離 INTEGER,
    区域区分 TEXT, 用途地域 TEXT, 位置座標Ｘ INTEGER, 位置座標Ｙ INTEGER,
    PRIMARY KEY (公示年, 整理番号１, 整理番号２, 県コード, 市区町村コード));
CREATE TABLE 取引事例林地Ｓ (公示年 INTEGER, 整理番号１ TEXT, 整理番号２ INTEGER, 県コード TEXT, 市区町村コード TEXT,
    取引価格 INTEGER, 推定価格 INTEGER, 地積 DOUBLE, 類型名 TEXT,
    PRIMARY KEY (公示年, 整理番号１, 整理番号２, 県コード, 市区町村コード));
CREATE TABLE 賃貸事例 (公示年 INTEGER, 整理番号１ TEXT, 整理番号２ INTEGER, 県コード TEXT, 市区町村コード TEXT, 賃貸事例番号１ TEXT, 賃貸事例番号２ INTEGER,
    所在地番 TEXT, 用途コード TEXT, 賃貸時点 TEXT, 調査年月日 INTEGER, 契約面積 DOUBLE, 現況床延面積 DOUBLE, 実質賃料 INTEGER, 支払賃料 INTEGER,
    賃貸形式コード TEXT, 賃貸形式その他 TEXT, 構造種類 TEXT, 構造その他 TEXT, 土地種別 TEXT, 最寄駅駅名 TEXT, 最寄駅道路距離 INTEGER,
    最寄バス停留所名 TEXT, 最寄バス道路距離 INTEGER, 区域区分 TEXT, 用途地域 TEXT, 位置座標Ｘ INTEGER, 位置座標Ｙ INTEGER);
CREATE TABLE 賃貸事例カード (年 INTEGER, 整理番号１ TEXT, 整理番号２ INTEGER, 事例県コード TEXT, 事例市区町村コード TEXT, 事例番号１ TEXT, 事例番号２ INTEGER,
    実質賃料 INTEGER, 支払賃料 INTEGER, 月率変動率 DOUBLE);
CREATE TABLE 取引事例1 (価格時点 INTEGER, 区分 TEXT, カード番号１ TEXT, カード番号２ INTEGER, 識別番号1 TEXT, 識別番号2 INTEGER,
    整理番号1 TEXT, 整理番号2 INTEGER, 県コード TEXT, 市区町村コード TEXT, 所在地1 TEXT, 所在地2 TEXT, 所在地3 TEXT, 住居表示 TEXT,
    取引価格 INTEGER, 相続税路線価１ INTEGER, 月率変動率 DOUBLE, 取引時点 TEXT, 地積 DOUBLE, 形状 TEXT, 類型区分 TEXT, 類型その他 TEXT,
    種別 TEXT, 種別その他 TEXT, 利用現況 TEXT, 前面道路方位 TEXT, 駅前広場 BOOLEAN, 道路幅員 DOUBLE, 道路種別 TEXT, 路線名 TEXT,
    側道方位1 TEXT, 側道幅員1 DOUBLE, 側道方位2 TEXT, 側道幅員2 DOUBLE, 側道方位3 TEXT, 側道幅員3 DOUBLE, 最寄駅 TEXT, 最寄駅近接区分 TEXT, 最寄距離 INTEGER,
    上水道 TEXT, 下水道 TEXT, 都市ガス TEXT, 区域 TEXT, 用途地域 TEXT, 防火規制 TEXT, 法定建ぺい率 INTEGER, 容積率法定 INTEGER,
    基準建ぺい率 INTEGER, 容積率実効 INTEGER, 位置座標Ｘ INTEGER, 位置座標Ｙ INTEGER,
    PRIMARY KEY (価格時点, 区分, カード番号１, カード番号２));
