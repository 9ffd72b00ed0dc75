-- BraneVex database schema (SQL Server, T-SQL).
-- Every table the program reads or writes. Run on an empty database before seed.sql.
-- Cash-book tables come in sets 1..20 (IODETAILn, IODETAILnD, INOUTn, PLANn ...): the index is the
-- ORD of the cash book in CASHLIST, chosen in the screens' cash-book combo box.
-- Tables the program creates itself at run time ([UPDATE], TEAMINOUT temp, dated backups) are not here.

CREATE TABLE dbo.[BANKDEF] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [CODENAME] nvarchar(200) NULL,
    [GUBUN] nvarchar(50) NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE1] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE10] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE11] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE12] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE13] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE14] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE15] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE16] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE17] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE18] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE19] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE2] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE20] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE3] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE4] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE5] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE6] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE7] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE8] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BEFORECONTROLFREE9] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORECONTROLFREE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[BUSEO_SECTIONI_DEF] (
    [U] int IDENTITY(1,1) NOT NULL,
    [NAME] nvarchar(200) NULL,
    [ORD] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHBUSEO] (
    [U] int IDENTITY(1,1) NOT NULL,
    [NAME] nvarchar(200) NULL,
    [ORD] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHG] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ACTIONGBN] nvarchar(50) NULL,
    [CASHLIST_RIGHT] nvarchar(50) NULL,
    [cgname1] nvarchar(200) NULL,
    [CODENAME] nvarchar(200) NULL,
    [CVNAME] nvarchar(200) NULL,
    [ID] int NULL,
    [IS_CASHADMIN] int NULL,
    [IS_TEAMCASH] int NULL,
    [NAME] nvarchar(200) NULL,
    [ORD] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [UserID] nvarchar(50) NULL,
    [USERNAME] nvarchar(200) NULL,
    [USERNO] nvarchar(50) NULL,
    [UserPID] int NULL,
    [WORSHIP] nvarchar(50) NULL,
    [YEAR] int NULL,
    [GID] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHGROUP] (
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ID] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION1] nvarchar(200) NULL,
    [SECTION2] nvarchar(200) NULL,
    [SECTION3] nvarchar(200) NULL,
    [SECTION4] nvarchar(200) NULL,
    [YEAR] int NULL,
    [SECTION] nvarchar(200) NULL
)
GO

CREATE TABLE dbo.[CASHLIST] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ORD] int NOT NULL,
    [NAME] nvarchar(100) NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([ORD])
)
GO

CREATE TABLE dbo.[CASHOUTER] (
    [BANKNAME] nvarchar(200) NULL,
    [BANKPERSID] nvarchar(50) NULL,
    [BANKPERSNAME] nvarchar(200) NULL,
    [CASHOUTERCODE] decimal(18,0) NULL,
    [ddhanbit] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [EXCEL] nvarchar(50) NULL,
    [OFFNAME] nvarchar(200) NULL,
    [slc] nvarchar(50) NULL,
    [BANKCODE] nvarchar(50) NULL
)
GO

CREATE TABLE dbo.[CASHPART] (
    [U] int IDENTITY(1,1) NOT NULL,
    [NAME] nvarchar(200) NULL,
    [ORD] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHPARTDETAIL] (
    [BANK] nvarchar(50) NULL,
    [brivera] nvarchar(50) NULL,
    [CASHIN] decimal(18,0) NULL,
    [CASHOUT] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETET] nvarchar(50) NULL,
    [IODATE1] int NULL
)
GO

CREATE TABLE dbo.[CASHPARTYEAROVER] (
    [U] int IDENTITY(1,1) NOT NULL,
    [BANKPART] nvarchar(50) NULL,
    [MONEY] decimal(18,0) NULL,
    [YEAR] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER1] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER10] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER11] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER12] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER13] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER14] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER15] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER16] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER17] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER18] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER19] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER2] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER20] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER3] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER4] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER5] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER6] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER7] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER8] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEAROVER9] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CASHYEARSPAN] (
    [U] int IDENTITY(1,1) NOT NULL,
    [GUBUN] nvarchar(50) NULL,
    [YEAR] int NULL,
    [YEARDAYFROM] varchar(10) NULL,
    [YEARDAYTO] varchar(10) NULL,
    [YCASHDAY] nvarchar(10) NULL,
    [YINPUTMETHOD] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

-- 관리자통계 헌금증감: one row per household and year (filled by INSERT ... SELECT without a column list).
CREATE TABLE dbo.[CASH_STATISTICS] (
    [year] nvarchar(4) NULL,
    [hid] int NULL,
    [allcount] int NULL,
    [zunyearcount] int NULL,
    [thisyearcount] int NULL,
    [zunyearmoney] decimal(18,0) NULL,
    [thisyearmoney] decimal(18,0) NULL,
    [zunyeartenonecount] int NULL,
    [thisyeartenonecount] int NULL,
    [zunyeartenonemoney] decimal(18,0) NULL,
    [thisyeartenonemoney] decimal(18,0) NULL,
    [zunyearthankyoucount] int NULL,
    [thisyearthankyoucount] int NULL,
    [zunyearthankyoumoney] decimal(18,0) NULL,
    [thisyearthankyoumoney] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[CHDEF] (
    [CHNAME] nvarchar(100) NULL,
    [ESNAME] nvarchar(100) NULL,
    [CHADDR] nvarchar(200) NULL,
    [CHZIPCODE] nvarchar(10) NULL,
    [MAINP] nvarchar(50) NULL,
    [HOMEPAGE] nvarchar(200) NULL,
    [CHLOGO] nvarchar(200) NULL,
    [TAXNO] nvarchar(20) NULL,
    [PHONE] nvarchar(30) NULL,
    [TaxGibugumPerson] nvarchar(50) NULL,
    [useTaxDonation] int NULL,
    [useTaxDonation_Cash] int NULL,
    [useTaxDonation_Yoram] int NULL,
    [useTaxDonationDate] varchar(30) NULL,
    [TDATE] varchar(30) NULL,
    [CMSB_USE_DAY] varbinary(2000) NULL,
    [CMSB_GUBUN] varbinary(2000) NULL,
    [CMSB_ID] varbinary(2000) NULL,
    [CMSB_PW] varbinary(2000) NULL,
    [CMSB_JWT_KEY] varbinary(2000) NULL,
    [CMSB_APP_URL] varbinary(2000) NULL,
    [CMSB_AUTH_URL] varbinary(2000) NULL,
    [CMSB_PEOPLE_URL] varbinary(2000) NULL,
    [CMSB_COLLECT_URL] varbinary(2000) NULL,
    [CMSB_SYNC_P] nvarchar(1) NULL,
    [requestOnlineOfferingPopupDateFrom] nvarchar(10) NULL,
    [requestOnlineOfferingPopupDateTo] nvarchar(10) NULL,
    [manualOnlineOfferingPopupDateTo] nvarchar(10) NULL,
    [JIKIN] image NULL
)
GO

CREATE TABLE dbo.[CHURCHCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [NAME] nvarchar(100) NULL,
    [NAME1] nvarchar(100) NULL,
    [DEPTH] int NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CMS_CHURCH_BASE] (
    [CHURCH_ADDR] nvarchar(200) NULL,
    [CHURCH_ID] nvarchar(50) NULL,
    [CHURCH_NM] nvarchar(50) NULL,
    [UPDATEDATE] datetime NULL
)
GO

CREATE TABLE dbo.[CMS_PERSON_BASE] (
    [cellphone] nvarchar(50) NULL,
    [CHURCH_ID] nvarchar(50) NULL,
    [id] int NULL,
    [name] nvarchar(200) NULL,
    [PERSON_ID] nvarchar(50) NULL,
    [PERSON_NM] nvarchar(50) NULL,
    [TEL_NO] nvarchar(50) NULL
)
GO

CREATE TABLE dbo.[CMS_TRANS] (
    [CHURCH_ID] nvarchar(50) NULL,
    [CTGR_CD] nvarchar(50) NULL,
    [CTGR_JANGBU] nvarchar(50) NULL,
    [CTGR_NM] nvarchar(50) NULL,
    [PERSON_ID] nvarchar(50) NULL,
    [PERSON_NM] nvarchar(50) NULL,
    [PERSON_TEL] nvarchar(50) NULL,
    [SEQ] int NULL,
    [TRNS_ACCT] nvarchar(50) NULL,
    [TRNS_AMT] decimal(18,0) NULL,
    [TRNS_APP_NO] nvarchar(50) NULL,
    [TRNS_DT] nvarchar(50) NULL
)
GO

-- 목적헌금 code pairs (설치.목적헌금설정 writes, CashCode.FillCashCodePurpose reads): income code
-- COCODE1 is spent through expense code COCODE2 in cash book GUBUN (INOUTn) of YEAR.
CREATE TABLE dbo.[CODE1CODE2] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [COCODE1] int NULL,
    [CONAME1] nvarchar(100) NULL,
    [COCODE2] int NULL,
    [CONAME2] nvarchar(100) NULL,
    [USE] nvarchar(1) NULL,
    [ETC] nvarchar(200) NULL,
    [GUBUN] nvarchar(50) NULL,
    [UPDATEDATE] datetime NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[COLLECT_BACKUP] (
    [CODE] int NULL,
    [COLLECT_GUBUN] nvarchar(50) NULL,
    [countman] nvarchar(50) NULL,
    [countpart] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [ID] int NULL,
    [inputdate] datetime NULL,
    [IO] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(50) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(50) NULL,
    [IOSECTIONS] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [obankaccount] nvarchar(50) NULL,
    [obankcode] nvarchar(50) NULL,
    [OBANKNAME] nvarchar(200) NULL,
    [ORD] int NULL,
    [part] nvarchar(50) NULL,
    [partner] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SLIP] decimal(18,0) NULL,
    [usrname] nvarchar(200) NULL,
    [WEEKS] int NULL,
    [WORKMAN] nvarchar(50) NULL,
    [U] int NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TYPE] nvarchar(20) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL
)
GO

CREATE TABLE dbo.[COMMON_LOGS_PEOPLE_NUMBERS] (
    [U] int IDENTITY(1,1) NOT NULL,
    [browser] nvarchar(50) NULL,
    [insDate] datetime NULL,
    [ipAddress] nvarchar(200) NULL,
    [memo] nvarchar(1000) NULL,
    [os] nvarchar(50) NULL,
    [pid] int NULL,
    [pname] nvarchar(200) NULL,
    [siteName] nvarchar(200) NULL,
    [userPid] int NULL,
    [userPname] nvarchar(200) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[COMMON_LOGS_PEOPLE_NUMBERS_AGREE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ContentAction] nvarchar(1000) NULL,
    [ContentDetail] nvarchar(1000) NULL,
    [ContentProgram] nvarchar(1000) NULL,
    [ContentPurpose] nvarchar(1000) NULL,
    [ContentStatus] nvarchar(1000) NULL,
    [Destroyed] nvarchar(50) NULL,
    [insDate] datetime NULL,
    [ipAddress] nvarchar(200) NULL,
    [PID] int NULL,
    [PNAME] nvarchar(200) NULL,
    [siteName] nvarchar(200) NULL,
    [updateDate] datetime NULL,
    [userPid] int NULL,
    [userPname] nvarchar(200) NULL,
    [Version] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[COUNTMAN] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ORD] int NULL,
    [NAME] nvarchar(100) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CS_AD_COUNT] (
    [CNT] int NULL,
    [LastUpdate] datetime NULL,
    [WEBID] nvarchar(50) NULL
)
GO

CREATE TABLE dbo.[CS_AD_URL] (
    [GUBUN] nvarchar(50) NULL,
    [URL] nvarchar(200) NULL
)
GO

CREATE TABLE dbo.[DBADJUST_CASH] (
    [U] bigint IDENTITY(1,1) NOT NULL,
    [IODATE] nvarchar(10) NULL,
    [TITLE] nvarchar(200) NULL,
    [MEMO] nvarchar(4000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[DEFNAME] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ONEWAYPASS] nvarchar(50) NULL,
    [CHK_INPUT_JU] nvarchar(50) NULL,
    [CHK_INPUT_PART] nvarchar(50) NULL,
    [CHK_INPUT_COUNTMAN] nvarchar(50) NULL,
    [CHK_OUTPUT_JU] nvarchar(50) NULL,
    [BACK1] nvarchar(50) NULL,
    [BACK2] nvarchar(50) NULL,
    [BACK3] nvarchar(50) NULL,
    [BACK4] nvarchar(50) NULL,
    [BACK5] nvarchar(50) NULL,
    [BACK6] nvarchar(50) NULL,
    [BACK7] nvarchar(50) NULL,
    [BACKUPFOLDER] nvarchar(260) NULL,
    [BACKUPDBNAME] nvarchar(100) NULL,
    [SERVERISHOSTING] nvarchar(50) NULL,
    [USEENCYPTOPT] nvarchar(50) NULL,
    [PARTNERREGYN] nvarchar(50) NULL,
    [CSMNUUSE] nvarchar(50) NULL,
    [MERCHABLE] nvarchar(50) NULL,
    [SMSISHOSTING] nvarchar(50) NULL,
    [MSGDUPLICATEYN] nvarchar(50) NULL,
    [FAITH] nvarchar(50) NULL,
    [ENDURE] nvarchar(50) NULL,
    [CASHSMSUSE] nvarchar(50) NULL,
    [CASHRESYN] nvarchar(50) NULL,
    [F1000YN] nvarchar(50) NULL,
    [SMSCHECKGAP] nvarchar(50) NULL,
    [CASHLOCKYN] nvarchar(50) NULL,
    [CASHLOCKDAY1] nvarchar(50) NULL,
    [CASHLOCKDAY2] nvarchar(50) NULL,
    [LINKEDCASHUSEYN] nvarchar(50) NULL,
    [CASHUSERPDELETEYN] nvarchar(50) NULL,
    [PLANMONTHUSEYN] nvarchar(50) NULL,
    [INPUTEXCELUSEYN] nvarchar(50) NULL,
    [OUTPUTEXCELUSEYN] nvarchar(50) NULL,
    [USETEAMCASH] nvarchar(50) NULL,
    [CASHYEARSPANUSEYN] nvarchar(50) NULL,
    [CASHINCOMEOPTION1] nvarchar(50) NULL,
    [INOUT1COPYUSEYN] nvarchar(50) NULL,
    [CASHSETTLECOUNT] nvarchar(50) NULL,
    [INPUTEXNAMEDISTINCT] nvarchar(50) NULL,
    [JICHULONEPAGECNT] nvarchar(50) NULL,
    [V8LINKEDYN] nvarchar(50) NULL,
    [V8SITENAME] nvarchar(200) NULL,
    [V8LINKEDNAME] nvarchar(200) NULL,
    [USECASHID] nvarchar(50) NULL,
    [CASHPOSITION1] nvarchar(50) NULL,
    [CASHPOSITION2] nvarchar(50) NULL,
    [CASHPOSITION3] nvarchar(50) NULL,
    [CASHPOSITION4] nvarchar(50) NULL,
    [CASHPOSITION5] nvarchar(50) NULL,
    [CASHPOSITION6] nvarchar(50) NULL,
    [CASHPOSITION7] nvarchar(50) NULL,
    [SPECCASHDAY1] nvarchar(50) NULL,
    [SPECINPUTMETHOD1] nvarchar(50) NULL,
    [GETFROMSERVERTIME] nvarchar(50) NULL,
    [GETFROMSERVERTIME1] nvarchar(50) NULL,
    [SPECPASSCASH] nvarchar(100) NULL,
    [CASHDAY1] nvarchar(50) NULL,
    [CASHDAY2] nvarchar(50) NULL,
    [CASHDAY3] nvarchar(50) NULL,
    [CASHDAY4] nvarchar(50) NULL,
    [CASHDAY5] nvarchar(50) NULL,
    [CASHDAY6] nvarchar(50) NULL,
    [CASHDAY7] nvarchar(50) NULL,
    [CASHDAY8] nvarchar(50) NULL,
    [CASHDAY9] nvarchar(50) NULL,
    [CASHDAY10] nvarchar(50) NULL,
    [CASHDAY11] nvarchar(50) NULL,
    [CASHDAY12] nvarchar(50) NULL,
    [CASHDAY13] nvarchar(50) NULL,
    [CASHDAY14] nvarchar(50) NULL,
    [CASHDAY15] nvarchar(50) NULL,
    [CASHDAY16] nvarchar(50) NULL,
    [CASHDAY17] nvarchar(50) NULL,
    [CASHDAY18] nvarchar(50) NULL,
    [CASHDAY19] nvarchar(50) NULL,
    [CASHDAY20] nvarchar(50) NULL,
    [INPUTMETHOD1] nvarchar(50) NULL,
    [INPUTMETHOD2] nvarchar(50) NULL,
    [INPUTMETHOD3] nvarchar(50) NULL,
    [INPUTMETHOD4] nvarchar(50) NULL,
    [INPUTMETHOD5] nvarchar(50) NULL,
    [INPUTMETHOD6] nvarchar(50) NULL,
    [INPUTMETHOD7] nvarchar(50) NULL,
    [INPUTMETHOD8] nvarchar(50) NULL,
    [INPUTMETHOD9] nvarchar(50) NULL,
    [INPUTMETHOD10] nvarchar(50) NULL,
    [INPUTMETHOD11] nvarchar(50) NULL,
    [INPUTMETHOD12] nvarchar(50) NULL,
    [INPUTMETHOD13] nvarchar(50) NULL,
    [INPUTMETHOD14] nvarchar(50) NULL,
    [INPUTMETHOD15] nvarchar(50) NULL,
    [INPUTMETHOD16] nvarchar(50) NULL,
    [INPUTMETHOD17] nvarchar(50) NULL,
    [INPUTMETHOD18] nvarchar(50) NULL,
    [INPUTMETHOD19] nvarchar(50) NULL,
    [INPUTMETHOD20] nvarchar(50) NULL,
    [CMS_ENV3] varbinary(2000) NULL,
    [CMS_ENV1] varbinary(2000) NULL,
    [TODAYGO] varbinary(2000) NULL,
    [F1000USE] varbinary(2000) NULL,
    [CMS_ENV2] varbinary(2000) NULL,
    [CMS_ENV4] varbinary(2000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[DEF_CASHGROUPNO] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ORD] int NULL,
    [NAME] nvarchar(100) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[DEF_CASHGUBUN] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [REALMONEY] decimal(18,0) NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[DEF_CASHZO] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ORD] int NULL,
    [NAME] nvarchar(100) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ED] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[EDUCATION] (
    [DEPTH] int NULL,
    [EDUCODE] nvarchar(50) NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [NAME2] nvarchar(200) NULL
)
GO

