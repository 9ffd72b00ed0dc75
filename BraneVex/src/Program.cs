using System;
using System.IO;
using System.Windows.Forms;
using IxveNix.Common;
using IxveNix.Win.DimodeUtils;

namespace BraneVex
{
    public static class Program
    {
        /// <summary>
        /// 로그인 후 메인화면(MDIForm)을 띄운다
        /// </summary>
        [STAThread]
        static void Main()
        {
            // 화면들은 한국어 Windows 의 날짜와 숫자 형식을 쓴다
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ko-KR");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += ShowError;

            Constants.REGISTERNAME = File.ReadAllText(Application.StartupPath + "\\register.txt");
            Directory.CreateDirectory(Constants.CASHREPORTSTORAGE);
            SetConnectionString();

            using (Forms.공통.로그인 login = new Forms.공통.로그인())
            {
                if (login.ShowDialog() != DialogResult.OK) return;
            }

            if (Constants.Login.IS_WEAKNESSPWD)
                new Forms.공통.비밀번호변경안내().ShowDialog();

            AnnualUpdate.Start();
            Application.Run(new MDIForm());
        }

        /// <summary>
        /// 화면의 처리기에서 잡히지 않은 오류: Windows 의 .NET 처럼 알리고 프로그램은 계속된다 (화면들의 DisplayError 와 같은 창)
        /// </summary>
        public static void ShowError(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            new IxveNix.Win.DCMessageBox.ErrorMessage(e.Exception.Message, IxveNix.Common.Exception.GetErrorMessage(e.Exception)).ShowDialog();
        }

        /// <summary>
        /// 서버연결(TorteRen)이 저장한 DATABASE 설정으로 DataBaseDefault alias 의 연결 문자열을 만들어
        /// HKCU\Software\IxveNixFramework\CONNECTION_STRING 에 암호화하여 기록한다
        /// </summary>
        public static void SetConnectionString()
        {
            string connectionString;
            if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DATABASE", "LEASEYN").Equals("y"))
            {
                connectionString = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DATABASE", "LEASEENV");
            }
            else
            {
                string server = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DATABASE", "DBPATH");
                string port = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DATABASE", "PORT");
                if (server.Length == 0) return;
                connectionString = "Data Source=" + server + (port.Length > 0 ? "," + port : "")
                    + ";Initial Catalog=" + DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DATABASE", "MAINDBNAME")
                    + ";User ID=sa;Password=;";
            }

            // DataBaseDefault 의 alias 와, 회사 서버의 alias 들(CompanyDataBase 설정: 이 컴퓨터의 같은 서버)
            string aliases = Util.Split(System.Configuration.ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^")[1]
                + "," + System.Configuration.ConfigurationManager.AppSettings["CompanyDataBase"];
            IxveNix.DataAccess.SQLDataHelper.SetConnectionString(aliases, connectionString);
        }
    }
}
