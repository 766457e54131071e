-- SQLite schema of the lucky-draw database; run whole, it drops and makes every table anew.
DROP VIEW IF EXISTS v_L_LuckyNum;
DROP TABLE IF EXISTS L_LuckyNum;
DROP TABLE IF EXISTS L_LuckyNumConfig;
DROP TABLE IF EXISTS Member;

CREATE TABLE L_LuckyNumConfig (
    ConfigID int NOT NULL PRIMARY KEY,
    SubjectID nvarchar NOT NULL,
    ActionID int NOT NULL,
    BNumber int,
    ENumber int,
    StepSize int,
    Direction int,
    Mode int,
    IsDel int,
    CreateTime datetime,
    CurrNum int
);

CREATE TABLE L_LuckyNum (
    ID int NOT NULL PRIMARY KEY,
    ConfigID int NOT NULL REFERENCES L_LuckyNumConfig (ConfigID),
    LuckyNum int NOT NULL,
    GID nvarchar NOT NULL,
    PEID nvarchar NOT NULL,
    IsDel int,
    CreateTime datetime
);

CREATE TABLE Member (
    MemberID nvarchar NOT NULL PRIMARY KEY,
    NickName nvarchar,
    Email nvarchar,
    HeadPic nvarchar
);

CREATE VIEW v_L_LuckyNum AS
SELECT n.LuckyNum, n.GID, n.CreateTime, m.MemberID, m.NickName, m.Email, m.HeadPic,
       c.SubjectID, c.ActionID, c.CurrNum, c.ConfigID
FROM L_LuckyNum n
JOIN L_LuckyNumConfig c ON c.ConfigID = n.ConfigID
JOIN Member m ON m.MemberID = n.PEID;
