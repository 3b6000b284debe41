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

-- Office system (MelmeRix): branches, departments, employees and the lookups that employees name.
CREATE TABLE MR_Branch (
    BranchID INT AUTO_INCREMENT PRIMARY KEY,
    BranchName VARCHAR(50),
    BranchCode VARCHAR(50)
);

CREATE TABLE MR_Weave (
    WeaveID INT AUTO_INCREMENT PRIMARY KEY,
    WeaveName VARCHAR(50)
);

CREATE TABLE MR_Department (
    DepID INT AUTO_INCREMENT PRIMARY KEY,
    BranchID INT,
    DepParentID INT,
    DepName VARCHAR(50),
    Manager VARCHAR(50),
    Tel VARCHAR(50),
    Fax VARCHAR(50),
    PostCode VARCHAR(50),
    Address VARCHAR(500),
    DepSortID INT,
    DepTypeID INT
);

CREATE TABLE MR_Employee (
    EmpID INT AUTO_INCREMENT PRIMARY KEY,
    DepID INT,
    EmpName VARCHAR(50),
    LoginName VARCHAR(50),
    CjgzsjDate VARCHAR(50),
    PromoteDate VARCHAR(50),
    SexID INT,
    BirthDay VARCHAR(50),
    IdCardNo VARCHAR(50),
    Tel VARCHAR(50),
    Mobile VARCHAR(50),
    Email VARCHAR(50),
    OfficeTel VARCHAR(50),
    OfficeFax VARCHAR(50),
    Address VARCHAR(500),
    PositionID INT,
    PartyID INT,
    WedlockID INT,
    NationID INT,
    TechnicalLevelID INT,
    EduCatID INT,
    School VARCHAR(50),
    GerTime VARCHAR(50),
    GerSpecialty VARCHAR(50),
    NativePlace VARCHAR(50),
    EmployeeFlag CHAR(1),
    WorkConfine VARCHAR(500),
    WeaveID INT,
    Resume VARCHAR(500),
    SingletonBirthday VARCHAR(50),
    SingletonRemark VARCHAR(200)
);

CREATE TABLE MR_Sex_B (
    SexID INT AUTO_INCREMENT PRIMARY KEY,
    SexName CHAR(2),
    SexSortID CHAR(1)
);

CREATE TABLE MR_Party_B (
    PartyID INT AUTO_INCREMENT PRIMARY KEY,
    PartyName VARCHAR(50),
    PartySortID INT
);

CREATE TABLE MR_Position_B (
    PositionID INT AUTO_INCREMENT PRIMARY KEY,
    PositionName VARCHAR(50),
    PositionSortID INT
);

CREATE TABLE MR_Wedlock_B (
    WedLockID INT AUTO_INCREMENT PRIMARY KEY,
    WedLockName VARCHAR(50),
    WedLockSortID INT
);

CREATE TABLE MR_Educat_B (
    EduCatID INT AUTO_INCREMENT PRIMARY KEY,
    EduCatName VARCHAR(50),
    EduCatSortID INT
);

-- An employee's jobs; their work status filters the employee lists.
CREATE TABLE MR_JobLog (
    JogLogID INT AUTO_INCREMENT PRIMARY KEY,
    Work_Unit VARCHAR(500),
    EmpID INT,
    WeaveID INT,
    GuardCircs VARCHAR(500),
    PositionID VARCHAR(50),
    DepID VARCHAR(50),
    JobDate DATETIME,
    WorkStatusID INT,
    DepID1 INT
);

-- An employee's records: diary, education, rewards and punishments, training (jobs are MR_JobLog, above).
CREATE TABLE MR_Diary (
    DiaryID INT AUTO_INCREMENT PRIMARY KEY,
    EmpID INT,
    DiaryDate VARCHAR(50),
    DiaryContent VARCHAR(2000),
    DiaryDelFlag CHAR(1) DEFAULT '0'
);

CREATE TABLE MR_EduLog (
    EduLogID INT AUTO_INCREMENT PRIMARY KEY,
    EduStartDate DATETIME,
    EduEndDate DATETIME,
    SchoolName VARCHAR(200),
    Speciality VARCHAR(100),
    Remark VARCHAR(200),
    EmpID INT,
    EduCatID INT
);

CREATE TABLE MR_Rewa_Pani (
    Rewa_PaniID INT AUTO_INCREMENT PRIMARY KEY,
    Rewa_Pani_Name VARCHAR(200),
    Rewa_Pani_Date DATETIME,
    Rewa_Pani_Cause VARCHAR(500),
    Rewa_Pani_Unit VARCHAR(200),
    Rewa_Pani_Unchain_Date DATETIME,
    Rewa_Pani_Unchain_Cause VARCHAR(500),
    EmpID INT
);

CREATE TABLE MR_Train (
    TrainID INT AUTO_INCREMENT PRIMARY KEY,
    Train_Mode VARCHAR(100),
    Train_StartDate DATETIME,
    Train_EndDate DATETIME,
    Train_Speciality VARCHAR(200),
    Train_Time VARCHAR(50),
    Train_Unit VARCHAR(100),
    Train_Contect VARCHAR(500),
    Train_Outlay VARCHAR(50),
    Train_Result VARCHAR(500),
    EmpID INT
);

-- Office system sub-systems and their programs; a role's rights are the programs of its program classes.
CREATE TABLE Sys_System (
    SystemID INT AUTO_INCREMENT PRIMARY KEY,
    SystemName VARCHAR(50),
    SystemPath VARCHAR(50)
);

CREATE TABLE Sys_Program (
    ProgramID INT AUTO_INCREMENT PRIMARY KEY,
    SystemID INT,
    ProgramName VARCHAR(50),
    ProgramPath VARCHAR(500),
    SortID INT
);

CREATE TABLE Sys_ProgramClass (
    ProgramClassID INT AUTO_INCREMENT PRIMARY KEY,
    ProgramClassName VARCHAR(50),
    RoleID INT
);

CREATE TABLE Sys_ProgramClassAndProgram (
    ProgramClassID INT,
    ProgramID INT,
    PRIMARY KEY (ProgramClassID, ProgramID)
);

-- Messages between users, and users' tasks.
CREATE TABLE Sms (
    SmsID INT AUTO_INCREMENT PRIMARY KEY,
    SendUser INT,
    SendMan INT,
    SendContent VARCHAR(200),
    SendDate DATETIME,
    ReadFlag INT,
    Remark VARCHAR(50)
);

CREATE TABLE Task (
    TaskID INT AUTO_INCREMENT PRIMARY KEY,
    UserID INT,
    TaskName VARCHAR(50),
    TaskContent VARCHAR(500),
    TaskDate DATETIME,
    Remark VARCHAR(50)
);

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

-- Office system (MelmeRix) procedures. Their parameters keep the callers' names, so the columns are always named
-- through a table alias. A text filter that is NULL or '' selects all; an ID list is comma-separated; an int filter
-- of 0 or NULL selects all. A user (UserID) is the employee who signs in.
CREATE PROCEDURE UP_MR_Department_ADD(OUT DepID INT, IN BranchID INT, IN DepParentID INT, IN DepName VARCHAR(50),
    IN Manager VARCHAR(50), IN Tel VARCHAR(50), IN Fax VARCHAR(50), IN PostCode VARCHAR(50), IN Address VARCHAR(500),
    IN DepSortID INT)