CREATE TABLE dbo.[EDUCATION_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(200) NULL
)
GO

CREATE TABLE dbo.[FIMAGE] (
    [HID] int NOT NULL,
    [FIMAGE] image NULL,
    PRIMARY KEY ([HID])
)
GO

CREATE TABLE dbo.[FIN_HOMETAX_DONATIONS] (
    [U] int IDENTITY(1,1) NOT NULL,
    [gold] decimal(18,0) NULL,
    [inputDateFrom] nvarchar(50) NULL,
    [inputDateTo] nvarchar(50) NULL,
    [insDate] datetime NULL,
    [memo] nvarchar(1000) NULL,
    [money] decimal(18,0) NULL,
    [moneyHistory] nvarchar(4000) NULL,
    [PID] int NULL,
    [PNAME] nvarchar(200) NULL,
    [serialNum] nvarchar(50) NULL,
    [siteName] nvarchar(200) NULL,
    [statusGubun] int NULL,
    [subjectYear] int NULL,
    [UPDATEDATE] datetime NULL,
    [userPid] int NULL,
    [userPname] nvarchar(200) NULL,
    [valid] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[GIBUGUM] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ETC] nvarchar(1000) NULL,
    [GIBDAY] nvarchar(50) NULL,
    [GIBNAME] nvarchar(200) NULL,
    [GUBUN] nvarchar(50) NULL,
    [IS_COMPANY] int NULL,
    [MAXRECEIT] int NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [YEAR] int NULL,
    [ADDRENC] varbinary(500) NULL,
    [OFFNUMBERENC] varbinary(500) NULL,
    [persnalidenc] varbinary(500) NULL,
    [ADDR] nvarchar(200) NULL,
    [CFAMILY] nvarchar(50) NULL,
    [GIBCASHID] nvarchar(50) NULL,
    [GIBENAMEF] nvarchar(50) NULL,
    [GIBENAMEL] nvarchar(50) NULL,
    [GIBENAMEM] nvarchar(50) NULL,
    [GIBHID] nvarchar(50) NULL,
    [GIBID] nvarchar(50) NULL,
    [gold] decimal(18,0) NULL,
    [golddan] nvarchar(50) NULL,
    [goldnum] nvarchar(50) NULL,
    [goldpum] nvarchar(50) NULL,
    [GUBUN1] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [m01] decimal(18,0) NULL,
    [m02] decimal(18,0) NULL,
    [m03] decimal(18,0) NULL,
    [m04] decimal(18,0) NULL,
    [m05] decimal(18,0) NULL,
    [m06] decimal(18,0) NULL,
    [m07] decimal(18,0) NULL,
    [m08] decimal(18,0) NULL,
    [m09] decimal(18,0) NULL,
    [m10] decimal(18,0) NULL,
    [m11] decimal(18,0) NULL,
    [m12] decimal(18,0) NULL,
    [m13] decimal(18,0) NULL,
    [NOTE] nvarchar(1000) NULL,
    [old_ID] nvarchar(50) NULL,
    [ORGMONEY] decimal(18,0) NULL,
    [PERSNALID] nvarchar(50) NULL,
    [PRINTCNT] int NULL,
    [PRINTDATE] nvarchar(50) NULL,
    [P_GUBUN] nvarchar(50) NULL,
    [REPRINTCOUNT] int NULL,
    [REPRINTDATE] nvarchar(50) NULL,
    [updatedate] datetime NULL,
    [USENAME] nvarchar(200) NULL,
    [MONEY] decimal(18,0) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[GIBUGUM_DELETE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ADDR] nvarchar(200) NULL,
    [ADDRENC] varbinary(500) NULL,
    [CFAMILY] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [GIBCASHID] nvarchar(50) NULL,
    [GIBDAY] nvarchar(50) NULL,
    [GIBENAMEF] nvarchar(50) NULL,
    [GIBENAMEL] nvarchar(50) NULL,
    [GIBENAMEM] nvarchar(50) NULL,
    [GIBHID] nvarchar(50) NULL,
    [GIBID] nvarchar(50) NULL,
    [GIBNAME] nvarchar(200) NULL,
    [gold] decimal(18,0) NULL,
    [golddan] nvarchar(50) NULL,
    [goldnum] nvarchar(50) NULL,
    [goldpum] nvarchar(50) NULL,
    [GUBUN] nvarchar(50) NULL,
    [GUBUN1] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IS_COMPANY] int NULL,
    [m01] decimal(18,0) NULL,
    [m02] decimal(18,0) NULL,
    [m03] decimal(18,0) NULL,
    [m04] decimal(18,0) NULL,
    [m05] decimal(18,0) NULL,
    [m06] decimal(18,0) NULL,
    [m07] decimal(18,0) NULL,
    [m08] decimal(18,0) NULL,
    [m09] decimal(18,0) NULL,
    [m10] decimal(18,0) NULL,
    [m11] decimal(18,0) NULL,
    [m12] decimal(18,0) NULL,
    [m13] decimal(18,0) NULL,
    [NOTE] nvarchar(1000) NULL,
    [OFFNUMBERENC] varbinary(500) NULL,
    [old_ID] nvarchar(50) NULL,
    [ORGMONEY] decimal(18,0) NULL,
    [PERSNALID] nvarchar(50) NULL,
    [persnalidenc] varbinary(500) NULL,
    [PRINTCNT] int NULL,
    [PRINTDATE] nvarchar(50) NULL,
    [P_GUBUN] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [REPRINTCOUNT] int NULL,
    [REPRINTDATE] nvarchar(50) NULL,
    [updatedate] datetime NULL,
    [USENAME] nvarchar(200) NULL,
    [MONEY] decimal(18,0) NULL,
    [YEAR] int NULL,
    [MAXRECEIT] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[GROUP1] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ID] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(200) NULL,
    [SECTION1] nvarchar(200) NULL,
    [SECTION2] nvarchar(200) NULL,
    [SECTION3] nvarchar(200) NULL,
    [SECTION4] nvarchar(200) NULL,
    [YEAR] int NULL,
    [ORD] int NULL,
    [SEC5] int NULL,
    [SECTION5] nvarchar(200) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[GROUP1_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(200) NULL,
    [YEAR] int NULL,
    [ID] int NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SEC5] int NULL,
    [SECTION] nvarchar(200) NULL,
    [SECTION1] nvarchar(200) NULL,
    [SECTION2] nvarchar(200) NULL,
    [SECTION3] nvarchar(200) NULL,
    [SECTION4] nvarchar(200) NULL,
    [SECTION5] nvarchar(200) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[GROUPDONATIONCODEMANAGE] (
    [CHURCH] int NULL,
    [CHURCHCODE] int NULL,
    [CNT] int NULL,
    [CODE] int NULL,
    [COUNTMAN] nvarchar(50) NULL,
    [COUNTPART] nvarchar(50) NULL,
    [dortaria] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [IO] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(50) NULL,
    [IOPERSID] int NULL,
    [IOSECTIONS] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [JANGBUGUBUN] nvarchar(50) NULL,
    [MENUGROUPINFOINFOIDX] nvarchar(50) NULL,
    [MONEY] decimal(18,0) NULL,
    [OBANKNAME] nvarchar(200) NULL,
    [OFFNAME] nvarchar(200) NULL,
    [PART] nvarchar(50) NULL,
    [PARTNER] nvarchar(50) NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SLIP] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [WEEKS] int NULL,
    [WRITEID] nvarchar(50) NULL,
    [WRITER] nvarchar(50) NULL,
    [YEAR] int NULL
)
GO

CREATE TABLE dbo.[GroupMenuCategory] (
    [GroupNO] int NOT NULL,
    [SubSystemNO] int NOT NULL,
    [CategoryNO] int NOT NULL,
    [CategoryID] nvarchar(50) NULL,
    [CategoryName] nvarchar(100) NULL,
    [CategoryNameSpace] nvarchar(100) NULL,
    [OrderNum] int NULL,
    [Use] nvarchar(1) NULL,
    [cs] nvarchar(1) NULL,
    [web] nvarchar(1) NULL,
    PRIMARY KEY ([GroupNO], [SubSystemNO], [CategoryNO])
)
GO

CREATE TABLE dbo.[GroupMenuProgram] (
    [GroupNO] int NOT NULL,
    [SubSystemNO] int NOT NULL,
    [CategoryNO] int NOT NULL,
    [ProgramNO] int NOT NULL,
    [ProgramID] nvarchar(50) NULL,
    [ProgramName] nvarchar(100) NULL,
    [ProgramFormName] nvarchar(100) NULL,
    [OpenType] nvarchar(20) NULL,
    [OrderNum] int NULL,
    [Use] nvarchar(1) NULL,
    [NEW] nvarchar(1) NULL,
    [MODIFY] nvarchar(1) NULL,
    [EXCEL] nvarchar(1) NULL,
    [DELETE] nvarchar(1) NULL,
    [PRINT] nvarchar(1) NULL,
    [SEARCH] nvarchar(1) NULL,
    [SMS] nvarchar(1) NULL,
    [APPLY] nvarchar(1) NULL,
    [cs] nvarchar(1) NULL,
    [web] nvarchar(1) NULL,
    PRIMARY KEY ([GroupNO], [SubSystemNO], [ProgramNO])
)
GO

CREATE TABLE dbo.[GROUP_DEF] (
    [DEPTH] int NULL,
    [ID] int NULL,
    [SECTION1] nvarchar(200) NULL,
    [SECTION2] nvarchar(200) NULL,
    [SECTION3] nvarchar(200) NULL,
    [SECTION4] nvarchar(200) NULL,
    [YEAR] int NULL,
    [SECTION] nvarchar(200) NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [HASCHILD] int NULL
)
GO

CREATE TABLE dbo.[G_DEF] (
    [U] int IDENTITY(1,1) NOT NULL
)
GO

CREATE TABLE dbo.[HCMS_RLGN_USR_BASE] (
    [BLNG_CUST_NO] nvarchar(50) NULL,
    [CRYP_BIRTH_DT] nvarchar(50) NULL,
    [CRYP_BLNG_CUST_NM] nvarchar(50) NULL,
    [CRYP_MVBL_TEL_NO] nvarchar(50) NULL,
    [reg_date] datetime NULL,
    [RMRK] nvarchar(50) NULL
)
GO

CREATE TABLE dbo.[INCASHCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [NAME] nvarchar(200) NULL,
    [ORD] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT1] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT10] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT10_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT11] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT11_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT12] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT12_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT13] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT13_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT14] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT14_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT15] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT15_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT16] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT16_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT17] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT17_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT18] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT18_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT19] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT19_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT1_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT2] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT20] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT20_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT2_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT3] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT3_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT4] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT4_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT5] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT5_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT6] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT6_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT7] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT7_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT8] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT8_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT9] (
    [U] int IDENTITY(1,1) NOT NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [TOP] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[INOUT9_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(50) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[INOUT_P_FixedMoneyList] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CASHGUBUN] nvarchar(20) NULL,
    [CODE] int NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [PID] int NULL,
    [PNAME] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL1] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL10] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL10D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL11] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL11D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL12] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL12D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL13] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL13D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL14] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL14D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL15] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL15D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL16] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL16D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL17] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL17D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL18] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL18D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL19] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL19D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL1D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL2] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL20] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL20D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL2D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL3] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL3D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL4] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL4D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL5] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL5D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL6] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL6D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL7] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL7D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL8] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL8D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL9] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL99] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(400) NULL,
    [ORD] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL9D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALOFFERING] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [IOPERSCASHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTMANINPUTORD] int NULL,
    [COUNTPART] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [ETC1] nvarchar(1000) NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [CHURCHCODE] nvarchar(50) NULL,
    [COLLECT_NEWID] nvarchar(100) NULL,
    [COUNT1000] int NULL,
    [AGE] int NULL,
    [RANGES] nvarchar(100) NULL,
    [TYPE] nvarchar(20) NULL,
    [CASHGROUPNO] int NULL,
    [CASHGROUPEACHNO] int NULL,
    [INPUTDATE] datetime NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [OBANKCODE] nvarchar(50) NULL,
    [OBANKACCOUNT] nvarchar(50) NULL,
    [IBANKCODE] nvarchar(50) NULL,
    [IBANKACCOUNT] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS0] nvarchar(50) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [cmstype] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

-- IODETAIL_BUSEOn (department cash book n) has IODETAILn's columns in IODETAILn's order: the cash
-- reports read `SELECT * FROM IODETAILn ... UNION SELECT * FROM IODETAIL_BUSEOn ...`.
CREATE TABLE dbo.[IODETAIL_BUSEO1] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO10] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO10_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO11] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO11_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO12] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO12_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO13] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO13_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO14] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO14_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO15] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO15_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO16] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO16_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO17] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO17_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO18] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO18_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO19] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO19_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO1_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO2] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO20] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO20_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO2_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO3] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO3_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO4] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO4_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO5] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO5_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO6] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO6_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO7] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO7_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO8] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO8_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO9] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [SLIP] int NULL,
    [ORD] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SUBCODE] int NULL,
    [MONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [ETC] nvarchar(1000) NULL,
    [INOUTETC] nvarchar(1000) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [OUTCASHORD] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [INCASHORD] int NULL,
    [OFFCODE] int NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [BUSEO] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CHURCH] nvarchar(100) NULL,
    [IOPERSCASHID] int NULL,
    [TYPE] nvarchar(20) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [ID] int NULL,
    [IODATE] nvarchar(50) NULL,
    [IOPERSHID] int NULL,
    [RECEIT] int NULL,
    [inputdate] datetime NULL,
    [obankcode] nvarchar(50) NULL,
    [obankaccount] nvarchar(50) NULL,
    [ibankcode] nvarchar(50) NULL,
    [ibankaccount] nvarchar(50) NULL,
    [ICHEOKNOK] nvarchar(50) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [LOCKYN] nvarchar(10) NULL,
    [ETC1] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_BUSEO9_IMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [NAME] nvarchar(200) NULL,
    [EXTENTION] nvarchar(20) NULL,
    [PICGUBUN] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_CASH] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CASHCOUNT] decimal(18,0) NULL,
    [CASHGUBUN] nvarchar(50) NULL,
    [CASHGUBUN1] nvarchar(50) NULL,
    [CODE] int NULL,
    [FILED] nvarchar(50) NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(50) NULL,
    [IOSECTIONS] nvarchar(50) NULL,
    [MONEY01] decimal(18,0) NULL,
    [MONEY02] decimal(18,0) NULL,
    [MONEY03] decimal(18,0) NULL,
    [MONEY04] decimal(18,0) NULL,
    [MONEY05] decimal(18,0) NULL,
    [MONEY06] decimal(18,0) NULL,
    [MONEY07] decimal(18,0) NULL,
    [MONEY08] decimal(18,0) NULL,
    [MONEY09] decimal(18,0) NULL,
    [PVA] nvarchar(50) NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [TOTAL] int NULL,
    [TypeOfMoneyList] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [WORSHIP] nvarchar(50) NULL,
    [MONTH] int NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CASHZO] nvarchar(100) NULL,
    [EACHMONEY] decimal(18,0) NULL,
    [MONEY] decimal(18,0) NULL,
    [IOWRITEDATE] float NULL,
    [InputOrder] int NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [CASHPART] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [COMPUTER] nvarchar(100) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[IODETAIL_CASH_BACKUP] (
    [U] int IDENTITY(1,1) NOT NULL,
    [MONTH] int NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [CASHZO] nvarchar(100) NULL,
    [EACHMONEY] decimal(18,0) NULL,
    [MONEY] decimal(18,0) NULL,
    [IOWRITEDATE] float NULL,
    [InputOrder] int NULL,
    [UPDATEDATE] datetime NULL,
    [USRNAME] nvarchar(50) NULL,
    [WORSHIP] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [CASHPART] nvarchar(100) NULL,
    [CASHGUBUN] nvarchar(50) NULL,
    [CASHGUBUN1] nvarchar(50) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [IODATE1] int NULL,
    [CASHCOUNT] decimal(18,0) NULL,
    [COMPUTER] nvarchar(100) NULL,
    [IOSECTION] nvarchar(50) NULL,
    [IOSECTIONS] nvarchar(50) NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [WORKMAN] nvarchar(200) NULL,
    [WORKDATE] datetime NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[JUMINLIST] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ID] int NULL,
    [PERSNALID] nvarchar(50) NULL,
    [PERSNALENC] varbinary(500) NULL,
    [persnalidenc] varbinary(500) NULL
)
GO

CREATE TABLE dbo.[LD] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [ID] int NULL,
    [SECTION1] nvarchar(200) NULL,
    [SECTION2] nvarchar(200) NULL,
    [SECTION3] nvarchar(200) NULL,
    [SECTION4] nvarchar(200) NULL,
    [YEAR] int NULL,
    [SECTION] nvarchar(200) NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [HASCHILD] int NULL,
    [SEC5] int NULL,
    [ORD] int NULL,
    [SECTION5] nvarchar(200) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[LD_BACKUP] (
    [BACKUPNO] int NULL,
    [USERNAME] nvarchar(200) NULL,
    [U] int NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ID] int NULL,
    [ORD] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SEC5] int NULL,
    [SECTION] nvarchar(200) NULL,
    [SECTION1] nvarchar(200) NULL,
    [SECTION2] nvarchar(200) NULL,
    [SECTION3] nvarchar(200) NULL,
    [SECTION4] nvarchar(200) NULL,
    [SECTION5] nvarchar(200) NULL,
    [YEAR] int NULL
)
GO

CREATE TABLE dbo.[MD] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [ID] int NULL,
    [SECTION1] nvarchar(200) NULL,
    [SECTION2] nvarchar(200) NULL,
    [SECTION3] nvarchar(200) NULL,
    [SECTION4] nvarchar(200) NULL,
    [YEAR] int NULL,
    [SECTION] nvarchar(200) NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [HASCHILD] int NULL,
    [SEC5] int NULL,
    [ORD] int NULL,
    [SECTION5] nvarchar(200) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[MD_BACKUP] (
    [BACKUPNO] int NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ID] int NULL,
    [ORD] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SEC5] int NULL,
    [SECTION] nvarchar(200) NULL,
    [SECTION1] nvarchar(200) NULL,
    [SECTION2] nvarchar(200) NULL,
    [SECTION3] nvarchar(200) NULL,
    [SECTION4] nvarchar(200) NULL,
    [SECTION5] nvarchar(200) NULL,
    [USERNAME] nvarchar(200) NULL,
    [YEAR] int NULL,
    [U] int NULL
)
GO

