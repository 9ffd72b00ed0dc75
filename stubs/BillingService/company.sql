-- Stands in for the usage-fee billing service's database: the company server that 관리자.사용료납부및조회
-- (and the 전자기부금 notices) reach through the CaldalixWChurch alias, which the start points at the SQL
-- Server stand-in on this machine (App.config CompanyDataBase). Run after schema.sql / seed.sql
-- (--init stubs/BillingService/company.sql). V5CHURCHINFO and dbo.usrEncript are in db/schema.sql.
-- The screen looks the church up by its web id (LanroTec.C_ENV = RDNAMEDEF.C_ENV) and encrypts the
-- billing side's id with dbo.usrEncript for the bill page address. The seeded C_ENV is empty, and an
-- empty C_ENV makes the screen skip both lookups, so a church with a web id must be set up for them
-- to run; this row is the billing side's record of such a church. Its usage fee is unpaid: the
-- billing side holds no payment for it.
-- 서버연결's 임대형 연동 looks the church up by its customer number (mngChurchID, digits only) through
-- the DimodeWChurch alias and saves connstring_app as the hosted connection that BraneVex then starts
-- on: here the SQL Server stand-in on this machine, at the README's port.
ALTER TABLE dbo.[V5CHURCHINFO] ADD [cChurchName] nvarchar(100) NULL, [connstring_app] nvarchar(500) NULL;
GO
INSERT INTO dbo.[V5CHURCHINFO] ([cChurchID], [mngChurchID], [mngChurchIdEnc], [cChurchName], [connstring_app])
VALUES (N'branevex', N'20260001', NULL, N'교회', N'Data Source=127.0.0.1,14330;Initial Catalog=dimodemain_image;User ID=sa;Password=;');
GO
