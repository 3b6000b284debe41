-- The MariaDB schema of both back ends: one table a model, the views and the stored procedures the code calls.

CREATE TABLE Author (
    AuthorID INT AUTO_INCREMENT PRIMARY KEY,
    AuthorName NVARCHAR(50),
    AuthorIntroduction NVARCHAR(500)
);

CREATE TABLE Book (
    BookID INT AUTO_INCREMENT PRIMARY KEY,
    ChannelID INT,
    CPID INT,
    BookName NVARCHAR(250),
    CoverPic NVARCHAR(250),
    AuthorID INT,
    Author NVARCHAR(50),
    ReadCount INT,
    DayDownloadCount INT,
    WeekDownloadCount INT,
    MonDownloadCount INT,
    PostTime DATETIME,
    Introduction NVARCHAR(500),
    PageCount INT,
    BookOrder INT,
    BookState NVARCHAR(50),
    Sources NVARCHAR(50),
    ChapterNumber INT,
    ChargesSection INT,
    BillingUrl NVARCHAR(250),
    ReleaseTime DATETIME,
    StorageTime DATETIME,
    UpdateTime DATETIME,
    SynchronousTime DATETIME,
    sectionDirectory NVARCHAR(500),
    BookText LONGTEXT,
    Words INT,
    Weight NVARCHAR(10),
    PromoteWrd NVARCHAR(50),
    Tags NVARCHAR(50),
    OperationState NVARCHAR(50),
    IsChapters INT
);

CREATE TABLE Chapters (
    ChaptersID INT AUTO_INCREMENT PRIMARY KEY,
    BookID INT,
    ChaptersNum INT,
    ReCount INT,
    ChaptersName NVARCHAR(250),
    ChaptersContent LONGTEXT,
    ContentNum INT,
    PageCount INT
);

CREATE TABLE Classification (
    ClassID INT AUTO_INCREMENT PRIMARY KEY,
    ClassName NVARCHAR(50),
    Keyword NVARCHAR(250),
    ParentID INT,
    pLevel INT,
    pPath LONGTEXT,
    IsOpen INT,
    ClassUrl NVARCHAR(150),
    ClassLogoUrl NVARCHAR(250),
    UserID INT
);

CREATE TABLE Book_Classification (
    Book_ClassificationID INT AUTO_INCREMENT PRIMARY KEY,
    BookID INT,
    ClassID INT
);

CREATE TABLE SynchronousBook (
    SynchronousBookID INT AUTO_INCREMENT PRIMARY KEY,
    CPBookID INT,
    ChannelID INT,
    ClasslID INT,
    CPID INT,
    synchronousBookName NVARCHAR(250),
    CoverPic NVARCHAR(250),
    Author NVARCHAR(20),
    Introduction NVARCHAR(500),
    BookState NVARCHAR(50),
    Sources NVARCHAR(50),
    ChapterNumber INT,
    ChargesSection INT,
    ReleaseTime DATETIME,
    StorageTime DATETIME,
    UpdateTime DATETIME,
    SynchronousTime DATETIME,
    sectionDirectory NVARCHAR(500),
    BookText LONGTEXT,
    Words INT,
    BillingUrl NVARCHAR(250),
    IsProcessing INT
);

CREATE TABLE DirectoryFileList (
    DirectoryFileListID INT AUTO_INCREMENT PRIMARY KEY,
    DirectoryFileListName NVARCHAR(250),
    DirectoryPath NVARCHAR(500),
    FileName NVARCHAR(500),
    FileFix NVARCHAR(50),
    FileLength INT,
    CreateTime DATETIME,
    UrlPath NVARCHAR(50)
);

CREATE TABLE Keywords (
    KeywordsID INT AUTO_INCREMENT PRIMARY KEY,
    Keyword NVARCHAR(250),
    KeywordCompleteID INT,
    IsProcessing INT,
    CreateTime DATETIME
);