CREATE TABLE dbo.[MenuCategory] (
    [CategoryNO] int IDENTITY(1,1) NOT NULL,
    [SubSystemNO] int NOT NULL,
    [CategoryID] nvarchar(50) NULL,
    [CategoryName] nvarchar(100) NULL,
    [CategoryNameSpace] nvarchar(100) NULL,
    [OrderNum] int NULL,
    [Use] nvarchar(1) NULL,
    [cs] nvarchar(1) NULL,
    [web] nvarchar(1) NULL,
    PRIMARY KEY ([CategoryNO])
)
GO

CREATE TABLE dbo.[MenuGroupInfo] (
    [GroupNO] int IDENTITY(1,1) NOT NULL,
    [SubSystemNO] int NOT NULL,
    [GroupName] nvarchar(100) NULL,
    [GroupDesc] nvarchar(200) NULL,
    [GroupDiv] nvarchar(20) NULL,
    [OrderNum] int NULL,
    PRIMARY KEY ([GroupNO])
)
GO

CREATE TABLE dbo.[MenuGroupUser] (
    [U] int IDENTITY(1,1) NOT NULL,
    [SubSystemNO] int NOT NULL,
    [GroupNO] int NOT NULL,
    [GroupName] nvarchar(100) NULL,
    [UserID] nvarchar(50) NOT NULL,
    [UserName] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[MenuProgram] (
    [ProgramNO] int IDENTITY(1,1) NOT NULL,
    [SubSystemNO] int NOT NULL,
    [CategoryNO] int NOT NULL,
    [ProgramID] nvarchar(50) NULL,
    [ProgramName] nvarchar(100) NULL,
    [ProgramFormName] nvarchar(100) NULL,
    [OpenType] nvarchar(20) NULL,
    [DockingPosition] nvarchar(30) NULL,
    [StartUpShow] nvarchar(1) NULL,
    [OrderNum] int NULL,
    [OrderNum2] int NULL,
    [Use] nvarchar(1) NULL,
    [cs] nvarchar(1) NULL,
    [web] nvarchar(1) NULL,
    [NEW] nvarchar(1) NULL,
    [MODIFY] nvarchar(1) NULL,
    [EXCEL] nvarchar(1) NULL,
    [DELETE] nvarchar(1) NULL,
    [PRINT] nvarchar(1) NULL,
    [SEARCH] nvarchar(1) NULL,
    [APPLY] nvarchar(1) NULL,
    [SMS] nvarchar(1) NULL,
    PRIMARY KEY ([ProgramNO])
)
GO

CREATE TABLE dbo.[MENUSUBSYSTEM] (
    [SubSystemNO] int NOT NULL,
    [SubSystemID] nvarchar(50) NULL,
    [SubSystemName] nvarchar(100) NULL,
    [OrderNum] int NULL,
    [Use] nvarchar(1) NULL,
    PRIMARY KEY ([SubSystemNO])
)
GO

CREATE TABLE dbo.[MERCHCASHGROUP] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [ID] int NULL,
    [SECTION1] nvarchar(200) NULL,
    [SECTION2] nvarchar(200) NULL,
    [SECTION3] nvarchar(200) NULL,
    [SECTION4] nvarchar(200) NULL,
    [YEAR] int NULL,
    [SECTION] nvarchar(200) NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [HASCHILD] int NULL,
    [SEC5] int NULL,
    [ORD] int NULL,
    [SECTION5] nvarchar(200) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[MERCHCASHGROUP_BACKUP] (
    [BACKUPNO] int NULL,
    [DEPTH] int NULL,
    [ID] int NULL,
    [SECTION1] nvarchar(200) NULL,
    [SECTION2] nvarchar(200) NULL,
    [SECTION3] nvarchar(200) NULL,
    [SECTION4] nvarchar(200) NULL,
    [USERNAME] nvarchar(200) NULL,
    [YEAR] int NULL,
    [SECTION] nvarchar(200) NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [HASCHILD] int NULL,
    [SEC5] int NULL,
    [ORD] int NULL,
    [SECTION5] nvarchar(200) NULL
)
GO

CREATE TABLE dbo.[MERCHIMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [NO] int NULL,
    [MERCHIMAGE] image NULL,
    [ID] int NULL,
    [PIMAGE] image NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[MERCHT] (
    [U] int IDENTITY(1,1) NOT NULL,
    [AMOUNT] decimal(18,0) NULL,
    [MCODE] nvarchar(50) NULL,
    [MERCHNAME] nvarchar(200) NULL,
    [MNAME] nvarchar(200) NULL,
    [MNAME1] nvarchar(200) NULL,
    [MNAME2] nvarchar(200) NULL,
    [NO] nvarchar(50) NULL,
    [PP] nvarchar(50) NULL,
    [PRICE] decimal(18,0) NULL,
    [TMAX] nvarchar(50) NULL,
    [TT] nvarchar(50) NULL,
    [BUYDAY] nvarchar(10) NULL,
    [BUYCOMPANY] nvarchar(200) NULL,
    [CAREMAN] nvarchar(200) NULL,
    [DELETE_FLAG] nvarchar(1) NULL,
    [EACHNO] int NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [MAKER] nvarchar(200) NULL,
    [MNAME3] nvarchar(200) NULL,
    [MODEL] nvarchar(200) NULL,
    [TEAM] nvarchar(200) NULL,
    [TEAM3] nvarchar(200) NULL,
    [TLOC] nvarchar(200) NULL,
    [TLOC1] nvarchar(200) NULL,
    [TLOC2] nvarchar(200) NULL,
    [USEPERIOD] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[MERCHT_DETAIL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [EACHNO] int NULL,
    [NO] nvarchar(50) NULL,
    [AMOUNT] decimal(18,0) NULL,
    [BUYCOMPANY] nvarchar(200) NULL,
    [BUYDAY] nvarchar(10) NULL,
    [CAREMAN] nvarchar(200) NULL,
    [DEPRECIATIONTARGETMNY] decimal(18,0) NULL,
    [EACHCOUNT] int NULL,
    [ETC] nvarchar(1000) NULL,
    [FREE1] nvarchar(200) NULL,
    [FREE2] nvarchar(200) NULL,
    [FREE3] nvarchar(200) NULL,
    [FREE4] nvarchar(200) NULL,
    [FREE5] nvarchar(200) NULL,
    [FREE6] nvarchar(200) NULL,
    [GUBUN] nvarchar(50) NULL,
    [LOC] nvarchar(200) NULL,
    [LOC1] nvarchar(200) NULL,
    [LOC2] nvarchar(200) NULL,
    [LOCDAYDAY] nvarchar(10) NULL,
    [MAKER] nvarchar(200) NULL,
    [MCODE] nvarchar(50) NULL,
    [MERCHNAME] nvarchar(200) NULL,
    [MNAME] nvarchar(200) NULL,
    [MNAME1] nvarchar(200) NULL,
    [MNAME2] nvarchar(200) NULL,
    [MNAME3] nvarchar(200) NULL,
    [MODEL] nvarchar(200) NULL,
    [ONEPRICE] decimal(18,0) NULL,
    [PRICE] decimal(18,0) NULL,
    [REMAINMONEY] decimal(18,0) NULL,
    [SERIALNO] nvarchar(100) NULL,
    [STATE] nvarchar(100) NULL,
    [STATE1] nvarchar(100) NULL,
    [STATEDAY] nvarchar(10) NULL,
    [TEAM] nvarchar(200) NULL,
    [TEAM1] nvarchar(200) NULL,
    [TEAM2] nvarchar(200) NULL,
    [TEAM3] nvarchar(200) NULL,
    [USEPERIOD] int NULL,
    [DELETE_FLAG] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[MULTI_SEEK_DEF] (
    [U] int IDENTITY(1,1) NOT NULL,
    [NAME] nvarchar(200) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[M_RESEARCH] (
    [NAME] nvarchar(200) NULL,
    [ORD] int NULL
)
GO

CREATE TABLE dbo.[M_STATE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[M_STATEH] (
    [EACHNO] int NULL
)
GO

CREATE TABLE dbo.[NOTICE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [endDate] nvarchar(50) NULL,
    [noticeImageUrl] nvarchar(200) NULL,
    [startDate] nvarchar(50) NULL,
    [use] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT1] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT10] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT11] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT12] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT13] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT14] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT15] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT16] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT17] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT18] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT19] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT2] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT20] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT3] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT4] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT5] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT6] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT7] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT8] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ODETAIL_CONT9] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [SUBCODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [BUSEO] nvarchar(100) NULL,
    [OBANKNAME] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [OFFNAME] nvarchar(100) NULL,
    [OFFCODE] int NULL,
    [IOPERSID] int NULL,
    [MONTH] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [UPDATEDATE] datetime NULL,
    [OUTCASHORD] int NULL,
    [TYPE] nvarchar(20) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[OUTCASHCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [NAME] nvarchar(200) NULL,
    [ORD] int NULL,
    PRIMARY KEY ([U])
)
GO

-- People (the member registry's table; this program reads it). PDELETE holds the deleted people with
-- the same columns and VW_P lists both: a column added here goes into PDELETE and VW_P too.
CREATE TABLE dbo.[P] (
    [ADDRENC] varbinary(500) NULL,
    [AGE] int NULL,
    [belretia] nvarchar(50) NULL,
    [BIRTH] nvarchar(50) NULL,
    [BUNJI] nvarchar(50) NULL,
    [CASHID] nvarchar(50) NULL,
    [CORE] nvarchar(50) NULL,
    [CVNAME] nvarchar(200) NULL,
    [CVNAME1] nvarchar(200) NULL,
    [CVORD] int NULL,
    [DONG] nvarchar(50) NULL,
    [ds] nvarchar(50) NULL,
    [EXCEL] nvarchar(50) NULL,
    [FIRSTINPUTDAY] nvarchar(50) NULL,
    [GUGUN] nvarchar(50) NULL,
    [HANDPHONE] nvarchar(50) NULL,
    [HANDPHONEENC] varbinary(500) NULL,
    [HID] int NULL,
    [ID] int NULL,
    [IO] int NULL,
    [JuminAgree] nvarchar(50) NULL,
    [LASTCOLLECTIONDAY] nvarchar(50) NULL,
    [MAX_PID] nvarchar(50) NULL,
    [NAME] nvarchar(200) NULL,
    [NAMEDISTINCT] nvarchar(50) NULL,
    [OFFNAME] nvarchar(200) NULL,
    [PART] nvarchar(50) NULL,
    [PARTNER] nvarchar(50) NULL,
    [PARTNERID] int NULL,
    [PERSNALID] nvarchar(50) NULL,
    [RAN2] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE2CODE] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [REGDAY] nvarchar(50) NULL,
    [SIDO] nvarchar(50) NULL,
    [STATE] nvarchar(50) NULL,
    [STATE1] nvarchar(50) NULL,
    [TEL] nvarchar(50) NULL,
    [teltaren] nvarchar(50) NULL,
    [YEAR] int NULL,
    [YIODETAIL] nvarchar(50) NULL,
    [ZIPCODE] nvarchar(50) NULL,
    [ADDR] nvarchar(200) NULL,
    [APPOINTCHURCH] nvarchar(200) NULL,
    [BAPTCHURCH] nvarchar(200) NULL,
    [BAPTDAY] nvarchar(200) NULL,
    [BAPTIST] nvarchar(200) NULL,
    [BORNFROM] nvarchar(200) NULL,
    [CARKIND] nvarchar(200) NULL,
    [CARKIND1] nvarchar(200) NULL,
    [CARNUM] nvarchar(200) NULL,
    [CARNUM1] nvarchar(200) NULL,
    [CBIRTH] nvarchar(200) NULL,
    [CELLATT] nvarchar(200) NULL,
    [CHKSMS] nvarchar(200) NULL,
    [CV] nvarchar(200) NULL,
    [CVDAY] nvarchar(200) NULL,
    [EMAIL] nvarchar(200) NULL,
    [ETC] nvarchar(1000) NULL,
    [FREE1] nvarchar(200) NULL,
    [FREE2] nvarchar(200) NULL,
    [FREE3] nvarchar(200) NULL,
    [FREE4] nvarchar(200) NULL,
    [FREE5] nvarchar(200) NULL,
    [FREE6] nvarchar(200) NULL,
    [FREE7] nvarchar(200) NULL,
    [FREE8] nvarchar(200) NULL,
    [FREE9] nvarchar(200) NULL,
    [FREE10] nvarchar(200) NULL,
    [FREE11] nvarchar(200) NULL,
    [FREE12] nvarchar(200) NULL,
    [G] nvarchar(200) NULL,
    [G1] nvarchar(200) NULL,
    [GNAME] nvarchar(200) NULL,
    [GNAME1] nvarchar(200) NULL,
    [GNAME2] nvarchar(200) NULL,
    [GNAME3] nvarchar(200) NULL,
    [GRADE] nvarchar(200) NULL,
    [INCLUDEDDAY] nvarchar(200) NULL,
    [INTYOHAND] nvarchar(200) NULL,
    [LASTSCHOOL] nvarchar(200) NULL,
    [LASTVISITDAY] nvarchar(200) NULL,
    [LEADER] nvarchar(200) NULL,
    [LEADER1] nvarchar(200) NULL,
    [LEADER2] nvarchar(200) NULL,
    [LEADERCVNAME] nvarchar(200) NULL,
    [LEADERCVNAME1] nvarchar(200) NULL,
    [LEADERHANDPHONE] nvarchar(200) NULL,
    [LEADERRANGE] nvarchar(200) NULL,
    [LEADERRANGE1] nvarchar(200) NULL,
    [LEADERRANGE2] nvarchar(200) NULL,
    [Leader1ID] int NULL,
    [Leader2ID] int NULL,
    [LeaderID] int NULL,
    [MAJOR] nvarchar(200) NULL,
    [MARDAY] nvarchar(200) NULL,
    [MASTER] nvarchar(200) NULL,
    [MASTERID] int NULL,
    [MOVEDDAY] nvarchar(200) NULL,
    [NEWCHECK] nvarchar(200) NULL,
    [NEWE] nvarchar(200) NULL,
    [OCCU] nvarchar(200) NULL,
    [OCCU1] nvarchar(200) NULL,
    [OFFGRADE] nvarchar(200) NULL,
    [OFFICE] nvarchar(200) NULL,
    [OFFICE1] nvarchar(200) NULL,
    [OFFTEL] nvarchar(200) NULL,
    [OFFZIP] nvarchar(200) NULL,
    [PARTNERCV] nvarchar(200) NULL,
    [PARTNERCV1] nvarchar(200) NULL,
    [PARTNERRELATIVE] nvarchar(200) NULL,
    [PRECHURCH] nvarchar(200) NULL,
    [PRECVNAME] nvarchar(200) NULL,
    [RAN1] nvarchar(200) NULL,
    [RCORE] nvarchar(200) NULL,
    [REGMOTIVE] nvarchar(1000) NULL,
    [RELATIVE] nvarchar(200) NULL,
    [RELINLAW] nvarchar(200) NULL,
    [RID] int NULL,
    [RREL] nvarchar(200) NULL,
    [RRELORD] int NULL,
    [RVNAME] nvarchar(200) NULL,
    [SCELLATT] nvarchar(200) NULL,
    [SCHOOL] nvarchar(200) NULL,
    [SEX] nvarchar(200) NULL,
    [SLEEP] nvarchar(200) NULL,
    [SOLAR] nvarchar(200) NULL,
    [SRANGE] nvarchar(200) NULL,
    [SRANGE1] nvarchar(200) NULL,
    [SRANGE2] nvarchar(200) NULL,
    [SRANGE3] nvarchar(200) NULL,
    [SRVNAME] nvarchar(200) NULL,
    [STATE3] nvarchar(200) NULL,
    [TACHURCH] nvarchar(200) NULL,
    [UPDATEDATE] nvarchar(200) NULL,
    [YORAMID] int NULL,
    [YORAMNAME] nvarchar(200) NULL,
    [YORAMRELATIVE] nvarchar(200) NULL,
    [YOUTH] nvarchar(200) NULL,
    [YOUTH1] nvarchar(200) NULL,
    [YOUTH2] nvarchar(200) NULL,
    [YOUTH3] nvarchar(200) NULL,
    [TELENC] varbinary(500) NULL,
    [OFFTELENC] varbinary(500) NULL,
    [EMAILENC] varbinary(500) NULL,
    [BUNJIENC] varbinary(500) NULL,
    [LEADERHANDPHONEENC] varbinary(500) NULL,
    [RVORD] int NULL,
    [blood] nvarchar(200) NULL,
    [blood1] nvarchar(200) NULL,
    [carecheck] nvarchar(200) NULL,
    [careend] nvarchar(200) NULL,
    [carestart] nvarchar(200) NULL,
    [cellmemberday] nvarchar(200) NULL,
    [cename] nvarchar(200) NULL,
    [cename1] nvarchar(200) NULL,
    [cename2] nvarchar(200) NULL,
    [city] nvarchar(200) NULL,
    [cvname2] nvarchar(200) NULL,
    [delete_flag] nvarchar(200) NULL,
    [e1] nvarchar(200) NULL,
    [e2] nvarchar(200) NULL,
    [e3] nvarchar(200) NULL,
    [e4] nvarchar(200) NULL,
    [e5] nvarchar(200) NULL,
    [etc1] nvarchar(200) NULL,
    [faithstartyear] nvarchar(200) NULL,
    [faithstate] nvarchar(200) NULL,
    [family] nvarchar(200) NULL,
    [familyid] nvarchar(200) NULL,
    [firstvisitday] nvarchar(200) NULL,
    [gcode] nvarchar(200) NULL,
    [gname4] nvarchar(200) NULL,
    [gnamestate] nvarchar(200) NULL,
    [hbaptday] nvarchar(200) NULL,
    [hobby] nvarchar(200) NULL,
    [homepage] nvarchar(200) NULL,
    [lastcashday] nvarchar(200) NULL,
    [lbirth] nvarchar(200) NULL,
    [leader1count] nvarchar(200) NULL,
    [leader2count] nvarchar(200) NULL,
    [leadercount] nvarchar(200) NULL,
    [leaderrelation] nvarchar(200) NULL,
    [licence] nvarchar(200) NULL,
    [newday1] nvarchar(200) NULL,
    [newday2] nvarchar(200) NULL,
    [partnercvname] nvarchar(200) NULL,
    [personalmemo] nvarchar(200) NULL,
    [personalstate] nvarchar(200) NULL,
    [postchurch] nvarchar(200) NULL,
    [precvname1] nvarchar(200) NULL,
    [proof] nvarchar(200) NULL,
    [range1code] nvarchar(200) NULL,
    [range2boss] nvarchar(200) NULL,
    [rangecode] nvarchar(200) NULL,
    [relaord] nvarchar(200) NULL,
    [religion] nvarchar(200) NULL,
    [salvation] nvarchar(200) NULL,
    [schoolgrade] nvarchar(200) NULL,
    [schoolname] nvarchar(200) NULL,
    [schoolpart] nvarchar(200) NULL,
    [schoolyear] nvarchar(200) NULL,
    [sdate] nvarchar(200) NULL,
    [secondary] nvarchar(200) NULL,
    [service] nvarchar(200) NULL,
    [shopname] nvarchar(200) NULL,
    [specialty] nvarchar(200) NULL,
    [srange2code] nvarchar(200) NULL,
    [srangecode] nvarchar(200) NULL,
    [srvord] nvarchar(200) NULL,
    [st] nvarchar(200) NULL,
    [state2] nvarchar(200) NULL,
    [stateday] nvarchar(200) NULL,
    [stategrade] nvarchar(200) NULL,
    [statememo] nvarchar(200) NULL,
    [statemotive] nvarchar(200) NULL,
    [stoprange] nvarchar(200) NULL,
    [studay] nvarchar(200) NULL,
    [tcgname] nvarchar(200) NULL,
    [tggname] nvarchar(200) NULL,
    [toprange] nvarchar(200) NULL,
    [usrname] nvarchar(200) NULL,
    [whrrec] nvarchar(200) NULL,
    [xmotive] nvarchar(200) NULL,
    [youthstate] nvarchar(200) NULL
)
GO

CREATE TABLE dbo.[PDELETE] (
    [browser] nvarchar(50) NULL,
    [CODE] int NULL,
    [ID] int NULL,
    [inputDate] datetime NULL,
    [insDate] datetime NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(50) NULL,
    [ipAddress] nvarchar(200) NULL,
    [JUMIN] nvarchar(50) NULL,
    [JUMINAGREE] nvarchar(50) NULL,
    [memo] nvarchar(1000) NULL,
    [modifierUid] nvarchar(50) NULL,
    [NAME] nvarchar(200) NULL,
    [num2Enc] nvarchar(200) NULL,
    [num2Mask] nvarchar(50) NULL,
    [os] nvarchar(50) NULL,
    [PID] int NULL,
    [PNAME] nvarchar(200) NULL,
    [siteName] nvarchar(200) NULL,
    [updateDate] datetime NULL,
    [userPid] int NULL,
    [userPname] nvarchar(200) NULL,
    [valid] int NULL,
    [writerUid] nvarchar(50) NULL,
    [HANDPHONEENC] varbinary(500) NULL,
    [CVNAME] nvarchar(200) NULL,
    [CVNAME1] nvarchar(200) NULL,
    [HANDPHONE] nvarchar(200) NULL,
    [blood] nvarchar(200) NULL,
    [blood1] nvarchar(200) NULL,
    [carecheck] nvarchar(200) NULL,
    [careend] nvarchar(200) NULL,
    [carestart] nvarchar(200) NULL,
    [cellmemberday] nvarchar(200) NULL,
    [cename] nvarchar(200) NULL,
    [cename1] nvarchar(200) NULL,
    [cename2] nvarchar(200) NULL,
    [city] nvarchar(200) NULL,
    [cvname2] nvarchar(200) NULL,
    [delete_flag] nvarchar(200) NULL,
    [e1] nvarchar(200) NULL,
    [e2] nvarchar(200) NULL,
    [e3] nvarchar(200) NULL,
    [e4] nvarchar(200) NULL,
    [e5] nvarchar(200) NULL,
    [etc1] nvarchar(200) NULL,
    [faithstartyear] nvarchar(200) NULL,
    [faithstate] nvarchar(200) NULL,
    [family] nvarchar(200) NULL,
    [familyid] nvarchar(200) NULL,
    [firstvisitday] nvarchar(200) NULL,
    [gcode] nvarchar(200) NULL,
    [gname4] nvarchar(200) NULL,
    [gnamestate] nvarchar(200) NULL,
    [hbaptday] nvarchar(200) NULL,
    [hobby] nvarchar(200) NULL,
    [homepage] nvarchar(200) NULL,
    [lastcashday] nvarchar(200) NULL,
    [lbirth] nvarchar(200) NULL,
    [leader1count] nvarchar(200) NULL,
    [leader2count] nvarchar(200) NULL,
    [leadercount] nvarchar(200) NULL,
    [leaderrelation] nvarchar(200) NULL,
    [licence] nvarchar(200) NULL,
    [newday1] nvarchar(200) NULL,
    [newday2] nvarchar(200) NULL,
    [partnercvname] nvarchar(200) NULL,
    [personalmemo] nvarchar(200) NULL,
    [personalstate] nvarchar(200) NULL,
    [postchurch] nvarchar(200) NULL,
    [precvname1] nvarchar(200) NULL,
    [proof] nvarchar(200) NULL,
    [range1code] nvarchar(200) NULL,
    [range2boss] nvarchar(200) NULL,
    [rangecode] nvarchar(200) NULL,
    [relaord] nvarchar(200) NULL,
    [religion] nvarchar(200) NULL,
    [salvation] nvarchar(200) NULL,
    [schoolgrade] nvarchar(200) NULL,
    [schoolname] nvarchar(200) NULL,
    [schoolpart] nvarchar(200) NULL,
    [schoolyear] nvarchar(200) NULL,
    [sdate] nvarchar(200) NULL,
    [secondary] nvarchar(200) NULL,
    [service] nvarchar(200) NULL,
    [shopname] nvarchar(200) NULL,
    [specialty] nvarchar(200) NULL,
    [srange2code] nvarchar(200) NULL,
    [srangecode] nvarchar(200) NULL,
    [srvord] nvarchar(200) NULL,
    [st] nvarchar(200) NULL,
    [state2] nvarchar(200) NULL,
    [stateday] nvarchar(200) NULL,
    [stategrade] nvarchar(200) NULL,
    [statememo] nvarchar(200) NULL,
    [statemotive] nvarchar(200) NULL,
    [stoprange] nvarchar(200) NULL,
    [studay] nvarchar(200) NULL,
    [tcgname] nvarchar(200) NULL,
    [tggname] nvarchar(200) NULL,
    [toprange] nvarchar(200) NULL,
    [usrname] nvarchar(200) NULL,
    [whrrec] nvarchar(200) NULL,
    [xmotive] nvarchar(200) NULL,
    [youthstate] nvarchar(200) NULL,
    [ADDRENC] varbinary(500) NULL,
    [AGE] int NULL,
    [belretia] nvarchar(50) NULL,
    [BIRTH] nvarchar(50) NULL,
    [BUNJI] nvarchar(50) NULL,
    [CASHID] nvarchar(50) NULL,
    [CORE] nvarchar(50) NULL,
    [CVORD] int NULL,
    [DONG] nvarchar(50) NULL,
    [ds] nvarchar(50) NULL,
    [EXCEL] nvarchar(50) NULL,
    [FIRSTINPUTDAY] nvarchar(50) NULL,
    [GUGUN] nvarchar(50) NULL,
    [HID] int NULL,
    [IO] int NULL,
    [LASTCOLLECTIONDAY] nvarchar(50) NULL,
    [MAX_PID] nvarchar(50) NULL,
    [NAMEDISTINCT] nvarchar(50) NULL,
    [OFFNAME] nvarchar(200) NULL,
    [PART] nvarchar(50) NULL,
    [PARTNER] nvarchar(50) NULL,
    [PARTNERID] int NULL,
    [PERSNALID] nvarchar(50) NULL,
    [RAN2] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE2CODE] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [REGDAY] nvarchar(50) NULL,
    [SIDO] nvarchar(50) NULL,
    [STATE] nvarchar(50) NULL,
    [STATE1] nvarchar(50) NULL,
    [TEL] nvarchar(50) NULL,
    [teltaren] nvarchar(50) NULL,
    [YEAR] int NULL,
    [YIODETAIL] nvarchar(50) NULL,
    [ZIPCODE] nvarchar(50) NULL,
    [ADDR] nvarchar(200) NULL,
    [APPOINTCHURCH] nvarchar(200) NULL,
    [BAPTCHURCH] nvarchar(200) NULL,
    [BAPTDAY] nvarchar(200) NULL,
    [BAPTIST] nvarchar(200) NULL,
    [BORNFROM] nvarchar(200) NULL,
    [CARKIND] nvarchar(200) NULL,
    [CARKIND1] nvarchar(200) NULL,
    [CARNUM] nvarchar(200) NULL,
    [CARNUM1] nvarchar(200) NULL,
    [CBIRTH] nvarchar(200) NULL,
    [CELLATT] nvarchar(200) NULL,
    [CHKSMS] nvarchar(200) NULL,
    [CV] nvarchar(200) NULL,
    [CVDAY] nvarchar(200) NULL,
    [EMAIL] nvarchar(200) NULL,
    [ETC] nvarchar(1000) NULL,
    [FREE1] nvarchar(200) NULL,
    [FREE2] nvarchar(200) NULL,
    [FREE3] nvarchar(200) NULL,
    [FREE4] nvarchar(200) NULL,
    [FREE5] nvarchar(200) NULL,
    [FREE6] nvarchar(200) NULL,
    [FREE7] nvarchar(200) NULL,
    [FREE8] nvarchar(200) NULL,
    [FREE9] nvarchar(200) NULL,
    [FREE10] nvarchar(200) NULL,
    [FREE11] nvarchar(200) NULL,
    [FREE12] nvarchar(200) NULL,
    [G] nvarchar(200) NULL,
    [G1] nvarchar(200) NULL,
    [GNAME] nvarchar(200) NULL,
    [GNAME1] nvarchar(200) NULL,
    [GNAME2] nvarchar(200) NULL,
    [GNAME3] nvarchar(200) NULL,
    [GRADE] nvarchar(200) NULL,
    [INCLUDEDDAY] nvarchar(200) NULL,
    [INTYOHAND] nvarchar(200) NULL,
    [LASTSCHOOL] nvarchar(200) NULL,
    [LASTVISITDAY] nvarchar(200) NULL,
    [LEADER] nvarchar(200) NULL,
    [LEADER1] nvarchar(200) NULL,
    [LEADER2] nvarchar(200) NULL,
    [LEADERCVNAME] nvarchar(200) NULL,
    [LEADERCVNAME1] nvarchar(200) NULL,
    [LEADERHANDPHONE] nvarchar(200) NULL,
    [LEADERRANGE] nvarchar(200) NULL,
    [LEADERRANGE1] nvarchar(200) NULL,
    [LEADERRANGE2] nvarchar(200) NULL,
    [Leader1ID] int NULL,
    [Leader2ID] int NULL,
    [LeaderID] int NULL,
    [MAJOR] nvarchar(200) NULL,
    [MARDAY] nvarchar(200) NULL,
    [MASTER] nvarchar(200) NULL,
    [MASTERID] int NULL,
    [MOVEDDAY] nvarchar(200) NULL,
    [NEWCHECK] nvarchar(200) NULL,
    [NEWE] nvarchar(200) NULL,
    [OCCU] nvarchar(200) NULL,
    [OCCU1] nvarchar(200) NULL,
    [OFFGRADE] nvarchar(200) NULL,
    [OFFICE] nvarchar(200) NULL,
    [OFFICE1] nvarchar(200) NULL,
    [OFFTEL] nvarchar(200) NULL,
    [OFFZIP] nvarchar(200) NULL,
    [PARTNERCV] nvarchar(200) NULL,
    [PARTNERCV1] nvarchar(200) NULL,
    [PARTNERRELATIVE] nvarchar(200) NULL,
    [PRECHURCH] nvarchar(200) NULL,
    [PRECVNAME] nvarchar(200) NULL,
    [RAN1] nvarchar(200) NULL,
    [RCORE] nvarchar(200) NULL,
    [REGMOTIVE] nvarchar(1000) NULL,
    [RELATIVE] nvarchar(200) NULL,
    [RELINLAW] nvarchar(200) NULL,
    [RID] int NULL,
    [RREL] nvarchar(200) NULL,
    [RRELORD] int NULL,
    [RVNAME] nvarchar(200) NULL,
    [SCELLATT] nvarchar(200) NULL,
    [SCHOOL] nvarchar(200) NULL,
    [SEX] nvarchar(200) NULL,
    [SLEEP] nvarchar(200) NULL,
    [SOLAR] nvarchar(200) NULL,
    [SRANGE] nvarchar(200) NULL,
    [SRANGE1] nvarchar(200) NULL,
    [SRANGE2] nvarchar(200) NULL,
    [SRANGE3] nvarchar(200) NULL,
    [SRVNAME] nvarchar(200) NULL,
    [STATE3] nvarchar(200) NULL,
    [TACHURCH] nvarchar(200) NULL,
    [YORAMID] int NULL,
    [YORAMNAME] nvarchar(200) NULL,
    [YORAMRELATIVE] nvarchar(200) NULL,
    [YOUTH] nvarchar(200) NULL,
    [YOUTH1] nvarchar(200) NULL,
    [YOUTH2] nvarchar(200) NULL,
    [YOUTH3] nvarchar(200) NULL,
    [TELENC] varbinary(500) NULL,
    [OFFTELENC] varbinary(500) NULL,
    [EMAILENC] varbinary(500) NULL,
    [BUNJIENC] varbinary(500) NULL,
    [LEADERHANDPHONEENC] varbinary(500) NULL,
    [RVORD] int NULL
)
GO

