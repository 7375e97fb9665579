-- The program's databases, schema version 002: each account's database (DB/<account>.db) and the
-- system database (DB/system.db) are created from this script when missing. Status codes used by
-- the data classes: LocalStatus 0 unchanged, 1 added, 2 edited, 3 published, 4 deleted;
-- Creatives.Status 0 new, 1 online, 2 published, 4 deleted, 5 refused by review. oldPrice and
-- oldStatus keep the values last downloaded or published, to tell local edits apart.

-- 推广计划
CREATE TABLE IF NOT EXISTS tb_campaign (
    campaign_id INTEGER PRIMARY KEY AUTOINCREMENT,
    campaignid TEXT NOT NULL DEFAULT '',
    title TEXT NOT NULL DEFAULT '',
    campaignstatus TEXT NOT NULL DEFAULT '有效',
    campaignBudget REAL NOT NULL DEFAULT 0,
    platform TEXT NOT NULL DEFAULT '',
    platformDetail TEXT NOT NULL DEFAULT '',
    campaignGroupStr TEXT NOT NULL DEFAULT '',
    PlanPause TEXT NOT NULL DEFAULT '',
    LocalStatus INTEGER NOT NULL DEFAULT 0,
    mistake INTEGER NOT NULL DEFAULT 0,
    isDownLoad INTEGER NOT NULL DEFAULT 0,
    LastUpdateTime TEXT
);

-- 发布失败的计划
CREATE TABLE IF NOT EXISTS mistake_campaign (
    campaignid TEXT NOT NULL,
    message TEXT NOT NULL DEFAULT '',
    Date TEXT
);

-- 推广组（宝贝）
CREATE TABLE IF NOT EXISTS tb_adgroup (
    A_LocalId INTEGER PRIMARY KEY AUTOINCREMENT,
    AG_ID TEXT NOT NULL DEFAULT '',
    campaign_id INTEGER NOT NULL DEFAULT 0,
    NumId TEXT NOT NULL DEFAULT '',
    title TEXT NOT NULL DEFAULT '',
    itemUrl TEXT NOT NULL DEFAULT '',
    Price REAL NOT NULL DEFAULT 0,
    defaultPrice REAL NOT NULL DEFAULT 0,
    oldPrice REAL NOT NULL DEFAULT 0,
    categoryId TEXT NOT NULL DEFAULT '',
    adgroupPic TEXT NOT NULL DEFAULT '',
    adgroupStatus TEXT NOT NULL DEFAULT '',
    oldStatus TEXT NOT NULL DEFAULT '',
    marked INTEGER NOT NULL DEFAULT 0,
    LocalStatus INTEGER NOT NULL DEFAULT 0,
    Date TEXT
);
-- 推广组的本地ID从计划的ID之上开始：树上计划和推广组的节点都以本地ID为标签，不能重复
INSERT INTO sqlite_sequence (name, seq) SELECT 'tb_adgroup', 1000000000 WHERE NOT EXISTS (SELECT 1 FROM sqlite_sequence WHERE name = 'tb_adgroup');

-- 关键词
CREATE TABLE IF NOT EXISTS tb_keyword (
    keywordId INTEGER PRIMARY KEY AUTOINCREMENT,
    wordId TEXT NOT NULL DEFAULT '',
    A_LocalId INTEGER NOT NULL DEFAULT 0,
    campaign_id INTEGER NOT NULL DEFAULT 0,
    word TEXT NOT NULL DEFAULT '',
    price REAL NOT NULL DEFAULT 0,
    oldPrice REAL NOT NULL DEFAULT 0,
    maxPrice REAL NOT NULL DEFAULT 0,
    matchType INTEGER NOT NULL DEFAULT 0,
    quality INTEGER NOT NULL DEFAULT 0,
    rankno INTEGER NOT NULL DEFAULT 0,
    wordstatus TEXT NOT NULL DEFAULT '',
    pv INTEGER NOT NULL DEFAULT 0,
    LocalStatus INTEGER NOT NULL DEFAULT 0,
    Date TEXT
);

-- 推广组的类目出价
CREATE TABLE IF NOT EXISTS tb_adcat (
    A_LocalId INTEGER PRIMARY KEY,
    catId TEXT NOT NULL DEFAULT '',
    catName TEXT NOT NULL DEFAULT '',
    price REAL NOT NULL DEFAULT 0,
    paused TEXT NOT NULL DEFAULT '',
    Date TEXT
);

-- 关键词拓展找到的相关词、推荐词
CREATE TABLE IF NOT EXISTS tb_keyword_ext (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    word TEXT NOT NULL DEFAULT '',
    flag INTEGER NOT NULL DEFAULT 0,
    searchMode INTEGER NOT NULL DEFAULT 0,
    sortNo INTEGER NOT NULL DEFAULT 0,
    Date TEXT
);

