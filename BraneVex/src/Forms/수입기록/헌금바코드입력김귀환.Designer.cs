using System;
using System.Windows.Forms;
using CodeVendor.Controls;
using BraneVex.Properties;
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win;
using IxveNix.Win.Controls;

namespace BraneVex.Forms.수입기록
{
    public partial class 헌금바코드입력김귀환 : DimodeBaseSDI
    {
        #region InitializeComponentPart
        /// <summary>
        /// Creates all header and grid controls, suspends layout, then continues setup in Part2
        /// through Part6.
        /// </summary>
        private void InitializeComponent()
        {
            	this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            	this.chk000_ALL = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            	this.txtIosection = new IxveNix.Win.Controls.DimodeTextBox();
            	this.chkNameDistinct = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.comboInputCode = new IxveNix.Win.Controls.DimodeComboBox();
            	this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            	this.comboCountPart = new IxveNix.Win.Controls.DimodeComboBox();
            	this.lbl3 = new IxveNix.Win.Controls.DimodeLabel();
            	this.comboPart = new IxveNix.Win.Controls.DimodeComboBox();
            	this.comboWeeks = new IxveNix.Win.Controls.DimodeComboBox();
            	this.lbl5 = new IxveNix.Win.Controls.DimodeLabel();
            	this.comboCountMan = new IxveNix.Win.Controls.DimodeComboBox();
            	this.lbl4 = new IxveNix.Win.Controls.DimodeLabel();
            	this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            	this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            	this.lbl2 = new IxveNix.Win.Controls.DimodeLabel();
            	this.lbl1 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            	this.txt000_40 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_20 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_36 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_16 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_28 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_8 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_32 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_12 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_24 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_4 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_39 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_19 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_35 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_15 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_27 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_7 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_31 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_11 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_23 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_3 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_38 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_18 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_34 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_14 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_26 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_6 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_30 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_10 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_22 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_2 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.chk000_40 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_20 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_36 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_16 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_28 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_8 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_32 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_12 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_24 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_4 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.txt000_37 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_17 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_33 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_13 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.chk000_39 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_19 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.txt000_25 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_5 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.chk000_35 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_15 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_27 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_7 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_38 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_18 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.txt000_29 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txt000_9 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.chk000_34 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_14 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.txt000_21 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.chk000_31 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.txt000_1 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.chk000_37 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_11 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_26 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_17 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_33 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_6 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_23 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_13 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_30 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_3 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_25 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_10 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_29 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_5 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_22 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_9 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_21 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_2 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.chk000_1 = new IxveNix.Win.Controls.DimodeCheckBox();
            	this.dimodeLabel40 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel39 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel38 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel37 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel36 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel35 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel34 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel33 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel32 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel31 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel30 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel28 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel27 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel46 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel42 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel45 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel44 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel43 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel41 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel26 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel25 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel24 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel22 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel20 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            	this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            	this.txtNAME40 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME20 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME39 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME19 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME38 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME18 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME37 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME17 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME36 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME16 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME35 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME15 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME34 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME14 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME33 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME13 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME32 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME12 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME31 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME11 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID40 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID20 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY40 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY20 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID39 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID19 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY39 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY19 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID38 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID18 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY38 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY18 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID37 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID17 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY37 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY17 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID36 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID16 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY36 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY16 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID35 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID15 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY35 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY15 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID34 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID14 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY34 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY14 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID33 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID13 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY33 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY13 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID32 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID12 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY32 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY12 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID31 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID11 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY31 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY11 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME30 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME10 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID30 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID10 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY30 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY10 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME29 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME9 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID29 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID9 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY29 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY9 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME28 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME8 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID28 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID8 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY28 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY8 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME27 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME7 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID27 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID7 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY27 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY7 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME26 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME6 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID26 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID6 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY26 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY6 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME25 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME5 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID25 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID5 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY25 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY5 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME24 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME4 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID24 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID4 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY24 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY4 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME23 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME3 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID23 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID3 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY23 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY3 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME22 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME2 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID22 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID2 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY22 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY2 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME21 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtNAME1 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID21 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtID1 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY21 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtMONEY1 = new IxveNix.Win.Controls.DimodeTextBox();
            	this.txtPerTotal = new IxveNix.Win.Controls.DimodeTextBox();
            	this.lbl6 = new IxveNix.Win.Controls.DimodeLabel();
            	this.btnNew = new IxveNix.Win.Controls.DimodeButton();
            	this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            	this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            	this.comboInputCodeSearch = new IxveNix.Win.Controls.DimodeComboBox();
            	this.dimodeGroupBoxFill1.SuspendLayout();
            	this.dimodeGroupBox2.SuspendLayout();
            	this.dimodeGroupBox1.SuspendLayout();
            	this.SuspendLayout();
            	// 
            	// dimodeGroupBoxFill1
            	// 
            	this.dimodeGroupBoxFill1.Controls.Add(this.lbl6);
            	this.dimodeGroupBoxFill1.Controls.Add(this.comboInputCodeSearch);
            	this.dimodeGroupBoxFill1.Controls.Add(this.txtPerTotal);
            	this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateEnd);
            	this.dimodeGroupBoxFill1.Controls.Add(this.comboMonth);
            	this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            	this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(805, 638);
            	// 
            	// dimodeGroupBox2
            	// 
            	this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            	this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            	this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            	this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            	this.dimodeGroupBox2.BorderThickness = 1F;
            	this.dimodeGroupBox2.Controls.Add(this.chk000_ALL);
            	this.dimodeGroupBox2.Controls.Add(this.btnClear);
            	this.dimodeGroupBox2.Controls.Add(this.txtIosection);
            	this.dimodeGroupBox2.Controls.Add(this.chkNameDistinct);
            	this.dimodeGroupBox2.Controls.Add(this.comboInputCode);
            	this.dimodeGroupBox2.Controls.Add(this.txtCode);
            	this.dimodeGroupBox2.Controls.Add(this.comboCountPart);
            	this.dimodeGroupBox2.Controls.Add(this.lbl3);
            	this.dimodeGroupBox2.Controls.Add(this.comboPart);
            	this.dimodeGroupBox2.Controls.Add(this.comboWeeks);
            	this.dimodeGroupBox2.Controls.Add(this.lbl5);
            	this.dimodeGroupBox2.Controls.Add(this.comboCountMan);
            	this.dimodeGroupBox2.Controls.Add(this.lbl4);
            	this.dimodeGroupBox2.Controls.Add(this.comboYear);
            	this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            	this.dimodeGroupBox2.Controls.Add(this.lbl2);
            	this.dimodeGroupBox2.Controls.Add(this.lbl1);
            	this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            	this.dimodeGroupBox2.GroupImage = null;
            	this.dimodeGroupBox2.GroupTitle = "";
            	this.dimodeGroupBox2.Location = new System.Drawing.Point(12, 12);
            	this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            	this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            	this.dimodeGroupBox2.PaintGroupBox = false;
            	this.dimodeGroupBox2.RoundCorners = 3;
            	this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            	this.dimodeGroupBox2.ShadowControl = true;
            	this.dimodeGroupBox2.ShadowThickness = 4;
            	this.dimodeGroupBox2.Size = new System.Drawing.Size(786, 97);
            	this.dimodeGroupBox2.TabIndex = 42;
            	// 
            	// chk000_ALL
            	// 
            	this.chk000_ALL.AutoSize = true;
            	this.chk000_ALL.BackColor = System.Drawing.Color.Transparent;
            	this.chk000_ALL.CheckedByNumber = 0;
            	this.chk000_ALL.CheckedByStar = "";
            	this.chk000_ALL.CheckedByYN = "N";
            	this.chk000_ALL.Location = new System.Drawing.Point(478, 65);
            	this.chk000_ALL.Name = "chk000_ALL";
            	this.chk000_ALL.Size = new System.Drawing.Size(112, 16);
            	this.chk000_ALL.TabIndex = 230;
            	this.chk000_ALL.TabStop = false;
            	this.chk000_ALL.Text = "천단위 모두체크";
            	this.chk000_ALL.UseVisualStyleBackColor = true;
            	this.chk000_ALL.CheckedChanged += new System.EventHandler(this.chk000_ALL_CheckedChanged);
            	// 
            	// btnClear
            	// 
            	this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            	this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.txt;
            	this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            	this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            	this.btnClear.FlatAppearance.BorderSize = 0;
            	this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            	this.btnClear.ForeColor = System.Drawing.Color.Black;
            	this.btnClear.Location = new System.Drawing.Point(658, 61);
            	this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            	this.btnClear.Name = "btnClear";
            	this.btnClear.Size = new System.Drawing.Size(90, 23);
            	this.btnClear.TabIndex = 229;
            	this.btnClear.Text = "화면지움";
            	this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            	// 
            	// txtIosection
            	// 
            	this.txtIosection.BackColor = System.Drawing.Color.Gainsboro;
            	this.txtIosection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            	this.txtIosection.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            	this.txtIosection.Location = new System.Drawing.Point(66, 61);
            	this.txtIosection.MaxLength = 9;
            	this.txtIosection.Name = "txtIosection";
            	this.txtIosection.ReadOnly = true;
            	this.txtIosection.Size = new System.Drawing.Size(374, 21);
            	this.txtIosection.TabIndex = 228;
            	this.txtIosection.TabStop = false;
            	this.txtIosection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            	// 
            	// chkNameDistinct
            	// 
            	this.chkNameDistinct.AutoSize = true;
            	this.chkNameDistinct.BackColor = System.Drawing.Color.Transparent;
            	this.chkNameDistinct.CheckedByNumber = 0;
            	this.chkNameDistinct.CheckedByStar = "";
            	this.chkNameDistinct.CheckedByYN = "N";
            	this.chkNameDistinct.Enabled = false;
            	this.chkNameDistinct.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            	this.chkNameDistinct.Location = new System.Drawing.Point(478, 40);
            	this.chkNameDistinct.Name = "chkNameDistinct";
            	this.chkNameDistinct.Size = new System.Drawing.Size(60, 16);
            	this.chkNameDistinct.TabIndex = 227;
            	this.chkNameDistinct.TabStop = false;
            	this.chkNameDistinct.Text = "구분자";
            	this.chkNameDistinct.UseVisualStyleBackColor = true;
            	// 
            	// comboInputCode
            	// 
            	this.comboInputCode.BackColor = System.Drawing.Color.LightYellow;
            	this.comboInputCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            	this.comboInputCode.Location = new System.Drawing.Point(66, 35);
            	this.comboInputCode.Name = "comboInputCode";
            	this.comboInputCode.Size = new System.Drawing.Size(284, 20);
            	this.comboInputCode.TabIndex = 225;
            	this.comboInputCode.DropDown += new System.EventHandler(this.comboInputCode_DropDown);
            	this.comboInputCode.SelectedValueChanged += new System.EventHandler(this.comboInputCode_SelectedValueChanged);
            	// 
            	// txtCode
            	// 
            	this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            	this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            	this.txtCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            	this.txtCode.Location = new System.Drawing.Point(352, 34);
            	this.txtCode.MaxLength = 9;
            	this.txtCode.Name = "txtCode";
            	this.txtCode.ReadOnly = true;
            	this.txtCode.Size = new System.Drawing.Size(88, 21);
            	this.txtCode.TabIndex = 226;
            	this.txtCode.TabStop = false;
            	this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            	// 
            	// comboCountPart
            	// 
            	this.comboCountPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            	this.comboCountPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            	this.comboCountPart.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            	this.comboCountPart.FormattingEnabled = true;
            	this.comboCountPart.Location = new System.Drawing.Point(668, 34);
            	this.comboCountPart.Name = "comboCountPart";
            	this.comboCountPart.Size = new System.Drawing.Size(80, 20);
            	this.comboCountPart.TabIndex = 3;
            	this.comboCountPart.Visible = false;
            	// 
            	// lbl3
            	// 
            	this.lbl3.AutoSize = true;
            	this.lbl3.BackColor = System.Drawing.Color.Transparent;
            	this.lbl3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            	this.lbl3.Location = new System.Drawing.Point(363, 10);
            	this.lbl3.Name = "lbl3";
            	this.lbl3.Size = new System.Drawing.Size(29, 12);
            	this.lbl3.TabIndex = 118;
            	this.lbl3.Text = "예배";
            	// 
            	// comboPart
            	// 
            	this.comboPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            	this.comboPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            	this.comboPart.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            	this.comboPart.FormattingEnabled = true;
            	this.comboPart.Location = new System.Drawing.Point(287, 6);
            	this.comboPart.Name = "comboPart";
            	this.comboPart.Size = new System.Drawing.Size(73, 20);
            	this.comboPart.TabIndex = 5;
            	// 
            	// comboWeeks
            	// 
            	this.comboWeeks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            	this.comboWeeks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            	this.comboWeeks.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            	this.comboWeeks.FormattingEnabled = true;
            	this.comboWeeks.Location = new System.Drawing.Point(681, 7);
            	this.comboWeeks.Name = "comboWeeks";
            	this.comboWeeks.Size = new System.Drawing.Size(39, 20);
            	this.comboWeeks.TabIndex = 4;
            	this.comboWeeks.Visible = false;
            	// 
            	// lbl5
            	// 
            	this.lbl5.AutoSize = true;
            	this.lbl5.BackColor = System.Drawing.Color.Transparent;
            	this.lbl5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            	this.lbl5.Location = new System.Drawing.Point(721, 11);
            	this.lbl5.Name = "lbl5";
            	this.lbl5.Size = new System.Drawing.Size(17, 12);
            	this.lbl5.TabIndex = 5;
            	this.lbl5.Text = "주";
            	this.lbl5.Visible = false;
            	// 
            	// comboCountMan
            	// 
            	this.comboCountMan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            	this.comboCountMan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            	this.comboCountMan.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            	this.comboCountMan.FormattingEnabled = true;
            	this.comboCountMan.Location = new System.Drawing.Point(481, 5);
            	this.comboCountMan.Name = "comboCountMan";
            	this.comboCountMan.Size = new System.Drawing.Size(117, 20);
            	this.comboCountMan.TabIndex = 2;
            	// 
            	// lbl4
            	// 
            	this.lbl4.AutoSize = true;
            	this.lbl4.BackColor = System.Drawing.Color.Transparent;
            	this.lbl4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            	this.lbl4.Location = new System.Drawing.Point(431, 8);
            	this.lbl4.Name = "lbl4";
            	this.lbl4.Size = new System.Drawing.Size(41, 12);
            	this.lbl4.TabIndex = 111;
            	this.lbl4.Text = "계전자";
            	// 
            	// comboYear
            	// 
            	this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            	this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            	this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            	this.comboYear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            	this.comboYear.FormattingEnabled = true;
            	this.comboYear.Location = new System.Drawing.Point(156, 7);
            	this.comboYear.Name = "comboYear";
            	this.comboYear.Size = new System.Drawing.Size(88, 20);
            	this.comboYear.TabIndex = 1;
            	// 
            	// timeIODateStart
            	// 
            	this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            	this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            	this.timeIODateStart.Location = new System.Drawing.Point(64, 7);
            	this.timeIODateStart.Name = "timeIODateStart";
            	this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            	this.timeIODateStart.TabIndex = 0;
            	this.timeIODateStart.Value = "2009-11-02";
            	this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            	// 
            	// lbl2
            	// 
            	this.lbl2.AutoSize = true;
            	this.lbl2.BackColor = System.Drawing.Color.Transparent;
            	this.lbl2.Location = new System.Drawing.Point(31, 38);
            	this.lbl2.Name = "lbl2";
            	this.lbl2.Size = new System.Drawing.Size(29, 12);
            	this.lbl2.TabIndex = 0;
            	this.lbl2.Text = "항목";
            	// 
            	// lbl1
            	// 
            	this.lbl1.AutoSize = true;
            	this.lbl1.BackColor = System.Drawing.Color.Transparent;
            	this.lbl1.Location = new System.Drawing.Point(31, 10);
            	this.lbl1.Name = "lbl1";
            	this.lbl1.Size = new System.Drawing.Size(29, 12);
            	this.lbl1.TabIndex = 0;
            	this.lbl1.Text = "날짜";
            	// 
            	// dimodeGroupBox1
            	// 
            	this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            	this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            	this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            	this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            	this.dimodeGroupBox1.BorderThickness = 1F;
            	this.dimodeGroupBox1.Controls.Add(this.txt000_40);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_20);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_36);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_16);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_28);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_8);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_32);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_12);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_24);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_4);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_39);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_19);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_35);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_15);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_27);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_7);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_31);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_11);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_23);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_3);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_38);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_18);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_34);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_14);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_26);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_6);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_30);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_10);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_22);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_2);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_40);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_20);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_36);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_16);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_28);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_8);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_32);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_12);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_24);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_4);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_37);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_17);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_33);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_13);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_39);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_19);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_25);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_5);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_35);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_15);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_27);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_7);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_38);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_18);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_29);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_9);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_34);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_14);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_21);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_31);
            	this.dimodeGroupBox1.Controls.Add(this.txt000_1);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_37);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_11);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_26);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_17);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_33);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_6);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_23);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_13);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_30);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_3);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_25);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_10);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_29);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_5);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_22);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_9);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_21);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_2);
            	this.dimodeGroupBox1.Controls.Add(this.chk000_1);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel40);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel39);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel38);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel37);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel36);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel35);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel34);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel33);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel32);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel31);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel30);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel29);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel28);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel27);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel46);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel42);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel45);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel44);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel43);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel41);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel26);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel25);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel24);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel23);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel22);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel21);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel20);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel19);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel18);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel17);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel16);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel15);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel14);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel13);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel12);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel11);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel10);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel9);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel5);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            	this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME40);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME20);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME39);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME19);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME38);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME18);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME37);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME17);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME36);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME16);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME35);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME15);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME34);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME14);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME33);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME13);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME32);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME12);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME31);
            	this.dimodeGroupBox1.Controls.Add(this.txtNAME11);
            	this.dimodeGroupBox1.Controls.Add(this.txtID40);
            	this.dimodeGroupBox1.Controls.Add(this.txtID20);
            	this.dimodeGroupBox1.Controls.Add(this.txtMONEY40);
            	this.dimodeGroupBox1.Controls.Add(this.txtMONEY20);
            	this.dimodeGroupBox1.Controls.Add(this.txtID39);
            	this.dimodeGroupBox1.Controls.Add(this.txtID19);
            	this.dimodeGroupBox1.Controls.Add(this.txtMONEY39);
            	this.dimodeGroupBox1.Controls.Add(this.txtMONEY19);
            	this.dimodeGroupBox1.Controls.Add(this.txtID38);
            	this.dimodeGroupBox1.Controls.Add(this.txtID18);
            	this.dimodeGroupBox1.Controls.Add(this.txtMONEY38);
            	InitializeComponentPart2();
                InitializeComponentPart3();
                InitializeComponentPart4();
                InitializeComponentPart5();
                InitializeComponentPart6();
        }
        #endregion
    }
}
