using System;
using System.Configuration;
using System.Windows.Forms;

namespace TorteRen
{
    static class Program
    {
        /// <summary>
        /// 서버연결: 데이터베이스 위치를 레지스트리에 저장하는 화면
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 회사 서버의 alias 들(CompanyDataBase 설정)을 BraneVex 의 시작처럼 레지스트리에 기록한다: 연결은 CompanyServer 설정
            IxveNix.DataAccess.SQLDataHelper.SetConnectionString(ConfigurationManager.AppSettings["CompanyDataBase"], ConfigurationManager.AppSettings["CompanyServer"]);
            Application.Run(new FormDbpath());
        }
    }
}