-- 创意
CREATE TABLE IF NOT EXISTS Creatives (
    C_LocalId INTEGER PRIMARY KEY AUTOINCREMENT,
    C_ID TEXT,
    AG_ID TEXT,
    A_LocalId INTEGER NOT NULL DEFAULT 0,
    Ads_Id TEXT,
    I_LocalId INTEGER,
    ImageID TEXT NOT NULL DEFAULT '',
    Title TEXT NOT NULL DEFAULT '',
    LinkUrl TEXT NOT NULL DEFAULT '',
    IsCopy INTEGER NOT NULL DEFAULT 0,
    Status INTEGER NOT NULL DEFAULT 0,
    LocalStatus INTEGER NOT NULL DEFAULT 0,
    LocalProcess INTEGER NOT NULL DEFAULT 0,
    Date TEXT
);

-- 已发布的创意
CREATE TABLE IF NOT EXISTS Ads (
    A_LocalId INTEGER NOT NULL,
    C_ID TEXT,
    AD_ID INTEGER NOT NULL DEFAULT 0,
    LocalStatus INTEGER NOT NULL DEFAULT 0,
    Date TEXT
);

-- 创意图片
CREATE TABLE IF NOT EXISTS Images (
    I_LocalId INTEGER PRIMARY KEY AUTOINCREMENT,
    A_LocalId INTEGER NOT NULL DEFAULT 0,
    C_ID TEXT,
    ImageId TEXT NOT NULL DEFAULT '',
    ImagePath TEXT NOT NULL DEFAULT ''
);

-- 计划（新增创意的AG_ID由此读取）
CREATE TABLE IF NOT EXISTS Campaigns (
    A_LocalId INTEGER,
    C_ID TEXT
);

CREATE TABLE IF NOT EXISTS Ad_Creative_rel (
    A_LocalId INTEGER NOT NULL,
    C_LocalId INTEGER,
    I_LocalId INTEGER,
    C_ID TEXT
);

CREATE VIEW IF NOT EXISTS CreativesView AS
    SELECT c.*, g.title AS adgroupName, g.campaign_id AS campaign_id, p.title AS campaignName, c.A_LocalId AS channel_id
    FROM Creatives c
    LEFT JOIN tb_adgroup g ON g.A_LocalId = c.A_LocalId
    LEFT JOIN tb_campaign p ON p.campaign_id = g.campaign_id;

-- 保存的搜索条件
CREATE TABLE IF NOT EXISTS adsearch (
    aid INTEGER PRIMARY KEY AUTOINCREMENT,
    id TEXT NOT NULL DEFAULT '',
    num TEXT NOT NULL DEFAULT '',
    name TEXT NOT NULL DEFAULT '',
    maxprice REAL,
    minprice REAL,
    sorttype TEXT NOT NULL DEFAULT '',
    tryreport TEXT NOT NULL DEFAULT '',
    banddata TEXT NOT NULL DEFAULT '',
    returnrate TEXT NOT NULL DEFAULT '',
    taobaourl TEXT NOT NULL DEFAULT '',
    bandcomplain TEXT NOT NULL DEFAULT '',
    remark TEXT NOT NULL DEFAULT '',
    batchSwitch INTEGER NOT NULL DEFAULT 0,
    campaignid TEXT NOT NULL DEFAULT ''
);

-- 平台账户
CREATE TABLE IF NOT EXISTS tb_account (
    AccountName TEXT PRIMARY KEY,
    DataType INTEGER NOT NULL DEFAULT 0,
    isDownLoad INTEGER NOT NULL DEFAULT 0,
    RegisterCode TEXT NOT NULL DEFAULT '',
    SessionID TEXT NOT NULL DEFAULT ''
);

-- 出价工具的计划与关键词
CREATE TABLE IF NOT EXISTS tbl_campaign_tb (
    id integer NOT NULL,
    name varchar(512) default NULL,
    duration int default NULL,
    Start_time datetime default NULL,
    End_time datetime default NULL,
    defaultPrice double default NULL,
    zhuangtai varchar(35) default NULL,
    catid1 varchar(35) default NULL,
    catid2 varchar(35) default NULL,
    PRIMARY KEY (id)
);

CREATE TABLE IF NOT EXISTS tbl_keyword_tb (
    id integer default NULL,
    word varchar(512) default NULL,
    matchType int default NULL,
    wordrtId integer default NULL,
    wordId integer default NULL,
    date datetime default NULL,
    campaign_id integer default NULL,
    group_id integer default NULL,
    quality int default NULL,
    price double default NULL,
    rankno int default NULL,
    growthPrice double default 0,
    adtype int default NULL,
    adids varchar(3000) default NULL,
    wordstatus varchar(100) default '',
    subQuality int default 0,
    pkCount int default 0,
    zhiding int default 0,
    maxQuotePrice double default 0,
    maxPrice double default 0,
    tag varchar(50) default ''
);

CREATE TABLE IF NOT EXISTS tbl_plansetting_tb (
    campaign_id integer NOT NULL,
    setting varchar(3000) default ''
);

CREATE TABLE IF NOT EXISTS tbl_user_tb (
    name varchar(100) NOT NULL,
    nick varchar(100) default ''
);

-- 数据库版本记录（系统数据库）
CREATE TABLE IF NOT EXISTS tbl_Updatelog_tb (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    versionStr TEXT,
    Date TEXT DEFAULT CURRENT_TIMESTAMP
);