CREATE TABLE dbo.[PEOPLE_NUMBERS] (
    [U] int IDENTITY(1,1) NOT NULL,
    [browser] nvarchar(50) NULL,
    [inputDate] datetime NULL,
    [insDate] datetime NULL,
    [ipAddress] nvarchar(200) NULL,
    [memo] nvarchar(1000) NULL,
    [modifierUid] nvarchar(50) NULL,
    [num2Enc] nvarchar(200) NULL,
    [num2Mask] nvarchar(50) NULL,
    [os] nvarchar(50) NULL,
    [pid] int NULL,
    [PNAME] nvarchar(200) NULL,
    [siteName] nvarchar(200) NULL,
    [updateDate] datetime NULL,
    [userPid] int NULL,
    [userPname] nvarchar(200) NULL,
    [valid] int NULL,
    [writerUid] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PIMAGE] (
    [ID] int NOT NULL,
    [PIMAGE] image NULL,
    PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[PLAN1] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN10] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN10TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN10TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN11] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN11TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN11TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN12] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN12TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN12TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN13] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN13TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN13TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN14] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN14TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN14TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN15] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN15TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN15TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN16] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN16TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN16TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN17] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN17TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN17TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN18] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN18TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN18TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN19] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN19TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN19TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN1TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN1TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN2] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN20] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN20TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN20TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN2TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN2TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN3] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN3TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN3TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN4] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN4TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN4TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN5] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN5TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN5TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN6] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN6TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN6TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN7] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN7TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN7TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN8] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN8TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN8TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN9] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [CODE] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [MONEY] decimal(18,0) NULL,
    [MONTHMONEY] decimal(18,0) NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOSECTION] nvarchar(100) NULL,
    [PLANCHK] nvarchar(50) NULL,
    [RANGE] nvarchar(50) NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RANGE3] nvarchar(50) NULL,
    [ETC] nvarchar(1000) NULL,
    [IOPERSHID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN9TOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [IODATE1] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [CODE1] int NULL,
    [CODE2] int NULL,
    [CODE3] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [MONEY2] decimal(18,0) NULL,
    [MONEY3] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [ETC2] nvarchar(1000) NULL,
    [ETC3] nvarchar(1000) NULL,
    [INSERTNAME] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [IOWRITEDATE] float NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PLAN9TOTALCODE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [PLANTOTALCODE1] nvarchar(50) NULL,
    [PLANTOTALCODE2] nvarchar(50) NULL,
    [PLANTOTALCODE3] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PStyleInfo] (
    [OrderNum] int NULL,
    [PStyleInfoNO] nvarchar(50) NULL,
    [PStyleName] nvarchar(200) NULL,
    [Use] nvarchar(50) NULL
)
GO

