using System;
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
            Application.Run(new FormDbpath());
        }
    }
}
