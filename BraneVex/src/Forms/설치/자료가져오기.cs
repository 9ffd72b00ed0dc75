/*
 * A setup form that replaces local tables with copies of the same tables read through the linked
 * server LKSVR. On Load, the form reads the main database name from the registry into _dbNameOrg
 * and derives the bracketed linked database name _dbName; both import handlers depend on these
 * fields. Each import handler asks for confirmation and goes on only when _dbNameOrg contains
 * "local". It then copies every target table into a timestamped backup, empties it, and refills it
 * from LKSVR.<db>.dbo. The code import covers GROUP1, JUMINLIST and RDNAMEDEF, and the member
 * import covers P and PDELETE. The member import also stamps GETFROMSERVERTIME, which the next
 * Load shows in the label.
 */
using System;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using System.Text;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;
using Newtonsoft.Json;
using IxveNix.DataAccess;
using System.Linq;
using FastReport;
using CodeVendor.Controls;
namespace BraneVex.Forms.설치
{
    public partial class 자료가져오기 : DimodeBaseSDI
    {
        /// <summary>
        /// Bracketed database name on the linked server, used as the second part of every four-part
        /// LKSVR name. It is set only in the Load handler and stays empty until then.
        /// </summary>
        string _dbName = string.Empty;
        /// <summary>
        /// Raw registry value for the main database name. The import handlers treat "local" inside
        /// it as the sign that this is a local copy that may be overwritten. It starts empty, so a
        /// click before a successful Load returns without doing anything.
        /// </summary>
        string _dbNameOrg = string.Empty;
        //++----------------------------------------------------------------
        // 생성자 함수 
        public 자료가져오기()
        {
            // Must run first: it creates the buttons and label that the flag check below hides.
            InitializeComponent();

            // string.Equals is ordinal and case-sensitive, so only the exact value "Y" hides the
            // buttons. "y" or " Y" leaves them visible.
            if (LanroTec.V8LINKEDYN.Equals("Y"))
            {
                // With both import buttons hidden and dimodeButton1 already hidden by the
                // designer, the form shows only the timestamp label and offers no import action.
                btnModifyCode.Visible = false;
                btnModifyP.Visible = false;
            }
        }