CREATE TABLE dbo.[RDNAMEDEF] (
    [CMEMBERSQL] nvarchar(1000) NULL,
    [CON] nvarchar(100) NULL,
    [CVNAMESQL] nvarchar(1000) NULL,
    [C_ENV] nvarchar(100) NULL,
    [D12NAME] nvarchar(100) NULL,
    [DBCASHUSEYN] nvarchar(100) NULL,
    [EXPENDITUREFROM] nvarchar(100) NULL,
    [EXPENDITURETO] nvarchar(100) NULL,
    [MISSION] nvarchar(100) NULL,
    [RANGEDEPTH] nvarchar(100) NULL,
    [RECEIPTSFROM] nvarchar(100) NULL,
    [RECEIPTSTO] nvarchar(100) NULL,
    [TADULTNAME] nvarchar(100) NULL,
    [TBAPTNAME] nvarchar(100) NULL,
    [TBOSSSAY] nvarchar(1000) NULL,
    [TDAYPLAN] nvarchar(1000) NULL,
    [TDEAD] nvarchar(100) NULL,
    [TENONE] nvarchar(100) NULL,
    [TENONE1] nvarchar(100) NULL,
    [TETCCODEFROM] nvarchar(100) NULL,
    [TETCCODETO] nvarchar(100) NULL,
    [TFREE1] nvarchar(100) NULL,
    [TFREE2] nvarchar(100) NULL,
    [TFREE3] nvarchar(100) NULL,
    [TFREE4] nvarchar(100) NULL,
    [TFREE5] nvarchar(100) NULL,
    [TFREE6] nvarchar(100) NULL,
    [TG] nvarchar(100) NULL,
    [TGCODEFROM] nvarchar(100) NULL,
    [TGCODETO] nvarchar(100) NULL,
    [THANKYOU] nvarchar(100) NULL,
    [THOUSANDBURNT] nvarchar(100) NULL,
    [TLEADER1NAME] nvarchar(100) NULL,
    [TLEADER2NAME] nvarchar(100) NULL,
    [TLEADER3NAME] nvarchar(100) NULL,
    [TOTALCODE1] nvarchar(100) NULL,
    [TOTALCODE10] nvarchar(100) NULL,
    [TOTALCODE11] nvarchar(100) NULL,
    [TOTALCODE12] nvarchar(100) NULL,
    [TOTALCODE13] nvarchar(100) NULL,
    [TOTALCODE14] nvarchar(100) NULL,
    [TOTALCODE15] nvarchar(100) NULL,
    [TOTALCODE16] nvarchar(100) NULL,
    [TOTALCODE17] nvarchar(100) NULL,
    [TOTALCODE18] nvarchar(100) NULL,
    [TOTALCODE19] nvarchar(100) NULL,
    [TOTALCODE2] nvarchar(100) NULL,
    [TOTALCODE20] nvarchar(100) NULL,
    [TOTALCODE3] nvarchar(100) NULL,
    [TOTALCODE4] nvarchar(100) NULL,
    [TOTALCODE5] nvarchar(100) NULL,
    [TOTALCODE6] nvarchar(100) NULL,
    [TOTALCODE7] nvarchar(100) NULL,
    [TOTALCODE8] nvarchar(100) NULL,
    [TOTALCODE9] nvarchar(100) NULL,
    [TRANGE1BOSS] nvarchar(100) NULL,
    [TRANGE1NAME] nvarchar(100) NULL,
    [TRANGE2BOSSNAME] nvarchar(100) NULL,
    [TRANGE2BOSSNAME1] nvarchar(100) NULL,
    [TRANGE2BOSSNAME2] nvarchar(100) NULL,
    [TRANGE2NAME] nvarchar(100) NULL,
    [TRANGE2START] nvarchar(100) NULL,
    [TRANGE2TYPE] nvarchar(100) NULL,
    [TRANGE3NAME] nvarchar(100) NULL,
    [TRANGEBOSS] nvarchar(100) NULL,
    [TRANGEBOSS1] nvarchar(100) NULL,
    [TRANGECODEFROM] nvarchar(100) NULL,
    [TRANGECODETO] nvarchar(100) NULL,
    [TRANGENAME] nvarchar(100) NULL,
    [TRANGESCHOOL1NAME] nvarchar(100) NULL,
    [TRANGESCHOOL2NAME] nvarchar(100) NULL,
    [TRANGESCHOOL3NAME] nvarchar(100) NULL,
    [TRANGESCHOOLNAME] nvarchar(100) NULL,
    [TRANGEYOUTH1NAME] nvarchar(100) NULL,
    [TRANGEYOUTH2NAME] nvarchar(100) NULL,
    [TRANGEYOUTH3NAME] nvarchar(100) NULL,
    [TRANGEYOUTHNAME] nvarchar(100) NULL,
    [TSCHOOLCODEFROM] nvarchar(100) NULL,
    [TSCHOOLCODETO] nvarchar(100) NULL,
    [TSCHOOLNAME] nvarchar(100) NULL,
    [TYOUTHCODEFROM] nvarchar(100) NULL,
    [TYOUTHCODETO] nvarchar(100) NULL,
    [TYOUTHNAME] nvarchar(100) NULL,
    [familyopt] nvarchar(200) NULL,
    [msgduplicateyn] nvarchar(200) NULL,
    [rangereportdefname1] nvarchar(200) NULL,
    [rangereportdefname2] nvarchar(200) NULL,
    [rangereportdefname3] nvarchar(200) NULL,
    [rangereportdefname4] nvarchar(200) NULL,
    [rangereportdefname5] nvarchar(200) NULL,
    [smsishosting] nvarchar(200) NULL,
    [tbosstype1] nvarchar(200) NULL,
    [tbosstype2] nvarchar(200) NULL,
    [tbosstype3] nvarchar(200) NULL,
    [tdecease] nvarchar(200) NULL,
    [tedu1boss] nvarchar(200) NULL,
    [tedu2boss] nvarchar(200) NULL,
    [teduboss] nvarchar(200) NULL,
    [teducodefrom] nvarchar(200) NULL,
    [teducodeto] nvarchar(200) NULL,
    [tpitems] nvarchar(200) NULL,
    [tschoolbandepth] nvarchar(200) NULL,
    [tschoolbudepth] nvarchar(200) NULL,
    [tstatename] nvarchar(200) NULL,
    [tteachername] nvarchar(200) NULL
)
GO

CREATE TABLE dbo.[REGIBUGUM] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ETC] nvarchar(1000) NULL,
    [GIBDAY] nvarchar(50) NULL,
    [GIBNAME] nvarchar(200) NULL,
    [GUBUN] nvarchar(50) NULL,
    [IS_COMPANY] int NULL,
    [MAXRECEIT] int NULL,
    [RANGE1] nvarchar(50) NULL,
    [RANGE2] nvarchar(50) NULL,
    [RECEIT] int NULL,
    [YEAR] int NULL,
    [ADDRENC] varbinary(500) NULL,
    [OFFNUMBERENC] varbinary(500) NULL,
    [persnalidenc] varbinary(500) NULL,
    [ADDR] nvarchar(200) NULL,
    [CFAMILY] nvarchar(50) NULL,
    [GIBCASHID] nvarchar(50) NULL,
    [GIBENAMEF] nvarchar(50) NULL,
    [GIBENAMEL] nvarchar(50) NULL,
    [GIBENAMEM] nvarchar(50) NULL,
    [GIBHID] nvarchar(50) NULL,
    [GIBID] nvarchar(50) NULL,
    [gold] decimal(18,0) NULL,
    [golddan] nvarchar(50) NULL,
    [goldnum] nvarchar(50) NULL,
    [goldpum] nvarchar(50) NULL,
    [GUBUN1] nvarchar(50) NULL,
    [INSERTTIME] datetime NULL,
    [m01] decimal(18,0) NULL,
    [m02] decimal(18,0) NULL,
    [m03] decimal(18,0) NULL,
    [m04] decimal(18,0) NULL,
    [m05] decimal(18,0) NULL,
    [m06] decimal(18,0) NULL,
    [m07] decimal(18,0) NULL,
    [m08] decimal(18,0) NULL,
    [m09] decimal(18,0) NULL,
    [m10] decimal(18,0) NULL,
    [m11] decimal(18,0) NULL,
    [m12] decimal(18,0) NULL,
    [m13] decimal(18,0) NULL,
    [NOTE] nvarchar(1000) NULL,
    [old_ID] nvarchar(50) NULL,
    [ORGMONEY] decimal(18,0) NULL,
    [PERSNALID] nvarchar(50) NULL,
    [PRINTCNT] int NULL,
    [PRINTDATE] nvarchar(50) NULL,
    [P_GUBUN] nvarchar(50) NULL,
    [REPRINTCOUNT] int NULL,
    [REPRINTDATE] nvarchar(50) NULL,
    [updatedate] datetime NULL,
    [USENAME] nvarchar(200) NULL,
    [MONEY] decimal(18,0) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[RELATIVE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[REPAIR_HIS] (
    [EACHNO] int NULL
)
GO

CREATE TABLE dbo.[RIMAGE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [GUBUN] nvarchar(50) NULL,
    [RNAME] nvarchar(200) NULL,
    [RFILENAME] nvarchar(260) NULL,
    [FILENAME] nvarchar(260) NULL,
    [POSITION] nvarchar(50) NULL,
    [RIMAGE] image NULL,
    [RETC] nvarchar(1000) NULL,
    [SDATE] nvarchar(10) NULL,
    [STIME] nvarchar(10) NULL,
    [CHURCH] bit NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[RVD] (
    [U] int IDENTITY(1,1) NOT NULL,
    [NAME] nvarchar(200) NULL,
    [ORD] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

-- 직분 (position) definitions: DEPTH 1 rows name a position (NAME), DEPTH 2 rows a sub-position
-- (NAME1 under NAME); P.CVNAME / P.CVNAME1 hold them, P.CVORD = ORD * 10 + ORD1.
CREATE TABLE dbo.[VD] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[SAMPLE_ATT_TYPE1] (
    [ID] int NULL
)
GO

-- The print rows of the settlement screens (결산 writes one AFTERn a month of its range, up to 12).
CREATE TABLE dbo.[SAMPLE_CASH_IODETAIL1D] (
    [U] int IDENTITY(1,1) NOT NULL,
    [AFTER1] decimal(18,0) NULL,
    [AFTER2] decimal(18,0) NULL,
    [AFTER3] decimal(18,0) NULL,
    [AFTER4] decimal(18,0) NULL,
    [AFTER5] decimal(18,0) NULL,
    [AFTER6] decimal(18,0) NULL,
    [AFTER7] decimal(18,0) NULL,
    [AFTER8] decimal(18,0) NULL,
    [AFTER9] decimal(18,0) NULL,
    [AFTER10] decimal(18,0) NULL,
    [AFTER11] decimal(18,0) NULL,
    [AFTER12] decimal(18,0) NULL,
    [CODE] int NULL,
    [DEPTH] int NULL,
    [SECTION] nvarchar(200) NULL,
    [IO] int NULL,
    [ORD] int NULL,
    [BANKNAME] nvarchar(200) NULL,
    [BANKPERSID] nvarchar(50) NULL,
    [BANKPERSNAME] nvarchar(200) NULL,
    [BANKCODE] nvarchar(50) NULL,
    [MONEY] decimal(18,0) NULL,
    [CASHOUTERCODE] int NULL,
    [ETC] nvarchar(1000) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [IODATE1] nvarchar(50) NULL,
    [YEAR] nvarchar(50) NULL,
    [MONTH] nvarchar(50) NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [CASHIN] decimal(18,0) NULL,
    [CASHOUT] decimal(18,0) NULL,
    [SLIP] decimal(18,0) NULL,
    [OBANKNAME] nvarchar(200) NULL,
    [BEFORE] decimal(18,0) NULL,
    [TOTAL] decimal(18,0) NULL,
    [M01] nvarchar(50) NULL,
    [M02] nvarchar(50) NULL,
    [M03] nvarchar(50) NULL,
    [M04] nvarchar(50) NULL,
    [M05] nvarchar(50) NULL,
    [M06] nvarchar(50) NULL,
    [M07] nvarchar(50) NULL,
    [M08] nvarchar(50) NULL,
    [M09] nvarchar(50) NULL,
    [M10] nvarchar(50) NULL,
    [M11] nvarchar(50) NULL,
    [M12] nvarchar(50) NULL,
    [M01DATE] nvarchar(50) NULL,
    [M02DATE] nvarchar(50) NULL,
    [M03DATE] nvarchar(50) NULL,
    [M04DATE] nvarchar(50) NULL,
    [M05DATE] nvarchar(50) NULL,
    [M06DATE] nvarchar(50) NULL,
    [M07DATE] nvarchar(50) NULL,
    [M08DATE] nvarchar(50) NULL,
    [M09DATE] nvarchar(50) NULL,
    [M10DATE] nvarchar(50) NULL,
    [HASCHILD] int NULL,
    [ID] int NULL,
    [IOPERSID] int NULL,
    [OUTCASHORD] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [CV] int NULL,
    [NUM_DONATOR] int NULL,
    [NUM_NODONATOR] int NULL,
    [POPULATION] int NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [IHEAP] decimal(18,0) NULL,
    [OHEAP] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [TMONEY] decimal(18,0) NULL,
    [TOTAL_TITHE] decimal(18,0) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [MONEY01] decimal(18,0) NULL,
    [MONEY02] decimal(18,0) NULL,
    [MONEY03] decimal(18,0) NULL,
    [MONEY04] decimal(18,0) NULL,
    [MONEY05] decimal(18,0) NULL,
    [MONEY06] decimal(18,0) NULL,
    [1부] decimal(18,0) NULL,
    [2부] decimal(18,0) NULL,
    [3부] decimal(18,0) NULL,
    [4부] decimal(18,0) NULL,
    [그외] decimal(18,0) NULL,
    [합계] decimal(18,0) NULL,
    [BALANCE] float NULL,
    [PERCENT] float NULL,
    [PERCENT1] float NULL,
    [RATIO_OFFERING] float NULL,
    [IOWRITEDATE] float NULL,
    [ADDR] nvarchar(200) NULL,
    [AGE_RANGE] nvarchar(200) NULL,
    [AGE_RANGE_TITLE] nvarchar(200) NULL,
    [CVNAME] nvarchar(200) NULL,
    [CVNAME1] nvarchar(200) NULL,
    [ETC1] nvarchar(200) NULL,
    [ETC2] nvarchar(200) NULL,
    [HANDPHONE] nvarchar(200) NULL,
    [IBANKNAME] nvarchar(200) NULL,
    [IOPERS] nvarchar(200) NULL,
    [MM] nvarchar(200) NULL,
    [OISECTION1] nvarchar(200) NULL,
    [OISECTION2] nvarchar(200) NULL,
    [OISECTION3] nvarchar(200) NULL,
    [OISECTION4] nvarchar(200) NULL,
    [OUTCASHCODE] nvarchar(200) NULL,
    [PARTNER] nvarchar(200) NULL,
    [PARTNERCV] nvarchar(200) NULL,
    [PLANDATE] nvarchar(200) NULL,
    [RANGE] nvarchar(200) NULL,
    [RANGE1] nvarchar(200) NULL,
    [RANGE2] nvarchar(200) NULL,
    [RVNAME] nvarchar(200) NULL,
    [SECTION1] nvarchar(200) NULL,
    [SECTION2] nvarchar(200) NULL,
    [SECTION3] nvarchar(200) NULL,
    [SECTION4] nvarchar(200) NULL,
    [STATE] nvarchar(200) NULL,
    [STATE1] nvarchar(200) NULL,
    [TEL] nvarchar(200) NULL,
    [구분] nvarchar(200) NULL,
    [GAP] decimal(18,0) NULL,
    [IAFTER] decimal(18,0) NULL,
    [IBEFORE] decimal(18,0) NULL,
    [IDIFF] decimal(18,0) NULL,
    [OAFTER] decimal(18,0) NULL,
    [OBEFORE] decimal(18,0) NULL,
    [ODIFF] decimal(18,0) NULL,
    [RATIO] decimal(18,2) NULL,
    [IRATIO] decimal(18,2) NULL,
    [ORATIO] decimal(18,2) NULL,
    [IORD] int NULL,
    [OORD] int NULL,
    [ICODE] int NULL,
    [OCODE] int NULL,
    [IDEPTH] int NULL,
    [ODEPTH] int NULL,
    [IIO] int NULL,
    [OIO] int NULL,
    [IIOSECTION] nvarchar(200) NULL,
    [IIOSECTIONS] nvarchar(200) NULL,
    [OIOSECTION] nvarchar(200) NULL,
    [OIOSECTIONS] nvarchar(200) NULL,
    [BIRTH] nvarchar(200) NULL,
    [NAMEDISTINCT] nvarchar(200) NULL,
    [RANGE3] nvarchar(200) NULL,
    [NEXTCARRY] nvarchar(200) NULL,
    [ITOTAL] nvarchar(200) NULL,
    [OTOTAL] nvarchar(200) NULL,
    [ZANMONEY] nvarchar(200) NULL,
    [BUSEO] nvarchar(200) NULL,
    [IOPERS0] nvarchar(100) NULL,
    [OFFNAME] nvarchar(200) NULL,
    [PART] nvarchar(100) NULL,
    [WEEKS] nvarchar(50) NULL,
    [G] nvarchar(50) NULL,
    [RECEIT] nvarchar(50) NULL,
    [gold] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

-- 헌금 total entry (수입기록 screens): one row per giver and date with up to twenty offerings
-- (CODEn / MONEYn / IOSECTIONn / IOSECTIONSn / ETCn). SAMPLE_IODETAIL1DTOTAL is its empty print template.
CREATE TABLE dbo.[IODETAIL1DTOTAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IO] int NULL,
    [CODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [CODE1] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [CODE2] int NULL,
    [MONEY2] decimal(18,0) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [ETC2] nvarchar(1000) NULL,
    [CODE3] int NULL,
    [MONEY3] decimal(18,0) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC3] nvarchar(1000) NULL,
    [CODE4] int NULL,
    [MONEY4] decimal(18,0) NULL,
    [IOSECTION4] nvarchar(100) NULL,
    [IOSECTIONS4] nvarchar(100) NULL,
    [ETC4] nvarchar(1000) NULL,
    [CODE5] int NULL,
    [MONEY5] decimal(18,0) NULL,
    [IOSECTION5] nvarchar(100) NULL,
    [IOSECTIONS5] nvarchar(100) NULL,
    [ETC5] nvarchar(1000) NULL,
    [CODE6] int NULL,
    [MONEY6] decimal(18,0) NULL,
    [IOSECTION6] nvarchar(100) NULL,
    [IOSECTIONS6] nvarchar(100) NULL,
    [ETC6] nvarchar(1000) NULL,
    [CODE7] int NULL,
    [MONEY7] decimal(18,0) NULL,
    [IOSECTION7] nvarchar(100) NULL,
    [IOSECTIONS7] nvarchar(100) NULL,
    [ETC7] nvarchar(1000) NULL,
    [CODE8] int NULL,
    [MONEY8] decimal(18,0) NULL,
    [IOSECTION8] nvarchar(100) NULL,
    [IOSECTIONS8] nvarchar(100) NULL,
    [ETC8] nvarchar(1000) NULL,
    [CODE9] int NULL,
    [MONEY9] decimal(18,0) NULL,
    [IOSECTION9] nvarchar(100) NULL,
    [IOSECTIONS9] nvarchar(100) NULL,
    [ETC9] nvarchar(1000) NULL,
    [CODE10] int NULL,
    [MONEY10] decimal(18,0) NULL,
    [IOSECTION10] nvarchar(100) NULL,
    [IOSECTIONS10] nvarchar(100) NULL,
    [ETC10] nvarchar(1000) NULL,
    [CODE11] int NULL,
    [MONEY11] decimal(18,0) NULL,
    [IOSECTION11] nvarchar(100) NULL,
    [IOSECTIONS11] nvarchar(100) NULL,
    [ETC11] nvarchar(1000) NULL,
    [CODE12] int NULL,
    [MONEY12] decimal(18,0) NULL,
    [IOSECTION12] nvarchar(100) NULL,
    [IOSECTIONS12] nvarchar(100) NULL,
    [ETC12] nvarchar(1000) NULL,
    [CODE13] int NULL,
    [MONEY13] decimal(18,0) NULL,
    [IOSECTION13] nvarchar(100) NULL,
    [IOSECTIONS13] nvarchar(100) NULL,
    [ETC13] nvarchar(1000) NULL,
    [CODE14] int NULL,
    [MONEY14] decimal(18,0) NULL,
    [IOSECTION14] nvarchar(100) NULL,
    [IOSECTIONS14] nvarchar(100) NULL,
    [ETC14] nvarchar(1000) NULL,
    [CODE15] int NULL,
    [MONEY15] decimal(18,0) NULL,
    [IOSECTION15] nvarchar(100) NULL,
    [IOSECTIONS15] nvarchar(100) NULL,
    [ETC15] nvarchar(1000) NULL,
    [CODE16] int NULL,
    [MONEY16] decimal(18,0) NULL,
    [IOSECTION16] nvarchar(100) NULL,
    [IOSECTIONS16] nvarchar(100) NULL,
    [ETC16] nvarchar(1000) NULL,
    [CODE17] int NULL,
    [MONEY17] decimal(18,0) NULL,
    [IOSECTION17] nvarchar(100) NULL,
    [IOSECTIONS17] nvarchar(100) NULL,
    [ETC17] nvarchar(1000) NULL,
    [CODE18] int NULL,
    [MONEY18] decimal(18,0) NULL,
    [IOSECTION18] nvarchar(100) NULL,
    [IOSECTIONS18] nvarchar(100) NULL,
    [ETC18] nvarchar(1000) NULL,
    [CODE19] int NULL,
    [MONEY19] decimal(18,0) NULL,
    [IOSECTION19] nvarchar(100) NULL,
    [IOSECTIONS19] nvarchar(100) NULL,
    [ETC19] nvarchar(1000) NULL,
    [CODE20] int NULL,
    [MONEY20] decimal(18,0) NULL,
    [IOSECTION20] nvarchar(100) NULL,
    [IOSECTIONS20] nvarchar(100) NULL,
    [ETC20] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[SAMPLE_IODETAIL1DTOTAL] (
    [U] int NULL,
    [YEAR] int NULL,
    [MONTH] int NULL,
    [WEEKS] int NULL,
    [IODATE1] int NULL,
    [IO] int NULL,
    [CODE] int NULL,
    [IOPERS] nvarchar(100) NULL,
    [IOPERSID] int NULL,
    [IOPERSHID] int NULL,
    [PARTNER] nvarchar(100) NULL,
    [PART] nvarchar(100) NULL,
    [COUNTMAN] nvarchar(100) NULL,
    [COUNTPART] nvarchar(100) NULL,
    [IOSECTION] nvarchar(100) NULL,
    [IOSECTIONS] nvarchar(100) NULL,
    [MONEY] decimal(18,0) NULL,
    [TOTALMONEY] decimal(18,0) NULL,
    [ETC] nvarchar(1000) NULL,
    [USRNAME] nvarchar(50) NULL,
    [IOWRITEDATE] float NULL,
    [CODE1] int NULL,
    [MONEY1] decimal(18,0) NULL,
    [IOSECTION1] nvarchar(100) NULL,
    [IOSECTIONS1] nvarchar(100) NULL,
    [ETC1] nvarchar(1000) NULL,
    [CODE2] int NULL,
    [MONEY2] decimal(18,0) NULL,
    [IOSECTION2] nvarchar(100) NULL,
    [IOSECTIONS2] nvarchar(100) NULL,
    [ETC2] nvarchar(1000) NULL,
    [CODE3] int NULL,
    [MONEY3] decimal(18,0) NULL,
    [IOSECTION3] nvarchar(100) NULL,
    [IOSECTIONS3] nvarchar(100) NULL,
    [ETC3] nvarchar(1000) NULL,
    [CODE4] int NULL,
    [MONEY4] decimal(18,0) NULL,
    [IOSECTION4] nvarchar(100) NULL,
    [IOSECTIONS4] nvarchar(100) NULL,
    [ETC4] nvarchar(1000) NULL,
    [CODE5] int NULL,
    [MONEY5] decimal(18,0) NULL,
    [IOSECTION5] nvarchar(100) NULL,
    [IOSECTIONS5] nvarchar(100) NULL,
    [ETC5] nvarchar(1000) NULL,
    [CODE6] int NULL,
    [MONEY6] decimal(18,0) NULL,
    [IOSECTION6] nvarchar(100) NULL,
    [IOSECTIONS6] nvarchar(100) NULL,
    [ETC6] nvarchar(1000) NULL,
    [CODE7] int NULL,
    [MONEY7] decimal(18,0) NULL,
    [IOSECTION7] nvarchar(100) NULL,
    [IOSECTIONS7] nvarchar(100) NULL,
    [ETC7] nvarchar(1000) NULL,
    [CODE8] int NULL,
    [MONEY8] decimal(18,0) NULL,
    [IOSECTION8] nvarchar(100) NULL,
    [IOSECTIONS8] nvarchar(100) NULL,
    [ETC8] nvarchar(1000) NULL,
    [CODE9] int NULL,
    [MONEY9] decimal(18,0) NULL,
    [IOSECTION9] nvarchar(100) NULL,
    [IOSECTIONS9] nvarchar(100) NULL,
    [ETC9] nvarchar(1000) NULL,
    [CODE10] int NULL,
    [MONEY10] decimal(18,0) NULL,
    [IOSECTION10] nvarchar(100) NULL,
    [IOSECTIONS10] nvarchar(100) NULL,
    [ETC10] nvarchar(1000) NULL,
    [CODE11] int NULL,
    [MONEY11] decimal(18,0) NULL,
    [IOSECTION11] nvarchar(100) NULL,
    [IOSECTIONS11] nvarchar(100) NULL,
    [ETC11] nvarchar(1000) NULL,
    [CODE12] int NULL,
    [MONEY12] decimal(18,0) NULL,
    [IOSECTION12] nvarchar(100) NULL,
    [IOSECTIONS12] nvarchar(100) NULL,
    [ETC12] nvarchar(1000) NULL,
    [CODE13] int NULL,
    [MONEY13] decimal(18,0) NULL,
    [IOSECTION13] nvarchar(100) NULL,
    [IOSECTIONS13] nvarchar(100) NULL,
    [ETC13] nvarchar(1000) NULL,
    [CODE14] int NULL,
    [MONEY14] decimal(18,0) NULL,
    [IOSECTION14] nvarchar(100) NULL,
    [IOSECTIONS14] nvarchar(100) NULL,
    [ETC14] nvarchar(1000) NULL,
    [CODE15] int NULL,
    [MONEY15] decimal(18,0) NULL,
    [IOSECTION15] nvarchar(100) NULL,
    [IOSECTIONS15] nvarchar(100) NULL,
    [ETC15] nvarchar(1000) NULL,
    [CODE16] int NULL,
    [MONEY16] decimal(18,0) NULL,
    [IOSECTION16] nvarchar(100) NULL,
    [IOSECTIONS16] nvarchar(100) NULL,
    [ETC16] nvarchar(1000) NULL,
    [CODE17] int NULL,
    [MONEY17] decimal(18,0) NULL,
    [IOSECTION17] nvarchar(100) NULL,
    [IOSECTIONS17] nvarchar(100) NULL,
    [ETC17] nvarchar(1000) NULL,
    [CODE18] int NULL,
    [MONEY18] decimal(18,0) NULL,
    [IOSECTION18] nvarchar(100) NULL,
    [IOSECTIONS18] nvarchar(100) NULL,
    [ETC18] nvarchar(1000) NULL,
    [CODE19] int NULL,
    [MONEY19] decimal(18,0) NULL,
    [IOSECTION19] nvarchar(100) NULL,
    [IOSECTIONS19] nvarchar(100) NULL,
    [ETC19] nvarchar(1000) NULL,
    [CODE20] int NULL,
    [MONEY20] decimal(18,0) NULL,
    [IOSECTION20] nvarchar(100) NULL,
    [IOSECTIONS20] nvarchar(100) NULL,
    [ETC20] nvarchar(1000) NULL,
    [IOPERSPARTNER] nvarchar(200) NULL
)
GO

CREATE TABLE dbo.[SAMPLE_MERCHT_DETAIL] (
    [EACHNO] int NULL,
    [U] int NULL,
    [NO] nvarchar(50) NULL,
    [AMOUNT] decimal(18,0) NULL,
    [PRICE] decimal(18,0) NULL,
    [MNAME] nvarchar(200) NULL,
    [MNAME1] nvarchar(200) NULL,
    [MNAME2] nvarchar(200) NULL,
    [DEPTH] int NULL,
    [IO] int NULL,
    [PP] nvarchar(50) NULL,
    [TT] nvarchar(50) NULL,
    [MCODE] nvarchar(50) NULL,
    [MERCHNAME] nvarchar(200) NULL,
    [TMAX] nvarchar(50) NULL,
    [BUYDAY] nvarchar(10) NULL,
    [BUYCOMPANY] nvarchar(200) NULL,
    [CAREMAN] nvarchar(200) NULL,
    [DELETE_FLAG] nvarchar(1) NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [MAKER] nvarchar(200) NULL,
    [MNAME3] nvarchar(200) NULL,
    [MODEL] nvarchar(200) NULL,
    [TEAM] nvarchar(200) NULL,
    [TEAM3] nvarchar(200) NULL,
    [TLOC] nvarchar(200) NULL,
    [TLOC1] nvarchar(200) NULL,
    [TLOC2] nvarchar(200) NULL,
    [USEPERIOD] int NULL,
    [SEQNO] int NULL,
    [BARCODEID] nvarchar(50) NULL,
    [FREE6] nvarchar(200) NULL,
    [PIMAGE] image NULL
)
GO

CREATE TABLE dbo.[SAMPLE_M_STATEH] (
    [EACHNO] int NULL
)
GO

CREATE TABLE dbo.[SAMPLE_REPAIR_HIS] (
    [EACHNO] int NULL
)
GO

CREATE TABLE dbo.[SCHOOL_SERVICE_D] (
    [NAME] nvarchar(200) NULL,
    [ORD] int NULL
)
GO

CREATE TABLE dbo.[SCHOOL_SERVICE_GRADE_D] (
    [NAME] nvarchar(200) NULL,
    [ORD] int NULL
)
GO

CREATE TABLE dbo.[SUBDEF] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [ETC] nvarchar(1000) NULL,
    [GUBUN] nvarchar(50) NULL,
    [SUBCODE] int NULL,
    [SUBSECTION] nvarchar(50) NULL,
    [USE] nvarchar(50) NULL,
    [YEAR] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[SUNLUN] (
    [LUN] nvarchar(50) NULL,
    [SUN] nvarchar(50) NULL
)
GO

CREATE TABLE dbo.[TBLDATENEW] (
    [U] int IDENTITY(1,1) NOT NULL,
    [AB] nvarchar(50) NULL,
    [AFTER] decimal(18,0) NULL,
    [AR] nvarchar(50) NULL,
    [BEFORE] decimal(18,0) NULL,
    [CODE] int NULL,
    [D2] decimal(18,0) NULL,
    [DATE1] nvarchar(50) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [HEAP] decimal(18,0) NULL,
    [IO] int NULL,
    [IODATE1] int NULL,
    [M01] decimal(18,0) NULL,
    [M01DATE] nvarchar(50) NULL,
    [M02] decimal(18,0) NULL,
    [M02DATE] nvarchar(50) NULL,
    [M03] decimal(18,0) NULL,
    [M03DATE] nvarchar(50) NULL,
    [M04] decimal(18,0) NULL,
    [M04DATE] nvarchar(50) NULL,
    [M05] decimal(18,0) NULL,
    [M05DATE] nvarchar(50) NULL,
    [MONEY] decimal(18,0) NULL,
    [ORD] int NULL,
    [PERCENT] decimal(9,2) NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(200) NULL,
    [SECTION1] nvarchar(200) NULL,
    [SECTION2] nvarchar(200) NULL,
    [SECTION3] nvarchar(200) NULL,
    [SECTION4] nvarchar(200) NULL,
    [TM1] decimal(18,0) NULL,
    [TM1DAY] nvarchar(50) NULL,
    [TM2] decimal(18,0) NULL,
    [TM2DAY] nvarchar(50) NULL,
    [TM3] decimal(18,0) NULL,
    [TM3DAY] nvarchar(50) NULL,
    [TM4] decimal(18,0) NULL,
    [TM4DAY] nvarchar(50) NULL,
    [TM5] decimal(18,0) NULL,
    [TM5DAY] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[TEAMDEF] (
    [U] int IDENTITY(1,1) NOT NULL,
    [NAME] nvarchar(200) NULL,
    [SECTION1] nvarchar(200) NULL,
    [SECTION2] nvarchar(200) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [TOPTEAMCODE] int NULL,
    [USE] nvarchar(50) NULL,
    [YEAR] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[TEAMINOUT1] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMINOUT10] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMINOUT11] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMINOUT12] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMINOUT13] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMINOUT14] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMINOUT15] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMINOUT16] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMINOUT17] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMINOUT18] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMINOUT19] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMINOUT2] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMINOUT20] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMINOUT3] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMINOUT4] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMINOUT5] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMINOUT6] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMINOUT7] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMINOUT8] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMINOUT9] (
    [TEAMCODE] nvarchar(50) NOT NULL,
    [TEAMNAME] nvarchar(100) NULL,
    [UNIQUE] int NULL,
    [ID] int NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [YEAR] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(100) NULL,
    [SECTION1] nvarchar(100) NULL,
    [SECTION2] nvarchar(100) NULL,
    [SECTION3] nvarchar(100) NULL,
    [SECTION4] nvarchar(100) NULL,
    [FULLNAME] nvarchar(400) NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [ORD] int NULL,
    [D1CODE] int NULL,
    [D2CODE] int NULL,
    [BEFORE] decimal(18,0) NULL,
    [AFTER] decimal(18,0) NULL,
    [HEAP] decimal(18,0) NULL,
    [HHEAP] decimal(18,0) NULL,
    [FORETELL] decimal(18,0) NULL,
    [YESTERYEAR] decimal(18,0) NULL,
    [YYESTERYEAR] decimal(18,0) NULL,
    [DIFF] decimal(18,0) NULL,
    [GAP] decimal(18,0) NULL,
    [PERCENT] decimal(9,2) NULL,
    [PERCENT1] decimal(9,2) NULL,
    [RATIO] decimal(9,2) NULL,
    [ETC] nvarchar(1000) NULL,
    [PREID] int NULL,
    [INCASHCODE] nvarchar(50) NULL,
    [OUTCASHCODE] nvarchar(50) NULL,
    [SHARE] nvarchar(10) NULL,
    [BEFORE1] decimal(18,0) NULL,
    [BEFORE2] decimal(18,0) NULL,
    [BEFORE3] decimal(18,0) NULL,
    [BEFORE4] decimal(18,0) NULL,
    [BEFORE5] decimal(18,0) NULL,
    [BEFORE6] decimal(18,0) NULL,
    [BEFORE7] decimal(18,0) NULL,
    [BEFORE8] decimal(18,0) NULL,
    [BEFORE9] decimal(18,0) NULL,
    [BEFORE10] decimal(18,0) NULL,
    [BEFORE11] decimal(18,0) NULL,
    [BEFORE12] decimal(18,0) NULL
)
GO

