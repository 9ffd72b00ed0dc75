-- Stands in for the usage-fee billing service's database: the company server that 관리자.사용료납부및조회
-- (and the 전자기부금 notices) reach through the CaldalixWChurch alias, which the start points at the SQL
-- Server stand-in on this machine (App.config CompanyDataBase). Run after schema.sql / seed.sql
-- (--init stubs/BillingService/company.sql). V5CHURCHINFO and dbo.usrEncript are in db/schema.sql.
-- The screen looks the church up by its web id (LanroTec.C_ENV = RDNAMEDEF.C_ENV) and encrypts the
-- billing side's id with dbo.usrEncript for the bill page address. The seeded C_ENV is empty, and an
-- empty C_ENV makes the screen skip both lookups, so a church with a web id must be set up for them
-- to run; this row is the billing side's record of such a church. Its usage fee is unpaid: the
-- billing side holds no payment for it.
INSERT INTO dbo.[V5CHURCHINFO] ([cChurchID], [mngChurchID], [mngChurchIdEnc]) VALUES (N'branevex', N'BV-0001', NULL);
GO