BEGIN
    INSERT INTO MR_Department(BranchID, DepParentID, DepName, Manager, Tel, Fax, PostCode, Address, DepSortID)
    VALUES (BranchID, DepParentID, DepName, Manager, Tel, Fax, PostCode, Address, DepSortID);
    SET DepID = LAST_INSERT_ID();
END //

CREATE PROCEDURE UP_MR_Department_ADD_ForZhanWang(OUT DepID INT, IN BranchID INT, IN DepParentID INT,
    IN DepName VARCHAR(50), IN DepTypeID INT)
BEGIN
    INSERT INTO MR_Department(BranchID, DepParentID, DepName, DepTypeID) VALUES (BranchID, DepParentID, DepName, DepTypeID);
    SET DepID = LAST_INSERT_ID();
END //

-- The id of the department of that name, 0 when there is none.
CREATE PROCEDURE UP_MR_Department_Exists(OUT DepID INT, IN DepName VARCHAR(50))
BEGIN
    SET DepID = IFNULL((SELECT d.DepID FROM MR_Department d WHERE d.DepName = DepName ORDER BY d.DepID LIMIT 1), 0);
END //

CREATE PROCEDURE UP_MR_Department_Update(IN DepID INT, IN BranchID INT, IN DepParentID INT, IN DepName VARCHAR(50),
    IN Manager VARCHAR(50), IN Tel VARCHAR(50), IN Fax VARCHAR(50), IN PostCode VARCHAR(50), IN Address VARCHAR(500),
    IN DepSortID INT)
BEGIN
    UPDATE MR_Department d SET d.BranchID = BranchID, d.DepParentID = DepParentID, d.DepName = DepName,
        d.Manager = Manager, d.Tel = Tel, d.Fax = Fax, d.PostCode = PostCode, d.Address = Address, d.DepSortID = DepSortID
    WHERE d.DepID = DepID;
END //

CREATE PROCEDURE UP_MR_Department_UpdateTelAndFax(IN DepID INT, IN Tel VARCHAR(50), IN Fax VARCHAR(50))
BEGIN
    UPDATE MR_Department d SET d.Tel = Tel, d.Fax = Fax WHERE d.DepID = DepID;
END //

CREATE PROCEDURE UP_MR_Department_Delete(IN DepID INT)
BEGIN
    DELETE d FROM MR_Department d WHERE d.DepID = DepID;
END //

CREATE PROCEDURE UP_MR_Department_GetModel(IN DepID INT)
BEGIN
    SELECT d.*, b.BranchName FROM MR_Department d LEFT JOIN MR_Branch b ON b.BranchID = d.BranchID WHERE d.DepID = DepID;
END //

CREATE PROCEDURE UP_MR_Department_GetList()
BEGIN
    SELECT d.*, b.BranchName FROM MR_Department d LEFT JOIN MR_Branch b ON b.BranchID = d.BranchID
    ORDER BY d.BranchID, d.DepSortID, d.DepID;
END //

CREATE PROCEDURE UP_MR_Department_GetListByBranchID(IN BranchID INT)
BEGIN
    SELECT d.*, b.BranchName FROM MR_Department d LEFT JOIN MR_Branch b ON b.BranchID = d.BranchID
    WHERE IFNULL(BranchID, 0) = 0 OR d.BranchID = BranchID ORDER BY d.DepSortID, d.DepID;
END //

CREATE PROCEDURE UP_MR_Department_GetListByBranchIDList(IN BranchID VARCHAR(1000))
BEGIN
    SELECT d.*, b.BranchName FROM MR_Department d LEFT JOIN MR_Branch b ON b.BranchID = d.BranchID
    WHERE IFNULL(BranchID, '') = '' OR FIND_IN_SET(d.BranchID, BranchID) ORDER BY d.BranchID, d.DepSortID, d.DepID;
END //

-- Departments with the names of their parents, in the order of their branches' codes.
CREATE PROCEDURE UP_MR_Department_GetParentDepNameByBranchCode()
BEGIN
    SELECT d.*, p.DepName AS ParentDepName, b.BranchName, b.BranchCode
    FROM MR_Department d LEFT JOIN MR_Department p ON p.DepID = d.DepParentID LEFT JOIN MR_Branch b ON b.BranchID = d.BranchID
    ORDER BY b.BranchCode, d.DepSortID, d.DepID;
END //

CREATE PROCEDURE UP_MR_Employee_ADD(OUT EmpID INT, IN DepID INT, IN EmpName VARCHAR(50), IN LoginName VARCHAR(50),
    IN CjgzsjDate VARCHAR(50), IN PromoteDate VARCHAR(50), IN SexID INT, IN BirthDay VARCHAR(50), IN IdCardNo VARCHAR(50),
    IN Tel VARCHAR(50), IN Mobile VARCHAR(50), IN Email VARCHAR(50), IN OfficeTel VARCHAR(50), IN OfficeFax VARCHAR(50),
    IN Address VARCHAR(500), IN PositionID INT, IN PartyID INT, IN WedlockID INT, IN NationID INT,
    IN TechnicalLevelID INT, IN EduCatID INT, IN School VARCHAR(50), IN GerTime VARCHAR(50), IN GerSpecialty VARCHAR(50),
    IN NativePlace VARCHAR(50), IN EmployeeFlag CHAR(1), IN WorkConfine VARCHAR(500), IN WeaveID INT)
BEGIN
    INSERT INTO MR_Employee(DepID, EmpName, LoginName, CjgzsjDate, PromoteDate, SexID, BirthDay, IdCardNo, Tel, Mobile,
        Email, OfficeTel, OfficeFax, Address, PositionID, PartyID, WedlockID, NationID, TechnicalLevelID, EduCatID, School,
        GerTime, GerSpecialty, NativePlace, EmployeeFlag, WorkConfine, WeaveID)
    VALUES (DepID, EmpName, LoginName, CjgzsjDate, PromoteDate, SexID, BirthDay, IdCardNo, Tel, Mobile, Email, OfficeTel,
        OfficeFax, Address, PositionID, PartyID, WedlockID, NationID, TechnicalLevelID, EduCatID, School, GerTime,
        GerSpecialty, NativePlace, EmployeeFlag, WorkConfine, WeaveID);
    SET EmpID = LAST_INSERT_ID();
END //

-- Confirm is 1 when the employee was there to update, else 0.
CREATE PROCEDURE UP_MR_Employee_Update(IN EmpID INT, IN DepID INT, IN EmpName VARCHAR(50), IN LoginName VARCHAR(50),
    IN CjgzsjDate VARCHAR(50), IN PromoteDate VARCHAR(50), IN SexID INT, IN BirthDay VARCHAR(50), IN IdCardNo VARCHAR(50),
    IN Tel VARCHAR(50), IN Mobile VARCHAR(50), IN Email VARCHAR(50), IN OfficeTel VARCHAR(50), IN OfficeFax VARCHAR(50),
    IN Address VARCHAR(500), IN PositionID INT, IN PartyID INT, IN WedlockID INT, IN NationID INT,
    IN TechnicalLevelID INT, IN EduCatID INT, IN School VARCHAR(50), IN GerTime VARCHAR(50), IN GerSpecialty VARCHAR(50),
    IN NativePlace VARCHAR(50), IN EmployeeFlag CHAR(1), IN WorkConfine VARCHAR(500), OUT Confirm INT, IN WeaveID INT,
    IN Resume VARCHAR(500))