CREATE TABLE dbo.[TEAMUSECODE] (
    [CODE] int NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [TEAMNAME] nvarchar(200) NULL,
    [TIO] int NULL,
    [TYEAR] nvarchar(50) NULL,
    [YEAR] int NULL
)
GO

CREATE TABLE dbo.[UPDATE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [NAME] nvarchar(20) NULL,
    [SDATE] nvarchar(12) NULL,
    [EDATE] nvarchar(12) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[USERRES] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ColumnColor] nvarchar(50) NULL,
    [ColumnSize] int NULL,
    [FieldName] nvarchar(200) NULL,
    [ID] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAMEdimodeToolStrip1] nvarchar(50) NULL,
    [ord] int NULL,
    [REGMANID] nvarchar(50) NULL,
    [SelectID] nvarchar(50) NULL,
    [titlename] nvarchar(200) NULL,
    [Use] nvarchar(50) NULL,
    [DEFNAME] nvarchar(200) NULL,
    [LEN] int NULL,
    [LENGTH] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[USERRESDEF] (
    [U] int IDENTITY(1,1) NOT NULL,
    [isSecret] int NULL,
    [NAME] nvarchar(200) NULL,
    [ORD] int NULL,
    [REGMANID] nvarchar(50) NULL,
    [Use] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[UserUseTeamcode] (
    [CODE] int NULL,
    [DEPTH] int NULL,
    [HASCHILD] int NULL,
    [IO] int NULL,
    [SEC1] int NULL,
    [SEC2] int NULL,
    [SEC3] int NULL,
    [SEC4] int NULL,
    [SECTION] nvarchar(200) NULL,
    [SECTION1] nvarchar(200) NULL,
    [SECTION2] nvarchar(200) NULL,
    [SECTION3] nvarchar(200) NULL,
    [SECTION4] nvarchar(200) NULL,
    [TEAMCODE] nvarchar(50) NULL,
    [USER] nvarchar(50) NULL,
    [YEAR] int NULL,
    [GUBUN] int NULL
)
GO

CREATE TABLE dbo.[V5CHURCHINFO] (
    [cChurchID] nvarchar(50) NULL,
    [mngChurchID] nvarchar(50) NULL,
    [mngChurchIdEnc] nvarchar(200) NULL
)
GO

CREATE TABLE dbo.[WD] (
    [UserNO] int IDENTITY(1,1) NOT NULL,
    [UserID] nvarchar(50) NOT NULL,
    [USER] nvarchar(50) NULL,
    [UserName] nvarchar(50) NULL,
    [UserPID] int NULL,
    [PASTORID] int NULL,
    [PASTORNAME] nvarchar(50) NULL,
    [WD] nvarchar(100) NULL,
    [PWD] varbinary(256) NULL,
    [WDENC] varbinary(20) NULL,
    [CVNAME] nvarchar(50) NULL,
    [CVNAME1] nvarchar(50) NULL,
    [WORSHIP] nvarchar(50) NULL,
    [IS_CASHADMIN] int NULL,
    [CSH] nvarchar(1) NULL,
    [CASHLIST_RIGHT] nvarchar(20) NULL,
    [IS_TEAMCASH] int NULL,
    [IS_PASTOR] int NULL,
    [IS_EVENGELIST] int NULL,
    [MEM] nvarchar(1000) NULL,
    PRIMARY KEY ([UserNO])
)
GO

CREATE TABLE dbo.[WORSHIP] (
    [U] int IDENTITY(1,1) NOT NULL,
    [CODE] int NULL,
    [IO] int NULL,
    [IODATE1] int NULL,
    [IOSECTION] nvarchar(50) NULL,
    [IOSECTIONS] nvarchar(50) NULL,
    [m1] decimal(18,0) NULL,
    [m10] decimal(18,0) NULL,
    [m11] decimal(18,0) NULL,
    [m12] decimal(18,0) NULL,
    [m2] decimal(18,0) NULL,
    [m3] decimal(18,0) NULL,
    [m4] decimal(18,0) NULL,
    [m5] decimal(18,0) NULL,
    [m6] decimal(18,0) NULL,
    [m7] decimal(18,0) NULL,
    [m8] decimal(18,0) NULL,
    [m9] decimal(18,0) NULL,
    [NAME] nvarchar(200) NULL,
    [ORD] int NULL,
    [PART] nvarchar(50) NULL,
    [songhd] nvarchar(50) NULL,
    [WEEK1] decimal(18,0) NULL,
    [WEEK10] decimal(18,0) NULL,
    [WEEK11] nvarchar(50) NULL,
    [WEEK12] nvarchar(50) NULL,
    [WEEK2] decimal(18,0) NULL,
    [WEEK3] decimal(18,0) NULL,
    [WEEK4] decimal(18,0) NULL,
    [WEEK5] decimal(18,0) NULL,
    [WEEK6] decimal(18,0) NULL,
    [WEEK7] decimal(18,0) NULL,
    [WEEK8] decimal(18,0) NULL,
    [WEEK9] decimal(18,0) NULL,
    [WEEKS] int NULL,
    [WEEKSUM] decimal(18,0) NULL,
    [wondang] nvarchar(50) NULL,
    [yslife] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[WRITEHISTORY] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ID] nvarchar(20) NULL,
    [MYUSERNAME] nvarchar(200) NULL,
    [MYCOMPUTERNAME] nvarchar(200) NULL,
    [SDATE] nvarchar(20) NULL,
    [STIME] nvarchar(20) NULL,
    [CONTENT] nvarchar(4000) NULL,
    [GUBUN] nvarchar(40) NULL,
    [GUBUN1] nvarchar(40) NULL,
    [TargetPID] int NULL,
    [TargetName] nvarchar(100) NULL,
    [MYUSERPID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[WRITEHISTORY_CASH] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ID] nvarchar(20) NULL,
    [MYUSERNAME] nvarchar(200) NULL,
    [MYCOMPUTERNAME] nvarchar(200) NULL,
    [SDATE] nvarchar(20) NULL,
    [STIME] nvarchar(20) NULL,
    [CONTENT] nvarchar(4000) NULL,
    [GUBUN] nvarchar(40) NULL,
    [GUBUN1] nvarchar(40) NULL,
    [TargetPID] int NULL,
    [TargetName] nvarchar(100) NULL,
    [MYUSERPID] int NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ZIP] (
    [BUNJI] nvarchar(50) NULL,
    [DONG] nvarchar(50) NULL,
    [GUGUN] nvarchar(50) NULL,
    [SIDO] nvarchar(50) NULL,
    [ZIPCODE] nvarchar(50) NULL
)
GO