CREATE TABLE KeywordComplete (
    KeywordCompleteID INT AUTO_INCREMENT PRIMARY KEY,
    KeywordCompleteName NVARCHAR(50),
    IsOpen INT
);

CREATE TABLE CP (
    CPID INT AUTO_INCREMENT PRIMARY KEY,
    CPName NVARCHAR(50),
    CPCode NVARCHAR(50),
    CPLogo NVARCHAR(250),
    Introduction NVARCHAR(500),
    BusinessContacts NVARCHAR(50),
    BusinessContactPhone NVARCHAR(50),
    BusinessContactEmail NVARCHAR(50),
    TechnicalContact NVARCHAR(50),
    TechnicalContactPhone NVARCHAR(50),
    TechnicalContactEmail NVARCHAR(50),
    CommunicationAddress NVARCHAR(250),
    CompanyPhone NVARCHAR(50),
    ICP NVARCHAR(50),
    CPTypeID INT
);

-- The book list of Book.cs: a book with its channel (a top-level class), its partner and the names of its classes.
CREATE VIEW V_Book AS
SELECT b.*, ch.ClassName AS ChannelName, c.CPName, c.CPCode,
    (SELECT GROUP_CONCAT(cl.ClassName) FROM Book_Classification bc JOIN Classification cl ON cl.ClassID = bc.ClassID
     WHERE bc.BookID = b.BookID) AS ClassName
FROM Book b
LEFT JOIN Classification ch ON ch.ClassID = b.ChannelID
LEFT JOIN CP c ON c.CPID = b.CPID;

CREATE TABLE Tags (
    TagsID INT AUTO_INCREMENT PRIMARY KEY,
    TagsTypeID INT,
    Tab NVARCHAR(50),
    TagsName NVARCHAR(250),
    TagsPath NVARCHAR(250),
    TagsMethods NVARCHAR(50),
    TagsCode LONGTEXT,
    StarCode NVARCHAR(250),
    EndCode NVARCHAR(250),
    orderby NVARCHAR(50),
    CssStyle NVARCHAR(50),
    Introduction NVARCHAR(500),
    TagsNote NVARCHAR(500)
);

CREATE TABLE TagsCofig (
    TagsCofigID INT AUTO_INCREMENT PRIMARY KEY,
    TagsID INT,
    IsOpen INT,
    TagsCofigType NVARCHAR(50),
    TagsCofigName NVARCHAR(50),
    TagsCofigValue NVARCHAR(250)
);

CREATE TABLE TagsType (
    TagsTypeID INT AUTO_INCREMENT PRIMARY KEY,
    TagsTypeName NVARCHAR(50),
    ParentID INT,
    pLevel INT,
    pPath LONGTEXT
);

CREATE TABLE Templets (
    TempletsID INT AUTO_INCREMENT PRIMARY KEY,
    TempletsGroupID INT,
    UserID INT,
    TempletsFormat NVARCHAR(50),
    TempletsName NVARCHAR(50),
    TempletsPath NVARCHAR(250),
    Introduction NVARCHAR(500),
    TempletsContent LONGTEXT,
    IsOpen INT,
    CreateTime DATETIME,
    UpdateTime DATETIME
);

CREATE TABLE TempletsGroup (
    TempletsGroupID INT AUTO_INCREMENT PRIMARY KEY,
    TempletsGroupName NVARCHAR(50),
    IsOpen INT
);

CREATE TABLE TempletsTags (
    TempletsTagsID INT AUTO_INCREMENT PRIMARY KEY,
    TempletsID INT,
    TagsID INT,
    TagsIndex INT
);

CREATE TABLE Advertising (
    AdvertisingID INT AUTO_INCREMENT PRIMARY KEY,
    AdvertisingCode NVARCHAR(50),
    AdvertisingName NVARCHAR(50),
    Introduction NVARCHAR(500),
    ADUrl NVARCHAR(250),
    AdvertisingContent LONGTEXT
);