BEGIN
    SET Confirm = (SELECT COUNT(*) FROM MR_Employee e WHERE e.EmpID = EmpID);
    UPDATE MR_Employee e SET e.DepID = DepID, e.EmpName = EmpName, e.LoginName = LoginName, e.CjgzsjDate = CjgzsjDate,
        e.PromoteDate = PromoteDate, e.SexID = SexID, e.BirthDay = BirthDay, e.IdCardNo = IdCardNo, e.Tel = Tel,
        e.Mobile = Mobile, e.Email = Email, e.OfficeTel = OfficeTel, e.OfficeFax = OfficeFax, e.Address = Address,
        e.PositionID = PositionID, e.PartyID = PartyID, e.WedlockID = WedlockID, e.NationID = NationID,
        e.TechnicalLevelID = TechnicalLevelID, e.EduCatID = EduCatID, e.School = School, e.GerTime = GerTime,
        e.GerSpecialty = GerSpecialty, e.NativePlace = NativePlace, e.EmployeeFlag = EmployeeFlag,
        e.WorkConfine = WorkConfine, e.WeaveID = WeaveID, e.Resume = Resume
    WHERE e.EmpID = EmpID;
END //

-- Tel and Fax carry the office numbers.
CREATE PROCEDURE UP_MR_Employee_UpdateTelAndFax(IN EmpID INT, IN Tel VARCHAR(50), IN Fax VARCHAR(50))
BEGIN
    UPDATE MR_Employee e SET e.OfficeTel = Tel, e.OfficeFax = Fax WHERE e.EmpID = EmpID;
END //

CREATE PROCEDURE UP_MR_Employee_UpdateForOldMan(IN EmpID INT, IN EmpName VARCHAR(50), IN LoginName VARCHAR(50),
    IN CjgzsjDate VARCHAR(50), IN SexID INT, IN IdCardNo VARCHAR(50), IN PositionID INT, IN PartyID INT,
    IN WedlockID INT, IN NationID INT, IN TechnicalLevelID INT, IN EduCatID INT, IN School VARCHAR(50),
    IN GerTime VARCHAR(50), IN GerSpecialty VARCHAR(50), IN NativePlace VARCHAR(50))
BEGIN
    UPDATE MR_Employee e SET e.EmpName = EmpName, e.LoginName = LoginName, e.CjgzsjDate = CjgzsjDate, e.SexID = SexID,
        e.IdCardNo = IdCardNo, e.PositionID = PositionID, e.PartyID = PartyID, e.WedlockID = WedlockID,
        e.NationID = NationID, e.TechnicalLevelID = TechnicalLevelID, e.EduCatID = EduCatID, e.School = School,
        e.GerTime = GerTime, e.GerSpecialty = GerSpecialty, e.NativePlace = NativePlace
    WHERE e.EmpID = EmpID;
END //

CREATE PROCEDURE UP_MR_Employee_UpdateField(IN EmpID INT, IN Address VARCHAR(500), IN Email VARCHAR(50),
    IN Mobile VARCHAR(50), IN OfficeFax VARCHAR(50), IN OfficeTel VARCHAR(50), IN Tel VARCHAR(50),
    IN WorkConfine VARCHAR(500), IN Mobile1 VARCHAR(50))
BEGIN
    UPDATE MR_Employee e SET e.Address = Address, e.Email = Email, e.Mobile = Mobile, e.OfficeFax = OfficeFax,
        e.OfficeTel = OfficeTel, e.Tel = Tel, e.WorkConfine = WorkConfine
    WHERE e.EmpID = EmpID;
END //

CREATE PROCEDURE UP_MR_Employee_Delete(IN EmpID INT)
BEGIN
    DELETE e FROM MR_Employee e WHERE e.EmpID = EmpID;
END //

CREATE PROCEDURE UP_MR_Employee_GetModel(IN EmpID INT)
BEGIN
    SELECT e.* FROM MR_Employee e WHERE e.EmpID = EmpID;
END //

CREATE PROCEDURE UP_MR_Employee_GetModelByEmpID(IN EmpID INT)
BEGIN
    SELECT e.*, d.DepName, d.BranchID, b.BranchName
    FROM MR_Employee e LEFT JOIN MR_Department d ON d.DepID = e.DepID LEFT JOIN MR_Branch b ON b.BranchID = d.BranchID
    WHERE e.EmpID = EmpID;
END //

CREATE PROCEDURE UP_MR_Employee_GetListByUserID(IN UserID INT)
BEGIN
    SELECT e.*, d.DepName, d.BranchID, b.BranchName
    FROM MR_Employee e LEFT JOIN MR_Department d ON d.DepID = e.DepID LEFT JOIN MR_Branch b ON b.BranchID = d.BranchID
    WHERE e.EmpID = UserID;
END //

CREATE PROCEDURE UP_MR_Employee_GetDepInfoByUserID(IN UserID INT)
BEGIN
    SELECT d.DepID, d.DepName, d.BranchID, b.BranchName
    FROM MR_Employee e JOIN MR_Department d ON d.DepID = e.DepID LEFT JOIN MR_Branch b ON b.BranchID = d.BranchID
    WHERE e.EmpID = UserID;
END //

CREATE PROCEDURE UP_Employee_GetList()
BEGIN
    SELECT e.*, d.DepName FROM MR_Employee e LEFT JOIN MR_Department d ON d.DepID = e.DepID ORDER BY e.EmpID;
END //

CREATE PROCEDURE UP_MR_Employee_GetListByDepID1(IN BranchID VARCHAR(50), IN DepID VARCHAR(50))
BEGIN
    SELECT e.*, d.DepName, d.BranchID FROM MR_Employee e JOIN MR_Department d ON d.DepID = e.DepID
    WHERE (IFNULL(BranchID, '') = '' OR FIND_IN_SET(d.BranchID, BranchID)) AND (IFNULL(DepID, '') = '' OR FIND_IN_SET(e.DepID, DepID))
    ORDER BY e.EmpID;
END //

CREATE PROCEDURE UP_MR_Employee_GetListByDepID(IN BranchID VARCHAR(1000), IN DepID VARCHAR(1000), IN EmpName VARCHAR(50))
BEGIN
    SELECT e.*, d.DepName, d.BranchID FROM MR_Employee e JOIN MR_Department d ON d.DepID = e.DepID
    WHERE (IFNULL(BranchID, '') = '' OR FIND_IN_SET(d.BranchID, BranchID)) AND (IFNULL(DepID, '') = '' OR FIND_IN_SET(e.DepID, DepID))
        AND (IFNULL(EmpName, '') = '' OR e.EmpName LIKE CONCAT('%', EmpName, '%'))
    ORDER BY e.EmpID;
END //

CREATE PROCEDURE UP_MR_Employee_GetListByWeaveID(IN DepID INT, IN WeaveID VARCHAR(50), IN Blur VARCHAR(50))
BEGIN
    SELECT e.*, w.WeaveName FROM MR_Employee e LEFT JOIN MR_Weave w ON w.WeaveID = e.WeaveID
    WHERE (IFNULL(DepID, 0) = 0 OR e.DepID = DepID) AND (IFNULL(WeaveID, '') = '' OR FIND_IN_SET(e.WeaveID, WeaveID))
        AND (IFNULL(Blur, '') = '' OR e.EmpName LIKE CONCAT('%', Blur, '%'))
    ORDER BY e.EmpID;
END //