CREATE TABLE dbo.[YOUTHCA] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ID] int NULL,
    [YEAR] int NULL,
    [YOUTH] nvarchar(200) NULL,
    [YOUTH1] nvarchar(200) NULL,
    [YOUTH2] nvarchar(200) NULL,
    [YOUTH3] nvarchar(200) NULL,
    [AUTH_FLAG] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

-- The people including the deleted ones (PDELETE): the cash screens read it when
-- DEFNAME.CASHUSERPDELETEYN is 'Y'.
CREATE VIEW dbo.[VW_P] AS
SELECT [ADDRENC], [AGE], [belretia], [BIRTH], [BUNJI], [CASHID], [CORE], [CVNAME], [CVNAME1], [CVORD], [DONG], [ds], [EXCEL], [FIRSTINPUTDAY], [GUGUN], [HANDPHONE], [HANDPHONEENC], [HID], [id], [IO], [JuminAgree], [LASTCOLLECTIONDAY], [MAX_PID], [NAME], [NAMEDISTINCT], [OFFNAME], [PART], [PARTNER], [PARTNERID], [PERSNALID], [RAN2], [RANGE], [RANGE1], [RANGE2], [RANGE2CODE], [RANGE3], [REGDAY], [SIDO], [STATE], [STATE1], [TEL], [teltaren], [YEAR], [YIODETAIL], [ZIPCODE], [ADDR], [APPOINTCHURCH], [BAPTCHURCH], [BAPTDAY], [BAPTIST], [BORNFROM], [CARKIND], [CARKIND1], [CARNUM], [CARNUM1], [CBIRTH], [CELLATT], [CHKSMS], [CV], [CVDAY], [EMAIL], [ETC], [FREE1], [FREE2], [FREE3], [FREE4], [FREE5], [FREE6], [FREE7], [FREE8], [FREE9], [FREE10], [FREE11], [FREE12], [G], [G1], [GNAME], [GNAME1], [GNAME2], [GNAME3], [GRADE], [INCLUDEDDAY], [INTYOHAND], [LASTSCHOOL], [LASTVISITDAY], [LEADER], [LEADER1], [LEADER2], [LEADERCVNAME], [LEADERCVNAME1], [LEADERHANDPHONE], [LEADERRANGE], [LEADERRANGE1], [LEADERRANGE2], [Leader1ID], [Leader2ID], [LeaderID], [MAJOR], [MARDAY], [MASTER], [MASTERID], [MOVEDDAY], [NEWCHECK], [NEWE], [OCCU], [OCCU1], [OFFGRADE], [OFFICE], [OFFICE1], [OFFTEL], [OFFZIP], [PARTNERCV], [PARTNERCV1], [PARTNERRELATIVE], [PRECHURCH], [PRECVNAME], [RAN1], [RCORE], [REGMOTIVE], [RELATIVE], [RELINLAW], [RID], [RREL], [RRELORD], [RVNAME], [SCELLATT], [SCHOOL], [SEX], [SLEEP], [SOLAR], [SRANGE], [SRANGE1], [SRANGE2], [SRANGE3], [SRVNAME], [STATE3], [TACHURCH], [UPDATEDATE], [YORAMID], [YORAMNAME], [YORAMRELATIVE], [YOUTH], [YOUTH1], [YOUTH2], [YOUTH3], [TELENC], [OFFTELENC], [EMAILENC], [BUNJIENC], [LEADERHANDPHONEENC], [RVORD], [blood], [blood1], [carecheck], [careend], [carestart], [cellmemberday], [cename], [cename1], [cename2], [city], [cvname2], [delete_flag], [e1], [e2], [e3], [e4], [e5], [etc1], [faithstartyear], [faithstate], [family], [familyid], [firstvisitday], [gcode], [gname4], [gnamestate], [hbaptday], [hobby], [homepage], [lastcashday], [lbirth], [leader1count], [leader2count], [leadercount], [leaderrelation], [licence], [newday1], [newday2], [partnercvname], [personalmemo], [personalstate], [postchurch], [precvname1], [proof], [range1code], [range2boss], [rangecode], [relaord], [religion], [salvation], [schoolgrade], [schoolname], [schoolpart], [schoolyear], [sdate], [secondary], [service], [shopname], [specialty], [srange2code], [srangecode], [srvord], [st], [state2], [stateday], [stategrade], [statememo], [statemotive], [stoprange], [studay], [tcgname], [tggname], [toprange], [usrname], [whrrec], [xmotive], [youthstate] FROM dbo.[P]
UNION ALL
SELECT [ADDRENC], [AGE], [belretia], [BIRTH], [BUNJI], [CASHID], [CORE], [CVNAME], [CVNAME1], [CVORD], [DONG], [ds], [EXCEL], [FIRSTINPUTDAY], [GUGUN], [HANDPHONE], [HANDPHONEENC], [HID], [id], [IO], [JuminAgree], [LASTCOLLECTIONDAY], [MAX_PID], [NAME], [NAMEDISTINCT], [OFFNAME], [PART], [PARTNER], [PARTNERID], [PERSNALID], [RAN2], [RANGE], [RANGE1], [RANGE2], [RANGE2CODE], [RANGE3], [REGDAY], [SIDO], [STATE], [STATE1], [TEL], [teltaren], [YEAR], [YIODETAIL], [ZIPCODE], [ADDR], [APPOINTCHURCH], [BAPTCHURCH], [BAPTDAY], [BAPTIST], [BORNFROM], [CARKIND], [CARKIND1], [CARNUM], [CARNUM1], [CBIRTH], [CELLATT], [CHKSMS], [CV], [CVDAY], [EMAIL], [ETC], [FREE1], [FREE2], [FREE3], [FREE4], [FREE5], [FREE6], [FREE7], [FREE8], [FREE9], [FREE10], [FREE11], [FREE12], [G], [G1], [GNAME], [GNAME1], [GNAME2], [GNAME3], [GRADE], [INCLUDEDDAY], [INTYOHAND], [LASTSCHOOL], [LASTVISITDAY], [LEADER], [LEADER1], [LEADER2], [LEADERCVNAME], [LEADERCVNAME1], [LEADERHANDPHONE], [LEADERRANGE], [LEADERRANGE1], [LEADERRANGE2], [Leader1ID], [Leader2ID], [LeaderID], [MAJOR], [MARDAY], [MASTER], [MASTERID], [MOVEDDAY], [NEWCHECK], [NEWE], [OCCU], [OCCU1], [OFFGRADE], [OFFICE], [OFFICE1], [OFFTEL], [OFFZIP], [PARTNERCV], [PARTNERCV1], [PARTNERRELATIVE], [PRECHURCH], [PRECVNAME], [RAN1], [RCORE], [REGMOTIVE], [RELATIVE], [RELINLAW], [RID], [RREL], [RRELORD], [RVNAME], [SCELLATT], [SCHOOL], [SEX], [SLEEP], [SOLAR], [SRANGE], [SRANGE1], [SRANGE2], [SRANGE3], [SRVNAME], [STATE3], [TACHURCH], [UPDATEDATE], [YORAMID], [YORAMNAME], [YORAMRELATIVE], [YOUTH], [YOUTH1], [YOUTH2], [YOUTH3], [TELENC], [OFFTELENC], [EMAILENC], [BUNJIENC], [LEADERHANDPHONEENC], [RVORD], [blood], [blood1], [carecheck], [careend], [carestart], [cellmemberday], [cename], [cename1], [cename2], [city], [cvname2], [delete_flag], [e1], [e2], [e3], [e4], [e5], [etc1], [faithstartyear], [faithstate], [family], [familyid], [firstvisitday], [gcode], [gname4], [gnamestate], [hbaptday], [hobby], [homepage], [lastcashday], [lbirth], [leader1count], [leader2count], [leadercount], [leaderrelation], [licence], [newday1], [newday2], [partnercvname], [personalmemo], [personalstate], [postchurch], [precvname1], [proof], [range1code], [range2boss], [rangecode], [relaord], [religion], [salvation], [schoolgrade], [schoolname], [schoolpart], [schoolyear], [sdate], [secondary], [service], [shopname], [specialty], [srange2code], [srangecode], [srvord], [st], [state2], [stateday], [stategrade], [statememo], [statemotive], [stoprange], [studay], [tcgname], [tggname], [toprange], [usrname], [whrrec], [xmotive], [youthstate] FROM dbo.[PDELETE]
GO

CREATE VIEW dbo.[IODETAIL1_INOUT1] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL1] D
LEFT JOIN dbo.[INOUT1] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL1_TEAMINOUT1] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL1] D
LEFT JOIN dbo.[TEAMINOUT1] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL1D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL1D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL1D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL1D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL2_INOUT2] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL2] D
LEFT JOIN dbo.[INOUT2] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL2_TEAMINOUT2] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL2] D
LEFT JOIN dbo.[TEAMINOUT2] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL2D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL2D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL2D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL2D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL3_INOUT3] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL3] D
LEFT JOIN dbo.[INOUT3] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL3_TEAMINOUT3] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL3] D
LEFT JOIN dbo.[TEAMINOUT3] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL3D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL3D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL3D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL3D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL4_INOUT4] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL4] D
LEFT JOIN dbo.[INOUT4] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL4_TEAMINOUT4] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL4] D
LEFT JOIN dbo.[TEAMINOUT4] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL4D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL4D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL4D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL4D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL5_INOUT5] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL5] D
LEFT JOIN dbo.[INOUT5] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL5_TEAMINOUT5] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL5] D
LEFT JOIN dbo.[TEAMINOUT5] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL5D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL5D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL5D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL5D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL6_INOUT6] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL6] D
LEFT JOIN dbo.[INOUT6] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL6_TEAMINOUT6] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL6] D
LEFT JOIN dbo.[TEAMINOUT6] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL6D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL6D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL6D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL6D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL7_INOUT7] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL7] D
LEFT JOIN dbo.[INOUT7] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL7_TEAMINOUT7] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL7] D
LEFT JOIN dbo.[TEAMINOUT7] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL7D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL7D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL7D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL7D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL8_INOUT8] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL8] D
LEFT JOIN dbo.[INOUT8] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL8_TEAMINOUT8] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL8] D
LEFT JOIN dbo.[TEAMINOUT8] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL8D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL8D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL8D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL8D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL9_INOUT9] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL9] D
LEFT JOIN dbo.[INOUT9] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL9_TEAMINOUT9] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL9] D
LEFT JOIN dbo.[TEAMINOUT9] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL9D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL9D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL9D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL9D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL10_INOUT10] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL10] D
LEFT JOIN dbo.[INOUT10] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL10_TEAMINOUT10] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL10] D
LEFT JOIN dbo.[TEAMINOUT10] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL10D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL10D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL10D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL10D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL11_INOUT11] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL11] D
LEFT JOIN dbo.[INOUT11] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL11_TEAMINOUT11] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL11] D
LEFT JOIN dbo.[TEAMINOUT11] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL11D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL11D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL11D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL11D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL12_INOUT12] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL12] D
LEFT JOIN dbo.[INOUT12] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL12_TEAMINOUT12] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL12] D
LEFT JOIN dbo.[TEAMINOUT12] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL12D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL12D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL12D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL12D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL13_INOUT13] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL13] D
LEFT JOIN dbo.[INOUT13] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL13_TEAMINOUT13] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL13] D
LEFT JOIN dbo.[TEAMINOUT13] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL13D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL13D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL13D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL13D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL14_INOUT14] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL14] D
LEFT JOIN dbo.[INOUT14] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL14_TEAMINOUT14] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL14] D
LEFT JOIN dbo.[TEAMINOUT14] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL14D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL14D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL14D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL14D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL15_INOUT15] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL15] D
LEFT JOIN dbo.[INOUT15] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL15_TEAMINOUT15] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL15] D
LEFT JOIN dbo.[TEAMINOUT15] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL15D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL15D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL15D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL15D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL16_INOUT16] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL16] D
LEFT JOIN dbo.[INOUT16] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL16_TEAMINOUT16] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL16] D
LEFT JOIN dbo.[TEAMINOUT16] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL16D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL16D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL16D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL16D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL17_INOUT17] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL17] D
LEFT JOIN dbo.[INOUT17] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL17_TEAMINOUT17] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL17] D
LEFT JOIN dbo.[TEAMINOUT17] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL17D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL17D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL17D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL17D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL18_INOUT18] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL18] D
LEFT JOIN dbo.[INOUT18] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL18_TEAMINOUT18] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL18] D
LEFT JOIN dbo.[TEAMINOUT18] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL18D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL18D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL18D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL18D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL19_INOUT19] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL19] D
LEFT JOIN dbo.[INOUT19] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL19_TEAMINOUT19] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL19] D
LEFT JOIN dbo.[TEAMINOUT19] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL19D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL19D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL19D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL19D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL20_INOUT20] AS
SELECT D.*, D.[OBANKNAME] AS [CASHPART], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL20] D
LEFT JOIN dbo.[INOUT20] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE]
GO

CREATE VIEW dbo.[IODETAIL20_TEAMINOUT20] AS
SELECT D.*, C.[TEAMNAME], C.[SECTION], C.[SECTION1], C.[SECTION2], C.[SECTION3], C.[SECTION4], C.[FULLNAME], C.[DEPTH], C.[HASCHILD], C.[D1CODE], C.[D2CODE], C.[BEFORE], C.[AFTER], C.[HEAP], C.[HHEAP], C.[FORETELL], C.[YESTERYEAR], C.[YYESTERYEAR], C.[DIFF], C.[GAP], C.[PERCENT], C.[PERCENT1], C.[RATIO], C.[PREID]
FROM dbo.[IODETAIL20] D
LEFT JOIN dbo.[TEAMINOUT20] C ON C.[YEAR] = D.[YEAR] AND C.[IO] = D.[IO] AND C.[CODE] = D.[CODE] AND C.[TEAMCODE] = D.[TEAMCODE]
GO

CREATE VIEW dbo.[IODETAIL20D_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL20D] D
LEFT JOIN dbo.[P] P ON P.[ID] = D.[IOPERSID]
GO

CREATE VIEW dbo.[IODETAIL20D_VW_P] AS
SELECT D.*, P.[NAME], P.[BIRTH], P.[CVNAME], P.[CVNAME1], P.[HANDPHONE], P.[RANGE], P.[RANGE1], P.[RANGE2], P.[REGDAY], P.[HID], P.[ZIPCODE], P.[TEL]
FROM dbo.[IODETAIL20D] D
LEFT JOIN dbo.[VW_P] P ON P.[ID] = D.[IOPERSID]
GO


-- People holding a defined 직분 (VD sub-position): the statistics by CVNAME1 count them.
CREATE VIEW dbo.[P_VD] AS
SELECT P.* FROM dbo.[P] P
WHERE EXISTS (SELECT 1 FROM dbo.[VD] V WHERE V.[DEPTH] = 2 AND V.[NAME1] = P.[CVNAME1])
GO

-- People by age decade (AGE_RANGE 3 = 30대): from P.AGE, else from the year of BIRTH.
CREATE VIEW dbo.[vwage_range] AS
SELECT A.* FROM (
    SELECT P.[ID], P.[NAME], P.[BIRTH], P.[AGE],
           CAST(CASE WHEN P.[AGE] > 0 THEN P.[AGE] / 10
                WHEN ISNUMERIC(LEFT(P.[BIRTH], 4)) = 1 THEN (YEAR(GETDATE()) - CAST(LEFT(P.[BIRTH], 4) AS int)) / 10 END AS int) AS [AGE_RANGE]
    FROM dbo.[P] P
) A
WHERE A.[AGE_RANGE] IS NOT NULL
GO

CREATE PROCEDURE dbo.[usp_WRITEHISTORY_Process]
    @ProcessType char(1),
    @U int,
    @ID nvarchar(20),
    @MYUSERNAME nvarchar(200),
    @MYCOMPUTERNAME nvarchar(200),
    @SDATE nvarchar(20),
    @STIME nvarchar(20),
    @CONTENT varchar(1000),
    @GUBUN nvarchar(40),
    @GUBUN1 nvarchar(40),
    @TargetPID int,
    @TargetName nvarchar(100),
    @MYUSERPID int
AS
BEGIN
    -- DataAccess.WriteHistory sends ProcessType 'I' for every statement a screen runs; the caller
    -- treats 0 affected rows as a failed audit write.
    IF @ProcessType = 'I'
        INSERT INTO dbo.[WRITEHISTORY] ([ID], [MYUSERNAME], [MYCOMPUTERNAME], [SDATE], [STIME], [CONTENT], [GUBUN], [GUBUN1], [TargetPID], [TargetName], [MYUSERPID])
        VALUES (@ID, @MYUSERNAME, @MYCOMPUTERNAME, @SDATE, @STIME, @CONTENT, @GUBUN, @GUBUN1, @TargetPID, @TargetName, @MYUSERPID)
    ELSE IF @ProcessType = 'D'
        DELETE FROM dbo.[WRITEHISTORY] WHERE [U] = @U
