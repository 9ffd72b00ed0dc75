/*
 * Finds people in the PTABLE register by name, CASHID or mobile number. Each public lookup trims
 * its input and hands FindPerson a WHERE condition on @VALUE. FindPerson builds the column list,
 * may add a spouse-phone column and the registered-member filter, and returns the first result
 * table. The derived class adds PDELETE people to the name lookup by merging a second FindPerson
 * result into the first.
 */
using System.Data;
using System.Data.SqlClient;
using IxveNix.Win;
using static IxveNix.Win.Constants;

namespace BraneVex.Forms.공통
{
    /// <summary>
    /// 교인선택: 이름, 재정번호(CASHID) 또는 휴대폰으로 교적(PTABLE)의 교인을 찾는다.
    /// 열은 교적 화면과 같은 LanroTec.TPITEMS 이고, IsGyoinMan 이면 등록교인(LanroTec.CMEMBERSQL)만 찾는다.
    /// </summary>
    public class 교인선택 : DimodeBaseSDI
    {
        public bool IsGyoinMan { get; set; }

        public virtual DataTable GetPersonInfomation(string encType, string key, string name, bool isGyoinMan)
        {
            return FindPerson(TableNames.PTABLE, encType, key, "NAME = @VALUE", name.Trim(), isGyoinMan);
        }

        public DataTable GetPersonInfomationByCashid(string encType, string key, string cashId, bool isGyoinMan)
        {
            return FindPerson(TableNames.PTABLE, encType, key, "CASHID = @VALUE", cashId.Trim(), isGyoinMan);
        }

        public DataTable GetPersonHandPhoneInfomation(string encType, string key, string handPhone, bool isGyoinMan)
        {
            // Dashes are stripped on both sides of the comparison, so a stored 010-1234-5678
            // matches an entered 01012345678.
            return FindPerson(TableNames.PTABLE, encType, key, "REPLACE(HANDPHONE, '-', '') = @VALUE", handPhone.Trim().Replace("-", ""), isGyoinMan);
        }

        protected DataTable FindPerson(string table, string encType, string key, string condition, string value, bool isGyoinMan)
        {
            // The table name replaces PTABLE in the column list. The key replaces the PWPWPWPW
            // placeholder as a literal, with single quotes doubled, so a'b becomes a''b.
            string items = LanroTec.TPITEMS.Replace("PTABLE", table).Replace("PWPWPWPW", key.Replace("'", "''"));
            string sql = " SELECT " + items;
            // encType chooses the spouse-phone column. Empty or ALL calls ftnSpouseCellPhoneNew
            // with the key, PART calls ftnSpouseCellPhone, and any other value adds no
            // SpouseHandphone column at all.
            if (encType.Equals("") || encType.Equals("ALL"))
                sql += " , dbo.ftnSpouseCellPhoneNew(" + table + ".id, '" + key.Replace("'", "''") + "') as SpouseHandphone";
            else if (encType.Equals("PART"))
                sql += " , dbo.ftnSpouseCellPhone(" + table + ".id) as SpouseHandphone";
            sql += " FROM " + table + " WHERE " + condition;
            if (isGyoinMan)
                sql += " AND " + LanroTec.CMEMBERSQL;
            sql += " ORDER BY NAME, ID";

            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, new SqlParameter[] { new SqlParameter("@VALUE", value) }, CommandType.Text, "");
            // Only the first table of the DataSet is returned, and it may have no rows.
            return ds.Tables[0];
        }
    }

    /// <summary>
    /// 교인보류선택: 교인선택과 같이 이름으로 찾되, 보류(PDELETE)된 사람도 함께 찾는다 (LanroTec.CASHUSERPDELETEYN = "Y")
    /// </summary>
    public class 교인보류선택 : 교인선택
    {
        public override DataTable GetPersonInfomation(string encType, string key, string name, bool isGyoinMan)
        {
            DataTable people = base.GetPersonInfomation(encType, key, name, isGyoinMan);
            // The PDELETE rows are appended to the PTABLE result. MissingSchemaAction.Ignore drops
            // any PDELETE columns the first table lacks instead of adding them.
            people.Merge(FindPerson(TableNames.PDELETE, encType, key, "NAME = @VALUE", name.Trim(), isGyoinMan), false, MissingSchemaAction.Ignore);
            return people;
        }
    }
}