-- Retired cadres: Sex is a list of SexIDs, Retire of EmployeeFlags.
CREATE PROCEDURE UP_MR_Employee_GetOldCadreList(IN BranchID INT, IN Blur VARCHAR(50), IN Sex VARCHAR(50), IN Retire VARCHAR(50))
BEGIN
    SELECT e.*, d.DepName, d.BranchID FROM MR_Employee e JOIN MR_Department d ON d.DepID = e.DepID
    WHERE (IFNULL(BranchID, 0) = 0 OR d.BranchID = BranchID) AND (IFNULL(Blur, '') = '' OR e.EmpName LIKE CONCAT('%', Blur, '%'))
        AND (IFNULL(Sex, '') = '' OR FIND_IN_SET(e.SexID, Sex)) AND (IFNULL(Retire, '') = '' OR FIND_IN_SET(e.EmployeeFlag, Retire))
    ORDER BY e.EmpID;
END //

-- WorkStatusID filters on the work status of the employee's jobs.
CREATE PROCEDURE UP_MR_Employee_GetListByParams(IN BranchID VARCHAR(1000), IN WedlockID VARCHAR(50), IN PartyID VARCHAR(50),
    IN WeaveID VARCHAR(50), IN PositionID VARCHAR(50), IN WorkStatusID VARCHAR(50), IN Blur VARCHAR(50))
BEGIN
    SELECT e.*, d.DepName, d.BranchID FROM MR_Employee e JOIN MR_Department d ON d.DepID = e.DepID
    WHERE (IFNULL(BranchID, '') = '' OR FIND_IN_SET(d.BranchID, BranchID))
        AND (IFNULL(WedlockID, '') = '' OR FIND_IN_SET(e.WedlockID, WedlockID))
        AND (IFNULL(PartyID, '') = '' OR FIND_IN_SET(e.PartyID, PartyID))
        AND (IFNULL(WeaveID, '') = '' OR FIND_IN_SET(e.WeaveID, WeaveID))
        AND (IFNULL(PositionID, '') = '' OR FIND_IN_SET(e.PositionID, PositionID))
        AND (IFNULL(WorkStatusID, '') = '' OR EXISTS (SELECT 1 FROM MR_JobLog j WHERE j.EmpID = e.EmpID AND FIND_IN_SET(j.WorkStatusID, WorkStatusID)))
        AND (IFNULL(Blur, '') = '' OR e.EmpName LIKE CONCAT('%', Blur, '%'))
    ORDER BY e.EmpID;
END //

-- Employees of a branch (by name) whose EmployeeFlag is FlagName, with their only-child records.
CREATE PROCEDURE UP_MR_Employee_GetListBySingletonFlag(IN BranchName VARCHAR(50), IN FlagName VARCHAR(50), IN WeaveID VARCHAR(50))
BEGIN
    SELECT e.*, d.DepName, b.BranchName FROM MR_Employee e JOIN MR_Department d ON d.DepID = e.DepID
    LEFT JOIN MR_Branch b ON b.BranchID = d.BranchID
    WHERE (IFNULL(BranchName, '') = '' OR b.BranchName = BranchName) AND (IFNULL(FlagName, '') = '' OR e.EmployeeFlag = FlagName)
        AND (IFNULL(WeaveID, '') = '' OR FIND_IN_SET(e.WeaveID, WeaveID))
    ORDER BY e.EmpID;
END //

CREATE PROCEDURE UP_MR_Weave_GetList(IN WeaveID VARCHAR(50))
BEGIN
    SELECT w.* FROM MR_Weave w WHERE IFNULL(WeaveID, '') = '' OR FIND_IN_SET(w.WeaveID, WeaveID) ORDER BY w.WeaveID;
END //

CREATE PROCEDURE UP_MR_Singleton_Update(IN EmpID INT, IN SingletonBirthday VARCHAR(50), IN SingletonRemark VARCHAR(200))
BEGIN
    UPDATE MR_Employee e SET e.SingletonBirthday = SingletonBirthday, e.SingletonRemark = SingletonRemark WHERE e.EmpID = EmpID;
END //

CREATE PROCEDURE UP_MR_Sex_B_ADD(OUT SexID INT, IN SexName CHAR(2), IN SexSortID CHAR(1))
BEGIN
    INSERT INTO MR_Sex_B(SexName, SexSortID) VALUES (SexName, SexSortID);
    SET SexID = LAST_INSERT_ID();
END //

CREATE PROCEDURE UP_MR_Sex_B_Update(IN SexID INT, IN SexName CHAR(2), IN SexSortID CHAR(1))
BEGIN
    UPDATE MR_Sex_B t SET t.SexName = SexName, t.SexSortID = SexSortID WHERE t.SexID = SexID;
END //

CREATE PROCEDURE UP_MR_Sex_B_Delete(IN SexID INT)
BEGIN
    DELETE t FROM MR_Sex_B t WHERE t.SexID = SexID;
END //

CREATE PROCEDURE UP_MR_Sex_B_GetModel(IN SexID INT)
BEGIN
    SELECT t.* FROM MR_Sex_B t WHERE t.SexID = SexID;
END //

CREATE PROCEDURE UP_MR_Sex_B_GetList(IN SexID INT)
BEGIN
    SELECT t.* FROM MR_Sex_B t WHERE IFNULL(SexID, 0) = 0 OR t.SexID = SexID ORDER BY t.SexSortID, t.SexID;
END //

CREATE PROCEDURE UP_MR_Party_B_ADD(OUT PartyID INT, IN PartyName VARCHAR(50), IN PartySortID INT)
BEGIN
    INSERT INTO MR_Party_B(PartyName, PartySortID) VALUES (PartyName, PartySortID);
    SET PartyID = LAST_INSERT_ID();
END //

CREATE PROCEDURE UP_MR_Party_B_Update(IN PartyID INT, IN PartyName VARCHAR(50), IN PartySortID INT)
BEGIN
    UPDATE MR_Party_B t SET t.PartyName = PartyName, t.PartySortID = PartySortID WHERE t.PartyID = PartyID;
END //

CREATE PROCEDURE UP_MR_Party_B_Delete(IN PartyID INT)
BEGIN
    DELETE t FROM MR_Party_B t WHERE t.PartyID = PartyID;
END //

CREATE PROCEDURE UP_MR_Party_B_GetModel(IN PartyID INT)
BEGIN
    SELECT t.* FROM MR_Party_B t WHERE t.PartyID = PartyID;
END //

CREATE PROCEDURE UP_MR_Party_B_GetList(IN PartyID INT)
BEGIN
    SELECT t.* FROM MR_Party_B t WHERE IFNULL(PartyID, 0) = 0 OR t.PartyID = PartyID ORDER BY t.PartySortID, t.PartyID;
END //

CREATE PROCEDURE UP_MR_Position_B_ADD(OUT PositionID INT, IN PositionName VARCHAR(50), IN PositionSortID INT)
BEGIN
    INSERT INTO MR_Position_B(PositionName, PositionSortID) VALUES (PositionName, PositionSortID);
    SET PositionID = LAST_INSERT_ID();
END //

CREATE PROCEDURE UP_MR_Position_B_Update(IN PositionID INT, IN PositionName VARCHAR(50), IN PositionSortID INT)
BEGIN
    UPDATE MR_Position_B t SET t.PositionName = PositionName, t.PositionSortID = PositionSortID WHERE t.PositionID = PositionID;
END //

CREATE PROCEDURE UP_MR_Position_B_Delete(IN PositionID INT)
BEGIN
    DELETE t FROM MR_Position_B t WHERE t.PositionID = PositionID;