END
GO

CREATE PROCEDURE dbo.[usp_WRITEHISTORY_CASH_Process]
    @ProcessType char(1),
    @U int,
    @ID nvarchar(20),
    @MYUSERNAME nvarchar(200),
    @MYCOMPUTERNAME nvarchar(200),
    @SDATE nvarchar(20),
    @STIME nvarchar(20),
    @CONTENT varchar(1000),
    @GUBUN nvarchar(40),
    @GUBUN1 nvarchar(40),
    @TargetPID int,
    @TargetName nvarchar(100),
    @MYUSERPID int
AS
BEGIN
    -- DataAccess.WriteHistoryCash sends ProcessType 'I' for every statement a screen runs; the caller
    -- treats 0 affected rows as a failed audit write.
    IF @ProcessType = 'I'
        INSERT INTO dbo.[WRITEHISTORY_CASH] ([ID], [MYUSERNAME], [MYCOMPUTERNAME], [SDATE], [STIME], [CONTENT], [GUBUN], [GUBUN1], [TargetPID], [TargetName], [MYUSERPID])
        VALUES (@ID, @MYUSERNAME, @MYCOMPUTERNAME, @SDATE, @STIME, @CONTENT, @GUBUN, @GUBUN1, @TargetPID, @TargetName, @MYUSERPID)
    ELSE IF @ProcessType = 'D'
        DELETE FROM dbo.[WRITEHISTORY_CASH] WHERE [U] = @U
END
GO

CREATE PROCEDURE dbo.[usp_DBADJUST_CASH_Process]
    @ProcessType char(1),
    @U bigint,
    @TITLE nvarchar(200),
    @MEMO nvarchar(4000),
    @IODATE nvarchar(10)
AS
BEGIN
    -- 관리자통계.관리자설정통계 saves its stored queries here ('I' new, 'U' change).
    IF @ProcessType = 'I'
        INSERT INTO dbo.[DBADJUST_CASH] ([IODATE], [TITLE], [MEMO]) VALUES (@IODATE, @TITLE, @MEMO)
    ELSE IF @ProcessType = 'U'
        UPDATE dbo.[DBADJUST_CASH] SET [IODATE] = @IODATE, [TITLE] = @TITLE, [MEMO] = @MEMO WHERE [U] = @U
    ELSE IF @ProcessType = 'D'
        DELETE FROM dbo.[DBADJUST_CASH] WHERE [U] = @U
END
GO

-- Member-registry definition lists (DefineLists fills the screens' combo boxes from them):
-- DEPTH 1 rows are items (NAME, ORD), DEPTH 2 rows sub-items (NAME1, ORD1 under NAME); [USE] = '*' shows.
CREATE TABLE dbo.[CAR] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CVNAMEACT] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[DOLBOMPART] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[GRADE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[JD] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[OCCU] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PRAYPART] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[RANGE2TYPEDEF] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[RELINLAW] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[SCHOOL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[SCHOOLYEAR] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[SEX] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[STATE] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[STATE3] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[VISD] (
    [U] int IDENTITY(1,1) NOT NULL,
    [DEPTH] int NULL,
    [NAME] nvarchar(200) NULL,
    [NAME1] nvarchar(200) NULL,
    [ORD] int NULL,
    [ORD1] int NULL,
    [USE] nvarchar(50) NULL,
    PRIMARY KEY ([U])
)
GO

-- The person fields the member lookups select (Constants.LanroTec.FillTotalres / FillTotalresAm build
-- LanroTec.TPITEMS from the FIELDNAMEs that are columns of P).
CREATE TABLE dbo.[TOTALRES] (
    [U] int IDENTITY(1,1) NOT NULL,
    [FIELDNAME] nvarchar(50) NULL,
    [ORD] int NULL,
    PRIMARY KEY ([U])
)
GO

-- Member histories kept by the member-registry program (교적): ID is the person (P.ID); rows with
-- DELETE_FLAG 'S' are current. This program reads them (CaldalixUtils.History, PTable person
-- reports, dbo.ftnGetEduHisById / ftnGetGHisById / ftnGetMemoHisById).
-- E: education (교육) history.
CREATE TABLE dbo.[E] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ID] int NULL,
    [EDNAME] nvarchar(200) NULL,
    [EDNAME1] nvarchar(200) NULL,
    [EDNAME2] nvarchar(200) NULL,
    [EDTEACHER] nvarchar(200) NULL,
    [EDSDAY] nvarchar(10) NULL,
    [EDEDAY] nvarchar(10) NULL,
    [OKNOK] nvarchar(10) NULL,
    [DELETE_FLAG] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

-- G: yearly group (growth) history.
CREATE TABLE dbo.[G] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ID] int NULL,
    [YEAR] int NULL,
    [CGNAME1] nvarchar(200) NULL,
    [CGNAME2] nvarchar(200) NULL,
    [CGNAME3] nvarchar(200) NULL,
    [CGNAME4] nvarchar(200) NULL,
    [SRVNAME] nvarchar(200) NULL,
    [DELETE_FLAG] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

-- V: visits (심방) with their notes (CONT).
CREATE TABLE dbo.[V] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ID] int NULL,
    [HID] int NULL,
    [DAY] nvarchar(10) NULL,
    [P1] nvarchar(200) NULL,
    [P2] nvarchar(200) NULL,
    [P3] nvarchar(200) NULL,
    [P4] nvarchar(200) NULL,
    [SEC] nvarchar(200) NULL,
    [CONT] nvarchar(4000) NULL,
    [DELETE_FLAG] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

-- C: 직분 history.
CREATE TABLE dbo.[C] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ID] int NULL,
    [CVNAME] nvarchar(200) NULL,
    [CVNAME1] nvarchar(200) NULL,
    [CVDAY] nvarchar(10) NULL,
    [CVMOTIVE] nvarchar(200) NULL,
    [DELETE_FLAG] nvarchar(1) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[ADDR] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ID] int NULL,
    [SIDO] nvarchar(200) NULL,
    [GUGUN] nvarchar(200) NULL,
    [DONG] nvarchar(200) NULL,
    [BUNJI] nvarchar(200) NULL,
    [ZIPCODE] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[PRANGE2CONV] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ID] int NULL,
    [RANGE2CONVDAY] nvarchar(10) NULL,
    [RANGE] nvarchar(200) NULL,
    [RANGE1] nvarchar(200) NULL,
    [RANGE2] nvarchar(200) NULL,
    [CELLATT] nvarchar(200) NULL,
    [RVNAME] nvarchar(200) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CELLPRAY] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ID] int NULL,
    [MEETINGDAY] nvarchar(10) NULL,
    [PRAYINGTITLE] nvarchar(200) NULL,
    [RESULT] nvarchar(1000) NULL,
    [PASTOR] nvarchar(200) NULL,
    [PRAYPART] nvarchar(200) NULL,
    [ENDDAY] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[EUNSA] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ID] int NULL,
    [EUNAME] nvarchar(200) NULL,
    [EUNAME1] nvarchar(200) NULL,
    [ETC] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[STCA] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ID] int NULL,
    [YEAR] int NULL,
    [CODE] int NULL,
    [GNAME] nvarchar(200) NULL,
    [GNAME1] nvarchar(200) NULL,
    [GNAME2] nvarchar(200) NULL,
    [GNAME3] nvarchar(200) NULL,
    [SCHOOLGRADE] nvarchar(200) NULL,
    [SCHOOLNAME] nvarchar(200) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[CELLSPECIAL] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ID] int NULL,
    [MEETINGDAY] nvarchar(10) NULL,
    [PASTOR] nvarchar(200) NULL,
    [SPECIAL] nvarchar(1000) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[DOLBOM] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ID] int NULL,
    [OPENDAY] nvarchar(10) NULL,
    [DOLBOMTITLE] nvarchar(200) NULL,
    [PASTOR] nvarchar(200) NULL,
    [DOLBOMPART] nvarchar(200) NULL,
    [MEETINGDAY] nvarchar(10) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[P_ADD] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ID] int NULL,
    [MSN] nvarchar(200) NULL,
    [HOMEPAGE] nvarchar(200) NULL,
    PRIMARY KEY ([U])
)
GO

CREATE TABLE dbo.[HISTORY_RELATION_VIEW] (
    [U] int IDENTITY(1,1) NOT NULL,
    [ID] int NULL,
    [TARGETPID] int NULL,
    [NAME] nvarchar(200) NULL,
    [AGE] int NULL,
    [RELATIVE] nvarchar(200) NULL,
    [STATE] nvarchar(200) NULL,
    [GRADE] nvarchar(200) NULL,
    [CVNAME] nvarchar(200) NULL,
    PRIMARY KEY ([U])
)
GO

-- ---------------------------------------------------------------- scalar functions
-- Personal data and the CMS / settings secrets are kept encrypted with a passphrase (the program
-- passes Constants.EVNKEY): ftnGetEncryptNData(key, text) stores, ftnGetDecryptNData(key, data)
-- reads back (NULL for NULL data or another key). LanroTec.USEENCYPTOPT '' / 'ALL' reads the
-- *ENC columns through ftnGetDecryptNData, 'PART' the plain columns.
CREATE FUNCTION dbo.[ftnGetEncryptNData] (@KEY nvarchar(100), @DATA nvarchar(4000))
RETURNS varbinary(8000)
AS
BEGIN
    RETURN ENCRYPTBYPASSPHRASE(@KEY, @DATA)
END
GO

CREATE FUNCTION dbo.[ftnGetDecryptNData] (@KEY nvarchar(100), @DATA varbinary(8000))
RETURNS nvarchar(4000)
AS
BEGIN
    RETURN CONVERT(nvarchar(4000), DECRYPTBYPASSPHRASE(@KEY, @DATA))
END
GO

-- The church id sent to the portal (설치 tax notice): encrypted with the portal's passphrase, as hex.
CREATE FUNCTION dbo.[usrEncript] (@DATA nvarchar(200))
RETURNS nvarchar(1000)
AS
BEGIN
    RETURN CONVERT(nvarchar(1000), ENCRYPTBYPASSPHRASE(N'V5CHURCHINFO', @DATA), 2)
END
GO

-- P.NAME of a person id.
CREATE FUNCTION dbo.[ftnGetNameById] (@ID int)
RETURNS nvarchar(200)
AS
BEGIN
    RETURN (SELECT TOP 1 [NAME] FROM dbo.[P] WHERE [ID] = @ID)
END
GO

-- The spouse is the P row whose ID is the person's PARTNERID.
CREATE FUNCTION dbo.[ftnSpouseCellPhone] (@ID int)
RETURNS nvarchar(200)
AS
BEGIN
    RETURN (SELECT TOP 1 S.[HANDPHONE] FROM dbo.[P] S WHERE S.[ID] = (SELECT TOP 1 [PARTNERID] FROM dbo.[P] WHERE [ID] = @ID))
END
GO

CREATE FUNCTION dbo.[ftnSpouseCellPhoneNew] (@ID int, @KEY nvarchar(100))
RETURNS nvarchar(200)
AS
BEGIN
    RETURN (SELECT TOP 1 dbo.ftnGetDecryptNData(@KEY, S.[HANDPHONEENC]) FROM dbo.[P] S WHERE S.[ID] = (SELECT TOP 1 [PARTNERID] FROM dbo.[P] WHERE [ID] = @ID))
END
GO

CREATE FUNCTION dbo.[ftnSpouseRegDay] (@ID int)
RETURNS nvarchar(200)
AS
BEGIN
    RETURN (SELECT TOP 1 S.[REGDAY] FROM dbo.[P] S WHERE S.[ID] = (SELECT TOP 1 [PARTNERID] FROM dbo.[P] WHERE [ID] = @ID))
END
GO

CREATE FUNCTION dbo.[ftnSpouseFree1] (@ID int)
RETURNS nvarchar(200)
AS
BEGIN
    RETURN (SELECT TOP 1 S.[FREE1] FROM dbo.[P] S WHERE S.[ID] = (SELECT TOP 1 [PARTNERID] FROM dbo.[P] WHERE [ID] = @ID))
END
GO

CREATE FUNCTION dbo.[ftnSpouseFree2] (@ID int)
RETURNS nvarchar(200)
AS
BEGIN
    RETURN (SELECT TOP 1 S.[FREE2] FROM dbo.[P] S WHERE S.[ID] = (SELECT TOP 1 [PARTNERID] FROM dbo.[P] WHERE [ID] = @ID))
END
GO

CREATE FUNCTION dbo.[ftnSpouseFree3] (@ID int)
RETURNS nvarchar(200)
AS
BEGIN
    RETURN (SELECT TOP 1 S.[FREE3] FROM dbo.[P] S WHERE S.[ID] = (SELECT TOP 1 [PARTNERID] FROM dbo.[P] WHERE [ID] = @ID))
END
GO

CREATE FUNCTION dbo.[ftnSpouseFree4] (@ID int)
RETURNS nvarchar(200)
AS
BEGIN
    RETURN (SELECT TOP 1 S.[FREE4] FROM dbo.[P] S WHERE S.[ID] = (SELECT TOP 1 [PARTNERID] FROM dbo.[P] WHERE [ID] = @ID))
END
GO

CREATE FUNCTION dbo.[ftnSpouseFree5] (@ID int)
RETURNS nvarchar(200)
AS
BEGIN
    RETURN (SELECT TOP 1 S.[FREE5] FROM dbo.[P] S WHERE S.[ID] = (SELECT TOP 1 [PARTNERID] FROM dbo.[P] WHERE [ID] = @ID))
END
GO

CREATE FUNCTION dbo.[ftnSpouseFree6] (@ID int)
RETURNS nvarchar(200)
AS
BEGIN
    RETURN (SELECT TOP 1 S.[FREE6] FROM dbo.[P] S WHERE S.[ID] = (SELECT TOP 1 [PARTNERID] FROM dbo.[P] WHERE [ID] = @ID))
END
GO

-- A person's histories as one text, oldest first: education (E: 'day name ...'), visits (V: 'day note')
-- and yearly groups (G: 'year group ...').
CREATE FUNCTION dbo.[ftnGetEduHisById] (@ID int)
RETURNS nvarchar(4000)
AS
BEGIN
    RETURN STUFF((SELECT ', ' + LTRIM(ISNULL(H.[EDSDAY], '') + ' ' + ISNULL(H.[EDNAME], '') + ISNULL(' ' + NULLIF(H.[EDNAME1], ''), '') + ISNULL(' ' + NULLIF(H.[EDNAME2], ''), '')) FROM dbo.[E] H WHERE H.[ID] = @ID AND ISNULL(H.[DELETE_FLAG], 'S') = 'S' ORDER BY H.[EDSDAY], H.[U] FOR XML PATH('')), 1, 2, '')
END
GO

CREATE FUNCTION dbo.[ftnGetMemoHisById] (@ID int)
RETURNS nvarchar(4000)
AS
BEGIN
    RETURN STUFF((SELECT ', ' + LTRIM(ISNULL(H.[DAY], '') + ' ' + ISNULL(H.[CONT], '')) FROM dbo.[V] H WHERE H.[ID] = @ID AND ISNULL(H.[DELETE_FLAG], 'S') = 'S' ORDER BY H.[DAY], H.[U] FOR XML PATH('')), 1, 2, '')
END
GO

CREATE FUNCTION dbo.[ftnGetGHisById] (@ID int)
RETURNS nvarchar(4000)
AS
BEGIN
    RETURN STUFF((SELECT ', ' + LTRIM(ISNULL(CAST(H.[YEAR] AS nvarchar(4)), '') + ' ' + ISNULL(H.[CGNAME1], '') + ISNULL(' ' + NULLIF(H.[CGNAME2], ''), '') + ISNULL(' ' + NULLIF(H.[CGNAME3], ''), '') + ISNULL(' ' + NULLIF(H.[CGNAME4], ''), '')) FROM dbo.[G] H WHERE H.[ID] = @ID AND ISNULL(H.[DELETE_FLAG], 'S') = 'S' ORDER BY H.[YEAR], H.[U] FOR XML PATH('')), 1, 2, '')
END
GO

-- Sort key of a 직분 (CVNAME1) for the reports: ORD * 10 + ORD1 of its VD row, 9999 when unknown.
CREATE FUNCTION dbo.[ftnGetVtOrd] (@CVNAME1 nvarchar(200))
RETURNS int
AS
BEGIN
    RETURN ISNULL((SELECT TOP 1 ISNULL([ORD], 0) * 10 + ISNULL([ORD1], 0) FROM dbo.[VD] WHERE [DEPTH] = 2 AND [NAME1] = @CVNAME1 ORDER BY [ORD], [ORD1]), 9999)
END
GO

-- The 보조항목 (SUBDEF.SUBSECTION) of a code and sub-code: the latest year's, or the given year's
-- and cash book's (GUBUN = Constants.Cash.CASHGUBUNBASIC, e.g. 'INOUT1').
CREATE FUNCTION dbo.[ftnGetSubSection] (@CODE int, @SUBCODE int)
RETURNS nvarchar(50)
AS
BEGIN
    RETURN (SELECT TOP 1 [SUBSECTION] FROM dbo.[SUBDEF] WHERE [CODE] = @CODE AND [SUBCODE] = @SUBCODE ORDER BY [YEAR] DESC, [U] DESC)
END
GO

CREATE FUNCTION dbo.[ftnGetSubSectionType2] (@CODE int, @SUBCODE int, @YEAR int, @GUBUN nvarchar(50))
RETURNS nvarchar(50)
AS
BEGIN
    RETURN (SELECT TOP 1 [SUBSECTION] FROM dbo.[SUBDEF] WHERE [CODE] = @CODE AND [SUBCODE] = @SUBCODE AND [YEAR] = @YEAR AND [GUBUN] = @GUBUN ORDER BY [U] DESC)
END
GO

-- Sort key of a 권종구분 pair (DEF_CASHGUBUN: DEPTH 1 NAME, DEPTH 2 NAME1 under NAME): the
-- parent's ORD, then the child's; unknown names sort last.
CREATE FUNCTION dbo.[ftnGetCashGubunOrd] (@CASHGUBUN nvarchar(200), @CASHGUBUN1 nvarchar(200))
RETURNS int
AS
BEGIN
    RETURN ISNULL((SELECT TOP 1 [ORD] FROM dbo.[DEF_CASHGUBUN] WHERE [DEPTH] = 1 AND [NAME] = @CASHGUBUN), 9999) * 10000
         + ISNULL((SELECT TOP 1 [ORD] FROM dbo.[DEF_CASHGUBUN] WHERE [DEPTH] = 2 AND [NAME] = @CASHGUBUN AND [NAME1] = @CASHGUBUN1), 9999)
END
GO