CREATE TABLE ToExcel (
    ToExcelID INT AUTO_INCREMENT PRIMARY KEY,
    UserID INT,
    ToExcelName NVARCHAR(50),
    StrTable NVARCHAR(150),
    StrTitle NVARCHAR(2500),
    StrVal NVARCHAR(2500),
    strCondition LONGTEXT,
    ArrListText LONGTEXT,
    strorder NVARCHAR(50),
    Sort NVARCHAR(50),
    PostTime DATETIME
);

-- Tags.cs lists a tag with the name of its type.
CREATE VIEW V_Tags AS
SELECT t.*, y.TagsTypeName FROM Tags t LEFT JOIN TagsType y ON y.TagsTypeID = t.TagsTypeID;

-- TagsCofig.cs lists a setting with its tag, the tag's type and whether it is on, in words.
CREATE VIEW V_TagsCofig AS
SELECT c.*, y.TagsTypeName, t.TagsName, CASE WHEN c.IsOpen = 1 THEN '开启' ELSE '关闭' END AS isopenname
FROM TagsCofig c LEFT JOIN Tags t ON t.TagsID = c.TagsID LEFT JOIN TagsType y ON y.TagsTypeID = t.TagsTypeID;

CREATE TABLE Permissions (
    PermissionsID INT AUTO_INCREMENT PRIMARY KEY,
    ParentID INT,
    pPath LONGTEXT,
    pLevel INT,
    ChildNodesNum INT,
    PermissionsName NVARCHAR(50),
    LogoRights NVARCHAR(50)
);

CREATE TABLE Permissions_Role (
    Permissions_RoleID INT AUTO_INCREMENT PRIMARY KEY,
    PermissionsID INT,
    RoleID INT
);

CREATE TABLE Menu_Permissions (
    Menu_PermissionsID INT AUTO_INCREMENT PRIMARY KEY,
    MenuID INT,
    PermissionsID INT
);

CREATE TABLE AppLog (
    AppLogID INT AUTO_INCREMENT PRIMARY KEY,
    AppLogContent LONGTEXT,
    VisitUserID INT,
    UserTel NVARCHAR(20),
    MobileModel NVARCHAR(50),
    MobilePlatform NVARCHAR(50),
    Operators NVARCHAR(50),
    Provinces NVARCHAR(50),
    City NVARCHAR(50),
    VisitPage NVARCHAR(250),
    LinkUrl NVARCHAR(250),
    AdvertisingID INT,
    AdMark NVARCHAR(50),
    CPID INT,
    BookID INT,
    BookName NVARCHAR(250),
    Author NVARCHAR(20),
    BookState NVARCHAR(50),
    Sources NVARCHAR(50),
    BookClass NVARCHAR(500),
    QudaoID INT,
    IP NVARCHAR(20),
    CreateTime DATETIME
);

CREATE TABLE SysLogType (
    SysLogTypeID INT AUTO_INCREMENT PRIMARY KEY,
    SysLogTypeName NVARCHAR(50)
);

-- Menus and roles that the permission views name; no class of this code writes them.
CREATE TABLE Menu (
    MenuID INT AUTO_INCREMENT PRIMARY KEY,
    MenuParentID INT,
    MenuName NVARCHAR(50),
    ImgUrl NVARCHAR(250),
    MenuUrl NVARCHAR(250),
    MenuView INT,
    MenuContent NVARCHAR(500),
    MenuOrder INT,
    HelpUrl NVARCHAR(250)
);

CREATE TABLE Role (
    RoleID INT AUTO_INCREMENT PRIMARY KEY,
    RoleName NVARCHAR(50)
);

-- A permission with the name of its parent.
CREATE VIEW V_Permissions AS
SELECT p.*, parent.PermissionsName AS ParentName
FROM Permissions p LEFT JOIN Permissions parent ON parent.PermissionsID = p.ParentID;