END //

CREATE PROCEDURE UP_MR_Position_B_GetModel(IN PositionID INT)
BEGIN
    SELECT t.* FROM MR_Position_B t WHERE t.PositionID = PositionID;
END //

CREATE PROCEDURE UP_MR_Position_B_GetList(IN PositionID INT)
BEGIN
    SELECT t.* FROM MR_Position_B t WHERE IFNULL(PositionID, 0) = 0 OR t.PositionID = PositionID ORDER BY t.PositionSortID, t.PositionID;
END //

CREATE PROCEDURE UP_MR_Wedlock_B_ADD(OUT WedLockID INT, IN WedLockName VARCHAR(50), IN WedLockSortID INT)
BEGIN
    INSERT INTO MR_Wedlock_B(WedLockName, WedLockSortID) VALUES (WedLockName, WedLockSortID);
    SET WedLockID = LAST_INSERT_ID();
END //

CREATE PROCEDURE UP_MR_Wedlock_B_Update(IN WedLockID INT, IN WedLockName VARCHAR(50), IN WedLockSortID INT)
BEGIN
    UPDATE MR_Wedlock_B t SET t.WedLockName = WedLockName, t.WedLockSortID = WedLockSortID WHERE t.WedLockID = WedLockID;
END //

CREATE PROCEDURE UP_MR_Wedlock_B_Delete(IN WedLockID INT)
BEGIN
    DELETE t FROM MR_Wedlock_B t WHERE t.WedLockID = WedLockID;
END //

CREATE PROCEDURE UP_MR_Wedlock_B_GetModel(IN WedLockID INT)
BEGIN
    SELECT t.* FROM MR_Wedlock_B t WHERE t.WedLockID = WedLockID;
END //

CREATE PROCEDURE UP_MR_Wedlock_B_GetList(IN WedlockID INT)
BEGIN
    SELECT t.* FROM MR_Wedlock_B t WHERE IFNULL(WedlockID, 0) = 0 OR t.WedLockID = WedlockID ORDER BY t.WedLockSortID, t.WedLockID;
END //

CREATE PROCEDURE UP_MR_Educat_B_ADD(OUT EduCatID INT, IN EduCatName VARCHAR(50), IN EduCatSortID INT)
BEGIN
    INSERT INTO MR_Educat_B(EduCatName, EduCatSortID) VALUES (EduCatName, EduCatSortID);
    SET EduCatID = LAST_INSERT_ID();
END //

CREATE PROCEDURE UP_MR_Educat_B_Update(IN EduCatID INT, IN EduCatName VARCHAR(50), IN EduCatSortID INT)
BEGIN
    UPDATE MR_Educat_B t SET t.EduCatName = EduCatName, t.EduCatSortID = EduCatSortID WHERE t.EduCatID = EduCatID;
END //

CREATE PROCEDURE UP_MR_Educat_B_Delete(IN EduCatID INT)
BEGIN
    DELETE t FROM MR_Educat_B t WHERE t.EduCatID = EduCatID;
END //

CREATE PROCEDURE UP_MR_Educat_B_GetList(IN EduCatID INT)
BEGIN
    SELECT t.* FROM MR_Educat_B t WHERE IFNULL(EduCatID, 0) = 0 OR t.EduCatID = EduCatID ORDER BY t.EduCatSortID, t.EduCatID;
END //

-- A diary is deleted by its DiaryDelFlag; the lists leave such diaries out.
CREATE PROCEDURE UP_MR_Diary_ADD(OUT DiaryID INT, IN EmpID INT, IN DiaryDate VARCHAR(50), IN DiaryContent VARCHAR(2000))
BEGIN
    INSERT INTO MR_Diary(EmpID, DiaryDate, DiaryContent) VALUES (EmpID, DiaryDate, DiaryContent);
    SET DiaryID = LAST_INSERT_ID();
END //

CREATE PROCEDURE UP_MR_Diary_Update(IN DiaryID INT, IN EmpID INT, IN DiaryDate VARCHAR(50), IN DiaryContent VARCHAR(2000))
BEGIN
    UPDATE MR_Diary t SET t.EmpID = EmpID, t.DiaryDate = DiaryDate, t.DiaryContent = DiaryContent WHERE t.DiaryID = DiaryID;
END //

CREATE PROCEDURE UP_MR_Diary_Delete(IN DiaryID INT)
BEGIN
    UPDATE MR_Diary t SET t.DiaryDelFlag = '1' WHERE t.DiaryID = DiaryID;
END //

CREATE PROCEDURE UP_MR_Diary_GetModel(IN DiaryID INT)
BEGIN
    SELECT t.* FROM MR_Diary t WHERE t.DiaryID = DiaryID;
END //

CREATE PROCEDURE UP_MR_Diary_GetList()
BEGIN
    SELECT t.* FROM MR_Diary t WHERE t.DiaryDelFlag = '0' ORDER BY t.DiaryID DESC;
END //

CREATE PROCEDURE UP_MR_Diary_GetReaderByEmpIDAndDiaryID(IN EmpID VARCHAR(50), IN DiaryID VARCHAR(50))
BEGIN
    SELECT t.* FROM MR_Diary t
    WHERE t.DiaryDelFlag = '0' AND (IFNULL(EmpID, '') = '' OR FIND_IN_SET(t.EmpID, EmpID))
        AND (IFNULL(DiaryID, '') = '' OR FIND_IN_SET(t.DiaryID, DiaryID))
    ORDER BY t.DiaryID DESC;
END //

CREATE PROCEDURE UP_MR_EduLog_ADD(OUT EduLogID INT, IN EduStartDate DATETIME, IN EduEndDate DATETIME,
    IN SchoolName VARCHAR(200), IN Speciality VARCHAR(100), IN Remark VARCHAR(200), IN EmpID INT, IN EduCatID INT)
BEGIN
    INSERT INTO MR_EduLog(EduStartDate, EduEndDate, SchoolName, Speciality, Remark, EmpID, EduCatID)
    VALUES (EduStartDate, EduEndDate, SchoolName, Speciality, Remark, EmpID, EduCatID);
    SET EduLogID = LAST_INSERT_ID();
END //

CREATE PROCEDURE UP_MR_EduLog_Update(IN EduLogID INT, IN EduStartDate DATETIME, IN EduEndDate DATETIME,
    IN SchoolName VARCHAR(200), IN Speciality VARCHAR(100), IN Remark VARCHAR(200), IN EmpID INT, IN EduCatID INT)
BEGIN
    UPDATE MR_EduLog t SET t.EduStartDate = EduStartDate, t.EduEndDate = EduEndDate, t.SchoolName = SchoolName,
        t.Speciality = Speciality, t.Remark = Remark, t.EmpID = EmpID, t.EduCatID = EduCatID
    WHERE t.EduLogID = EduLogID;
END //

CREATE PROCEDURE UP_MR_EduLog_Delete(IN EduLogID INT)
BEGIN
    DELETE t FROM MR_EduLog t WHERE t.EduLogID = EduLogID;
END //

CREATE PROCEDURE UP_MR_EduLog_GetModel(IN EduLogID INT)
BEGIN
    SELECT t.* FROM MR_EduLog t WHERE t.EduLogID = EduLogID;
END //

CREATE PROCEDURE UP_MR_EduLog_GetList(IN EmpID INT)
BEGIN
    SELECT t.*, c.EduCatName FROM MR_EduLog t LEFT JOIN MR_Educat_B c ON c.EduCatID = t.EduCatID
    WHERE t.EmpID = EmpID ORDER BY t.EduStartDate, t.EduLogID;