        // ++----------------------------------------------------------------
        // [event]-[btnModifyCode_Click]-Start
        // Modify [2019-11-06]
        private void btnModifyCode_Click(object sender, EventArgs e)
        {
            // Any exception from the confirmation, a backup, a delete or an insert jumps to the
            // catch. Later steps are skipped and earlier ones stay applied.
            try
            {
                // Only Cancel stops the import. Any other DialogResult from ConfirmMessage lets it
                // continue.
                if (ConfirmMessage("재정 서버의 코드 정보를 지우고 서버로 부터 코드 정보를 가져오시겠습니까?") == DialogResult.Cancel)
                {
                    return;
                }

                // Receives the return value of each DataAccess.Execute call below, and each call
                // replaces the previous value.
                int dbResult = 0;

                // Contains is ordinal and case-sensitive, so a name with "LOCAL" or "Local" but
                // not "local" returns silently, without any message. For example, "localABC"
                // continues, while "ABC" returns here.
                if (!_dbNameOrg.Contains("local"))
                {
                    // 서버base에서는 DB복사 불가능
                    return;
                }

                {
                    // 교적정보
                    //---------------------
                    StringBuilder sb;

                    // Backup first: SELECT INTO creates a new table named GROUP1_ plus the current
                    // DimodeDate type-4 text, holding every row and column of GROUP1. SQL Server
                    // rejects SELECT INTO when the target table already exists. If a second run
                    // produces the same suffix, this step throws and nothing is deleted.
                    sb = new StringBuilder();
                    sb.AppendLine(" SELECT * INTO GROUP1_" + DimodeDate.GetCurrentDateTimeType4() + " FROM GROUP1  ");
                    // Each backup runs before its DELETE. A failing backup therefore leaves all
                    // three tables unchanged. GetCurrentDateTimeType4 is called separately for
                    // each table, so the three backup suffixes can differ if the clock moves
                    // between calls.
                    dbResult = DataAccess.Execute(sb.ToString(), this.Name, "교적가져오기");

                    sb = new StringBuilder();
                    sb.AppendLine(" SELECT * INTO JUMINLIST_" + DimodeDate.GetCurrentDateTimeType4() + " FROM JUMINLIST  ");
                    dbResult = DataAccess.Execute(sb.ToString(), this.Name, "교적가져오기");

                    sb = new StringBuilder();
                    sb.AppendLine(" SELECT * INTO RDNAMEDEF_" + DimodeDate.GetCurrentDateTimeType4() + " FROM RDNAMEDEF  ");
                    dbResult = DataAccess.Execute(sb.ToString(), this.Name, "교적가져오기");


                    // 삭제
                    sb = new StringBuilder();
                    // The deletes run only after all three backups have succeeded. The rows they
                    // remove are kept only in the timestamped copies.
                    sb.AppendLine(" DELETE FROM GROUP1  ");
                    dbResult = DataAccess.Execute(sb.ToString(), this.Name, "교적가져오기");

                    sb = new StringBuilder();
                    sb.AppendLine(" DELETE FROM JUMINLIST  ");
                    dbResult = DataAccess.Execute(sb.ToString(), this.Name, "교적가져오기");

                    sb = new StringBuilder();
                    sb.AppendLine(" DELETE FROM RDNAMEDEF  ");
                    dbResult = DataAccess.Execute(sb.ToString(), this.Name, "교적가져오기");

                    // Explicit column lists on both sides match columns by name rather than by
                    // position. Local columns not listed get their defaults, and extra columns on
                    // the linked table are ignored.
                    sb = new StringBuilder();
                    sb.AppendLine("INSERT INTO GROUP1");
                    sb.AppendLine("([ID]           ,[YEAR]           ,[SEC1]           ,[SEC2]           ,[SEC3]");
                    sb.AppendLine(",[SEC4]           ,[SEC5]           ,[ORD]           ,[DEPTH]           ,[HASCHILD]");
                    sb.AppendLine(",[SECTION]           ,[SECTION1]           ,[SECTION2]           ,[SECTION3]           ,[SECTION4]           ,[SECTION5]");
                    sb.AppendLine(")");
                    sb.AppendLine("select [ID]           ,[YEAR]           ,[SEC1]           ,[SEC2]           ,[SEC3]");
                    sb.AppendLine(",[SEC4]           ,[SEC5]           ,[ORD]           ,[DEPTH]           ,[HASCHILD]");
                    sb.AppendLine(" ,[SECTION]           ,[SECTION1]           ,[SECTION2]           ,[SECTION3]           ,[SECTION4]           ,[SECTION5]");
                    // Four-part name: linked server LKSVR, the bracketed database in _dbName,
                    // schema dbo, then the table. For example, a registry value "localABC" gives
                    // LKSVR.[ABC].dbo.GROUP1.
                    sb.AppendLine("from  LKSVR." + this._dbName + ".dbo.GROUP1");
                    dbResult = DataAccess.Execute(sb.ToString(), this.Name, "교적가져오기");

                    // JUMINLIST is refilled with the same four columns it is read from, both the
                    // plain and the "enc" columns, from the linked table of the same name.
                    sb = new StringBuilder();
                    sb.AppendLine("INSERT INTO JUMINLIST ");
                    sb.AppendLine("([PERSNALID]");
                    sb.AppendLine(",[ID]");
                    sb.AppendLine(",[PERSNALENC]");
                    sb.AppendLine(",[persnalidenc])");
                    sb.AppendLine("select [PERSNALID]");
                    sb.AppendLine(",[ID]");
                    sb.AppendLine(",[PERSNALENC]");
                    // The linked table name is bracketed here as [JUMINLIST], while GROUP1 and
                    // rdnamedef are written bare. Both forms resolve the same way for plain names.
                    sb.AppendLine(",[persnalidenc]  from  LKSVR." + this._dbName + ".dbo.[JUMINLIST]");
                    dbResult = DataAccess.Execute(sb.ToString(), this.Name, "교적가져오기");

                    // RDNAMEDEF is copied column by column. Its INSERT list and SELECT list have
                    // the same columns in the same order, and any change to one list must be made
                    // to the other.
                    sb = new StringBuilder();
                    sb.AppendLine("INSERT INTO [RDNAMEDEF] ");
                    sb.AppendLine("( [TRANGENAME]           ,[TRANGE1NAME]           ,[TRANGE2NAME]           ,[TBAPTNAME]           ,[TADULTNAME]");
                    sb.AppendLine(",[TYOUTHNAME]           ,[TSCHOOLNAME]           ,[TRANGE2BOSSNAME]           ,[TRANGE2BOSSNAME1]           ,[TRANGE2BOSSNAME2]");
                    sb.AppendLine(",[TRANGE2START]           ,[TRANGE2TYPE]           ,[TRANGEBOSS]           ,[TRANGEBOSS1]           ,[TRANGE1BOSS]");
                    sb.AppendLine(",[TG]           ,[TSCHOOLCODEFROM]           ,[TSCHOOLCODETO]           ,[TYOUTHCODEFROM]           ,[TYOUTHCODETO]");
                    sb.AppendLine(",[TENONE]           ,[THANKYOU]           ,[CON]           ,[MISSION]           ,[trangecodefrom]           ,[trangecodeto]");
                    sb.AppendLine(",[D12NAME]           ,[CMEMBERSQL]           ,[RECEIPTSFROM]           ,[RECEIPTSTO]           ,[EXPENDITUREFROM]");
                    sb.AppendLine(",[EXPENDITURETO]           ,[CVNAMESQL]           ,[TFREE1]           ,[TFREE2]           ,[TFREE3]");
                    sb.AppendLine(",[TFREE4]           ,[TFREE5]           ,[TFREE6]           ,[TBOSSSAY]           ,[TDAYPLAN]           ,[TDEAD]");
                    sb.AppendLine(",[RANGEDEPTH]           ,[TDECEASE]           ,[TOTALCODE1]           ,[TOTALCODE2]           ,[TOTALCODE3]");
                    sb.AppendLine(",[TOTALCODE4]           ,[TOTALCODE5]           ,[TOTALCODE6]           ,[TOTALCODE7]           ,[TOTALCODE8]");
                    sb.AppendLine(",[TOTALCODE9]           ,[TOTALCODE10]           ,[FAMILYOPT]           ,[TBOSSTYPE1]           ,[TBOSSTYPE2]");
                    sb.AppendLine(",[TBOSSTYPE3]           ,[TRANGESCHOOLNAME]           ,[TRANGESCHOOL1NAME]           ,[TRANGESCHOOL2NAME]");
                    sb.AppendLine(",[TRANGESCHOOL3NAME]           ,[TRANGEYOUTHNAME]           ,[TRANGEYOUTH1NAME]           ,[TRANGEYOUTH2NAME]");
                    sb.AppendLine(" ,[TRANGEYOUTH3NAME]           ,[TSTATENAME]           ,[TTEACHERNAME]           ,[TSCHOOLBUDEPTH]           ,[TSCHOOLBANDEPTH]");
                    sb.AppendLine(",[RANGEREPORTDEFNAME1]           ,[RANGEREPORTDEFNAME2]           ,[RANGEREPORTDEFNAME3]           ,[RANGEREPORTDEFNAME4]");
                    sb.AppendLine(",[RANGEREPORTDEFNAME5]           ,[TEDUCODEFROM]           ,[TEDUCODETO]           ,[TEDUBOSS]           ,[TEDU1BOSS]");
                    sb.AppendLine(",[TEDU2BOSS]           ,[THOUSANDBURNT]           ,[SMSISHOSTING]           ,[C_ENV]           ,[MSGDUPLICATEYN]           ,[tpitems])  ");
                    sb.AppendLine("select  [TRANGENAME]           ,[TRANGE1NAME]           ,[TRANGE2NAME]           ,[TBAPTNAME]           ,[TADULTNAME]");
                    sb.AppendLine(",[TYOUTHNAME]           ,[TSCHOOLNAME]           ,[TRANGE2BOSSNAME]           ,[TRANGE2BOSSNAME1]           ,[TRANGE2BOSSNAME2]");
                    sb.AppendLine(",[TRANGE2START]           ,[TRANGE2TYPE]           ,[TRANGEBOSS]           ,[TRANGEBOSS1]           ,[TRANGE1BOSS]");
                    sb.AppendLine(",[TG]           ,[TSCHOOLCODEFROM]           ,[TSCHOOLCODETO]           ,[TYOUTHCODEFROM]           ,[TYOUTHCODETO]");
                    sb.AppendLine(",[TENONE]           ,[THANKYOU]           ,[CON]           ,[MISSION]           ,[trangecodefrom]           ,[trangecodeto]");
                    sb.AppendLine(",[D12NAME]           ,[CMEMBERSQL]           ,[RECEIPTSFROM]           ,[RECEIPTSTO]           ,[EXPENDITUREFROM]");
                    sb.AppendLine(",[EXPENDITURETO]           ,[CVNAMESQL]           ,[TFREE1]           ,[TFREE2]           ,[TFREE3]");
                    sb.AppendLine(",[TFREE4]           ,[TFREE5]           ,[TFREE6]           ,[TBOSSSAY]           ,[TDAYPLAN]           ,[TDEAD]");
                    sb.AppendLine(",[RANGEDEPTH]           ,[TDECEASE]           ,[TOTALCODE1]           ,[TOTALCODE2]           ,[TOTALCODE3]");
                    sb.AppendLine(",[TOTALCODE4]           ,[TOTALCODE5]           ,[TOTALCODE6]           ,[TOTALCODE7]           ,[TOTALCODE8]");
                    sb.AppendLine(",[TOTALCODE9]           ,[TOTALCODE10]           ,[FAMILYOPT]           ,[TBOSSTYPE1]           ,[TBOSSTYPE2]");
                    sb.AppendLine(",[TBOSSTYPE3]           ,[TRANGESCHOOLNAME]           ,[TRANGESCHOOL1NAME]           ,[TRANGESCHOOL2NAME]");
                    sb.AppendLine(",[TRANGESCHOOL3NAME]           ,[TRANGEYOUTHNAME]           ,[TRANGEYOUTH1NAME]           ,[TRANGEYOUTH2NAME]");
                    sb.AppendLine(",[TRANGEYOUTH3NAME]           ,[TSTATENAME]           ,[TTEACHERNAME]           ,[TSCHOOLBUDEPTH]           ,[TSCHOOLBANDEPTH]");
                    sb.AppendLine(",[RANGEREPORTDEFNAME1]           ,[RANGEREPORTDEFNAME2]           ,[RANGEREPORTDEFNAME3]           ,[RANGEREPORTDEFNAME4]");
                    sb.AppendLine(",[RANGEREPORTDEFNAME5]           ,[TEDUCODEFROM]           ,[TEDUCODETO]           ,[TEDUBOSS]           ,[TEDU1BOSS]");
                    sb.AppendLine(",[TEDU2BOSS]           ,[THOUSANDBURNT]           ,[SMSISHOSTING]           ,[C_ENV]           ,[MSGDUPLICATEYN]           ,[tpitems]");
                    // The linked source name is written in lower case. Whether it matches depends
                    // on the collation of the linked database.
                    sb.AppendLine("from LKSVR." + this._dbName + ".dbo.rdnamedef ");
                    dbResult = DataAccess.Execute(sb.ToString(), this.Name, "교적가져오기");


                    StringBuilder sbUpdate = new StringBuilder();
                    sbUpdate.AppendLine(" UPDATE " + TableNames.DEFNAME);
                    sbUpdate.AppendLine(" SET [GETFROMSERVERTIME1] = '" + DimodeDate.GetCurrentDateTimeType1() + " 적용'");
                }

                // Shown only when every statement finished without throwing, including the early
                // return paths above? No: those returns exit before this line, so this message
                // appears only after the full sequence.
                InformationMessage("완료하였습니다.");
            }
            catch (Exception sqlFlowOverall)
            {
                // Errors are reported with the form name. Tables already backed up, deleted or
                // refilled stay in that state, and the timestamped copies hold the earlier rows.
                DisplayError(this.Name, sqlFlowOverall.Message, sqlFlowOverall);
            }
            finally
            {

            }
        }


