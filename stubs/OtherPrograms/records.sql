-- Stands in for the records that other programs keep in the church's database and this program only
-- reads: the members of the member-registry program (교적: P, with family, 교구 and 직분), the
-- department codes that the users' administration gives each user (UserUseTeamcode) and the entries
-- of the special-finance books (CASHPARTDETAIL). Run after schema.sql / seed.sql
-- (--init stubs/OtherPrograms/records.sql).

-- Members. 박은혜 and 정믿음 are one family (HID 1001, spouses through PARTNER / PARTNERID), 최소망 a
-- family of one. RANGE / RANGE1 are 교구 / 구역 (RDNAMEDEF TRANGENAME / TRANGE1NAME), CVNAME is the 직분,
-- CASHID the 재정번호, STATE 교인 counts as a registered member (LanroTec.CMEMBERSQL). The seeded
-- USEENCYPTOPT is ALL, so the contact fields are also stored encrypted with the key the program passes
-- (Constants.EVNKEY) in their *ENC columns.
INSERT INTO dbo.[P] ([ID], [HID], [NAME], [NAMEDISTINCT], [SEX], [BIRTH], [AGE], [CASHID], [STATE], [RANGE], [RANGE1], [CVNAME], [PARTNER], [PARTNERID], [PARTNERCV], [RELATIVE], [RRELORD], [REGDAY], [HANDPHONE], [HANDPHONEENC], [ADDR], [ADDRENC]) VALUES
 (1001, 1001, N'정믿음', N'', N'남', N'1968-04-12', 58, N'1001', N'교인', N'1교구', N'1구역', N'장로', N'박은혜', 1002, N'권사', N'본인', 1, N'2001-03-04', N'010-2000-1001', dbo.ftnGetEncryptNData(N'EVN_KEY_PLACEHOLDER', N'010-2000-1001'), N'서울시 중구 1', dbo.ftnGetEncryptNData(N'EVN_KEY_PLACEHOLDER', N'서울시 중구 1')),
 (1002, 1001, N'박은혜', N'', N'여', N'1971-09-30', 55, N'1002', N'교인', N'1교구', N'1구역', N'권사', N'정믿음', 1001, N'장로', N'배우자', 2, N'2001-03-04', N'010-2000-1002', dbo.ftnGetEncryptNData(N'EVN_KEY_PLACEHOLDER', N'010-2000-1002'), N'서울시 중구 1', dbo.ftnGetEncryptNData(N'EVN_KEY_PLACEHOLDER', N'서울시 중구 1')),
 (1003, 1003, N'최소망', N'', N'여', N'1990-01-15', 36, N'1003', N'교인', N'2교구', N'3구역', N'집사', N'', 0, N'', N'본인', 1, N'2015-06-07', N'010-2000-1003', dbo.ftnGetEncryptNData(N'EVN_KEY_PLACEHOLDER', N'010-2000-1003'), N'서울시 종로구 3', dbo.ftnGetEncryptNData(N'EVN_KEY_PLACEHOLDER', N'서울시 종로구 3'));
GO

-- admin's department codes in cash book 1 (GUBUN = CASHINDEX) for 2026: the expense items 200100 and
-- 200200 (as 설치.지출항목설정 sets up the items themselves) are the departments whose books admin keeps
-- in 부서별재정기록 (기록, 현금출납장, 잔액명세서).
INSERT INTO dbo.[UserUseTeamcode] ([USER], [YEAR], [GUBUN], [TEAMCODE]) VALUES
 (N'admin', 2026, 1, N'200100'),
 (N'admin', 2026, 1, N'200200');
GO

-- Special-finance entries of 2026 in the fund 건축헌금 (BANK is the fund's name; 특별재정명칭등록 keeps the
-- names in CASHPART, which the screens' fund lists read).
INSERT INTO dbo.[CASHPART] ([NAME], [ORD]) VALUES (N'건축헌금', 1);
INSERT INTO dbo.[CASHPARTDETAIL] ([IODATE1], [BANK], [CASHIN], [CASHOUT], [ETC]) VALUES
 (20261101, N'건축헌금', 500000, 0, N'건축헌금 입금'),
 (20261115, N'건축헌금', 0, 120000, N'설계비'),
 (20261206, N'건축헌금', 300000, 0, N'건축헌금 입금');
GO
