/*
 * Static helpers for a Windows client that share no state between calls. Database reads go through
 * DataAccess, either with SqlParameter arrays or with text literals whose single quotes are
 * doubled. They load a single binary column and rebuild it as a standalone Bitmap, save a stored
 * file to disk, and read or update one-column settings. Other helpers build empty DataTables from
 * name and type lists, wrap encryption, report the OS version, and validate two kinds of digit
 * identifiers by checksum. Lookups that find no table or row either return null or empty, or throw
 * a fixed message, depending on the method.
 */
namespace IxveNix.Win.DimodeUtils
{
    using System;
    using System.Collections;
    using System.Data;
    using System.IO;
    using IxveNix.Common;
    using Exception = System.Exception;
    using System.Drawing;
    using System.Text;

    using System.Diagnostics;

    /// <summary>
    /// Holds only static members; the public constructor creates an instance with nothing in it.
    /// </summary>
    public class ExtUtil
    {
        public ExtUtil() { }

        /// <summary>
        /// Loads the PIMAGE blob of the first row whose ID matches targetId and returns it as a new
        /// Bitmap, or null when there is no row or the column is DBNull.
        /// </summary>
        public static System.Drawing.Image FillPicture(string targetId, string targetGubun)
        {
            System.Drawing.Image img = null;
            
            try
            {
                StringBuilder innerSql = new StringBuilder();
                innerSql.AppendLine(" SELECT PIMAGE FROM " + Constants.TableNames.PIMAGE);
                innerSql.AppendLine(" WHERE ID = @ID");

                DataSet ds = new DataSet();
                // The DataSet is filled in place through the ref argument, so the table checks
                // below read what this query returned.
                DataAccess.GetDataSet(ref ds, innerSql.ToString(), new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@ID", targetId) }, CommandType.Text, "");

                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    return img;    
                }

                if (ds.Tables[0].Rows[0]["PIMAGE"] == System.DBNull.Value ) return img;

                byte[] img_data = (byte[])ds.Tables[0].Rows[0]["PIMAGE"];
                Stream st = new System.IO.MemoryStream(img_data);
                // Image.FromStream ties the image to its stream, so the pixels are copied into a
                // new Bitmap; that lets both the loaded image and the MemoryStream be released
                // while the returned image stays usable.
                using (System.Drawing.Image loaded = System.Drawing.Image.FromStream(st))
                {
                    img = new System.Drawing.Bitmap(loaded);
                }
                st.Close();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { }

            return img;

        }

        /// <summary>
        /// Reads JIKIN from the first row of the church-info table; that table is queried with no
        /// filter, so only its first row counts. Returns null when there is no row or the value is
        /// DBNull.
        /// </summary>
        public static System.Drawing.Image FillSignimage()
        {
            System.Drawing.Image img = null;

            try
            {
                StringBuilder innerSql = new StringBuilder();
                innerSql.AppendLine(" SELECT JIKIN FROM " + Constants.TableNames.CHURCHINFO);

                DataSet ds = DataAccess.GetDataSet(innerSql.ToString());

                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    return img;
                }

                if (ds.Tables[0].Rows[0]["JIKIN"] == System.DBNull.Value) return img;

                byte[] img_data = (byte[])ds.Tables[0].Rows[0]["JIKIN"];
                Stream st = new System.IO.MemoryStream(img_data);
                using (System.Drawing.Image loaded = System.Drawing.Image.FromStream(st))
                {
                    img = new System.Drawing.Bitmap(loaded);
                }
                st.Close();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { }

            return img;

        }

        /// <summary>
        /// Same decode path as FillPicture, but the table name is supplied by the caller and the
        /// row is matched on both U and PICGUBUN; only the first matching row's RIMAGE is used.
        /// </summary>
        public static System.Drawing.Image FillReceiptPicture(string tableName, string tragetU, string targetGubun)
        {
            System.Drawing.Image img = null;

            try
            {
                StringBuilder innerSql = new StringBuilder();
                innerSql.AppendLine(" SELECT RIMAGE FROM " + tableName);
                innerSql.AppendLine(" WHERE U = @U");
                innerSql.AppendLine(" AND PICGUBUN = @PICGUBUN");

                DataSet ds = new DataSet();
                DataAccess.GetDataSet(ref ds, innerSql.ToString(), new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@U", tragetU), new System.Data.SqlClient.SqlParameter("@PICGUBUN", targetGubun) }, CommandType.Text, "");

                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    return img;
                }

                if (ds.Tables[0].Rows[0]["RIMAGE"] == System.DBNull.Value) return img;

                byte[] img_data = (byte[])ds.Tables[0].Rows[0]["RIMAGE"];
                Stream st = new System.IO.MemoryStream(img_data);
                using (System.Drawing.Image loaded = System.Drawing.Image.FromStream(st))
                {
                    img = new System.Drawing.Bitmap(loaded);
                }
                st.Close();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { }

            return img;

        }

        /// <summary>
        /// Returns the FIMAGE of the first row matching targetHid as a detached Bitmap, or null
        /// when nothing or DBNull is stored.
        /// </summary>
        public static System.Drawing.Image FillFamilyPicture(string targetHid, string targetName)
        {
            System.Drawing.Image img = null;

            try
            {
                StringBuilder innerSql = new StringBuilder();
                innerSql.AppendLine(" SELECT FIMAGE FROM " + Constants.TableNames.FIMAGE);
                innerSql.AppendLine(" WHERE HID = @HID");

                DataSet ds = new DataSet();
                DataAccess.GetDataSet(ref ds, innerSql.ToString(), new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@HID", targetHid) }, CommandType.Text, "");

                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    return img;
                }

                if (ds.Tables[0].Rows[0]["FIMAGE"] == System.DBNull.Value) return img;

                byte[] img_data = (byte[])ds.Tables[0].Rows[0]["FIMAGE"];
                Stream st = new System.IO.MemoryStream(img_data);
                using (System.Drawing.Image loaded = System.Drawing.Image.FromStream(st))
                {
                    img = new System.Drawing.Bitmap(loaded);
                }
                st.Close();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { }

            return img;
        }

        /// <summary>
        /// Writes the RIMAGE bytes of the first row matching gubun and fileName to disk. If no row
        /// matches or the value is DBNull, no file is written.
        /// </summary>
        public static void GetDataFromServer(string fileName,string filePath, string gubun)
        {
            try
            {
                string innerSql = string.Empty;
                // Doubling each single quote keeps a value such as O'Neil inside its SQL literal,
                // and a null argument becomes an empty literal.
                innerSql = " SELECT * FROM RIMAGE WHERE GUBUN ='" + (gubun ?? string.Empty).Replace("'", "''") + "' AND RFILENAME = '" + (fileName ?? string.Empty).Replace("'", "''") + "' ";
                DataSet ds = DataAccess.GetDataSet(innerSql);

                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;

                DataTable dt = ds.Tables[0];

                byte[] img = dt.Rows[0]["RIMAGE"] as byte[];

                if (dt.Rows[0]["RIMAGE"] != System.DBNull.Value)
                {
                    // The path is joined by plain concatenation, so filePath must already end with
                    // a directory separator; for example, "C:\tmp" plus "a.png" gives
                    // "C:\tmpa.png".
                    string filename = filePath + fileName;
                    // FileMode.Create overwrites any existing file of that name.
                    FileStream fs = new FileStream(filename, FileMode.Create);
                    fs.Write(img, 0, img.Length);
                    fs.Close();
                }
            }
            finally {
            
            }


        }

        /// <summary>
        /// Asks every running process with the given name to close by sending a close message to
        /// its main window. It does not wait for the process to exit or force it to end, and
        /// processes without a main window are left running.
        /// </summary>
        public static void SetProcessEnd(string proceeName)
        {
            try
            {
                

                Process[] processes = Process.GetProcessesByName(proceeName);

                foreach (Process process in processes)
                {
                    process.CloseMainWindow();
                }
            }
            finally
            {
 
            }
        }

        /// <summary>
        /// Null or empty input returns an empty string without calling Encryptor; any other input
        /// is passed to Encryptor.Encrypt.
        /// </summary>
        public static string GetEncString(string strSource)
        {
            string strReturn = string.Empty;
            if (strSource != null && strSource.Length > 0)
            {
                strReturn = Encryptor.Encrypt(strSource);
            }

            return strReturn;
        }

        /// <summary>
        /// Mirrors GetEncString: null or empty input gives an empty string, and any other input is
        /// passed to Decryptor.Decrypt.
        /// </summary>
        public static string GetDecString(string strEncSource)
        {
            string strDecSource = string.Empty;
            if (strEncSource != null && strEncSource.Length > 0)
            {
                strDecSource = Decryptor.Decrypt(strEncSource);
            }

            return strDecSource;
        }

        /// <summary>
        /// Turns each character into the decimal value of (code + 73) mod 256 and joins the values
        /// with single spaces. For example, "AB" (65, 66) gives "138 139". Null or empty input
        /// gives an empty string.
        /// </summary>
        public static string SetEncript(string data)
        {
            string returnVal = string.Empty;
            StringBuilder sbVal = new StringBuilder();


            try
            {
                if (data != null && data.Length > 0)
                {
                    string hexString = string.Empty;
                    for (int a = 0, b = 0; b < data.Length; b++)
                    {
                        a = data[b];
                        // The modulo keeps every value within 0–255; a character code of 200
                        // becomes 273 % 256 = 17.
                        a = (a + 73) % 256;
                        sbVal.Append(" " + a.ToString());
                    }
                }

                // Each value was appended with a leading space, so Trim removes only the space
                // before the first value.
                return sbVal.ToString().Trim();
            }
            finally
            { 
            }

        }

        /// <summary>
        /// Builds an empty DataTable with one column per entry in columnList, typed by the matching
        /// entry in columnType. columnType must have at least as many entries as columnList.
        /// </summary>
        public static DataTable GetTable(string[] columnList, string[] columnType)
        {
            try
            {
                DataTable dt = new DataTable();

                for (int index = 0; index < columnList.Length; index++)
                {
                    // A null or empty column name skips columnType and uses String. DataTable then
                    // gives that column a default name.
                    if (columnList[index] != null && columnList[index] != "")
                        dt.Columns.Add(columnList[index], Type.GetType(columnType[index]));
                    else
                        dt.Columns.Add(columnList[index], Type.GetType("System.String"));
                }

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// ArrayList version with no fallback for empty names: every entry in both lists is
        /// converted with ToString, and each type name is resolved with Type.GetType.
        /// </summary>
        public static DataTable GetTable(ArrayList columnList, ArrayList columnType)
        {
            try
            {
                DataTable dt = new DataTable();

                for (int index = 0; index < columnList.Count; index++)
                {
                    dt.Columns.Add(columnList[index].ToString(), Type.GetType( columnType[index].ToString()));
                }

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as the string-array overload, but the DataTable is created with tableName as its
        /// name.
        /// </summary>
        public static DataTable GetTable(string tableName, string[] columnList, string[] columnType)
        {
            try
            {
                DataTable dt = new DataTable(tableName);

                for (int index = 0; index < columnList.Length; index++)
                {
                    if (columnList[index] != null && columnList[index] != "") 
                        dt.Columns.Add(columnList[index], Type.GetType(columnType[index]));
                    else
                        dt.Columns.Add(columnList[index], Type.GetType("System.String"));
                }

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Reads the column named by key from the first row of the DEFNAME table and returns it as
        /// text; a DBNull value comes back as an empty string. key is inserted directly into the
        /// SQL as a column name, not as a parameter.
        /// </summary>
        public static string GetDefnameValue(string key)
        {
            try
            {
                string innerSql = "SELECT " + key + " FROM " + Constants.TableNames.DEFNAME;
                DataSet ds = DataAccess.GetDataSet(innerSql);

                // A missing table and an empty table both throw the same installation-error
                // message, so callers cannot tell the two cases apart.
                if (ds.Tables.Count == 0)
                {
                    throw new Exception("DB 설치가 제대로 되지 않았습니다.\n관리자에게 연락하세요.");
                }

                if (ds.Tables[0].Rows.Count == 0)
                {
                    throw new Exception("DB 설치가 제대로 되지 않았습니다.\n관리자에게 연락하세요.");
                }

                return ds.Tables[0].Rows[0][0].ToString();

            }
            finally
            { 
            
            }

        }

        /// <summary>
        /// Reads the file's contents into a buffer sized from fileInfo.Length at the time of the
        /// call, using one Read call.
        /// </summary>
        public static byte[] ReadFile(FileInfo fileInfo)
        {
            byte[] buffer = new byte[fileInfo.Length];
            try
            {
                FileStream fileStream = fileInfo.OpenRead();
                fileStream.Read(buffer, 0, Convert.ToInt32(fileStream.Length));
                fileStream.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            { 
            
            }

            return buffer;
        }

        /// <summary>
        /// Sets the key column to value in every DEFNAME row, since the UPDATE has no WHERE clause,
        /// then reads the column back. The returned text is what the first row holds after the
        /// update.
        /// </summary>
        public static string SetDefnameValue(string key,string value)
        {
            try
            {
                string innerSql = "UPDATE " + Constants.TableNames.DEFNAME + " SET "+key + " = @VALUE";
                DataAccess.Execute(innerSql, new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@VALUE", value) }, CommandType.Text, "");
                // The re-read comes after the UPDATE, so the returned text is what is stored, not
                // just the value that was passed in.
                innerSql = "SELECT " + key + " FROM " + Constants.TableNames.DEFNAME;
                DataSet ds = DataAccess.GetDataSet(innerSql);

                if (ds.Tables.Count == 0)
                {
                    throw new Exception("DB 설치가 제대로 되지 않았습니다.\n관리자에게 연락하세요.");
                }

                if (ds.Tables[0].Rows.Count == 0)
                {
                    throw new Exception("DB 설치가 제대로 되지 않았습니다.\n관리자에게 연락하세요.");
                }

                return ds.Tables[0].Rows[0][0].ToString();

            }
            finally
            { 
            
            }

        }   

        /// <summary>
        /// Gets the name and ord columns of the cash-list table, sorted by ord, through
        /// SQLStringBuilder. Throws the installation-error message when no table or no rows come
        /// back.
        /// </summary>
        public static DataSet GetCashList()
        {
            try
            {
                string table = Constants.TableNames.CASHLIST;
                ArrayList fields = new ArrayList();
                fields.AddRange(new System.String[]{ "name","ord"});

                ArrayList orderFields = new ArrayList();
                orderFields.Add("ord");

                // The null argument passes no WHERE condition to the clause builder, so all rows
                // are selected.
                string innerSql = SQLStringBuilder.GetSelectClause(fields,table, null, orderFields);

                DataSet ds = DataAccess.GetDataSet(innerSql);

                if (ds.Tables.Count == 0)
                    throw new Exception("DB 설치가 제대로 되지 않았습니다.\n관리자에게 연락하세요.");
                if (ds.Tables[0].Rows.Count == 0)
                    throw new Exception("DB 설치가 제대로 되지 않았습니다.\n관리자에게 연락하세요.");

                return ds;
            }
            finally
            {
            
            }
            
        }

        /// <summary>
        /// Replaces every occurrence of findValue with changeValue, as string.Replace does; an
        /// empty findValue throws ArgumentException.
        /// </summary>
        public static string GetChangeData(string data, string findValue, string changeValue)
        {
            try
            {
                return  data.Replace(findValue, changeValue) ;
            }
            finally
            {
 
            }
        }


        /// <summary>
        /// The cash year of a date; the same rule as DimodeDate.GetCashYear.
        /// </summary>
        public static string GetCashYear(string cashYearSpanUseYN, string cashGubun, string date, string cashDay, string inputMethod)
        {
            return DimodeDate.GetCashYear(cashYearSpanUseYN, cashGubun, date, cashDay, inputMethod);
        }


        /// <summary>
        /// Returns DATE1 for the row matching the given YEAR and WETC. It returns an empty string
        /// when no row matches, when more than one row matches, or when DATE1 is DBNull.
        /// </summary>
        public static string GetDate1FromTBLDATENEW(string targetYear, string targetAtt)
        {
            try
            {
                StringBuilder innerSql = new StringBuilder();
                innerSql.AppendLine(" SELECT [DATE1] FROM " + Constants.TableNames.TBLDATENEW);
                innerSql.AppendLine(" WHERE [YEAR] = '" + (targetYear ?? string.Empty).Replace("'", "''") +"' ");
                innerSql.AppendLine(" AND WETC = '" + (targetAtt ?? string.Empty).Replace("'", "''")  +"'");
                DataSet ds= DataAccess.GetDataSet(innerSql.ToString());

                string returnvalue = string.Empty;

                // Requiring exactly one row means a duplicate entry for a year gives an empty
                // result instead of picking one of the rows.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    if (ds.Tables[0].Rows[0][0] != System.DBNull.Value)
                        returnvalue = ds.Tables[0].Rows[0][0].ToString();
                }


                return returnvalue;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns at most iTxtLen characters from the start of the string; for example, ("abcdef",
        /// 3) gives "abc" and ("ab", 5) gives "ab".
        /// </summary>
        public static string GetLeft(string strText, int iTxtLen)
        {
            if (strText.Length < iTxtLen)
            {
                iTxtLen = strText.Length;
            }

            string Text = strText.Substring(0, iTxtLen);

            return Text;
        }

        /// <summary>
        /// Same behaviour as GetChangeData.
        /// </summary>
        public static string ReplaceCharType2(string strData, string strFrom, string strTo)
        {
            string strReturn = string.Empty;
            try
            {
                strReturn = strData.Replace(strFrom, strTo);
            }
            finally
            { 
            
            }
            
            return strReturn;
        }

        /// <summary>
        /// Members have no explicit values after UnKnown, so they count up from 0 in the order
        /// listed.
        /// </summary>
        public enum WindowsVersions
        {
            UnKnown = 0, Win95, Win98, WinMe, WinNT3or4,
            Win2000, WinXP, WinServer2003,
            WinVista, Win7, Win8, Win10, Win11,
            MacOSX, Unix, Xbox
        };

        /// <summary>
        /// Maps the platform and major/minor version to an enum member. For example, Win32NT 6.1
        /// gives Win7 and 5.1 gives WinXP. Any pair not listed, such as 6.3 or 10.0, falls through
        /// to UnKnown.
        /// </summary>
        public static WindowsVersions GetCurrentWindowsVersion()
        {
            OperatingSystem os = Environment.OSVersion;

            if (os.Platform == PlatformID.Win32Windows)
            {
                switch (os.Version.Minor)
                {
                    case 0: return WindowsVersions.Win95;
                    case 10: return WindowsVersions.Win98;
                    case 90: return WindowsVersions.WinMe;
                }
            }
            else if (os.Platform == PlatformID.Win32NT)
            {
                switch (os.Version.Major)
                {
                    case 3:
                    case 4:
                        return WindowsVersions.WinNT3or4;
                    case 5:
                        switch (os.Version.Minor)
                        {
                            case 0: return WindowsVersions.Win2000;
                            case 1: return WindowsVersions.WinXP;
                            case 2: return WindowsVersions.WinServer2003;
                        }
                        // These breaks leave the outer switch for minor versions not listed above,
                        // so the method ends at UnKnown.
                        break;
                    case 6:
                        switch (os.Version.Minor)
                        {
                            case 0: return WindowsVersions.WinVista;
                            case 1: return WindowsVersions.Win7;
                            case 2: return WindowsVersions.Win8;
                        }
                        break;
                }
            }
            else if (os.Platform == PlatformID.Unix) { return WindowsVersions.Unix; }
            else if (os.Platform == PlatformID.MacOSX) { return WindowsVersions.MacOSX; }
            else if (os.Platform == PlatformID.Xbox) { return WindowsVersions.Xbox; }

            return WindowsVersions.UnKnown;
        }

        /// <summary>
        /// Builds a readable OS name from the platform and version numbers, adding the service pack
        /// text when there is one. For example, 6.1 with "Service Pack 1" gives "Windows 7 Service
        /// Pack 1". An unrecognised version gives an empty string.
        /// </summary>
        public static string getOSInfo()
        {
            //Get Operating system information.
            OperatingSystem os = Environment.OSVersion;
            //Get version information about the os.
            Version vs = os.Version;

            //Variable to hold our return value
            string operatingSystem = "";

            if (os.Platform == PlatformID.Win32Windows)
            {
                //This is a pre-NT version of Windows
                switch (vs.Minor)
                {
                    case 0:
                        operatingSystem = "Windows 95";
                        break;
                    case 10:
                        // Revision is an int, so its text has digits only.
                        if (vs.Revision.ToString() == "2222A")
                            operatingSystem = "Windows 98SE";
                        else
                            operatingSystem = "Windows 98";
                        break;
                    case 90:
                        operatingSystem = "Windows Me";
                        break;
                }
            }
            else if (os.Platform == PlatformID.Win32NT)
            {
                switch (vs.Major)
                {
                    case 3:
                        operatingSystem = "Windows NT 3.51";
                        break;
                    case 4:
                        operatingSystem = "Windows NT 4.0";
                        break;
                    case 5:
                        if (vs.Minor == 0)
                            operatingSystem = "Windows 2000";
                        else
                            operatingSystem = "Windows XP";
                        break;
                    case 6:
                        // Any 6.x minor version above 2 is reported as "Windows 8.1".
                        if (vs.Minor == 0)
                            operatingSystem = "Windows Vista";
                        else if (vs.Minor == 1)
                            operatingSystem = "Windows 7";
                        else if (vs.Minor == 2)
                            operatingSystem = "Windows 8";
                        else
                            operatingSystem = "Windows 8.1";
                        break;
                    case 10:
                        operatingSystem = "Windows 10";
                        break;

                }
            }
            //Make sure we actually got something in our OS check
            //We don't want to just return " Service Pack 2" or " Service Pack 3"
            //That information is useless without the OS version.
            if (operatingSystem != "")
            {
                //Get service pack information.
                if (os.ServicePack != "")
                {
                    //Makes the string easier to read.
                    operatingSystem = operatingSystem + " " + os.ServicePack;
                }

            }

            //Return the information we've gathered.
            return operatingSystem;

        }

        /// <summary>
        /// Returns whatever GetWindowsVersion returns.
        /// </summary>
        public static string getOSInfo_new()
        {
            //Get Operating system information.

            string operatingSystem = GetWindowsVersion();

            //Return the information we've gathered.
            return operatingSystem;

        }

        /// <summary>
        /// Always returns the fixed text "Unknown".
        /// </summary>
        public static string GetWindowsVersion()
        {
            return "Unknown";
        }

        /// <summary>
        /// 주민등록번호 체크
        /// </summary>
        /// <param name="IDNO"></param>
        /// <returns></returns>
        public static bool IDNO_Check(string IDNO)
        {
            // Each digit is a weight applied, in order, to one of the first twelve digits of the
            // number.
            string Check = "234567892345";
            int Sum = 0;
            int Digit = 0;
            int Result = 0;



            // Non-digit characters are removed after the empty check, so input made only of
            // separators, such as "--", passes that check and then fails the length test.
            IDNO = IDNO.Trim();

            if (String.IsNullOrEmpty(IDNO)) return false;


            // 특수문자 제거
            IDNO = System.Text.RegularExpressions.Regex.Replace(IDNO, @"\D", "");

            if (IDNO.Length != 13)
            {
                return false;
            }




            //------------------------------------------
            // 생년월일 체크 추가
            //------------------------------------------
            int gender = System.Convert.ToInt16(IDNO.Substring(6, 1));
            int baseCentury;

            // The seventh digit sets the century for the first two digits. For example, "900101"
            // with seventh digit 1 gives 1990-01-01, and with seventh digit 3 gives 2090-01-01.
            switch (gender)
            {
                case 1:
                case 2:
                case 5:
                case 6:
                    baseCentury = 1900;
                    break;
                case 3:
                case 4:
                case 7:
                case 8:
                    baseCentury = 2000;
                    break;
                case 0:
                case 9:
                    baseCentury = 1800;
                    break;
                default:
                    return false;
            }

            int yyyy = baseCentury + int.Parse(IDNO.Substring(0, 2)); // 년
            int MM = int.Parse(IDNO.Substring(2, 2)); // 월
            int dd = int.Parse(IDNO.Substring(4, 2)); // 일

            DateTime BirthDate;
            // Impossible dates, such as month 13 or February 30, make the DateTime constructor
            // throw, and the number is rejected.
            try
            {
                BirthDate = new DateTime(yyyy, MM, dd);
            }
            catch
            {
                return false;
            }

            // Birth dates after this date are accepted without the checksum test below.
            DateTime ruleStartDate = new DateTime(2020, 10, 5);

            // 2020.10.5 이후는 주민번호 앞자리를 년도로 보지 않음
            if (BirthDate > ruleStartDate) return true;
          

            // The thirteenth digit is the check digit that the weighted sum must reproduce.
            Result = int.Parse(IDNO.Substring(12, 1));

            for (int i = 0; i < 12; i++)
            {
                Digit = int.Parse(IDNO.Substring(i, 1));
                int idx = int.Parse(Check.Substring(i, 1));
                Sum += Digit * idx;
            }

            // For seventh digits 5 to 8 the check value is 13 minus the sum mod 11, and otherwise
            // 11 minus it. For example, a sum mod 11 of 0 gives 11, and a sum mod 11 of 1 with
            // digit 5 gives 12.
            switch (IDNO[6])
            {
                case '5':
                case '6':
                case '7':
                case '8':
                    Sum = 13 - (Sum % 11);
                    break;
                default:
                    Sum = 11 - (Sum % 11);
                    break;
            }

            // Two-digit check values wrap to one digit: 11 becomes 1 and 12 becomes 2, and 10
            // becomes 0.
            if (Sum > 9)
                Sum = Sum % 10;

            if (Result != Sum)
                return false;

            return true;
        }


        /// <summary>
        /// 사업자 등록번호 체크
        /// </summary>
        /// <param name="cpIdenti">사업자등록번호 10자리</param>
        /// <returns></returns>
        public static bool CheckCpIdenti(string cpIdenti)
        {
            // 특수문자 제거
            cpIdenti = System.Text.RegularExpressions.Regex.Replace(cpIdenti, @"\D", "");


            // Only exactly ten digits remain valid after separators such as dashes are removed;
            // for example, "123-45-67891" keeps ten digits.
            if (cpIdenti.Length != 10)
            {
                return false;
            }

            int sum = 0;
            // Weights for the first nine digits, applied one digit at a time.
            string checkingNumbers = "137137135";

            for (int i = 0; i < checkingNumbers.Length; i++)
                sum += (int)Char.GetNumericValue(cpIdenti[i]) * (int)Char.GetNumericValue(checkingNumbers[i]);

            // The ninth digit also adds floor(digit × 5 / 10). For "1234567891", the weighted sum
            // is 165, and the ninth digit 9 adds 4, giving 169.
            sum += (int)Char.GetNumericValue(cpIdenti[8]) * 5 / 10;

            // Continuing the example: 169 % 10 is 9, so the check value is 10 − 9 = 1. That
            // matches the last digit 1, so the number is accepted; a remainder of 0 gives a check
            // value of 0.
            sum %= 10;

            if (sum != 0)
                sum = 10 - sum;

            if (sum != (int)Char.GetNumericValue(cpIdenti[9]))
                return false;

            return true;
        }
    }
}