        // ++----------------------------------------------------------------
        // [event]-[btnModifyP_Click]-Start
        // Modify [2019-11-06]
        private void btnModifyP_Click(object sender, EventArgs e)
        {
            // Same flow as the code import: confirm, require a local database, back up, delete,
            // refill, then stamp the time in DEFNAME.
            try
            {
                // Only Cancel stops here. Any other result proceeds to the local-name check.
                if (ConfirmMessage("재정 서버의 코드 정보를 지우고 서버로 부터 교적 정보를 가져오시겠습니까?") == DialogResult.Cancel)
                {
                    return;
                }

                int dbResult = 0;

                // The same ordinal "local" test as the code import. Without a successful Load,
                // _dbNameOrg is empty and this returns silently.
                if (!_dbNameOrg.Contains("local"))
                {
                    // 서버base에서는 DB복사 불가능
                    return;
                }



                {
                    // 교적정보
                    //---------------------
                    StringBuilder sb;


                    // This query reads the linked wd table before any local change. If it throws,
                    // P and PDELETE are left untouched.
                    sb = new StringBuilder();
                    sb.AppendLine(" select * from LKSVR." + this._dbName + ".dbo.wd  ");
                    dbResult = DataAccess.Execute(sb.ToString(), this.Name, "교적가져오기");

                    sb = new StringBuilder();
                    // Snapshot of P into P_ plus the current type-4 date-time text. It has to run
                    // before the DELETE below, and it fails if that table name already exists.
                    sb.AppendLine(" SELECT * INTO P_" + DimodeDate.GetCurrentDateTimeType4() + " FROM P  ");
                    dbResult = DataAccess.Execute(sb.ToString(), this.Name, "교적가져오기");

                    sb = new StringBuilder();
                    // Snapshot of PDELETE, made the same way. Its suffix comes from a new
                    // GetCurrentDateTimeType4 call and may differ from the P_ suffix.
                    sb.AppendLine(" SELECT * INTO PDELETE_" + DimodeDate.GetCurrentDateTimeType4() + " FROM PDELETE  ");
                    dbResult = DataAccess.Execute(sb.ToString(), this.Name, "교적가져오기");


                    // 삭제
                    sb = new StringBuilder();
                    sb = new StringBuilder();
                    // P and PDELETE are emptied only after both snapshots have succeeded.
                    sb.AppendLine(" DELETE FROM P  ");
                    dbResult = DataAccess.Execute(sb.ToString(), this.Name, "교적가져오기");

                    sb = new StringBuilder();
                    sb.AppendLine(" DELETE FROM PDELETE  ");
                    dbResult = DataAccess.Execute(sb.ToString(), this.Name, "교적가져오기");


                    // P is refilled from LKSVR.<db>.dbo.p with a fixed list of columns. Each name
                    // in the INSERT list lines up with the one in the same place in the SELECT
                    // list. Adding or removing a column means editing both lists at the same
                    // position.
                    sb = new StringBuilder();
                    sb.AppendLine("INSERT INTO p");
                    sb.AppendLine("([ID]           ,[NAME]           ,[NAMEDISTINCT]           ,[SEX]           ,[AGE]           ,[SOLAR]           ,[BIRTH]           ,[CBIRTH]");
                    sb.AppendLine(",[PERSNALID]           ,[HID]           ,[CORE]           ,[RELATIVE]           ,[RELAORD]           ,[SIDO]           ,[GUGUN]           ,[DONG]");
                    sb.AppendLine(",[BUNJI]           ,[ZIPCODE]           ,[ADDR]           ,[ST]           ,[CITY]           ,[BORNFROM]           ,[TEL]           ,[HANDPHONE]");
                    sb.AppendLine(",[EMAIL]           ,[HOMEPAGE]           ,[TOPRANGE]           ,[RANGE]           ,[RANGE1]           ,[RANGECODE]           ,[RANGE2]           ,[RANGE2CODE]");
                    sb.AppendLine(" ,[RVNAME]           ,[RVORD]           ,[FIRSTVISITDAY]           ,[CELLMEMBERDAY]           ,[CELLATT]           ,[XMOTIVE]           ,[SCHOOL]           ,[SCHOOLYEAR]");
                    sb.AppendLine(",[MAJOR]           ,[LASTSCHOOL]           ,[RELINLAW]           ,[MARDAY]           ,[SALVATION]           ,[GRADE]           ,[BAPTDAY]           ,[HBAPTDAY]");
                    sb.AppendLine(",[BAPTIST]           ,[BAPTCHURCH]           ,[FIRSTINPUTDAY]           ,[REGDAY]           ,[REGMOTIVE]           ,[STATE]           ,[STATE1]           ,[STATEDAY]");
                    sb.AppendLine(",[STATEMOTIVE]           ,[STATEGRADE]           ,[leaderid]           ,[leader1id]           ,[leader2id]           ,[LEADER]           ,[LEADER1]           ,[LEADER2]");
                    sb.AppendLine(",[LEADERRELATION]           ,[CARESTART]           ,[CAREEND]           ,[CARECHECK]           ,[OCCU]           ,[OCCU1]           ,[SHOPNAME]           ,[OFFICE]");
                    sb.AppendLine(",[OFFICE1]           ,[OFFNAME]           ,[OFFZIP]           ,[OFFTEL]           ,[OFFGRADE]           ,[WHRREC]           ,[CVNAME]           ,[CVNAME1]           ,[CVNAME2]");
                    sb.AppendLine(",[APPOINTCHURCH]           ,[CVDAY]           ,[CARKIND]           ,[CARNUM]           ,[ETC]           ,[FAMILY]           ,[FREE1]           ,[FREE2]");
                    sb.AppendLine(",[FREE3]           ,[FREE4]           ,[FREE5]           ,[FREE6]           ,[FREE7]           ,[FREE8]           ,[PRECHURCH]           ,[PRECVNAME]");
                    sb.AppendLine(",[SLEEP]           ,[CENAME]           ,[CENAME1]           ,[CENAME2]           ,[UsrName]           ,[sdate]           ,[RID]           ,[RCORE]           ,[RREL]");
                    sb.AppendLine(",[BLOOD]           ,[BLOOD1]           ,[HOBBY]           ,[SPECIALTY]           ,[LICENCE]           ,[RELIGION]           ,[FAITHSTARTYEAR]           ,[FAITHSTATE]");
                    sb.AppendLine(",[PERSONALSTATE]           ,[PERSONALMEMO]           ,[YOUTH]           ,[YOUTH1]           ,[YOUTH2]           ,[YOUTH3]           ,[YOUTHSTATE]");
                    sb.AppendLine(",[GNAME]           ,[GNAME1]           ,[GNAME2]           ,[GNAME3]           ,[GNAME4]           ,[GNAMESTATE]           ,[GCODE]");
                    sb.AppendLine(",[NEWDAY1]           ,[NEWDAY2]           ,[NEWCHECK]           ,[TACHURCH]           ,[RAN2]           ,[PARTNER]           ,[PARTNERID]           ,[PARTNERCVNAME]");
                    sb.AppendLine(",[E1]           ,[E2]           ,[E3]           ,[E4]           ,[E5]           ,[NEWE]           ,[FAMILYID]           ,[G]           ,[range2boss]           ,[CV]");
                    sb.AppendLine(",[CVORD]           ,[ETC1]           ,[LBIRTH]           ,[leader1count]           ,[leader2count]           ,[leadercount]           ,[PARTNERCV]           ,[POSTCHURCH]");
                    sb.AppendLine(",[SECONDARY]           ,[STUDAY]           ,[STOPRANGE]           ,[SRANGE]           ,[SRANGE1]           ,[SRANGECODE]           ,[SRANGE2]           ,[SRANGE2CODE]");
                    sb.AppendLine(",[SRVNAME]           ,[SCELLATT]           ,[SRVORD]           ,[TGGNAME]           ,[TCGNAME]           ,[UPDATEDATE]           ,[DELETE_FLAG]           ,[STATE2]");
                    sb.AppendLine(" ,[PROOF]           ,[YEAR]           ,[STATE3]           ,[SCHOOLNAME]           ,[SCHOOLGRADE]           ,[SCHOOLPART]           ,[SERVICE]           ,[STATEMEMO]");
                    sb.AppendLine(",[MASTER]           ,[MASTERID]           ,[RAN1]           ,[CHKSMS]           ,[LASTVISITDAY]           ,[RANGE1CODE]          ,[LASTCOLLECTIONDAY]           ,[LASTCASHDAY]");
                    sb.AppendLine(" ,[PRECVNAME1]           ,[TELENC]           ,[OFFTELENC]           ,[HANDPHONEENC]           ,[EMAILENC]           ,[BUNJIENC]          ,[ADDRENC]           ,[PARTNERCV1])");
                    sb.AppendLine("select [ID]           ,[NAME]           ,[NAMEDISTINCT]           ,[SEX]           ,[AGE]           ,[SOLAR]           ,[BIRTH]           ,[CBIRTH]");
                    sb.AppendLine(",[PERSNALID]           ,[HID]           ,[CORE]           ,[RELATIVE]           ,[RELAORD]           ,[SIDO]           ,[GUGUN]           ,[DONG]");
                    sb.AppendLine(",[BUNJI]           ,[ZIPCODE]           ,[ADDR]           ,[ST]           ,[CITY]           ,[BORNFROM]           ,[TEL]           ,[HANDPHONE]");
                    sb.AppendLine(" ,[EMAIL]           ,[HOMEPAGE]           ,[TOPRANGE]           ,[RANGE]           ,[RANGE1]           ,[RANGECODE]           ,[RANGE2]           ,[RANGE2CODE]");
                    sb.AppendLine(",[RVNAME]           ,[RVORD]           ,[FIRSTVISITDAY]           ,[CELLMEMBERDAY]           ,[CELLATT]           ,[XMOTIVE]           ,[SCHOOL]           ,[SCHOOLYEAR]");
                    sb.AppendLine(" ,[MAJOR]           ,[LASTSCHOOL]           ,[RELINLAW]           ,[MARDAY]           ,[SALVATION]           ,[GRADE]           ,[BAPTDAY]           ,[HBAPTDAY]");
                    sb.AppendLine(",[BAPTIST]           ,[BAPTCHURCH]           ,[FIRSTINPUTDAY]           ,[REGDAY]           ,[REGMOTIVE]           ,[STATE]           ,[STATE1]           ,[STATEDAY]");
                    sb.AppendLine(" ,[STATEMOTIVE]           ,[STATEGRADE]           ,[leaderid]           ,[leader1id]           ,[leader2id]           ,[LEADER]           ,[LEADER1]           ,[LEADER2]");
                    sb.AppendLine(" ,[LEADERRELATION]           ,[CARESTART]           ,[CAREEND]           ,[CARECHECK]           ,[OCCU]           ,[OCCU1]           ,[SHOPNAME]           ,[OFFICE]");
                    sb.AppendLine(" ,[OFFICE1]           ,[OFFNAME]           ,[OFFZIP]           ,[OFFTEL]           ,[OFFGRADE]           ,[WHRREC]           ,[CVNAME]           ,[CVNAME1]           ,[CVNAME2]");
                    sb.AppendLine(" ,[APPOINTCHURCH]           ,[CVDAY]           ,[CARKIND]           ,[CARNUM]           ,[ETC]           ,[FAMILY]           ,[FREE1]           ,[FREE2]");
                    sb.AppendLine(" ,[FREE3]           ,[FREE4]           ,[FREE5]           ,[FREE6]           ,[FREE7]           ,[FREE8]           ,[PRECHURCH]           ,[PRECVNAME]");
                    sb.AppendLine(" ,[SLEEP]           ,[CENAME]           ,[CENAME1]           ,[CENAME2]           ,[UsrName]           ,[sdate]           ,[RID]           ,[RCORE]           ,[RREL]");
                    sb.AppendLine(" ,[BLOOD]           ,[BLOOD1]           ,[HOBBY]           ,[SPECIALTY]           ,[LICENCE]           ,[RELIGION]           ,[FAITHSTARTYEAR]           ,[FAITHSTATE]");
                    sb.AppendLine(" ,[PERSONALSTATE]           ,[PERSONALMEMO]           ,[YOUTH]           ,[YOUTH1]           ,[YOUTH2]           ,[YOUTH3]           ,[YOUTHSTATE]");
                    sb.AppendLine(" ,[GNAME]           ,[GNAME1]           ,[GNAME2]           ,[GNAME3]           ,[GNAME4]           ,[GNAMESTATE]           ,[GCODE]");
                    sb.AppendLine(" ,[NEWDAY1]           ,[NEWDAY2]           ,[NEWCHECK]           ,[TACHURCH]           ,[RAN2]           ,[PARTNER]           ,[PARTNERID]           ,[PARTNERCVNAME]");
                    sb.AppendLine(" ,[E1]           ,[E2]           ,[E3]           ,[E4]           ,[E5]           ,[NEWE]           ,[FAMILYID]           ,[G]           ,[range2boss]           ,[CV]");
                    sb.AppendLine(" ,[CVORD]           ,[ETC1]           ,[LBIRTH]           ,[leader1count]           ,[leader2count]           ,[leadercount]           ,[PARTNERCV]           ,[POSTCHURCH]");
                    sb.AppendLine(" ,[SECONDARY]           ,[STUDAY]           ,[STOPRANGE]           ,[SRANGE]           ,[SRANGE1]           ,[SRANGECODE]           ,[SRANGE2]           ,[SRANGE2CODE]");
                    sb.AppendLine(" ,[SRVNAME]           ,[SCELLATT]           ,[SRVORD]           ,[TGGNAME]           ,[TCGNAME]           ,[UPDATEDATE]           ,[DELETE_FLAG]           ,[STATE2]");
                    sb.AppendLine(",[PROOF]           ,[YEAR]           ,[STATE3]           ,[SCHOOLNAME]           ,[SCHOOLGRADE]           ,[SCHOOLPART]           ,[SERVICE]           ,[STATEMEMO]");
                    sb.AppendLine(",[MASTER]           ,[MASTERID]           ,[RAN1]           ,[CHKSMS]           ,[LASTVISITDAY]           ,[RANGE1CODE]          ,[LASTCOLLECTIONDAY]           ,[LASTCASHDAY]");
                    sb.AppendLine(",[PRECVNAME1]           ,[TELENC]           ,[OFFTELENC]           ,[HANDPHONEENC]           ,[EMAILENC]           ,[BUNJIENC]          ,[ADDRENC]           ,[PARTNERCV1]");
                    // The source table is the linked p in the database named by _dbName. For
                    // example, a registry value "localABC" gives LKSVR.[ABC].dbo.p.
                    sb.AppendLine("from  LKSVR." + this._dbName + ".dbo.p  ");
                    dbResult = DataAccess.Execute(sb.ToString(), this.Name, "교적가져오기");


                    // PDELETE receives the same column list as P, read from the linked pdelete
                    // table. The two lists here must stay in step with each other and with the P
                    // lists if the tables share a layout.
                    sb = new StringBuilder();
                    sb.AppendLine("INSERT INTO pdelete");
                    sb.AppendLine("([ID]           ,[NAME]           ,[NAMEDISTINCT]           ,[SEX]           ,[AGE]           ,[SOLAR]           ,[BIRTH]           ,[CBIRTH]");
                    sb.AppendLine(",[PERSNALID]           ,[HID]           ,[CORE]           ,[RELATIVE]           ,[RELAORD]           ,[SIDO]           ,[GUGUN]           ,[DONG]");
                    sb.AppendLine(",[BUNJI]           ,[ZIPCODE]           ,[ADDR]           ,[ST]           ,[CITY]           ,[BORNFROM]           ,[TEL]           ,[HANDPHONE]");
                    sb.AppendLine(",[EMAIL]           ,[HOMEPAGE]           ,[TOPRANGE]           ,[RANGE]           ,[RANGE1]           ,[RANGECODE]           ,[RANGE2]           ,[RANGE2CODE]");
                    sb.AppendLine(" ,[RVNAME]           ,[RVORD]           ,[FIRSTVISITDAY]           ,[CELLMEMBERDAY]           ,[CELLATT]           ,[XMOTIVE]           ,[SCHOOL]           ,[SCHOOLYEAR]");
                    sb.AppendLine(",[MAJOR]           ,[LASTSCHOOL]           ,[RELINLAW]           ,[MARDAY]           ,[SALVATION]           ,[GRADE]           ,[BAPTDAY]           ,[HBAPTDAY]");
                    sb.AppendLine(",[BAPTIST]           ,[BAPTCHURCH]           ,[FIRSTINPUTDAY]           ,[REGDAY]           ,[REGMOTIVE]           ,[STATE]           ,[STATE1]           ,[STATEDAY]");
                    sb.AppendLine(",[STATEMOTIVE]           ,[STATEGRADE]           ,[leaderid]           ,[leader1id]           ,[leader2id]           ,[LEADER]           ,[LEADER1]           ,[LEADER2]");
                    sb.AppendLine(",[LEADERRELATION]           ,[CARESTART]           ,[CAREEND]           ,[CARECHECK]           ,[OCCU]           ,[OCCU1]           ,[SHOPNAME]           ,[OFFICE]");
                    sb.AppendLine(",[OFFICE1]           ,[OFFNAME]           ,[OFFZIP]           ,[OFFTEL]           ,[OFFGRADE]           ,[WHRREC]           ,[CVNAME]           ,[CVNAME1]           ,[CVNAME2]");
                    sb.AppendLine(",[APPOINTCHURCH]           ,[CVDAY]           ,[CARKIND]           ,[CARNUM]           ,[ETC]           ,[FAMILY]           ,[FREE1]           ,[FREE2]");
                    sb.AppendLine(",[FREE3]           ,[FREE4]           ,[FREE5]           ,[FREE6]           ,[FREE7]           ,[FREE8]           ,[PRECHURCH]           ,[PRECVNAME]");
                    sb.AppendLine(",[SLEEP]           ,[CENAME]           ,[CENAME1]           ,[CENAME2]           ,[UsrName]           ,[sdate]           ,[RID]           ,[RCORE]           ,[RREL]");
                    sb.AppendLine(",[BLOOD]           ,[BLOOD1]           ,[HOBBY]           ,[SPECIALTY]           ,[LICENCE]           ,[RELIGION]           ,[FAITHSTARTYEAR]           ,[FAITHSTATE]");
                    sb.AppendLine(",[PERSONALSTATE]           ,[PERSONALMEMO]           ,[YOUTH]           ,[YOUTH1]           ,[YOUTH2]           ,[YOUTH3]           ,[YOUTHSTATE]");
                    sb.AppendLine(",[GNAME]           ,[GNAME1]           ,[GNAME2]           ,[GNAME3]           ,[GNAME4]           ,[GNAMESTATE]           ,[GCODE]");
                    sb.AppendLine(",[NEWDAY1]           ,[NEWDAY2]           ,[NEWCHECK]           ,[TACHURCH]           ,[RAN2]           ,[PARTNER]           ,[PARTNERID]           ,[PARTNERCVNAME]");
                    sb.AppendLine(",[E1]           ,[E2]           ,[E3]           ,[E4]           ,[E5]           ,[NEWE]           ,[FAMILYID]           ,[G]           ,[range2boss]           ,[CV]");
                    sb.AppendLine(",[CVORD]           ,[ETC1]           ,[LBIRTH]           ,[leader1count]           ,[leader2count]           ,[leadercount]           ,[PARTNERCV]           ,[POSTCHURCH]");
                    sb.AppendLine(",[SECONDARY]           ,[STUDAY]           ,[STOPRANGE]           ,[SRANGE]           ,[SRANGE1]           ,[SRANGECODE]           ,[SRANGE2]           ,[SRANGE2CODE]");
                    sb.AppendLine(",[SRVNAME]           ,[SCELLATT]           ,[SRVORD]           ,[TGGNAME]           ,[TCGNAME]           ,[UPDATEDATE]           ,[DELETE_FLAG]           ,[STATE2]");
                    sb.AppendLine(" ,[PROOF]           ,[YEAR]           ,[STATE3]           ,[SCHOOLNAME]           ,[SCHOOLGRADE]           ,[SCHOOLPART]           ,[SERVICE]           ,[STATEMEMO]");
                    sb.AppendLine(",[MASTER]           ,[MASTERID]           ,[RAN1]           ,[CHKSMS]           ,[LASTVISITDAY]           ,[RANGE1CODE]          ,[LASTCOLLECTIONDAY]           ,[LASTCASHDAY]");
                    sb.AppendLine(" ,[PRECVNAME1]           ,[TELENC]           ,[OFFTELENC]           ,[HANDPHONEENC]           ,[EMAILENC]           ,[BUNJIENC]          ,[ADDRENC]           ,[PARTNERCV1])");
                    sb.AppendLine("select [ID]           ,[NAME]           ,[NAMEDISTINCT]           ,[SEX]           ,[AGE]           ,[SOLAR]           ,[BIRTH]           ,[CBIRTH]");
                    sb.AppendLine(",[PERSNALID]           ,[HID]           ,[CORE]           ,[RELATIVE]           ,[RELAORD]           ,[SIDO]           ,[GUGUN]           ,[DONG]");
                    sb.AppendLine(",[BUNJI]           ,[ZIPCODE]           ,[ADDR]           ,[ST]           ,[CITY]           ,[BORNFROM]           ,[TEL]           ,[HANDPHONE]");
                    sb.AppendLine(" ,[EMAIL]           ,[HOMEPAGE]           ,[TOPRANGE]           ,[RANGE]           ,[RANGE1]           ,[RANGECODE]           ,[RANGE2]           ,[RANGE2CODE]");
                    sb.AppendLine(",[RVNAME]           ,[RVORD]           ,[FIRSTVISITDAY]           ,[CELLMEMBERDAY]           ,[CELLATT]           ,[XMOTIVE]           ,[SCHOOL]           ,[SCHOOLYEAR]");
                    sb.AppendLine(" ,[MAJOR]           ,[LASTSCHOOL]           ,[RELINLAW]           ,[MARDAY]           ,[SALVATION]           ,[GRADE]           ,[BAPTDAY]           ,[HBAPTDAY]");
                    sb.AppendLine(",[BAPTIST]           ,[BAPTCHURCH]           ,[FIRSTINPUTDAY]           ,[REGDAY]           ,[REGMOTIVE]           ,[STATE]           ,[STATE1]           ,[STATEDAY]");
                    sb.AppendLine(" ,[STATEMOTIVE]           ,[STATEGRADE]           ,[leaderid]           ,[leader1id]           ,[leader2id]           ,[LEADER]           ,[LEADER1]           ,[LEADER2]");
                    sb.AppendLine(" ,[LEADERRELATION]           ,[CARESTART]           ,[CAREEND]           ,[CARECHECK]           ,[OCCU]           ,[OCCU1]           ,[SHOPNAME]           ,[OFFICE]");
                    sb.AppendLine(" ,[OFFICE1]           ,[OFFNAME]           ,[OFFZIP]           ,[OFFTEL]           ,[OFFGRADE]           ,[WHRREC]           ,[CVNAME]           ,[CVNAME1]           ,[CVNAME2]");
                    sb.AppendLine(" ,[APPOINTCHURCH]           ,[CVDAY]           ,[CARKIND]           ,[CARNUM]           ,[ETC]           ,[FAMILY]           ,[FREE1]           ,[FREE2]");
                    sb.AppendLine(" ,[FREE3]           ,[FREE4]           ,[FREE5]           ,[FREE6]           ,[FREE7]           ,[FREE8]           ,[PRECHURCH]           ,[PRECVNAME]");
                    sb.AppendLine(" ,[SLEEP]           ,[CENAME]           ,[CENAME1]           ,[CENAME2]           ,[UsrName]           ,[sdate]           ,[RID]           ,[RCORE]           ,[RREL]");
                    sb.AppendLine(" ,[BLOOD]           ,[BLOOD1]           ,[HOBBY]           ,[SPECIALTY]           ,[LICENCE]           ,[RELIGION]           ,[FAITHSTARTYEAR]           ,[FAITHSTATE]");
                    sb.AppendLine(" ,[PERSONALSTATE]           ,[PERSONALMEMO]           ,[YOUTH]           ,[YOUTH1]           ,[YOUTH2]           ,[YOUTH3]           ,[YOUTHSTATE]");
                    sb.AppendLine(" ,[GNAME]           ,[GNAME1]           ,[GNAME2]           ,[GNAME3]           ,[GNAME4]           ,[GNAMESTATE]           ,[GCODE]");
                    sb.AppendLine(" ,[NEWDAY1]           ,[NEWDAY2]           ,[NEWCHECK]           ,[TACHURCH]           ,[RAN2]           ,[PARTNER]           ,[PARTNERID]           ,[PARTNERCVNAME]");
                    sb.AppendLine(" ,[E1]           ,[E2]           ,[E3]           ,[E4]           ,[E5]           ,[NEWE]           ,[FAMILYID]           ,[G]           ,[range2boss]           ,[CV]");
                    sb.AppendLine(" ,[CVORD]           ,[ETC1]           ,[LBIRTH]           ,[leader1count]           ,[leader2count]           ,[leadercount]           ,[PARTNERCV]           ,[POSTCHURCH]");
                    sb.AppendLine(" ,[SECONDARY]           ,[STUDAY]           ,[STOPRANGE]           ,[SRANGE]           ,[SRANGE1]           ,[SRANGECODE]           ,[SRANGE2]           ,[SRANGE2CODE]");
                    sb.AppendLine(" ,[SRVNAME]           ,[SCELLATT]           ,[SRVORD]           ,[TGGNAME]           ,[TCGNAME]           ,[UPDATEDATE]           ,[DELETE_FLAG]           ,[STATE2]");
                    sb.AppendLine(",[PROOF]           ,[YEAR]           ,[STATE3]           ,[SCHOOLNAME]           ,[SCHOOLGRADE]           ,[SCHOOLPART]           ,[SERVICE]           ,[STATEMEMO]");
                    sb.AppendLine(",[MASTER]           ,[MASTERID]           ,[RAN1]           ,[CHKSMS]           ,[LASTVISITDAY]           ,[RANGE1CODE]          ,[LASTCOLLECTIONDAY]           ,[LASTCASHDAY]");
                    sb.AppendLine(",[PRECVNAME1]           ,[TELENC]           ,[OFFTELENC]           ,[HANDPHONEENC]           ,[EMAILENC]           ,[BUNJIENC]          ,[ADDRENC]           ,[PARTNERCV1]");
                    // The linked pdelete table is resolved with the same four-part rule as p
                    // above.
                    sb.AppendLine("from  LKSVR." + this._dbName + ".dbo.pdelete  ");
                    dbResult = DataAccess.Execute(sb.ToString(), this.Name, "교적가져오기");

                    // Writes the current type-1 date-time followed by " 적용" into
                    // GETFROMSERVERTIME. The UPDATE has no WHERE clause, so every row of the
                    // DEFNAME table gets the stamp.
                    StringBuilder sbUpdate = new StringBuilder();
                    sbUpdate.AppendLine(" UPDATE " + TableNames.DEFNAME);
                    sbUpdate.AppendLine(" SET [GETFROMSERVERTIME] = '" + DimodeDate.GetCurrentDateTimeType1() + " 적용'");
                    // The label reads this column only on Load. The new stamp therefore appears
                    // the next time the form is opened, not right after this import.
                    dbResult = DataAccess.Execute(sbUpdate.ToString(), this.Name, "적용", "-1", "없음");
                }

                // Reached only after every statement, including the DEFNAME stamp, has run without
                // throwing.
                InformationMessage("완료하였습니다.");
            }
            catch (Exception sqlFlowOverall)
            {
                // On failure, the steps already done stay applied. If the failure comes after the
                // deletes, P and PDELETE may be empty or partly filled, and the P_ and PDELETE_
                // copies hold the earlier rows.
                DisplayError(this.Name, sqlFlowOverall.Message, sqlFlowOverall);
            }
            finally
            {

            }
        }
        // ++----------------------------------------------------------------
        // [event]-[자료가져오기_Load]-Start
        // Modify [2019-11-06]
        private void 자료가져오기_Load(object sender, EventArgs e)
        {
            // A failure while reading the registry or the DEFNAME value is reported here, and the
            // form still opens.
            try
            {
                // Reads DATABASE/MAINDBNAME under the program's registry key. Whether "local"
                // appears in this value decides whether the import buttons do anything.
                _dbNameOrg = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DATABASE", "MAINDBNAME");
                // Replace removes every occurrence of "local", not just a leading one, and is
                // case-sensitive. For example, "localABC" becomes "ABC", and "local_x_local"
                // becomes "_x_".
                this._dbName = _dbNameOrg.Replace("local", "");
                // An empty name is left unbracketed. Otherwise the name is wrapped in brackets,
                // and each "]" is doubled so it cannot end the identifier early. For example,
                // "AB]C" becomes "[AB]]C]".
                if (this._dbName.Length > 0)
                    this._dbName = "[" + this._dbName.Replace("]", "]]") + "]";
                // Shows the GETFROMSERVERTIME value from DEFNAME, the stamp written by the member
                // import.
                this.lblGetFromServerTime.Text = IxveNix.Win.DimodeUtils.ExtUtil.GetDefnameValue("GETFROMSERVERTIME");
            }
            catch (Exception sqlFlowOverall)
            {
                DisplayError(this.Name, sqlFlowOverall.Message, sqlFlowOverall);
            }
            finally
            {

            }
        }