END //

CREATE PROCEDURE UP_MR_JobLog_ADD(OUT JogLogID INT, IN Work_Unit VARCHAR(500), IN EmpID INT, IN WeaveID INT,
    IN GuardCircs VARCHAR(500), IN PositionID VARCHAR(50), IN DepID VARCHAR(50), IN JobDate DATETIME, IN WorkStatusID INT,
    IN DepID1 INT)
BEGIN
    INSERT INTO MR_JobLog(Work_Unit, EmpID, WeaveID, GuardCircs, PositionID, DepID, JobDate, WorkStatusID, DepID1)
    VALUES (Work_Unit, EmpID, WeaveID, GuardCircs, PositionID, DepID, JobDate, WorkStatusID, DepID1);
    SET JogLogID = LAST_INSERT_ID();
END //

CREATE PROCEDURE UP_MR_JobLog_Update(IN JogLogID INT, IN Work_Unit VARCHAR(500), IN EmpID INT, IN WeaveID INT,
    IN GuardCircs VARCHAR(500), IN PositionID VARCHAR(50), IN DepID VARCHAR(50), IN JobDate DATETIME, IN WorkStatusID INT,
    IN DepID1 INT)
BEGIN
    UPDATE MR_JobLog t SET t.Work_Unit = Work_Unit, t.EmpID = EmpID, t.WeaveID = WeaveID, t.GuardCircs = GuardCircs,
        t.PositionID = PositionID, t.DepID = DepID, t.JobDate = JobDate, t.WorkStatusID = WorkStatusID, t.DepID1 = DepID1
    WHERE t.JogLogID = JogLogID;
END //

CREATE PROCEDURE UP_MR_JobLog_Delete(IN JogLogID INT)
BEGIN
    DELETE t FROM MR_JobLog t WHERE t.JogLogID = JogLogID;
END //

CREATE PROCEDURE UP_MR_JobLog_GetModel(IN JogLogID INT)
BEGIN
    SELECT t.* FROM MR_JobLog t WHERE t.JogLogID = JogLogID;
END //

CREATE PROCEDURE UP_MR_JobLog_GetList(IN EmpID VARCHAR(50), IN WorkStatusID VARCHAR(50))
BEGIN
    SELECT t.* FROM MR_JobLog t
    WHERE (IFNULL(EmpID, '') = '' OR FIND_IN_SET(t.EmpID, EmpID)) AND (IFNULL(WorkStatusID, '') = '' OR FIND_IN_SET(t.WorkStatusID, WorkStatusID))
    ORDER BY t.JobDate, t.JogLogID;
END //

CREATE PROCEDURE UP_MR_Rewa_Pani_ADD(OUT Rewa_PaniID INT, IN Rewa_Pani_Name VARCHAR(200), IN Rewa_Pani_Date DATETIME,
    IN Rewa_Pani_Cause VARCHAR(500), IN Rewa_Pani_Unit VARCHAR(200), IN Rewa_Pani_Unchain_Date DATETIME,
    IN Rewa_Pani_Unchain_Cause VARCHAR(500), IN EmpID INT)
BEGIN
    INSERT INTO MR_Rewa_Pani(Rewa_Pani_Name, Rewa_Pani_Date, Rewa_Pani_Cause, Rewa_Pani_Unit, Rewa_Pani_Unchain_Date,
        Rewa_Pani_Unchain_Cause, EmpID)
    VALUES (Rewa_Pani_Name, Rewa_Pani_Date, Rewa_Pani_Cause, Rewa_Pani_Unit, Rewa_Pani_Unchain_Date, Rewa_Pani_Unchain_Cause, EmpID);
    SET Rewa_PaniID = LAST_INSERT_ID();
END //

CREATE PROCEDURE UP_MR_Rewa_Pani_Update(IN Rewa_PaniID INT, IN Rewa_Pani_Name VARCHAR(200), IN Rewa_Pani_Date DATETIME,
    IN Rewa_Pani_Cause VARCHAR(500), IN Rewa_Pani_Unit VARCHAR(200), IN Rewa_Pani_Unchain_Date DATETIME,
    IN Rewa_Pani_Unchain_Cause VARCHAR(500), IN EmpID INT)
BEGIN
    UPDATE MR_Rewa_Pani t SET t.Rewa_Pani_Name = Rewa_Pani_Name, t.Rewa_Pani_Date = Rewa_Pani_Date,
        t.Rewa_Pani_Cause = Rewa_Pani_Cause, t.Rewa_Pani_Unit = Rewa_Pani_Unit, t.Rewa_Pani_Unchain_Date = Rewa_Pani_Unchain_Date,
        t.Rewa_Pani_Unchain_Cause = Rewa_Pani_Unchain_Cause, t.EmpID = EmpID
    WHERE t.Rewa_PaniID = Rewa_PaniID;
END //

CREATE PROCEDURE UP_MR_Rewa_Pani_Delete(IN Rewa_PaniID INT)
BEGIN
    DELETE t FROM MR_Rewa_Pani t WHERE t.Rewa_PaniID = Rewa_PaniID;
END //

CREATE PROCEDURE UP_MR_Rewa_Pani_GetModel(IN Rewa_PaniID INT)
BEGIN
    SELECT t.* FROM MR_Rewa_Pani t WHERE t.Rewa_PaniID = Rewa_PaniID;
END //

CREATE PROCEDURE UP_MR_Rewa_Pani_GetList(IN EmpID VARCHAR(50))
BEGIN
    SELECT t.* FROM MR_Rewa_Pani t WHERE IFNULL(EmpID, '') = '' OR FIND_IN_SET(t.EmpID, EmpID) ORDER BY t.Rewa_Pani_Date, t.Rewa_PaniID;
END //

CREATE PROCEDURE UP_MR_Train_ADD(OUT TrainID INT, IN Train_Mode VARCHAR(100), IN Train_StartDate DATETIME,
    IN Train_EndDate DATETIME, IN Train_Speciality VARCHAR(200), IN Train_Time VARCHAR(50), IN Train_Unit VARCHAR(100),
    IN Train_Contect VARCHAR(500), IN Train_Outlay VARCHAR(50), IN Train_Result VARCHAR(500), IN EmpID INT)
BEGIN
    INSERT INTO MR_Train(Train_Mode, Train_StartDate, Train_EndDate, Train_Speciality, Train_Time, Train_Unit, Train_Contect,
        Train_Outlay, Train_Result, EmpID)
    VALUES (Train_Mode, Train_StartDate, Train_EndDate, Train_Speciality, Train_Time, Train_Unit, Train_Contect, Train_Outlay,
        Train_Result, EmpID);
    SET TrainID = LAST_INSERT_ID();
END //

CREATE PROCEDURE UP_MR_Train_Update(IN TrainID INT, IN Train_Mode VARCHAR(100), IN Train_StartDate DATETIME,
    IN Train_EndDate DATETIME, IN Train_Speciality VARCHAR(200), IN Train_Time VARCHAR(50), IN Train_Unit VARCHAR(100),
    IN Train_Contect VARCHAR(500), IN Train_Outlay VARCHAR(50), IN Train_Result VARCHAR(500), IN EmpID INT)
