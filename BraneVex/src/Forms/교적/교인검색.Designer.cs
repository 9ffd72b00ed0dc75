using System;
using System.Windows.Forms;
using System.Drawing;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.DataAccess;
using IxveNix;
using IxveNix.DataAccess;

namespace BraneVex.Forms.교적
{
    partial class 교인검색
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(교인검색));
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel20 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel24 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPIDStart = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPIDEnd = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboSolar = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel22 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtNameDistinct = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel25 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel26 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtAgeEnd = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtAgeStart = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnCurYear = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder4 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboSex = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel30 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPersonalID = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboRelative = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel31 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel32 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCore = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHID = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel33 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEMail = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTel = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHandPhone = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel34 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboAreaLv1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboAreaLv2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboAreaLv3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboAreaAttend = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboRVName = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblRangeRvame = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSRangeRvname = new IxveNix.Win.Controls.DimodeLabel();
            this.comboSubRVName = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboSubAreaAttend = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboSubAreaLv3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboSubAreaLv2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboSubAreaLv1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtZIPCODE = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel37 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSIDO = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtGUGUN = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtDONG = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtBUNJI = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel39 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTAChurch = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel40 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel44 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtAppointChurch = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel45 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboGrade = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel46 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBaptChurch = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel47 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBaptist = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel48 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkRelative = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtLeaderID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLeader = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel50 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel52 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboSchool = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboRelInLaw = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOccu = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOccu1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtLastSchool = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel53 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel54 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel55 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtMajor = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPartner = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel56 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPreChurch = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel57 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtOffice = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel58 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtOffice1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtOffZIP = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnPossess = new IxveNix.Win.Controls.DimodeButton();
            this.txtCarNum = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel59 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel62 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtE1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtE2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtE4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtE3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtE5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboG = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeTextBox57 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtNEWE = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtStateMotive = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel63 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtFree1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFree2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFree3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFree6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFree5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtFree4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtOffGrade = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel64 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtOffName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel65 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtOffTel = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel66 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboCarKind = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeBirthStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeBirthEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.comboCurYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeCurYearEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeCurYearStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel27 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeStateDayEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeStateDayStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel28 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeSleep = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeCVDayEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeCVDayStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel38 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeRegDayEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeRegDayStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel41 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeFirstInputDayEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeFirstInputDayStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel42 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeCheckBox3 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.timeBaptDay = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeMarDay = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.cboCvname1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboCvname = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboState1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboState3 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.cboSrange3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblYouthName = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYouth = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYouth1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYouth2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYouth3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYouthYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkNoYouthYear = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkSearchContinue = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.chkSearchContinue);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkNoYouthYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblYouthName);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYouth);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYouth1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYouth2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYouth3);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYouthYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboSrange3);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange3);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState3);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboCvname1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboCvname);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeBaptDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeMarDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeFirstInputDayEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeFirstInputDayStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel42);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeRegDayEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeRegDayStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel41);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeCVDayEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeCVDayStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel38);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeSleep);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeStateDayEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeStateDayStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel28);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeCurYearEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeCurYearStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel27);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboCurYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeBirthEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeBirthStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboCarKind);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtOffTel);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel66);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtOffGrade);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel64);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtOffName);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel65);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFree6);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFree5);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFree4);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFree3);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFree2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFree1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtStateMotive);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel63);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtNEWE);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeTextBox57);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboG);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtE5);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtE4);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtE3);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtE2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtE1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel62);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCarNum);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel59);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPossess);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtOffZIP);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeCheckBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtOffice1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtOffice);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel58);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPreChurch);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel57);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPartner);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel56);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtMajor);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel55);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel54);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtLastSchool);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel53);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboOccu1);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboOccu);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboRelInLaw);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboSchool);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel52);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel50);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtLeaderID);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtLeader);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtBaptist);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkRelative);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel48);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtBaptChurch);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel47);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel46);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboGrade);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtAppointChurch);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel45);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel44);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel40);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTAChurch);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel39);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtBUNJI);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtDONG);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtGUGUN);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSIDO);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel37);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtZIPCODE);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboSubAreaAttend);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboSubAreaLv3);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboSubAreaLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboSubAreaLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblSRangeRvname);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboSubRVName);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRangeRvame);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboRVName);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboAreaAttend);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboAreaLv3);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboAreaLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboAreaLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHandPhone);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel34);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTel);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel33);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtEMail);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHID);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel32);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCore);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboRelative);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel31);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel30);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPersonalID);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboSex);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnCurYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboOrder4);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboOrder3);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboOrder2);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboOrder1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel29);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel26);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtAgeEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtAgeStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel25);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel23);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtNameDistinct);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel22);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel21);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboSolar);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPIDEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPIDStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel24);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel18);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel19);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel20);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel15);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel16);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblSRangeName);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRangeName);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(831, 602);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(36, 12);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 0;
            this.dimodeLabel1.Text = "교번";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(6, 39);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel2.TabIndex = 1;
            this.dimodeLabel2.Text = "양력/음력";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(36, 97);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel3.TabIndex = 3;
            this.dimodeLabel3.Text = "성별";
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(36, 68);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel4.TabIndex = 2;
            this.dimodeLabel4.Text = "나이";
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(36, 352);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel5.TabIndex = 7;
            this.dimodeLabel5.Text = "신급";
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(36, 324);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel6.TabIndex = 6;
            this.dimodeLabel6.Text = "직분";
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(24, 295);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel7.TabIndex = 5;
            this.dimodeLabel7.Text = "타교회";
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(12, 267);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel8.TabIndex = 4;
            this.dimodeLabel8.Text = "교인구분";
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Location = new System.Drawing.Point(12, 238);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel9.TabIndex = 11;
            this.dimodeLabel9.Text = "우편번호";
            // 
            // lblSRangeName
            // 
            this.lblSRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblSRangeName.Location = new System.Drawing.Point(12, 182);
            this.lblSRangeName.Name = "lblSRangeName";
            this.lblSRangeName.Size = new System.Drawing.Size(53, 12);
            this.lblSRangeName.TabIndex = 10;
            this.lblSRangeName.Text = "3단계명";
            this.lblSRangeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.Location = new System.Drawing.Point(12, 154);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.Size = new System.Drawing.Size(53, 12);
            this.lblRangeName.TabIndex = 9;
            this.lblRangeName.Text = "3단계명";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Location = new System.Drawing.Point(36, 125);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel12.TabIndex = 8;
            this.dimodeLabel12.Text = "전화";
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.Location = new System.Drawing.Point(36, 465);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel13.TabIndex = 15;
            this.dimodeLabel13.Text = "직업";
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.Location = new System.Drawing.Point(12, 437);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel14.TabIndex = 14;
            this.dimodeLabel14.Text = "결혼관계";
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.Location = new System.Drawing.Point(36, 409);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel15.TabIndex = 13;
            this.dimodeLabel15.Text = "학력";
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.Location = new System.Drawing.Point(24, 380);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel16.TabIndex = 12;
            this.dimodeLabel16.Text = "인도자";
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(24, 549);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel17.TabIndex = 19;
            this.dimodeLabel17.Text = "선교회";
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.Location = new System.Drawing.Point(0, 666);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel18.TabIndex = 18;
            this.dimodeLabel18.Text = "새신자교육";
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.AutoSize = true;
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.Location = new System.Drawing.Point(36, 522);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel19.TabIndex = 17;
            this.dimodeLabel19.Text = "차종";
            // 
            // dimodeLabel20
            // 
            this.dimodeLabel20.AutoSize = true;
            this.dimodeLabel20.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel20.Location = new System.Drawing.Point(12, 493);
            this.dimodeLabel20.Name = "dimodeLabel20";
            this.dimodeLabel20.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel20.TabIndex = 16;
            this.dimodeLabel20.Text = "우편번호";
            // 
            // dimodeLabel24
            // 
            this.dimodeLabel24.AutoSize = true;
            this.dimodeLabel24.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel24.Location = new System.Drawing.Point(24, 577);
            this.dimodeLabel24.Name = "dimodeLabel24";
            this.dimodeLabel24.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel24.TabIndex = 20;
            this.dimodeLabel24.Text = "입력일";
            // 
            // txtPIDStart
            // 
            this.txtPIDStart.BackColor = System.Drawing.SystemColors.Window;
            this.txtPIDStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPIDStart.Location = new System.Drawing.Point(68, 7);
            this.txtPIDStart.Name = "txtPIDStart";
            this.txtPIDStart.Size = new System.Drawing.Size(48, 21);
            this.txtPIDStart.TabIndex = 21;
            this.txtPIDStart.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtPIDEnd
            // 
            this.txtPIDEnd.BackColor = System.Drawing.SystemColors.Window;
            this.txtPIDEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPIDEnd.Location = new System.Drawing.Point(136, 8);
            this.txtPIDEnd.Name = "txtPIDEnd";
            this.txtPIDEnd.Size = new System.Drawing.Size(48, 21);
            this.txtPIDEnd.TabIndex = 22;
            this.txtPIDEnd.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // comboSolar
            // 
            this.comboSolar.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSolar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSolar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSolar.FormattingEnabled = true;
            this.comboSolar.Location = new System.Drawing.Point(68, 35);
            this.comboSolar.Name = "comboSolar";
            this.comboSolar.Size = new System.Drawing.Size(48, 20);
            this.comboSolar.TabIndex = 23;
            // 
            // dimodeLabel21
            // 
            this.dimodeLabel21.AutoSize = true;
            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel21.Location = new System.Drawing.Point(120, 12);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel21.TabIndex = 24;
            this.dimodeLabel21.Text = "~";
            // 
            // dimodeLabel22
            // 
            this.dimodeLabel22.AutoSize = true;
            this.dimodeLabel22.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel22.Location = new System.Drawing.Point(200, 12);
            this.dimodeLabel22.Name = "dimodeLabel22";
            this.dimodeLabel22.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel22.TabIndex = 25;
            this.dimodeLabel22.Text = "이름";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(232, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(88, 21);
            this.txtName.TabIndex = 26;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtNameDistinct
            // 
            this.txtNameDistinct.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameDistinct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameDistinct.Location = new System.Drawing.Point(324, 8);
            this.txtNameDistinct.Name = "txtNameDistinct";
            this.txtNameDistinct.Size = new System.Drawing.Size(24, 21);
            this.txtNameDistinct.TabIndex = 27;
            this.txtNameDistinct.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeLabel23
            // 
            this.dimodeLabel23.AutoSize = true;
            this.dimodeLabel23.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel23.Location = new System.Drawing.Point(355, 12);
            this.dimodeLabel23.Name = "dimodeLabel23";
            this.dimodeLabel23.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel23.TabIndex = 28;
            this.dimodeLabel23.Text = "생일";
            // 
            // dimodeLabel25
            // 
            this.dimodeLabel25.AutoSize = true;
            this.dimodeLabel25.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel25.Location = new System.Drawing.Point(497, 12);
            this.dimodeLabel25.Name = "dimodeLabel25";
            this.dimodeLabel25.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel25.TabIndex = 31;
            this.dimodeLabel25.Text = "~";
            // 
            // dimodeLabel26
            // 
            this.dimodeLabel26.AutoSize = true;
            this.dimodeLabel26.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel26.Location = new System.Drawing.Point(120, 68);
            this.dimodeLabel26.Name = "dimodeLabel26";
            this.dimodeLabel26.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel26.TabIndex = 34;
            this.dimodeLabel26.Text = "~";
            // 
            // txtAgeEnd
            // 
            this.txtAgeEnd.BackColor = System.Drawing.SystemColors.Window;
            this.txtAgeEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAgeEnd.Location = new System.Drawing.Point(136, 64);
            this.txtAgeEnd.Name = "txtAgeEnd";
            this.txtAgeEnd.Size = new System.Drawing.Size(48, 21);
            this.txtAgeEnd.TabIndex = 33;
            this.txtAgeEnd.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtAgeStart
            // 
            this.txtAgeStart.BackColor = System.Drawing.SystemColors.Window;
            this.txtAgeStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAgeStart.Location = new System.Drawing.Point(68, 64);
            this.txtAgeStart.Name = "txtAgeStart";
            this.txtAgeStart.Size = new System.Drawing.Size(48, 21);
            this.txtAgeStart.TabIndex = 32;
            this.txtAgeStart.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // btnCurYear
            // 
            this.btnCurYear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.사각;
            this.btnCurYear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnCurYear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCurYear.Location = new System.Drawing.Point(470, 35);
            this.btnCurYear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.none;
            this.btnCurYear.Name = "btnCurYear";
            this.btnCurYear.Size = new System.Drawing.Size(78, 23);
            this.btnCurYear.TabIndex = 39;
            this.btnCurYear.Text = "금년생일";
            this.btnCurYear.Click += new System.EventHandler(this.btnCurYear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.일반;
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(732, 8);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.none;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 40;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dimodeLabel29
            // 
            this.dimodeLabel29.AutoSize = true;
            this.dimodeLabel29.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel29.Location = new System.Drawing.Point(732, 111);
            this.dimodeLabel29.Name = "dimodeLabel29";
            this.dimodeLabel29.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel29.TabIndex = 43;
            this.dimodeLabel29.Text = "정렬순서";
            // 
            // comboOrder1
            // 
            this.comboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder1.FormattingEnabled = true;
            this.comboOrder1.Location = new System.Drawing.Point(732, 130);
            this.comboOrder1.Name = "comboOrder1";
            this.comboOrder1.Size = new System.Drawing.Size(92, 20);
            this.comboOrder1.TabIndex = 44;
            this.comboOrder1.SelectedIndexChanged += new System.EventHandler(this.comboOrder1_SelectedIndexChanged);
            // 
            // comboOrder2
            // 
            this.comboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder2.FormattingEnabled = true;
            this.comboOrder2.Location = new System.Drawing.Point(732, 157);
            this.comboOrder2.Name = "comboOrder2";
            this.comboOrder2.Size = new System.Drawing.Size(92, 20);
            this.comboOrder2.TabIndex = 45;
            this.comboOrder2.SelectedIndexChanged += new System.EventHandler(this.comboOrder2_SelectedIndexChanged);
            // 
            // comboOrder4
            // 
            this.comboOrder4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder4.FormattingEnabled = true;
            this.comboOrder4.Location = new System.Drawing.Point(732, 211);
            this.comboOrder4.Name = "comboOrder4";
            this.comboOrder4.Size = new System.Drawing.Size(92, 20);
            this.comboOrder4.TabIndex = 47;
            this.comboOrder4.SelectedIndexChanged += new System.EventHandler(this.comboOrder4_SelectedIndexChanged);
            // 
            // comboOrder3
            // 
            this.comboOrder3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder3.FormattingEnabled = true;
            this.comboOrder3.Location = new System.Drawing.Point(732, 184);
            this.comboOrder3.Name = "comboOrder3";
            this.comboOrder3.Size = new System.Drawing.Size(92, 20);
            this.comboOrder3.TabIndex = 46;
            this.comboOrder3.SelectedIndexChanged += new System.EventHandler(this.comboOrder3_SelectedIndexChanged);
            // 
            // comboSex
            // 
            this.comboSex.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSex.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSex.FormattingEnabled = true;
            this.comboSex.Location = new System.Drawing.Point(68, 93);
            this.comboSex.Name = "comboSex";
            this.comboSex.Size = new System.Drawing.Size(64, 20);
            this.comboSex.TabIndex = 48;
            // 
            // dimodeLabel30
            // 
            this.dimodeLabel30.AutoSize = true;
            this.dimodeLabel30.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel30.Location = new System.Drawing.Point(196, 68);
            this.dimodeLabel30.Name = "dimodeLabel30";
            this.dimodeLabel30.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel30.TabIndex = 51;
            this.dimodeLabel30.Text = "주민등록번호";
            // 
            // txtPersonalID
            // 
            this.txtPersonalID.BackColor = System.Drawing.SystemColors.Window;
            this.txtPersonalID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonalID.Location = new System.Drawing.Point(280, 64);
            this.txtPersonalID.Name = "txtPersonalID";
            this.txtPersonalID.Size = new System.Drawing.Size(108, 21);
            this.txtPersonalID.TabIndex = 50;
            this.txtPersonalID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // comboRelative
            // 
            this.comboRelative.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboRelative.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboRelative.FormattingEnabled = true;
            this.comboRelative.Location = new System.Drawing.Point(248, 93);
            this.comboRelative.Name = "comboRelative";
            this.comboRelative.Size = new System.Drawing.Size(104, 20);
            this.comboRelative.TabIndex = 58;
            // 
            // dimodeLabel31
            // 
            this.dimodeLabel31.AutoSize = true;
            this.dimodeLabel31.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel31.Location = new System.Drawing.Point(180, 97);
            this.dimodeLabel31.Name = "dimodeLabel31";
            this.dimodeLabel31.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel31.TabIndex = 57;
            this.dimodeLabel31.Text = "가족관계";
            // 
            // dimodeLabel32
            // 
            this.dimodeLabel32.AutoSize = true;
            this.dimodeLabel32.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel32.Location = new System.Drawing.Point(364, 97);
            this.dimodeLabel32.Name = "dimodeLabel32";
            this.dimodeLabel32.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel32.TabIndex = 60;
            this.dimodeLabel32.Text = "신앙 세대주";
            // 
            // txtCore
            // 
            this.txtCore.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore.Location = new System.Drawing.Point(436, 93);
            this.txtCore.Name = "txtCore";
            this.txtCore.Size = new System.Drawing.Size(84, 21);
            this.txtCore.TabIndex = 59;
            this.txtCore.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtHID
            // 
            this.txtHID.BackColor = System.Drawing.SystemColors.Window;
            this.txtHID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHID.Location = new System.Drawing.Point(528, 93);
            this.txtHID.Name = "txtHID";
            this.txtHID.Size = new System.Drawing.Size(68, 21);
            this.txtHID.TabIndex = 61;
            this.txtHID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeLabel33
            // 
            this.dimodeLabel33.AutoSize = true;
            this.dimodeLabel33.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel33.Location = new System.Drawing.Point(376, 125);
            this.dimodeLabel33.Name = "dimodeLabel33";
            this.dimodeLabel33.Size = new System.Drawing.Size(43, 12);
            this.dimodeLabel33.TabIndex = 64;
            this.dimodeLabel33.Text = "E-Mail";
            // 
            // txtEMail
            // 
            this.txtEMail.BackColor = System.Drawing.SystemColors.Window;
            this.txtEMail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEMail.Location = new System.Drawing.Point(424, 121);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(172, 21);
            this.txtEMail.TabIndex = 63;
            this.txtEMail.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.SystemColors.Window;
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Location = new System.Drawing.Point(68, 121);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(108, 21);
            this.txtTel.TabIndex = 65;
            this.txtTel.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtHandPhone
            // 
            this.txtHandPhone.BackColor = System.Drawing.SystemColors.Window;
            this.txtHandPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHandPhone.Location = new System.Drawing.Point(232, 121);
            this.txtHandPhone.Name = "txtHandPhone";
            this.txtHandPhone.Size = new System.Drawing.Size(108, 21);
            this.txtHandPhone.TabIndex = 67;
            this.txtHandPhone.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeLabel34
            // 
            this.dimodeLabel34.AutoSize = true;
            this.dimodeLabel34.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel34.Location = new System.Drawing.Point(188, 125);
            this.dimodeLabel34.Name = "dimodeLabel34";
            this.dimodeLabel34.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel34.TabIndex = 66;
            this.dimodeLabel34.Text = "핸드폰";
            // 
            // comboAreaLv1
            // 
            this.comboAreaLv1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboAreaLv1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboAreaLv1.FormattingEnabled = true;
            this.comboAreaLv1.Location = new System.Drawing.Point(68, 150);
            this.comboAreaLv1.Name = "comboAreaLv1";
            this.comboAreaLv1.Size = new System.Drawing.Size(104, 20);
            this.comboAreaLv1.TabIndex = 68;
            this.comboAreaLv1.SelectedIndexChanged += new System.EventHandler(this.comboAreaLv1_SelectedIndexChanged);
            // 
            // comboAreaLv2
            // 
            this.comboAreaLv2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboAreaLv2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboAreaLv2.FormattingEnabled = true;
            this.comboAreaLv2.Location = new System.Drawing.Point(180, 150);
            this.comboAreaLv2.Name = "comboAreaLv2";
            this.comboAreaLv2.Size = new System.Drawing.Size(104, 20);
            this.comboAreaLv2.TabIndex = 69;
            this.comboAreaLv2.SelectedIndexChanged += new System.EventHandler(this.comboAreaLv2_SelectedIndexChanged);
            // 
            // comboAreaLv3
            // 
            this.comboAreaLv3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboAreaLv3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboAreaLv3.FormattingEnabled = true;
            this.comboAreaLv3.Location = new System.Drawing.Point(292, 150);
            this.comboAreaLv3.Name = "comboAreaLv3";
            this.comboAreaLv3.Size = new System.Drawing.Size(84, 20);
            this.comboAreaLv3.TabIndex = 70;
            this.comboAreaLv3.SelectedIndexChanged += new System.EventHandler(this.comboAreaLv3_SelectedIndexChanged);
            // 
            // comboAreaAttend
            // 
            this.comboAreaAttend.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboAreaAttend.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboAreaAttend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAreaAttend.FormattingEnabled = true;
            this.comboAreaAttend.Location = new System.Drawing.Point(482, 150);
            this.comboAreaAttend.Name = "comboAreaAttend";
            this.comboAreaAttend.Size = new System.Drawing.Size(48, 20);
            this.comboAreaAttend.TabIndex = 71;
            // 
            // comboRVName
            // 
            this.comboRVName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboRVName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboRVName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRVName.FormattingEnabled = true;
            this.comboRVName.Location = new System.Drawing.Point(610, 150);
            this.comboRVName.Name = "comboRVName";
            this.comboRVName.Size = new System.Drawing.Size(84, 20);
            this.comboRVName.TabIndex = 72;
            // 
            // lblRangeRvame
            // 
            this.lblRangeRvame.AutoSize = true;
            this.lblRangeRvame.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeRvame.Location = new System.Drawing.Point(542, 154);
            this.lblRangeRvame.Name = "lblRangeRvame";
            this.lblRangeRvame.Size = new System.Drawing.Size(53, 12);
            this.lblRangeRvame.TabIndex = 73;
            this.lblRangeRvame.Text = "교구직책";
            // 
            // lblSRangeRvname
            // 
            this.lblSRangeRvname.AutoSize = true;
            this.lblSRangeRvname.BackColor = System.Drawing.Color.Transparent;
            this.lblSRangeRvname.Location = new System.Drawing.Point(542, 182);
            this.lblSRangeRvname.Name = "lblSRangeRvname";
            this.lblSRangeRvname.Size = new System.Drawing.Size(65, 12);
            this.lblSRangeRvname.TabIndex = 75;
            this.lblSRangeRvname.Text = "부교구직책";
            // 
            // comboSubRVName
            // 
            this.comboSubRVName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSubRVName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSubRVName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSubRVName.FormattingEnabled = true;
            this.comboSubRVName.Location = new System.Drawing.Point(610, 178);
            this.comboSubRVName.Name = "comboSubRVName";
            this.comboSubRVName.Size = new System.Drawing.Size(84, 20);
            this.comboSubRVName.TabIndex = 74;
            // 
            // comboSubAreaAttend
            // 
            this.comboSubAreaAttend.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSubAreaAttend.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSubAreaAttend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSubAreaAttend.FormattingEnabled = true;
            this.comboSubAreaAttend.Location = new System.Drawing.Point(482, 178);
            this.comboSubAreaAttend.Name = "comboSubAreaAttend";
            this.comboSubAreaAttend.Size = new System.Drawing.Size(48, 20);
            this.comboSubAreaAttend.TabIndex = 79;
            // 
            // comboSubAreaLv3
            // 
            this.comboSubAreaLv3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSubAreaLv3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSubAreaLv3.FormattingEnabled = true;
            this.comboSubAreaLv3.Location = new System.Drawing.Point(292, 178);
            this.comboSubAreaLv3.Name = "comboSubAreaLv3";
            this.comboSubAreaLv3.Size = new System.Drawing.Size(84, 20);
            this.comboSubAreaLv3.TabIndex = 78;
            this.comboSubAreaLv3.SelectedIndexChanged += new System.EventHandler(this.comboSubAreaLv3_SelectedIndexChanged);
            // 
            // comboSubAreaLv2
            // 
            this.comboSubAreaLv2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSubAreaLv2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSubAreaLv2.FormattingEnabled = true;
            this.comboSubAreaLv2.Location = new System.Drawing.Point(180, 178);
            this.comboSubAreaLv2.Name = "comboSubAreaLv2";
            this.comboSubAreaLv2.Size = new System.Drawing.Size(104, 20);
            this.comboSubAreaLv2.TabIndex = 77;
            this.comboSubAreaLv2.SelectedIndexChanged += new System.EventHandler(this.comboSubAreaLv2_SelectedIndexChanged);
            // 
            // comboSubAreaLv1
            // 
            this.comboSubAreaLv1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSubAreaLv1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSubAreaLv1.FormattingEnabled = true;
            this.comboSubAreaLv1.Location = new System.Drawing.Point(68, 178);
            this.comboSubAreaLv1.Name = "comboSubAreaLv1";
            this.comboSubAreaLv1.Size = new System.Drawing.Size(104, 20);
            this.comboSubAreaLv1.TabIndex = 76;
            this.comboSubAreaLv1.SelectedIndexChanged += new System.EventHandler(this.comboSubAreaLv1_SelectedIndexChanged);
            // 
            // txtZIPCODE
            // 
            this.txtZIPCODE.BackColor = System.Drawing.SystemColors.Window;
            this.txtZIPCODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZIPCODE.Location = new System.Drawing.Point(68, 234);
            this.txtZIPCODE.Name = "txtZIPCODE";
            this.txtZIPCODE.Size = new System.Drawing.Size(68, 21);
            this.txtZIPCODE.TabIndex = 80;
            this.txtZIPCODE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeLabel37
            // 
            this.dimodeLabel37.AutoSize = true;
            this.dimodeLabel37.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel37.Location = new System.Drawing.Point(148, 238);
            this.dimodeLabel37.Name = "dimodeLabel37";
            this.dimodeLabel37.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel37.TabIndex = 81;
            this.dimodeLabel37.Text = "주소";
            // 
            // txtSIDO
            // 
            this.txtSIDO.BackColor = System.Drawing.SystemColors.Window;
            this.txtSIDO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSIDO.Location = new System.Drawing.Point(180, 234);
            this.txtSIDO.Name = "txtSIDO";
            this.txtSIDO.Size = new System.Drawing.Size(52, 21);
            this.txtSIDO.TabIndex = 82;
            this.txtSIDO.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtGUGUN
            // 
            this.txtGUGUN.BackColor = System.Drawing.SystemColors.Window;
            this.txtGUGUN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGUGUN.Location = new System.Drawing.Point(236, 234);
            this.txtGUGUN.Name = "txtGUGUN";
            this.txtGUGUN.Size = new System.Drawing.Size(68, 21);
            this.txtGUGUN.TabIndex = 83;
            this.txtGUGUN.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtDONG
            // 
            this.txtDONG.BackColor = System.Drawing.SystemColors.Window;
            this.txtDONG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDONG.Location = new System.Drawing.Point(308, 234);
            this.txtDONG.Name = "txtDONG";
            this.txtDONG.Size = new System.Drawing.Size(152, 21);
            this.txtDONG.TabIndex = 84;
            this.txtDONG.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtBUNJI
            // 
            this.txtBUNJI.BackColor = System.Drawing.SystemColors.Window;
            this.txtBUNJI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBUNJI.Location = new System.Drawing.Point(468, 234);
            this.txtBUNJI.Name = "txtBUNJI";
            this.txtBUNJI.Size = new System.Drawing.Size(156, 21);
            this.txtBUNJI.TabIndex = 85;
            this.txtBUNJI.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeLabel39
            // 
            this.dimodeLabel39.AutoSize = true;
            this.dimodeLabel39.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel39.Location = new System.Drawing.Point(384, 267);
            this.dimodeLabel39.Name = "dimodeLabel39";
            this.dimodeLabel39.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel39.TabIndex = 89;
            this.dimodeLabel39.Text = "구분변경일";
            // 
            // txtTAChurch
            // 
            this.txtTAChurch.BackColor = System.Drawing.SystemColors.Window;
            this.txtTAChurch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTAChurch.Location = new System.Drawing.Point(68, 291);
            this.txtTAChurch.Name = "txtTAChurch";
            this.txtTAChurch.Size = new System.Drawing.Size(96, 21);
            this.txtTAChurch.TabIndex = 93;
            this.txtTAChurch.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeLabel40
            // 
            this.dimodeLabel40.AutoSize = true;
            this.dimodeLabel40.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel40.Location = new System.Drawing.Point(180, 295);
            this.dimodeLabel40.Name = "dimodeLabel40";
            this.dimodeLabel40.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel40.TabIndex = 94;
            this.dimodeLabel40.Text = "소천일";
            // 
            // dimodeLabel44
            // 
            this.dimodeLabel44.AutoSize = true;
            this.dimodeLabel44.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel44.Location = new System.Drawing.Point(296, 324);
            this.dimodeLabel44.Name = "dimodeLabel44";
            this.dimodeLabel44.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel44.TabIndex = 102;
            this.dimodeLabel44.Text = "임명일";
            // 
            // txtAppointChurch
            // 
            this.txtAppointChurch.BackColor = System.Drawing.SystemColors.Window;
            this.txtAppointChurch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAppointChurch.Location = new System.Drawing.Point(628, 319);
            this.txtAppointChurch.Name = "txtAppointChurch";
            this.txtAppointChurch.Size = new System.Drawing.Size(80, 21);
            this.txtAppointChurch.TabIndex = 107;
            this.txtAppointChurch.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeLabel45
            // 
            this.dimodeLabel45.AutoSize = true;
            this.dimodeLabel45.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel45.Location = new System.Drawing.Point(572, 323);
            this.dimodeLabel45.Name = "dimodeLabel45";
            this.dimodeLabel45.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel45.TabIndex = 106;
            this.dimodeLabel45.Text = "임직교회";
            // 
            // comboGrade
            // 
            this.comboGrade.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboGrade.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGrade.FormattingEnabled = true;
            this.comboGrade.Location = new System.Drawing.Point(68, 348);
            this.comboGrade.Name = "comboGrade";
            this.comboGrade.Size = new System.Drawing.Size(104, 20);
            this.comboGrade.TabIndex = 108;
            // 
            // dimodeLabel46
            // 
            this.dimodeLabel46.AutoSize = true;
            this.dimodeLabel46.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel46.Location = new System.Drawing.Point(184, 352);
            this.dimodeLabel46.Name = "dimodeLabel46";
            this.dimodeLabel46.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel46.TabIndex = 109;
            this.dimodeLabel46.Text = "세례일";
            // 
            // txtBaptChurch
            // 
            this.txtBaptChurch.BackColor = System.Drawing.SystemColors.Window;
            this.txtBaptChurch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBaptChurch.Location = new System.Drawing.Point(382, 348);
            this.txtBaptChurch.Name = "txtBaptChurch";
            this.txtBaptChurch.Size = new System.Drawing.Size(80, 21);
            this.txtBaptChurch.TabIndex = 112;
            this.txtBaptChurch.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeLabel47
            // 
            this.dimodeLabel47.AutoSize = true;
            this.dimodeLabel47.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel47.Location = new System.Drawing.Point(321, 352);
            this.dimodeLabel47.Name = "dimodeLabel47";
            this.dimodeLabel47.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel47.TabIndex = 111;
            this.dimodeLabel47.Text = "세례교회";
            // 
            // txtBaptist
            // 
            this.txtBaptist.BackColor = System.Drawing.SystemColors.Window;
            this.txtBaptist.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBaptist.Location = new System.Drawing.Point(519, 348);
            this.txtBaptist.Name = "txtBaptist";
            this.txtBaptist.Size = new System.Drawing.Size(80, 21);
            this.txtBaptist.TabIndex = 114;
            this.txtBaptist.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeLabel48
            // 
            this.dimodeLabel48.AutoSize = true;
            this.dimodeLabel48.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel48.Location = new System.Drawing.Point(470, 352);
            this.dimodeLabel48.Name = "dimodeLabel48";
            this.dimodeLabel48.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel48.TabIndex = 113;
            this.dimodeLabel48.Text = "집례자";
            // 
            // chkRelative
            // 
            this.chkRelative.AutoSize = true;
            this.chkRelative.BackColor = System.Drawing.Color.Transparent;
            this.chkRelative.CheckedByNumber = 0;
            this.chkRelative.CheckedByStar = "";
            this.chkRelative.CheckedByYN = "N";
            this.chkRelative.Location = new System.Drawing.Point(698, 257);
            this.chkRelative.Name = "chkRelative";
            this.chkRelative.Size = new System.Drawing.Size(60, 16);
            this.chkRelative.TabIndex = 115;
            this.chkRelative.Text = "세대주";
            this.chkRelative.UseVisualStyleBackColor = true;
            this.chkRelative.Visible = false;
            // 
            // txtLeaderID
            // 
            this.txtLeaderID.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeaderID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeaderID.Location = new System.Drawing.Point(156, 376);
            this.txtLeaderID.Name = "txtLeaderID";
            this.txtLeaderID.Size = new System.Drawing.Size(64, 21);
            this.txtLeaderID.TabIndex = 117;
            this.txtLeaderID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtLeader
            // 
            this.txtLeader.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeader.Location = new System.Drawing.Point(68, 376);
            this.txtLeader.Name = "txtLeader";
            this.txtLeader.Size = new System.Drawing.Size(80, 21);
            this.txtLeader.TabIndex = 116;
            this.txtLeader.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeLabel50
            // 
            this.dimodeLabel50.AutoSize = true;
            this.dimodeLabel50.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel50.Location = new System.Drawing.Point(232, 380);
            this.dimodeLabel50.Name = "dimodeLabel50";
            this.dimodeLabel50.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel50.TabIndex = 118;
            this.dimodeLabel50.Text = "등록일";
            // 
            // dimodeLabel52
            // 
            this.dimodeLabel52.AutoSize = true;
            this.dimodeLabel52.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel52.Location = new System.Drawing.Point(510, 379);
            this.dimodeLabel52.Name = "dimodeLabel52";
            this.dimodeLabel52.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel52.TabIndex = 122;
            this.dimodeLabel52.Text = "입력일";
            // 
            // comboSchool
            // 
            this.comboSchool.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSchool.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSchool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.comboSchool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSchool.FormattingEnabled = true;
            this.comboSchool.Location = new System.Drawing.Point(68, 405);
            this.comboSchool.Name = "comboSchool";
            this.comboSchool.Size = new System.Drawing.Size(104, 20);
            this.comboSchool.TabIndex = 126;
            // 
            // comboRelInLaw
            // 
            this.comboRelInLaw.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboRelInLaw.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboRelInLaw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.comboRelInLaw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRelInLaw.FormattingEnabled = true;
            this.comboRelInLaw.Location = new System.Drawing.Point(68, 433);
            this.comboRelInLaw.Name = "comboRelInLaw";
            this.comboRelInLaw.Size = new System.Drawing.Size(104, 20);
            this.comboRelInLaw.TabIndex = 127;
            // 
            // comboOccu
            // 
            this.comboOccu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOccu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOccu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.comboOccu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOccu.FormattingEnabled = true;
            this.comboOccu.Location = new System.Drawing.Point(68, 461);
            this.comboOccu.Name = "comboOccu";
            this.comboOccu.Size = new System.Drawing.Size(84, 20);
            this.comboOccu.TabIndex = 128;
            this.comboOccu.SelectedIndexChanged += new System.EventHandler(this.comboOccu_SelectedIndexChanged);
            // 
            // comboOccu1
            // 
            this.comboOccu1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOccu1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOccu1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.comboOccu1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOccu1.FormattingEnabled = true;
            this.comboOccu1.Location = new System.Drawing.Point(160, 461);
            this.comboOccu1.Name = "comboOccu1";
            this.comboOccu1.Size = new System.Drawing.Size(84, 20);
            this.comboOccu1.TabIndex = 129;
            // 
            // txtLastSchool
            // 
            this.txtLastSchool.BackColor = System.Drawing.SystemColors.Window;
            this.txtLastSchool.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLastSchool.Location = new System.Drawing.Point(228, 405);
            this.txtLastSchool.Name = "txtLastSchool";
            this.txtLastSchool.Size = new System.Drawing.Size(116, 21);
            this.txtLastSchool.TabIndex = 131;
            this.txtLastSchool.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeLabel53
            // 
            this.dimodeLabel53.AutoSize = true;
            this.dimodeLabel53.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel53.Location = new System.Drawing.Point(176, 409);
            this.dimodeLabel53.Name = "dimodeLabel53";
            this.dimodeLabel53.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel53.TabIndex = 130;
            this.dimodeLabel53.Text = "최종학교";
            // 
            // dimodeLabel54
            // 
            this.dimodeLabel54.AutoSize = true;
            this.dimodeLabel54.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel54.Location = new System.Drawing.Point(184, 437);
            this.dimodeLabel54.Name = "dimodeLabel54";
            this.dimodeLabel54.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel54.TabIndex = 132;
            this.dimodeLabel54.Text = "결혼일";
            // 
            // dimodeLabel55
            // 
            this.dimodeLabel55.AutoSize = true;
            this.dimodeLabel55.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel55.Location = new System.Drawing.Point(352, 409);
            this.dimodeLabel55.Name = "dimodeLabel55";
            this.dimodeLabel55.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel55.TabIndex = 134;
            this.dimodeLabel55.Text = "전공";
            // 
            // txtMajor
            // 
            this.txtMajor.BackColor = System.Drawing.SystemColors.Window;
            this.txtMajor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMajor.Location = new System.Drawing.Point(388, 405);
            this.txtMajor.Name = "txtMajor";
            this.txtMajor.Size = new System.Drawing.Size(80, 21);
            this.txtMajor.TabIndex = 135;
            this.txtMajor.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtPartner
            // 
            this.txtPartner.BackColor = System.Drawing.SystemColors.Window;
            this.txtPartner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPartner.Location = new System.Drawing.Point(367, 433);
            this.txtPartner.Name = "txtPartner";
            this.txtPartner.Size = new System.Drawing.Size(80, 21);
            this.txtPartner.TabIndex = 137;
            this.txtPartner.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeLabel56
            // 
            this.dimodeLabel56.AutoSize = true;
            this.dimodeLabel56.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel56.Location = new System.Drawing.Point(323, 437);
            this.dimodeLabel56.Name = "dimodeLabel56";
            this.dimodeLabel56.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel56.TabIndex = 136;
            this.dimodeLabel56.Text = "배우자";
            // 
            // txtPreChurch
            // 
            this.txtPreChurch.BackColor = System.Drawing.SystemColors.Window;
            this.txtPreChurch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPreChurch.Location = new System.Drawing.Point(564, 405);
            this.txtPreChurch.Name = "txtPreChurch";
            this.txtPreChurch.Size = new System.Drawing.Size(80, 21);
            this.txtPreChurch.TabIndex = 139;
            this.txtPreChurch.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeLabel57
            // 
            this.dimodeLabel57.AutoSize = true;
            this.dimodeLabel57.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel57.Location = new System.Drawing.Point(520, 409);
            this.dimodeLabel57.Name = "dimodeLabel57";
            this.dimodeLabel57.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel57.TabIndex = 138;
            this.dimodeLabel57.Text = "전교회";
            // 
            // txtOffice
            // 
            this.txtOffice.BackColor = System.Drawing.SystemColors.Window;
            this.txtOffice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOffice.Location = new System.Drawing.Point(212, 489);
            this.txtOffice.Name = "txtOffice";
            this.txtOffice.Size = new System.Drawing.Size(200, 21);
            this.txtOffice.TabIndex = 141;
            this.txtOffice.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeLabel58
            // 
            this.dimodeLabel58.AutoSize = true;
            this.dimodeLabel58.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel58.Location = new System.Drawing.Point(152, 493);
            this.dimodeLabel58.Name = "dimodeLabel58";
            this.dimodeLabel58.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel58.TabIndex = 140;
            this.dimodeLabel58.Text = "직장주소";
            // 
            // txtOffice1
            // 
            this.txtOffice1.BackColor = System.Drawing.SystemColors.Window;
            this.txtOffice1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOffice1.Location = new System.Drawing.Point(416, 489);
            this.txtOffice1.Name = "txtOffice1";
            this.txtOffice1.Size = new System.Drawing.Size(208, 21);
            this.txtOffice1.TabIndex = 142;
            this.txtOffice1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtOffZIP
            // 
            this.txtOffZIP.BackColor = System.Drawing.SystemColors.Window;
            this.txtOffZIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOffZIP.Location = new System.Drawing.Point(68, 489);
            this.txtOffZIP.Name = "txtOffZIP";
            this.txtOffZIP.Size = new System.Drawing.Size(80, 21);
            this.txtOffZIP.TabIndex = 144;
            this.txtOffZIP.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // btnPossess
            // 
            this.btnPossess.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.사각;
            this.btnPossess.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnPossess.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPossess.Location = new System.Drawing.Point(152, 517);
            this.btnPossess.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.none;
            this.btnPossess.Name = "btnPossess";
            this.btnPossess.Size = new System.Drawing.Size(44, 27);
            this.btnPossess.TabIndex = 145;
            this.btnPossess.Text = "소유";
            this.btnPossess.Click += new System.EventHandler(this.btnPossess_Click);
            // 
            // txtCarNum
            // 
            this.txtCarNum.BackColor = System.Drawing.SystemColors.Window;
            this.txtCarNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCarNum.Location = new System.Drawing.Point(244, 518);
            this.txtCarNum.Name = "txtCarNum";
            this.txtCarNum.Size = new System.Drawing.Size(88, 21);
            this.txtCarNum.TabIndex = 147;
            this.txtCarNum.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeLabel59
            // 
            this.dimodeLabel59.AutoSize = true;
            this.dimodeLabel59.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel59.Location = new System.Drawing.Point(208, 522);
            this.dimodeLabel59.Name = "dimodeLabel59";
            this.dimodeLabel59.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel59.TabIndex = 146;
            this.dimodeLabel59.Text = "차번";
            // 
            // dimodeLabel62
            // 
            this.dimodeLabel62.AutoSize = true;
            this.dimodeLabel62.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel62.Location = new System.Drawing.Point(180, 666);
            this.dimodeLabel62.Name = "dimodeLabel62";
            this.dimodeLabel62.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel62.TabIndex = 153;
            this.dimodeLabel62.Text = "교육";
            // 
            // txtE1
            // 
            this.txtE1.BackColor = System.Drawing.SystemColors.Window;
            this.txtE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtE1.Location = new System.Drawing.Point(220, 662);
            this.txtE1.Name = "txtE1";
            this.txtE1.Size = new System.Drawing.Size(88, 21);
            this.txtE1.TabIndex = 260;
            this.txtE1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtE2
            // 
            this.txtE2.BackColor = System.Drawing.SystemColors.Window;
            this.txtE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtE2.Location = new System.Drawing.Point(312, 662);
            this.txtE2.Name = "txtE2";
            this.txtE2.Size = new System.Drawing.Size(88, 21);
            this.txtE2.TabIndex = 260;
            this.txtE2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtE4
            // 
            this.txtE4.BackColor = System.Drawing.SystemColors.Window;
            this.txtE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtE4.Location = new System.Drawing.Point(496, 662);
            this.txtE4.Name = "txtE4";
            this.txtE4.Size = new System.Drawing.Size(88, 21);
            this.txtE4.TabIndex = 157;
            this.txtE4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtE3
            // 
            this.txtE3.BackColor = System.Drawing.SystemColors.Window;
            this.txtE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtE3.Location = new System.Drawing.Point(404, 662);
            this.txtE3.Name = "txtE3";
            this.txtE3.Size = new System.Drawing.Size(88, 21);
            this.txtE3.TabIndex = 260;
            this.txtE3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtE5
            // 
            this.txtE5.BackColor = System.Drawing.SystemColors.Window;
            this.txtE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtE5.Location = new System.Drawing.Point(588, 662);
            this.txtE5.Name = "txtE5";
            this.txtE5.Size = new System.Drawing.Size(88, 21);
            this.txtE5.TabIndex = 260;
            this.txtE5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // comboG
            // 
            this.comboG.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboG.FormattingEnabled = true;
            this.comboG.Location = new System.Drawing.Point(68, 545);
            this.comboG.Name = "comboG";
            this.comboG.Size = new System.Drawing.Size(104, 20);
            this.comboG.TabIndex = 159;
            // 
            // dimodeTextBox57
            // 
            this.dimodeTextBox57.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBox57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBox57.Location = new System.Drawing.Point(68, 573);
            this.dimodeTextBox57.Name = "dimodeTextBox57";
            this.dimodeTextBox57.Size = new System.Drawing.Size(80, 21);
            this.dimodeTextBox57.TabIndex = 160;
            this.dimodeTextBox57.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtNEWE
            // 
            this.txtNEWE.BackColor = System.Drawing.SystemColors.Window;
            this.txtNEWE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNEWE.Location = new System.Drawing.Point(68, 662);
            this.txtNEWE.Name = "txtNEWE";
            this.txtNEWE.Size = new System.Drawing.Size(80, 21);
            this.txtNEWE.TabIndex = 260;
            this.txtNEWE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtStateMotive
            // 
            this.txtStateMotive.BackColor = System.Drawing.SystemColors.Window;
            this.txtStateMotive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStateMotive.Location = new System.Drawing.Point(396, 573);
            this.txtStateMotive.Name = "txtStateMotive";
            this.txtStateMotive.Size = new System.Drawing.Size(80, 21);
            this.txtStateMotive.TabIndex = 163;
            this.txtStateMotive.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeLabel63
            // 
            this.dimodeLabel63.AutoSize = true;
            this.dimodeLabel63.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel63.Location = new System.Drawing.Point(328, 577);
            this.dimodeLabel63.Name = "dimodeLabel63";
            this.dimodeLabel63.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel63.TabIndex = 162;
            this.dimodeLabel63.Text = "변경동기";
            // 
            // txtFree1
            // 
            this.txtFree1.BackColor = System.Drawing.SystemColors.Window;
            this.txtFree1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFree1.Location = new System.Drawing.Point(68, 602);
            this.txtFree1.Name = "txtFree1";
            this.txtFree1.Size = new System.Drawing.Size(184, 21);
            this.txtFree1.TabIndex = 164;
            this.txtFree1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtFree2
            // 
            this.txtFree2.BackColor = System.Drawing.SystemColors.Window;
            this.txtFree2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFree2.Location = new System.Drawing.Point(272, 602);
            this.txtFree2.Name = "txtFree2";
            this.txtFree2.Size = new System.Drawing.Size(184, 21);
            this.txtFree2.TabIndex = 165;
            this.txtFree2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtFree3
            // 
            this.txtFree3.BackColor = System.Drawing.SystemColors.Window;
            this.txtFree3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFree3.Location = new System.Drawing.Point(464, 602);
            this.txtFree3.Name = "txtFree3";
            this.txtFree3.Size = new System.Drawing.Size(184, 21);
            this.txtFree3.TabIndex = 166;
            this.txtFree3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtFree6
            // 
            this.txtFree6.BackColor = System.Drawing.SystemColors.Window;
            this.txtFree6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFree6.Location = new System.Drawing.Point(464, 631);
            this.txtFree6.Name = "txtFree6";
            this.txtFree6.Size = new System.Drawing.Size(184, 21);
            this.txtFree6.TabIndex = 169;
            this.txtFree6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtFree5
            // 
            this.txtFree5.BackColor = System.Drawing.SystemColors.Window;
            this.txtFree5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFree5.Location = new System.Drawing.Point(272, 631);
            this.txtFree5.Name = "txtFree5";
            this.txtFree5.Size = new System.Drawing.Size(184, 21);
            this.txtFree5.TabIndex = 168;
            this.txtFree5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtFree4
            // 
            this.txtFree4.BackColor = System.Drawing.SystemColors.Window;
            this.txtFree4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFree4.Location = new System.Drawing.Point(68, 631);
            this.txtFree4.Name = "txtFree4";
            this.txtFree4.Size = new System.Drawing.Size(184, 21);
            this.txtFree4.TabIndex = 167;
            this.txtFree4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtOffGrade
            // 
            this.txtOffGrade.BackColor = System.Drawing.SystemColors.Window;
            this.txtOffGrade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOffGrade.Location = new System.Drawing.Point(420, 461);
            this.txtOffGrade.Name = "txtOffGrade";
            this.txtOffGrade.Size = new System.Drawing.Size(80, 21);
            this.txtOffGrade.TabIndex = 173;
            this.txtOffGrade.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeLabel64
            // 
            this.dimodeLabel64.AutoSize = true;
            this.dimodeLabel64.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel64.Location = new System.Drawing.Point(388, 465);
            this.dimodeLabel64.Name = "dimodeLabel64";
            this.dimodeLabel64.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel64.TabIndex = 172;
            this.dimodeLabel64.Text = "부서";
            // 
            // txtOffName
            // 
            this.txtOffName.BackColor = System.Drawing.SystemColors.Window;
            this.txtOffName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOffName.Location = new System.Drawing.Point(300, 461);
            this.txtOffName.Name = "txtOffName";
            this.txtOffName.Size = new System.Drawing.Size(80, 21);
            this.txtOffName.TabIndex = 171;
            this.txtOffName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeLabel65
            // 
            this.dimodeLabel65.AutoSize = true;
            this.dimodeLabel65.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel65.Location = new System.Drawing.Point(256, 465);
            this.dimodeLabel65.Name = "dimodeLabel65";
            this.dimodeLabel65.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel65.TabIndex = 170;
            this.dimodeLabel65.Text = "직장명";
            // 
            // txtOffTel
            // 
            this.txtOffTel.BackColor = System.Drawing.SystemColors.Window;
            this.txtOffTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOffTel.Location = new System.Drawing.Point(564, 461);
            this.txtOffTel.Name = "txtOffTel";
            this.txtOffTel.Size = new System.Drawing.Size(80, 21);
            this.txtOffTel.TabIndex = 175;
            this.txtOffTel.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeLabel66
            // 
            this.dimodeLabel66.AutoSize = true;
            this.dimodeLabel66.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel66.Location = new System.Drawing.Point(508, 465);
            this.dimodeLabel66.Name = "dimodeLabel66";
            this.dimodeLabel66.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel66.TabIndex = 174;
            this.dimodeLabel66.Text = "직장전화";
            // 
            // comboCarKind
            // 
            this.comboCarKind.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCarKind.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCarKind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.comboCarKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCarKind.FormattingEnabled = true;
            this.comboCarKind.Location = new System.Drawing.Point(68, 518);
            this.comboCarKind.Name = "comboCarKind";
            this.comboCarKind.Size = new System.Drawing.Size(84, 20);
            this.comboCarKind.TabIndex = 176;
            // 
            // timeBirthStart
            // 
            this.timeBirthStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeBirthStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeBirthStart.Location = new System.Drawing.Point(390, 8);
            this.timeBirthStart.Name = "timeBirthStart";
            this.timeBirthStart.Size = new System.Drawing.Size(101, 21);
            this.timeBirthStart.TabIndex = 177;
            this.timeBirthStart.Value = "2007-11-16";
            // 
            // timeBirthEnd
            // 
            this.timeBirthEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeBirthEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeBirthEnd.Location = new System.Drawing.Point(516, 8);
            this.timeBirthEnd.Name = "timeBirthEnd";
            this.timeBirthEnd.Size = new System.Drawing.Size(101, 21);
            this.timeBirthEnd.TabIndex = 178;
            this.timeBirthEnd.Value = "2007-11-16";
            // 
            // comboCurYear
            // 
            this.comboCurYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCurYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCurYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCurYear.Enabled = false;
            this.comboCurYear.FormattingEnabled = true;
            this.comboCurYear.Location = new System.Drawing.Point(550, 36);
            this.comboCurYear.Name = "comboCurYear";
            this.comboCurYear.Size = new System.Drawing.Size(67, 20);
            this.comboCurYear.TabIndex = 179;
            this.comboCurYear.SelectedIndexChanged += new System.EventHandler(this.comboCurYear_SelectedIndexChanged);
            // 
            // timeCurYearEnd
            // 
            this.timeCurYearEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeCurYearEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeCurYearEnd.Location = new System.Drawing.Point(365, 37);
            this.timeCurYearEnd.Name = "timeCurYearEnd";
            this.timeCurYearEnd.Size = new System.Drawing.Size(101, 21);
            this.timeCurYearEnd.TabIndex = 182;
            this.timeCurYearEnd.Value = "2007-11-16";
            // 
            // timeCurYearStart
            // 
            this.timeCurYearStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeCurYearStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeCurYearStart.Location = new System.Drawing.Point(239, 37);
            this.timeCurYearStart.Name = "timeCurYearStart";
            this.timeCurYearStart.Size = new System.Drawing.Size(101, 21);
            this.timeCurYearStart.TabIndex = 181;
            this.timeCurYearStart.Value = "2007-11-16";
            // 
            // dimodeLabel27
            // 
            this.dimodeLabel27.AutoSize = true;
            this.dimodeLabel27.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel27.Location = new System.Drawing.Point(346, 41);
            this.dimodeLabel27.Name = "dimodeLabel27";
            this.dimodeLabel27.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel27.TabIndex = 180;
            this.dimodeLabel27.Text = "~";
            // 
            // timeStateDayEnd
            // 
            this.timeStateDayEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeStateDayEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeStateDayEnd.Location = new System.Drawing.Point(575, 262);
            this.timeStateDayEnd.Name = "timeStateDayEnd";
            this.timeStateDayEnd.Size = new System.Drawing.Size(101, 21);
            this.timeStateDayEnd.TabIndex = 185;
            this.timeStateDayEnd.Value = "2007-11-16";
            // 
            // timeStateDayStart
            // 
            this.timeStateDayStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeStateDayStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeStateDayStart.Location = new System.Drawing.Point(449, 262);
            this.timeStateDayStart.Name = "timeStateDayStart";
            this.timeStateDayStart.Size = new System.Drawing.Size(101, 21);
            this.timeStateDayStart.TabIndex = 184;
            this.timeStateDayStart.Value = "2007-11-16";
            // 
            // dimodeLabel28
            // 
            this.dimodeLabel28.AutoSize = true;
            this.dimodeLabel28.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel28.Location = new System.Drawing.Point(556, 266);
            this.dimodeLabel28.Name = "dimodeLabel28";
            this.dimodeLabel28.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel28.TabIndex = 183;
            this.dimodeLabel28.Text = "~";
            // 
            // timeSleep
            // 
            this.timeSleep.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeSleep.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeSleep.Location = new System.Drawing.Point(222, 291);
            this.timeSleep.Name = "timeSleep";
            this.timeSleep.Size = new System.Drawing.Size(101, 21);
            this.timeSleep.TabIndex = 186;
            this.timeSleep.Value = "2007-11-16";
            // 
            // timeCVDayEnd
            // 
            this.timeCVDayEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeCVDayEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeCVDayEnd.Location = new System.Drawing.Point(464, 319);
            this.timeCVDayEnd.Name = "timeCVDayEnd";
            this.timeCVDayEnd.Size = new System.Drawing.Size(101, 21);
            this.timeCVDayEnd.TabIndex = 189;
            this.timeCVDayEnd.Value = "2007-11-16";
            // 
            // timeCVDayStart
            // 
            this.timeCVDayStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeCVDayStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeCVDayStart.Location = new System.Drawing.Point(338, 319);
            this.timeCVDayStart.Name = "timeCVDayStart";
            this.timeCVDayStart.Size = new System.Drawing.Size(101, 21);
            this.timeCVDayStart.TabIndex = 188;
            this.timeCVDayStart.Value = "2007-11-16";
            // 
            // dimodeLabel38
            // 
            this.dimodeLabel38.AutoSize = true;
            this.dimodeLabel38.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel38.Location = new System.Drawing.Point(445, 323);
            this.dimodeLabel38.Name = "dimodeLabel38";
            this.dimodeLabel38.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel38.TabIndex = 187;
            this.dimodeLabel38.Text = "~";
            // 
            // timeRegDayEnd
            // 
            this.timeRegDayEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeRegDayEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeRegDayEnd.Location = new System.Drawing.Point(404, 375);
            this.timeRegDayEnd.Name = "timeRegDayEnd";
            this.timeRegDayEnd.Size = new System.Drawing.Size(101, 21);
            this.timeRegDayEnd.TabIndex = 192;
            this.timeRegDayEnd.Value = "2007-11-16";
            // 
            // timeRegDayStart
            // 
            this.timeRegDayStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeRegDayStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeRegDayStart.Location = new System.Drawing.Point(278, 375);
            this.timeRegDayStart.Name = "timeRegDayStart";
            this.timeRegDayStart.Size = new System.Drawing.Size(101, 21);
            this.timeRegDayStart.TabIndex = 191;
            this.timeRegDayStart.Value = "2007-11-16";
            // 
            // dimodeLabel41
            // 
            this.dimodeLabel41.AutoSize = true;
            this.dimodeLabel41.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel41.Location = new System.Drawing.Point(385, 379);
            this.dimodeLabel41.Name = "dimodeLabel41";
            this.dimodeLabel41.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel41.TabIndex = 190;
            this.dimodeLabel41.Text = "~";
            // 
            // timeFirstInputDayEnd
            // 
            this.timeFirstInputDayEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeFirstInputDayEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeFirstInputDayEnd.Location = new System.Drawing.Point(679, 374);
            this.timeFirstInputDayEnd.Name = "timeFirstInputDayEnd";
            this.timeFirstInputDayEnd.Size = new System.Drawing.Size(101, 21);
            this.timeFirstInputDayEnd.TabIndex = 195;
            this.timeFirstInputDayEnd.Value = "2007-11-16";
            // 
            // timeFirstInputDayStart
            // 
            this.timeFirstInputDayStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeFirstInputDayStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeFirstInputDayStart.Location = new System.Drawing.Point(553, 374);
            this.timeFirstInputDayStart.Name = "timeFirstInputDayStart";
            this.timeFirstInputDayStart.Size = new System.Drawing.Size(101, 21);
            this.timeFirstInputDayStart.TabIndex = 194;
            this.timeFirstInputDayStart.Value = "2007-11-16";
            // 
            // dimodeLabel42
            // 
            this.dimodeLabel42.AutoSize = true;
            this.dimodeLabel42.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel42.Location = new System.Drawing.Point(660, 378);
            this.dimodeLabel42.Name = "dimodeLabel42";
            this.dimodeLabel42.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel42.TabIndex = 193;
            this.dimodeLabel42.Text = "~";
            // 
            // dimodeCheckBox3
            // 
            this.dimodeCheckBox3.AutoSize = true;
            this.dimodeCheckBox3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeCheckBox3.CheckedByNumber = 0;
            this.dimodeCheckBox3.CheckedByStar = "";
            this.dimodeCheckBox3.CheckedByYN = "N";
            this.dimodeCheckBox3.Location = new System.Drawing.Point(632, 491);
            this.dimodeCheckBox3.Name = "dimodeCheckBox3";
            this.dimodeCheckBox3.Size = new System.Drawing.Size(72, 16);
            this.dimodeCheckBox3.TabIndex = 143;
            this.dimodeCheckBox3.Text = "직장발송";
            this.dimodeCheckBox3.UseVisualStyleBackColor = true;
            // 
            // timeBaptDay
            // 
            this.timeBaptDay.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeBaptDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeBaptDay.Location = new System.Drawing.Point(224, 348);
            this.timeBaptDay.Name = "timeBaptDay";
            this.timeBaptDay.Size = new System.Drawing.Size(93, 21);
            this.timeBaptDay.TabIndex = 223;
            this.timeBaptDay.Value = "2007-11-26";
            // 
            // timeMarDay
            // 
            this.timeMarDay.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeMarDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeMarDay.Location = new System.Drawing.Point(228, 433);
            this.timeMarDay.Name = "timeMarDay";
            this.timeMarDay.Size = new System.Drawing.Size(89, 21);
            this.timeMarDay.TabIndex = 224;
            this.timeMarDay.Value = "2007-11-26";
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.일반;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Quit;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(732, 81);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.none;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 225;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // cboCvname1
            //
            this.cboCvname1.CheckOnClick = true;
            this.cboCvname1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCvname1.DropDownHeight = 1;
            this.cboCvname1.FormattingEnabled = true;
            this.cboCvname1.IntegralHeight = false;
            this.cboCvname1.Location = new System.Drawing.Point(174, 319);
            this.cboCvname1.Name = "cboCvname1";
            this.cboCvname1.Size = new System.Drawing.Size(105, 22);
            this.cboCvname1.TabIndex = 101;
            this.cboCvname1.ValueSeparator = ", ";
            //
            // cboCvname
            //
            this.cboCvname.BackColor = System.Drawing.SystemColors.Window;
            this.cboCvname.CheckOnClick = true;
            this.cboCvname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCvname.DropDownHeight = 1;
            this.cboCvname.FormattingEnabled = true;
            this.cboCvname.IntegralHeight = false;
            this.cboCvname.Location = new System.Drawing.Point(68, 319);
            this.cboCvname.MaxDropDownItems = 30;
            this.cboCvname.Name = "cboCvname";
            this.cboCvname.Size = new System.Drawing.Size(104, 22);
            this.cboCvname.TabIndex = 100;
            this.cboCvname.ValueSeparator = ", ";
            this.cboCvname.TextChanged += new System.EventHandler(this.cboCvname_TextChanged);
            //
            // cboState1
            //
            this.cboState1.CheckOnClick = true;
            this.cboState1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState1.DropDownHeight = 1;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.IntegralHeight = false;
            this.cboState1.Location = new System.Drawing.Point(176, 262);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(95, 22);
            this.cboState1.TabIndex = 87;
            this.cboState1.ValueSeparator = ", ";
            //
            // cboState
            //
            this.cboState.CheckOnClick = true;
            this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState.DropDownHeight = 1;
            this.cboState.FormattingEnabled = true;
            this.cboState.IntegralHeight = false;
            this.cboState.Location = new System.Drawing.Point(68, 262);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(105, 22);
            this.cboState.TabIndex = 86;
            this.cboState.ValueSeparator = ", ";
            //
            // cboState3
            //
            this.cboState3.CheckOnClick = true;
            this.cboState3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState3.DropDownHeight = 1;
            this.cboState3.FormattingEnabled = true;
            this.cboState3.IntegralHeight = false;
            this.cboState3.Location = new System.Drawing.Point(276, 263);
            this.cboState3.Name = "cboState3";
            this.cboState3.Size = new System.Drawing.Size(103, 22);
            this.cboState3.TabIndex = 88;
            this.cboState3.ValueSeparator = ", ";
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.일반;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(732, 54);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.none;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 261;
            this.btnClear.Text = "검색초기화";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click_1);
            // 
            // cboSrange3
            // 
            this.cboSrange3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSrange3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSrange3.FormattingEnabled = true;
            this.cboSrange3.Location = new System.Drawing.Point(384, 176);
            this.cboSrange3.MaxDropDownItems = 100;
            this.cboSrange3.Name = "cboSrange3";
            this.cboSrange3.Size = new System.Drawing.Size(92, 20);
            this.cboSrange3.TabIndex = 424;
            // 
            // cboRange3
            // 
            this.cboRange3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange3.FormattingEnabled = true;
            this.cboRange3.Location = new System.Drawing.Point(384, 150);
            this.cboRange3.MaxDropDownItems = 100;
            this.cboRange3.Name = "cboRange3";
            this.cboRange3.Size = new System.Drawing.Size(92, 20);
            this.cboRange3.TabIndex = 423;
            // 
            // lblYouthName
            // 
            this.lblYouthName.BackColor = System.Drawing.Color.Transparent;
            this.lblYouthName.Location = new System.Drawing.Point(11, 210);
            this.lblYouthName.Name = "lblYouthName";
            this.lblYouthName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblYouthName.Size = new System.Drawing.Size(53, 12);
            this.lblYouthName.TabIndex = 431;
            this.lblYouthName.Text = "청년부";
            this.lblYouthName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Location = new System.Drawing.Point(149, 210);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel10.TabIndex = 430;
            this.dimodeLabel10.Text = "년도";
            // 
            // cboYouth
            // 
            this.cboYouth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYouth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYouth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYouth.FormattingEnabled = true;
            this.cboYouth.Location = new System.Drawing.Point(183, 207);
            this.cboYouth.Name = "cboYouth";
            this.cboYouth.Size = new System.Drawing.Size(121, 20);
            this.cboYouth.TabIndex = 426;
            this.cboYouth.SelectedIndexChanged += new System.EventHandler(this.cboYouth_SelectedIndexChanged);
            // 
            // cboYouth1
            // 
            this.cboYouth1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYouth1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYouth1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYouth1.FormattingEnabled = true;
            this.cboYouth1.Location = new System.Drawing.Point(307, 207);
            this.cboYouth1.Name = "cboYouth1";
            this.cboYouth1.Size = new System.Drawing.Size(121, 20);
            this.cboYouth1.TabIndex = 427;
            this.cboYouth1.SelectedIndexChanged += new System.EventHandler(this.cboYouth1_SelectedIndexChanged);
            // 
            // cboYouth2
            // 
            this.cboYouth2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYouth2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYouth2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYouth2.FormattingEnabled = true;
            this.cboYouth2.Location = new System.Drawing.Point(432, 207);
            this.cboYouth2.Name = "cboYouth2";
            this.cboYouth2.Size = new System.Drawing.Size(121, 20);
            this.cboYouth2.TabIndex = 428;
            this.cboYouth2.SelectedIndexChanged += new System.EventHandler(this.cboYouth2_SelectedIndexChanged);
            // 
            // cboYouth3
            // 
            this.cboYouth3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYouth3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYouth3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYouth3.FormattingEnabled = true;
            this.cboYouth3.Location = new System.Drawing.Point(556, 207);
            this.cboYouth3.Name = "cboYouth3";
            this.cboYouth3.Size = new System.Drawing.Size(121, 20);
            this.cboYouth3.TabIndex = 429;
            this.cboYouth3.SelectedIndexChanged += new System.EventHandler(this.cboYouth3_SelectedIndexChanged);
            // 
            // cboYouthYear
            // 
            this.cboYouthYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYouthYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYouthYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYouthYear.FormattingEnabled = true;
            this.cboYouthYear.Location = new System.Drawing.Point(68, 207);
            this.cboYouthYear.Name = "cboYouthYear";
            this.cboYouthYear.Size = new System.Drawing.Size(79, 20);
            this.cboYouthYear.TabIndex = 425;
            this.cboYouthYear.SelectedIndexChanged += new System.EventHandler(this.cboYouthYear_SelectedIndexChanged);
            // 
            // chkNoYouthYear
            // 
            this.chkNoYouthYear.AutoSize = true;
            this.chkNoYouthYear.BackColor = System.Drawing.Color.Transparent;
            this.chkNoYouthYear.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNoYouthYear.CheckedByNumber = 0;
            this.chkNoYouthYear.CheckedByStar = "";
            this.chkNoYouthYear.CheckedByYN = "N";
            this.chkNoYouthYear.ForeColor = System.Drawing.Color.Red;
            this.chkNoYouthYear.Location = new System.Drawing.Point(680, 211);
            this.chkNoYouthYear.Name = "chkNoYouthYear";
            this.chkNoYouthYear.Size = new System.Drawing.Size(48, 16);
            this.chkNoYouthYear.TabIndex = 432;
            this.chkNoYouthYear.TabStop = false;
            this.chkNoYouthYear.Text = "무시";
            this.chkNoYouthYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNoYouthYear.UseVisualStyleBackColor = true;
            // 
            // chkSearchContinue
            // 
            this.chkSearchContinue.AutoSize = true;
            this.chkSearchContinue.BackColor = System.Drawing.Color.Transparent;
            this.chkSearchContinue.CheckedByNumber = 0;
            this.chkSearchContinue.CheckedByStar = "";
            this.chkSearchContinue.CheckedByYN = "N";
            this.chkSearchContinue.Location = new System.Drawing.Point(732, 35);
            this.chkSearchContinue.Name = "chkSearchContinue";
            this.chkSearchContinue.Size = new System.Drawing.Size(72, 16);
            this.chkSearchContinue.TabIndex = 433;
            this.chkSearchContinue.Text = "계속검색";
            this.chkSearchContinue.UseVisualStyleBackColor = true;
            this.chkSearchContinue.Click += new System.EventHandler(this.chkSearchContinue_Click);
            // 
            // 교인검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(831, 602);
            this.DoubleBuffered = true;
            this.Name = "교인검색";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "검색 조건";
            this.Load += new System.EventHandler(this.교인검색_Load);
            this.VisibleChanged += new System.EventHandler(this.교인검색_VisibleChanged);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }

        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeLabel lblSRangeName;
        private IxveNix.Win.Controls.DimodeLabel lblRangeName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel13;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel15;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel16;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel18;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel19;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel20;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel24;
        private IxveNix.Win.Controls.DimodeTextBox txtPIDStart;
        private IxveNix.Win.Controls.DimodeTextBox txtPIDEnd;
        private IxveNix.Win.Controls.DimodeComboBox comboSolar;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel21;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel22;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeTextBox txtNameDistinct;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel23;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel25;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel26;
        private IxveNix.Win.Controls.DimodeTextBox txtAgeEnd;
        private IxveNix.Win.Controls.DimodeTextBox txtAgeStart;
        private IxveNix.Win.Controls.DimodeButton btnCurYear;
        private IxveNix.Win.Controls.DimodeButton btnSearch;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel29;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder1;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder2;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder4;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder3;
        private IxveNix.Win.Controls.DimodeComboBox comboSex;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel30;
        private IxveNix.Win.Controls.DimodeTextBox txtPersonalID;
        private IxveNix.Win.Controls.DimodeComboBox comboRelative;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel31;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel32;
        private IxveNix.Win.Controls.DimodeTextBox txtCore;
        private IxveNix.Win.Controls.DimodeTextBox txtHID;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel33;
        private IxveNix.Win.Controls.DimodeTextBox txtEMail;
        private IxveNix.Win.Controls.DimodeTextBox txtTel;
        private IxveNix.Win.Controls.DimodeTextBox txtHandPhone;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel34;
        private IxveNix.Win.Controls.DimodeComboBox comboAreaLv1;
        private IxveNix.Win.Controls.DimodeComboBox comboAreaLv2;
        private IxveNix.Win.Controls.DimodeComboBox comboAreaLv3;
        private IxveNix.Win.Controls.DimodeComboBox comboAreaAttend;
        private IxveNix.Win.Controls.DimodeComboBox comboRVName;
        private IxveNix.Win.Controls.DimodeLabel lblRangeRvame;
        private IxveNix.Win.Controls.DimodeLabel lblSRangeRvname;
        private IxveNix.Win.Controls.DimodeComboBox comboSubRVName;
        private IxveNix.Win.Controls.DimodeComboBox comboSubAreaAttend;
        private IxveNix.Win.Controls.DimodeComboBox comboSubAreaLv3;
        private IxveNix.Win.Controls.DimodeComboBox comboSubAreaLv2;
        private IxveNix.Win.Controls.DimodeComboBox comboSubAreaLv1;
        private IxveNix.Win.Controls.DimodeTextBox txtZIPCODE;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel37;
        private IxveNix.Win.Controls.DimodeTextBox txtSIDO;
        private IxveNix.Win.Controls.DimodeTextBox txtGUGUN;
        private IxveNix.Win.Controls.DimodeTextBox txtDONG;
        private IxveNix.Win.Controls.DimodeTextBox txtBUNJI;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel39;
        private IxveNix.Win.Controls.DimodeTextBox txtTAChurch;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel40;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel44;
        private IxveNix.Win.Controls.DimodeTextBox txtAppointChurch;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel45;
        private IxveNix.Win.Controls.DimodeComboBox comboGrade;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel46;
        private IxveNix.Win.Controls.DimodeTextBox txtBaptChurch;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel47;
        private IxveNix.Win.Controls.DimodeTextBox txtBaptist;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel48;
        private IxveNix.Win.Controls.DimodeCheckBox chkRelative;
        private IxveNix.Win.Controls.DimodeTextBox txtLeaderID;
        private IxveNix.Win.Controls.DimodeTextBox txtLeader;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel50;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel52;
        private IxveNix.Win.Controls.DimodeComboBox comboSchool;
        private IxveNix.Win.Controls.DimodeComboBox comboRelInLaw;
        private IxveNix.Win.Controls.DimodeComboBox comboOccu;
        private IxveNix.Win.Controls.DimodeComboBox comboOccu1;
        private IxveNix.Win.Controls.DimodeTextBox txtLastSchool;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel53;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel54;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel55;
        private IxveNix.Win.Controls.DimodeTextBox txtMajor;
        private IxveNix.Win.Controls.DimodeTextBox txtPartner;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel56;
        private IxveNix.Win.Controls.DimodeTextBox txtPreChurch;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel57;
        private IxveNix.Win.Controls.DimodeTextBox txtOffice;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel58;
        private IxveNix.Win.Controls.DimodeTextBox txtOffice1;
        private IxveNix.Win.Controls.DimodeTextBox txtOffZIP;
        private IxveNix.Win.Controls.DimodeButton btnPossess;
        private IxveNix.Win.Controls.DimodeTextBox txtCarNum;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel59;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel62;
        private IxveNix.Win.Controls.DimodeTextBox txtE1;
        private IxveNix.Win.Controls.DimodeTextBox txtE2;
        private IxveNix.Win.Controls.DimodeTextBox txtE4;
        private IxveNix.Win.Controls.DimodeTextBox txtE3;
        private IxveNix.Win.Controls.DimodeTextBox txtE5;
        private IxveNix.Win.Controls.DimodeComboBox comboG;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBox57;
        private IxveNix.Win.Controls.DimodeTextBox txtNEWE;
        private IxveNix.Win.Controls.DimodeTextBox txtStateMotive;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel63;
        private IxveNix.Win.Controls.DimodeTextBox txtFree1;
        private IxveNix.Win.Controls.DimodeTextBox txtFree2;
        private IxveNix.Win.Controls.DimodeTextBox txtFree3;
        private IxveNix.Win.Controls.DimodeTextBox txtFree6;
        private IxveNix.Win.Controls.DimodeTextBox txtFree5;
        private IxveNix.Win.Controls.DimodeTextBox txtFree4;
        private IxveNix.Win.Controls.DimodeTextBox txtOffGrade;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel64;
        private IxveNix.Win.Controls.DimodeTextBox txtOffName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel65;
        private IxveNix.Win.Controls.DimodeTextBox txtOffTel;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel66;
        private IxveNix.Win.Controls.DimodeComboBox comboCarKind;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeBirthStart;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeBirthEnd;
        private IxveNix.Win.Controls.DimodeComboBox comboCurYear;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeCurYearEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeCurYearStart;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel27;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeStateDayEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeStateDayStart;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel28;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeSleep;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeCVDayEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeCVDayStart;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel38;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeRegDayEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeRegDayStart;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel41;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeFirstInputDayEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeFirstInputDayStart;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel42;
        private IxveNix.Win.Controls.DimodeCheckBox dimodeCheckBox3;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeBaptDay;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeMarDay;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboCvname1;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboCvname;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState1;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState3;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeComboBox cboSrange3;
        private IxveNix.Win.Controls.DimodeComboBox cboRange3;
        private IxveNix.Win.Controls.DimodeLabel lblYouthName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeComboBox cboYouth;
        private IxveNix.Win.Controls.DimodeComboBox cboYouth1;
        private IxveNix.Win.Controls.DimodeComboBox cboYouth2;
        private IxveNix.Win.Controls.DimodeComboBox cboYouth3;
        private IxveNix.Win.Controls.DimodeComboBox cboYouthYear;
        private IxveNix.Win.Controls.DimodeCheckBox chkNoYouthYear;
        private IxveNix.Win.Controls.DimodeCheckBox chkSearchContinue;
    }

}