        /// <summary>
        /// InitializeComponent binds this to dimodeGroupBoxFill1.Load, so removing the method also
        /// means removing that binding in the designer file.
        /// </summary>
        private void dimodeGroupBoxFill1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handler for the button the designer keeps hidden. It rebuilds P from the output of a
        /// stored procedure on LKSVR instead of copying it column by column.
        /// </summary>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            // There is no confirmation prompt and no "local" check here. Any exception skips the
            // remaining steps and goes to DisplayError.
            try
            {
                StringBuilder sb;

                // P is snapshotted into a P_ table with the current type-4 suffix before it is
                // dropped. A failing snapshot stops the drop.
                sb = new StringBuilder();
                sb.AppendLine(" SELECT * INTO P_" + DimodeDate.GetCurrentDateTimeType4() + " FROM P  ");
                int dbResult = DataAccess.Execute(sb.ToString(), this.Name, "교적가져오기");

                sb = new StringBuilder();
                // DROP TABLE removes P, including its structure, indexes and constraints, not just
                // its rows. The next step recreates it.
                sb.AppendLine(" DROP TABLE P ");
                dbResult = DataAccess.Execute(sb.ToString(), this.Name, "교적가져오기");


                // SELECT INTO dbo.P creates a new P whose columns take their names and types from
                // the procedure's result set.
                sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" INTO dbo.P ");
                // OPENQUERY passes the text through to LKSVR unchanged. "set fmtonly off" makes
                // the procedure actually run when SQL Server asks for the result shape, so its
                // rows are returned.
                sb.AppendLine(" FROM OPENQUERY(LKSVR, 'set fmtonly off exec dbo.sp_GetDataSet1 ') ");
                dbResult = DataAccess.Execute(sb.ToString(), this.Name, "교적가져오기");

            }
            catch (Exception sqlFlowOverall)
            {
                // If the OPENQUERY step throws, P has already been dropped, and the P_ snapshot is
                // the only copy of its rows.
                DisplayError(this.Name, sqlFlowOverall.Message, sqlFlowOverall);
            }
            finally
            {

            }
        }
    }
}