-- A role's permission.
CREATE VIEW V_Permissions_Role AS
SELECT pr.Permissions_RoleID, p.PermissionsID, p.ParentID, p.ParentName, p.pPath, p.pLevel, p.ChildNodesNum,
    p.PermissionsName, p.LogoRights, pr.RoleID, r.RoleName
FROM Permissions_Role pr JOIN V_Permissions p ON p.PermissionsID = pr.PermissionsID LEFT JOIN Role r ON r.RoleID = pr.RoleID;

-- A menu's permission, with the menu's parent.
CREATE VIEW V_Menu_Permissions AS
SELECT mp.Menu_PermissionsID, m.MenuID, m.MenuParentID, parent.MenuName AS MenuParentName, m.MenuName, m.ImgUrl,
    m.MenuUrl, m.MenuView, m.MenuContent, m.MenuOrder, m.HelpUrl, p.PermissionsID, p.ParentID, p.ParentName, p.pPath,
    p.pLevel, p.ChildNodesNum, p.PermissionsName, p.LogoRights
FROM Menu_Permissions mp JOIN Menu m ON m.MenuID = mp.MenuID LEFT JOIN Menu parent ON parent.MenuID = m.MenuParentID
JOIN V_Permissions p ON p.PermissionsID = mp.PermissionsID;

CREATE TABLE CPType (
    CPTypeID INT AUTO_INCREMENT PRIMARY KEY,
    CPTypeName NVARCHAR(50)
);
CREATE TABLE Qudao (
    QudaoID INT AUTO_INCREMENT PRIMARY KEY,
    ParentID INT,
    pLevel INT,
    pPath LONGTEXT,
    QudaoName NVARCHAR(50),
    Introduction NVARCHAR(500)
);
CREATE TABLE VisitUser (
    VisitUserID INT AUTO_INCREMENT PRIMARY KEY,
    UserName NVARCHAR(50),
    UserTel NVARCHAR(20),
    MobileModel NVARCHAR(50),
    MobilePlatform NVARCHAR(50),
    Operators NVARCHAR(50),
    Provinces NVARCHAR(50),
    City NVARCHAR(50),
    Imei NVARCHAR(100),
    CreateTime DATETIME,
    UpdateTime DATETIME,
    Region NVARCHAR(50),
    Address NVARCHAR(150),
    LoginNum INT,
    LastLoginTime DATETIME
);
CREATE TABLE Statistics (
    StatisticsID INT AUTO_INCREMENT PRIMARY KEY,
    Y INT,
    M INT,
    D INT,
    H INT,
    CPID INT,
    CPName NVARCHAR(50),
    BookID INT,
    BookName NVARCHAR(250),
    QudaoID INT,
    QudaoName NVARCHAR(50),
    PV INT,
    UV INT,
    StarTime DATETIME,
    EndTime DATETIME
);

-- A partner with the name of its type.
CREATE VIEW V_CP_CPType AS
SELECT c.*, t.CPTypeName FROM CP c LEFT JOIN CPType t ON t.CPTypeID = c.CPTypeID;

-- Visits (Statistics rows, one an hour) summed by book and hour, and by book and month.
CREATE VIEW V_Book_H AS
SELECT s.Y, s.M, s.D, s.H, MIN(s.StarTime) AS StarTime, MAX(s.EndTime) AS EndTime, s.BookID, b.BookName, b.Author,
    s.CPID, c.CPName, c.CPCode, c.CPTypeID, t.CPTypeName, CAST(SUM(s.UV) AS INT) AS UV, CAST(SUM(s.PV) AS INT) AS PV
FROM Statistics s JOIN Book b ON b.BookID = s.BookID LEFT JOIN CP c ON c.CPID = s.CPID LEFT JOIN CPType t ON t.CPTypeID = c.CPTypeID
GROUP BY s.Y, s.M, s.D, s.H, s.BookID, b.BookName, b.Author, s.CPID, c.CPName, c.CPCode, c.CPTypeID, t.CPTypeName;