BEGIN
    UPDATE MR_Train t SET t.Train_Mode = Train_Mode, t.Train_StartDate = Train_StartDate, t.Train_EndDate = Train_EndDate,
        t.Train_Speciality = Train_Speciality, t.Train_Time = Train_Time, t.Train_Unit = Train_Unit,
        t.Train_Contect = Train_Contect, t.Train_Outlay = Train_Outlay, t.Train_Result = Train_Result, t.EmpID = EmpID
    WHERE t.TrainID = TrainID;
END //

CREATE PROCEDURE UP_MR_Train_Delete(IN TrainID INT)
BEGIN
    DELETE t FROM MR_Train t WHERE t.TrainID = TrainID;
END //

CREATE PROCEDURE UP_MR_Train_GetModel(IN TrainID INT)
BEGIN
    SELECT t.* FROM MR_Train t WHERE t.TrainID = TrainID;
END //

CREATE PROCEDURE UP_MR_Train_GetList(IN EmpID VARCHAR(50))
BEGIN
    SELECT t.* FROM MR_Train t WHERE IFNULL(EmpID, '') = '' OR FIND_IN_SET(t.EmpID, EmpID) ORDER BY t.Train_StartDate, t.TrainID;
END //

CREATE PROCEDURE UP_Sys_System_ADD(OUT SystemID INT, IN SystemName VARCHAR(50), IN SystemPath VARCHAR(50))
BEGIN
    INSERT INTO Sys_System(SystemName, SystemPath) VALUES (SystemName, SystemPath);
    SET SystemID = LAST_INSERT_ID();
END //

CREATE PROCEDURE UP_Sys_System_Update(IN SystemID INT, IN SystemName VARCHAR(50), IN SystemPath VARCHAR(50))
BEGIN
    UPDATE Sys_System s SET s.SystemName = SystemName, s.SystemPath = SystemPath WHERE s.SystemID = SystemID;
END //

CREATE PROCEDURE UP_Sys_System_Delete(IN SystemID INT)
BEGIN
    DELETE s FROM Sys_System s WHERE s.SystemID = SystemID;
END //

CREATE PROCEDURE UP_Sys_System_GetModel(IN SystemID INT)
BEGIN
    SELECT s.* FROM Sys_System s WHERE s.SystemID = SystemID;
END //

CREATE PROCEDURE UP_Sys_System_GetList()
BEGIN
    SELECT s.* FROM Sys_System s ORDER BY s.SystemID;
END //

CREATE PROCEDURE UP_Sys_System_GetListBySystemID(IN SystemID INT)
BEGIN
    SELECT s.* FROM Sys_System s WHERE IFNULL(SystemID, 0) = 0 OR s.SystemID = SystemID ORDER BY s.SystemID;
END //

-- The roles that may use a program of the sub-system.
CREATE PROCEDURE UP_Sys_GetSystemRole(IN SystemID INT)
BEGIN
    SELECT DISTINCT c.RoleID FROM Sys_ProgramClass c JOIN Sys_ProgramClassAndProgram cp ON cp.ProgramClassID = c.ProgramClassID
    JOIN Sys_Program p ON p.ProgramID = cp.ProgramID WHERE p.SystemID = SystemID ORDER BY c.RoleID;
END //

-- The sub-systems in which the role may use a program.
CREATE PROCEDURE UP_Sys_System_GetListByRoleID(IN RoleID INT)
BEGIN
    SELECT s.* FROM Sys_System s WHERE s.SystemID IN (SELECT p.SystemID FROM Sys_Program p
        JOIN Sys_ProgramClassAndProgram cp ON cp.ProgramID = p.ProgramID JOIN Sys_ProgramClass c ON c.ProgramClassID = cp.ProgramClassID
        WHERE c.RoleID = RoleID)
    ORDER BY s.SystemID;
END //

CREATE PROCEDURE UP_Sys_ProgramClass_GetListByRoleID(IN RoleID INT)
BEGIN
    SELECT c.* FROM Sys_ProgramClass c WHERE c.RoleID = RoleID ORDER BY c.ProgramClassID;
END //

CREATE PROCEDURE UP_Sys_GetProgramClassByID(IN ProgramClassID INT)
BEGIN
    SELECT c.* FROM Sys_ProgramClass c WHERE c.ProgramClassID = ProgramClassID;
END //

CREATE PROCEDURE UP_Sys_InsertProgramClass(IN ProgramClassName VARCHAR(50), IN RoleID INT)
BEGIN
    INSERT INTO Sys_ProgramClass(ProgramClassName, RoleID) VALUES (ProgramClassName, RoleID);
END //

CREATE PROCEDURE UP_Sys_UpdateProgramClass(IN ProgramClassName VARCHAR(50), IN ProgramClassID INT)
BEGIN
    UPDATE Sys_ProgramClass c SET c.ProgramClassName = ProgramClassName WHERE c.ProgramClassID = ProgramClassID;
END //

CREATE PROCEDURE UP_Sys_DeleteProgramClass(IN ProgramClassID INT)
BEGIN
    DELETE c FROM Sys_ProgramClass c WHERE c.ProgramClassID = ProgramClassID;
END //

CREATE PROCEDURE UP_Sys_InsertProgramClassAndProgram(IN ProgramClassID INT, IN ProgramID INT)
BEGIN
    INSERT INTO Sys_ProgramClassAndProgram(ProgramClassID, ProgramID) VALUES (ProgramClassID, ProgramID);
END //

CREATE PROCEDURE UP_Sys_DeleteProgramClassAndProgram(IN ProgramClassID INT)
BEGIN
    DELETE cp FROM Sys_ProgramClassAndProgram cp WHERE cp.ProgramClassID = ProgramClassID;
END //

-- A new program sorts last.
CREATE PROCEDURE UP_Sys_Program_ADD(OUT ProgramID INT, IN SystemID INT, IN ProgramName VARCHAR(50), IN ProgramPath VARCHAR(500))
BEGIN
    INSERT INTO Sys_Program(SystemID, ProgramName, ProgramPath) VALUES (SystemID, ProgramName, ProgramPath);
    SET ProgramID = LAST_INSERT_ID();
    UPDATE Sys_Program p SET p.SortID = ProgramID WHERE p.ProgramID = ProgramID;
END //

CREATE PROCEDURE UP_Sys_Program_Update(IN ProgramID INT, IN SystemID INT, IN ProgramName VARCHAR(50), IN ProgramPath VARCHAR(500))
BEGIN
    UPDATE Sys_Program p SET p.SystemID = SystemID, p.ProgramName = ProgramName, p.ProgramPath = ProgramPath
    WHERE p.ProgramID = ProgramID;
END //

CREATE PROCEDURE UP_Sys_Program_Delete(IN ProgramID INT, IN SystemID INT)
BEGIN
    DELETE p FROM Sys_Program p WHERE p.ProgramID = ProgramID AND p.SystemID = SystemID;
END //

CREATE PROCEDURE UP_Sys_Program_GetModel(IN ProgramID INT)
BEGIN
    SELECT p.* FROM Sys_Program p WHERE p.ProgramID = ProgramID;
END //

CREATE PROCEDURE UP_Sys_Program_GetList()
BEGIN
    SELECT p.*, s.SystemName FROM Sys_Program p LEFT JOIN Sys_System s ON s.SystemID = p.SystemID ORDER BY p.SystemID, p.SortID;
END //

CREATE PROCEDURE UP_Sys_Program_GetListBySystemID(IN SystemID INT)
BEGIN
    SELECT p.* FROM Sys_Program p WHERE p.SystemID = SystemID ORDER BY p.SortID;
