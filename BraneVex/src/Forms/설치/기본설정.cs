/*
 * At load, shows one of two embedded setup panels chosen by LanroTec.CASHYEARSPANUSEYN and
 * disposes the other. It passes the form's Owner to the shown panel, runs that panel's load
 * routine and then docks the panel to fill the form.
 */
using System;
using static IxveNix.Win.Constants;
using System.Windows.Forms;
using System.Management;

namespace BraneVex.Forms.설치
{
    public partial class 기본설정 : CaldalixBaseSDI
    {
        public 기본설정()
        {
            InitializeComponent();
        }

        private void 기본설정_Load(object sender, EventArgs e)
        {
            // Only the exact, case-sensitive string "Y" selects uC기본설정31; any other value, such as
            // "y" or "N", selects uC기본설정11.
            if (LanroTec.CASHYEARSPANUSEYN.Equals("Y"))
            {
                uC기본설정11.Dispose();
                uC기본설정31.Location = new System.Drawing.Point(0, 0);
                uC기본설정31.Owner = Owner;
                uC기본설정31.UC기본설정3_Load();
                uC기본설정31.Dock = DockStyle.Fill;
            }
            else
            {
                uC기본설정31.Dispose();
                uC기본설정11.Location = new System.Drawing.Point(0, 0);
                uC기본설정11.Owner = Owner;
                uC기본설정11.UC기본설정1_Load();
                uC기본설정11.Dock = DockStyle.Fill;
            }
        }

        private void 기본설정_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

    }
}
