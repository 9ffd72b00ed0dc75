-- Stands in for the bank CMS servers' databases (UBPAY / Harex CMS and Hana Bank CMS): SQL Server
-- databases the 수입기록 screens UbpayCMS, UbpayCMS서버연결, UbpayCMS헌금코드,
-- Ubpay온라인헌금내역가져오기, 하나은행CMS and 하나은행CMS서버연결 reach with SqlConnection
-- ("server=CMS_ENV1;uid=CMS_ENV3;pwd=CMS_ENV4;database=CMS_ENV2", kept encrypted in DEFNAME).
-- Here the CMS server is the project's SQL Server stand-in (stubs/SqlServerStandIn): point the
-- settings at it (IP 127.0.0.1,<port>) and run this script on it once (or give it as one more
-- --init script). Only the tables and columns the screens read and write are here.
-- Each CREATE runs only when the table is not there yet, so the script can run again.

-- UBPAY: the church registered on the CMS (UbpayCMS서버연결 save: insert or update by CHURCH_ID)
IF OBJECT_ID('CMS_CHURCH_BASE') IS NULL
CREATE TABLE CMS_CHURCH_BASE (
    CHURCH_ID nvarchar(50) NOT NULL PRIMARY KEY,
    CHURCH_NM nvarchar(200) NULL,
    CHURCH_ADDR nvarchar(500) NULL,
    UPDATEDATE nvarchar(30) NULL
)
GO

-- UBPAY: members the church sent (UbpayCMS 교적전달: delete by CHURCH_ID, then bulk copy)
IF OBJECT_ID('CMS_PERSON_BASE') IS NULL
CREATE TABLE CMS_PERSON_BASE (
    PERSON_ID nvarchar(50) NULL,
    PERSON_NM nvarchar(100) NULL,
    TEL_NO nvarchar(20) NULL,
    CHURCH_ID nvarchar(50) NULL
)
GO

-- UBPAY: the church's offering categories (UbpayCMS헌금코드 전달: replaced per church and ledger)
IF OBJECT_ID('CMS_CTGR_BASE') IS NULL
CREATE TABLE CMS_CTGR_BASE (
    CHURCH_ID nvarchar(50) NULL,
    CTGR_CD nvarchar(20) NULL,
    CTGR_NM nvarchar(200) NULL,
    CTGR_JANGBU nvarchar(20) NULL
)
GO

-- UBPAY / Hana: online offerings paid through the CMS (one row a payment; the bank writes them,
-- Ubpay온라인헌금내역가져오기 reads them by CHURCH_ID and TRNS_DT yyyymmdd)
IF OBJECT_ID('CMS_TRANS') IS NULL
CREATE TABLE CMS_TRANS (
    SEQ int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CHURCH_ID nvarchar(50) NULL,
    TRNS_DT nvarchar(8) NULL,
    TRNS_APP_NO nvarchar(30) NULL,
    TRNS_ACCT nvarchar(50) NULL,
    TRNS_AMT decimal(18,0) NULL,
    CTGR_CD nvarchar(20) NULL,
    CTGR_NM nvarchar(200) NULL,
    CTGR_JANGBU nvarchar(20) NULL,
    PERSON_ID nvarchar(50) NULL,
    PERSON_NM nvarchar(100) NULL,
    PERSON_TEL nvarchar(20) NULL
)
GO

-- Hana Bank CMS: the members known to the CMS (하나은행CMS 교적전달 inserts new ids and updates
-- changed ones from DIMODEP; its hidden btn2 empties and refills it)
IF OBJECT_ID('HCMS_RLGN_USR_BASE') IS NULL
CREATE TABLE HCMS_RLGN_USR_BASE (
    BLNG_CUST_NO nvarchar(50) NULL,
    CRYP_BLNG_CUST_NM nvarchar(100) NULL,
    CRYP_MVBL_TEL_NO nvarchar(20) NULL,
    CRYP_BIRTH_DT nvarchar(8) NULL,
    RMRK nvarchar(200) NULL,
    reg_date datetime NULL
)
GO

-- Hana Bank CMS: staging table of one transfer (truncated, then bulk copied)
IF OBJECT_ID('DIMODEP') IS NULL
CREATE TABLE DIMODEP (
    BLNG_CUST_NO nvarchar(50) NULL,
    CRYP_BLNG_CUST_NM nvarchar(100) NULL,
    CRYP_MVBL_TEL_NO nvarchar(20) NULL,
    CRYP_BIRTH_DT nvarchar(8) NULL,
    RMRK nvarchar(200) NULL
)
GO