END //

-- The frame's menu: the programs that the role may use, by sub-system.
CREATE PROCEDURE UP_Sys_Program_GetListForFrameLeft(IN RoleID INT)
BEGIN
    SELECT p.*, s.SystemName, s.SystemPath FROM Sys_Program p JOIN Sys_System s ON s.SystemID = p.SystemID
    WHERE p.ProgramID IN (SELECT cp.ProgramID FROM Sys_ProgramClassAndProgram cp
        JOIN Sys_ProgramClass c ON c.ProgramClassID = cp.ProgramClassID WHERE c.RoleID = RoleID)
    ORDER BY s.SystemID, p.SortID;
END //

CREATE PROCEDURE UP_Sys_Program_GetListByProgramClassID(IN programClassID INT)
BEGIN
    SELECT p.* FROM Sys_Program p JOIN Sys_ProgramClassAndProgram cp ON cp.ProgramID = p.ProgramID
    WHERE cp.ProgramClassID = programClassID ORDER BY p.SystemID, p.SortID;
END //

-- The programs of the class; with a RoleID, only when the class is that role's.
CREATE PROCEDURE UP_Sys_GetExistProgramByClassID(IN ProgramClassID INT, IN RoleID INT)
BEGIN
    SELECT p.*, c.ProgramClassName FROM Sys_Program p JOIN Sys_ProgramClassAndProgram cp ON cp.ProgramID = p.ProgramID
    JOIN Sys_ProgramClass c ON c.ProgramClassID = cp.ProgramClassID
    WHERE cp.ProgramClassID = ProgramClassID AND (RoleID IS NULL OR c.RoleID = RoleID)
    ORDER BY p.SystemID, p.SortID;
END //

-- The two programs trade places in the order.
CREATE PROCEDURE UP_Sys_Program_SwapSort(IN UpID INT, IN DownID INT)
BEGIN
    SET @upSort = (SELECT p.SortID FROM Sys_Program p WHERE p.ProgramID = UpID);
    SET @downSort = (SELECT p.SortID FROM Sys_Program p WHERE p.ProgramID = DownID);
    UPDATE Sys_Program p SET p.SortID = IF(p.ProgramID = UpID, @downSort, @upSort) WHERE p.ProgramID IN (UpID, DownID);
END //

-- R is 1 when the role may use the program, else 0.
CREATE PROCEDURE UP_Sys_Test1(IN RoleID INT, IN ProgramID INT, OUT R INT)
BEGIN
    SET R = EXISTS (SELECT 1 FROM Sys_ProgramClassAndProgram cp JOIN Sys_ProgramClass c ON c.ProgramClassID = cp.ProgramClassID
        WHERE c.RoleID = RoleID AND cp.ProgramID = ProgramID);
END //

-- The programs that any of the roles (a list) may use.
CREATE PROCEDURE UP_Sys_Test2(IN RoleID VARCHAR(1000))
BEGIN
    SELECT DISTINCT p.* FROM Sys_Program p JOIN Sys_ProgramClassAndProgram cp ON cp.ProgramID = p.ProgramID
    JOIN Sys_ProgramClass c ON c.ProgramClassID = cp.ProgramClassID WHERE FIND_IN_SET(c.RoleID, RoleID)
    ORDER BY p.SystemID, p.SortID;
END //

CREATE PROCEDURE UP_Sys_GetProgramList7System7ProgramClass()
BEGIN
    SELECT p.*, s.SystemName, c.ProgramClassID, c.ProgramClassName, c.RoleID
    FROM Sys_Program p LEFT JOIN Sys_System s ON s.SystemID = p.SystemID
    LEFT JOIN Sys_ProgramClassAndProgram cp ON cp.ProgramID = p.ProgramID LEFT JOIN Sys_ProgramClass c ON c.ProgramClassID = cp.ProgramClassID
    ORDER BY p.SystemID, p.SortID;
END //

-- A user's messages are those whose SendUser is the user.
CREATE PROCEDURE UP_Sms_ADD(OUT SmsID INT, IN SendUser INT, IN SendMan INT, IN SendContent VARCHAR(200), IN SendDate DATETIME,
    IN ReadFlag INT, IN Remark VARCHAR(50))
BEGIN
    INSERT INTO Sms(SendUser, SendMan, SendContent, SendDate, ReadFlag, Remark) VALUES (SendUser, SendMan, SendContent, SendDate, ReadFlag, Remark);
    SET SmsID = LAST_INSERT_ID();
END //

CREATE PROCEDURE UP_Sms_Update(IN SmsID INT, IN ReadFlag INT)
BEGIN
    UPDATE Sms m SET m.ReadFlag = ReadFlag WHERE m.SmsID = SmsID;
END //

CREATE PROCEDURE UP_Sms_Delete(IN SmsID INT)
BEGIN
    DELETE m FROM Sms m WHERE m.SmsID = SmsID;
END //

CREATE PROCEDURE UP_Sms_GetList(IN SendUserID INT)
BEGIN
    SELECT m.* FROM Sms m WHERE m.SendUser = SendUserID ORDER BY m.SendDate DESC, m.SmsID DESC;
END //

-- The user's unread messages.
CREATE PROCEDURE UP_Sms_GetListReadFlag(IN SendUserID INT)
BEGIN
    SELECT m.* FROM Sms m WHERE m.SendUser = SendUserID AND IFNULL(m.ReadFlag, 0) = 0 ORDER BY m.SendDate DESC, m.SmsID DESC;
END //

CREATE PROCEDURE UP_Task_ADD(OUT TaskID INT, IN UserID INT, IN TaskName VARCHAR(50), IN TaskContent VARCHAR(500),
    IN TaskDate DATETIME, IN Remark VARCHAR(50))
BEGIN
    INSERT INTO Task(UserID, TaskName, TaskContent, TaskDate, Remark) VALUES (UserID, TaskName, TaskContent, TaskDate, Remark);
    SET TaskID = LAST_INSERT_ID();
END //

CREATE PROCEDURE UP_Task_Update(IN TaskID INT, IN UserID INT, IN TaskName VARCHAR(50), IN TaskContent VARCHAR(500),
    IN TaskDate DATETIME, IN Remark VARCHAR(50))
BEGIN
    UPDATE Task t SET t.UserID = UserID, t.TaskName = TaskName, t.TaskContent = TaskContent, t.TaskDate = TaskDate,
        t.Remark = Remark
    WHERE t.TaskID = TaskID;
END //

CREATE PROCEDURE UP_Task_Delete(IN TaskID INT)
BEGIN
    DELETE t FROM Task t WHERE t.TaskID = TaskID;
END //

CREATE PROCEDURE UP_Task_GetModel(IN TaskID INT)
BEGIN
    SELECT t.* FROM Task t WHERE t.TaskID = TaskID;
END //

CREATE PROCEDURE UP_Task_GetList(IN UserID INT)
BEGIN
    SELECT t.* FROM Task t WHERE t.UserID = UserID ORDER BY t.TaskDate, t.TaskID;
END //

-- The user's tasks of the day that TaskDate names.
CREATE PROCEDURE UP_Task_GetListToday(IN UserID INT, IN TaskDate VARCHAR(50))
BEGIN
    SELECT t.* FROM Task t WHERE t.UserID = UserID AND DATE(t.TaskDate) = DATE(TaskDate) ORDER BY t.TaskDate, t.TaskID;
END //

DELIMITER ;
