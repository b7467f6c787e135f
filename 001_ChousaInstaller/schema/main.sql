-- 001 (ChousaInstaller): the edition's main file <name>.accdb (opskj??/chosa??/sozoku??; the name picks the edition).
-- An Access file is an SQLite file under the Access name (OleDb stand-in). Make it with: sqlite3 chosa25.accdb < main.sql
-- Server: client/server mode of the install; tbl画面配置: the calling Access window (row 'AccessWindow', pixels).
CREATE TABLE Server (モード TEXT, ディレクトリ名 TEXT);
INSERT INTO Server VALUES ('スタンドアローン', '');
CREATE TABLE tbl画面配置 (画面名 TEXT PRIMARY KEY, [Top] INTEGER, [Left] INTEGER, Width INTEGER, Height INTEGER, SaveFlag BOOLEAN);
CREATE TABLE コード (分類 TEXT, コード TEXT, 内容 TEXT, 官報公示 TEXT, PRIMARY KEY (分類, コード));