CREATE VIEW V_Book_M AS
SELECT s.Y, s.M, MIN(s.StarTime) AS StarTime, MAX(s.EndTime) AS EndTime, s.BookID, b.BookName, b.Author,
    s.CPID, c.CPName, c.CPCode, c.CPTypeID, t.CPTypeName, CAST(SUM(s.UV) AS INT) AS UV, CAST(SUM(s.PV) AS INT) AS PV
FROM Statistics s JOIN Book b ON b.BookID = s.BookID LEFT JOIN CP c ON c.CPID = s.CPID LEFT JOIN CPType t ON t.CPTypeID = c.CPTypeID
GROUP BY s.Y, s.M, s.BookID, b.BookName, b.Author, s.CPID, c.CPName, c.CPCode, c.CPTypeID, t.CPTypeName;

-- Visits summed by partner and hour, day and month; DayN is the number of days of the month that have visits.
CREATE VIEW V_CP_H AS
SELECT s.CPID, c.CPName, c.CPCode, c.CPTypeID, t.CPTypeName, s.Y, s.M, s.D, s.H, MIN(s.StarTime) AS StarTime,
    MAX(s.EndTime) AS EndTime, CAST(SUM(s.UV) AS INT) AS UV, CAST(SUM(s.PV) AS INT) AS PV
FROM Statistics s JOIN CP c ON c.CPID = s.CPID LEFT JOIN CPType t ON t.CPTypeID = c.CPTypeID
GROUP BY s.CPID, c.CPName, c.CPCode, c.CPTypeID, t.CPTypeName, s.Y, s.M, s.D, s.H;

CREATE VIEW V_CP_D AS
SELECT s.CPID, c.CPName, c.CPCode, c.CPTypeID, t.CPTypeName, s.Y, s.M, s.D, MIN(s.StarTime) AS StarTime,
    MAX(s.EndTime) AS EndTime, CAST(SUM(s.UV) AS INT) AS UV, CAST(SUM(s.PV) AS INT) AS PV
FROM Statistics s JOIN CP c ON c.CPID = s.CPID LEFT JOIN CPType t ON t.CPTypeID = c.CPTypeID
GROUP BY s.CPID, c.CPName, c.CPCode, c.CPTypeID, t.CPTypeName, s.Y, s.M, s.D;

CREATE VIEW V_CP_M AS
SELECT s.Y, s.M, COUNT(DISTINCT s.D) AS DayN, s.CPID, c.CPName, c.CPCode, c.CPTypeID, t.CPTypeName,
    MIN(s.StarTime) AS StarTime, MAX(s.EndTime) AS EndTime, CAST(SUM(s.UV) AS INT) AS UV, CAST(SUM(s.PV) AS INT) AS PV
FROM Statistics s JOIN CP c ON c.CPID = s.CPID LEFT JOIN CPType t ON t.CPTypeID = c.CPTypeID
GROUP BY s.Y, s.M, s.CPID, c.CPName, c.CPCode, c.CPTypeID, t.CPTypeName;

DELIMITER //

-- Rows startIndex..endIndex (counted from 1) of "select <sqlSelect> from <sqlTable>"; sqlTable carries its
-- where and order by. Both are T-SQL fragments of the DAL, so Convert(int,X) becomes CAST(X AS INT) first.
CREATE PROCEDURE Sp_SYS_YPartitionView(IN sqlSelect TEXT, IN sqlTable TEXT, IN startIndex INT, IN endIndex INT)
BEGIN
    SET @sql = REGEXP_REPLACE(CONCAT('select ', sqlSelect, ' from ', sqlTable),
        '(?i)\\bconvert\\s*\\(\\s*int\\s*,\\s*([^()]+?)\\s*\\)', 'CAST(\\1 AS INT)');
    SET @sql = CONCAT(@sql, ' limit ', startIndex - 1, ', ', endIndex - startIndex + 1);
    PREPARE stmt FROM @sql;
    EXECUTE stmt;
    DEALLOCATE PREPARE stmt;
END //

DELIMITER ;
