/*
 * Adds the entry fields to the group box and lays out grey read-only boxes with checkboxes in two
 * columns.
 */
using System.Drawing;
using System.Windows.Forms;
using static IxveNix.Win.Controls.DimodeTextBox;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// 수입입력 -> 수입기록 -> 헌금바코드입력김귀환
    /// </summary>
    public partial class 헌금바코드입력김귀환 : DimodeBaseSDI
    {
        /// <summary>
        /// Boxes with suffix n and n+20 share one row, at x 317 and x 711.
        /// </summary>
        private void InitializeComponentPart2()
        {
            dimodeGroupBox1.Controls.Add(this.txtMONEY18);
            dimodeGroupBox1.Controls.Add(this.txtID37);
            dimodeGroupBox1.Controls.Add(this.txtID17);
            dimodeGroupBox1.Controls.Add(this.txtMONEY37);
            dimodeGroupBox1.Controls.Add(this.txtMONEY17);
            dimodeGroupBox1.Controls.Add(this.txtID36);
            dimodeGroupBox1.Controls.Add(this.txtID16);
            dimodeGroupBox1.Controls.Add(this.txtMONEY36);
            dimodeGroupBox1.Controls.Add(this.txtMONEY16);
            dimodeGroupBox1.Controls.Add(this.txtID35);
            dimodeGroupBox1.Controls.Add(this.txtID15);
            dimodeGroupBox1.Controls.Add(this.txtMONEY35);
            dimodeGroupBox1.Controls.Add(this.txtMONEY15);
            dimodeGroupBox1.Controls.Add(this.txtID34);
            dimodeGroupBox1.Controls.Add(this.txtID14);
            dimodeGroupBox1.Controls.Add(this.txtMONEY34);
            dimodeGroupBox1.Controls.Add(this.txtMONEY14);
            dimodeGroupBox1.Controls.Add(this.txtID33);
            dimodeGroupBox1.Controls.Add(this.txtID13);
            dimodeGroupBox1.Controls.Add(this.txtMONEY33);
            dimodeGroupBox1.Controls.Add(this.txtMONEY13);
            dimodeGroupBox1.Controls.Add(this.txtID32);
            dimodeGroupBox1.Controls.Add(this.txtID12);
            dimodeGroupBox1.Controls.Add(this.txtMONEY32);
            dimodeGroupBox1.Controls.Add(this.txtMONEY12);
            dimodeGroupBox1.Controls.Add(this.txtID31);
            dimodeGroupBox1.Controls.Add(this.txtID11);
            dimodeGroupBox1.Controls.Add(this.txtMONEY31);
            dimodeGroupBox1.Controls.Add(this.txtMONEY11);
            dimodeGroupBox1.Controls.Add(this.txtNAME30);
            dimodeGroupBox1.Controls.Add(this.txtNAME10);
            dimodeGroupBox1.Controls.Add(this.txtID30);
            dimodeGroupBox1.Controls.Add(this.txtID10);
            dimodeGroupBox1.Controls.Add(this.txtMONEY30);
            dimodeGroupBox1.Controls.Add(this.txtMONEY10);
            dimodeGroupBox1.Controls.Add(this.txtNAME29);
            dimodeGroupBox1.Controls.Add(this.txtNAME9);
            dimodeGroupBox1.Controls.Add(this.txtID29);
            dimodeGroupBox1.Controls.Add(this.txtID9);
            dimodeGroupBox1.Controls.Add(this.txtMONEY29);
            dimodeGroupBox1.Controls.Add(this.txtMONEY9);
            dimodeGroupBox1.Controls.Add(this.txtNAME28);
            dimodeGroupBox1.Controls.Add(this.txtNAME8);
            dimodeGroupBox1.Controls.Add(this.txtID28);
            dimodeGroupBox1.Controls.Add(this.txtID8);
            dimodeGroupBox1.Controls.Add(this.txtMONEY28);
            dimodeGroupBox1.Controls.Add(this.txtMONEY8);
            dimodeGroupBox1.Controls.Add(this.txtNAME27);
            dimodeGroupBox1.Controls.Add(this.txtNAME7);
            dimodeGroupBox1.Controls.Add(this.txtID27);
            dimodeGroupBox1.Controls.Add(this.txtID7);
            dimodeGroupBox1.Controls.Add(this.txtMONEY27);
            dimodeGroupBox1.Controls.Add(this.txtMONEY7);
            dimodeGroupBox1.Controls.Add(this.txtNAME26);
            dimodeGroupBox1.Controls.Add(this.txtNAME6);
            dimodeGroupBox1.Controls.Add(this.txtID26);
            dimodeGroupBox1.Controls.Add(this.txtID6);
            dimodeGroupBox1.Controls.Add(this.txtMONEY26);
            dimodeGroupBox1.Controls.Add(this.txtMONEY6);
            dimodeGroupBox1.Controls.Add(this.txtNAME25);
            dimodeGroupBox1.Controls.Add(this.txtNAME5);
            dimodeGroupBox1.Controls.Add(this.txtID25);
            dimodeGroupBox1.Controls.Add(this.txtID5);
            dimodeGroupBox1.Controls.Add(this.txtMONEY25);
            dimodeGroupBox1.Controls.Add(this.txtMONEY5);
            dimodeGroupBox1.Controls.Add(this.txtNAME24);
            dimodeGroupBox1.Controls.Add(this.txtNAME4);
            dimodeGroupBox1.Controls.Add(this.txtID24);
            dimodeGroupBox1.Controls.Add(this.txtID4);
            dimodeGroupBox1.Controls.Add(this.txtMONEY24);
            dimodeGroupBox1.Controls.Add(this.txtMONEY4);
            dimodeGroupBox1.Controls.Add(this.txtNAME23);
            dimodeGroupBox1.Controls.Add(this.txtNAME3);
            dimodeGroupBox1.Controls.Add(this.txtID23);
            dimodeGroupBox1.Controls.Add(this.txtID3);
            dimodeGroupBox1.Controls.Add(this.txtMONEY23);
            dimodeGroupBox1.Controls.Add(this.txtMONEY3);
            dimodeGroupBox1.Controls.Add(this.txtNAME22);
            dimodeGroupBox1.Controls.Add(this.txtNAME2);
            dimodeGroupBox1.Controls.Add(this.txtID22);
            dimodeGroupBox1.Controls.Add(this.txtID2);
            dimodeGroupBox1.Controls.Add(this.txtMONEY22);
            dimodeGroupBox1.Controls.Add(this.txtMONEY2);
            dimodeGroupBox1.Controls.Add(this.txtNAME21);
            dimodeGroupBox1.Controls.Add(this.txtNAME1);
            dimodeGroupBox1.Controls.Add(this.txtID21);
            dimodeGroupBox1.Controls.Add(this.txtID1);
            dimodeGroupBox1.Controls.Add(this.txtMONEY21);
            dimodeGroupBox1.Controls.Add(this.txtMONEY1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 115);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(786, 473);
            this.dimodeGroupBox1.TabIndex = 43;
            // 
            // txt000_40
            // 
            this.txt000_40.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_40.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_40.Location = new System.Drawing.Point(711, 421);
            this.txt000_40.MaxLength = 8;
            this.txt000_40.Name = "txt000_40";
            this.txt000_40.ReadOnly = true;
            this.txt000_40.Size = new System.Drawing.Size(36, 21);
            this.txt000_40.TabIndex = 84;
            this.txt000_40.TabStop = false;
            this.txt000_40.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_20
            // 
            this.txt000_20.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_20.Location = new System.Drawing.Point(317, 421);
            this.txt000_20.MaxLength = 8;
            this.txt000_20.Name = "txt000_20";
            this.txt000_20.ReadOnly = true;
            this.txt000_20.Size = new System.Drawing.Size(36, 21);
            this.txt000_20.TabIndex = 84;
            this.txt000_20.TabStop = false;
            this.txt000_20.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_36
            // 
            this.txt000_36.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_36.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_36.Location = new System.Drawing.Point(711, 342);
            this.txt000_36.MaxLength = 8;
            this.txt000_36.Name = "txt000_36";
            this.txt000_36.ReadOnly = true;
            this.txt000_36.Size = new System.Drawing.Size(36, 21);
            this.txt000_36.TabIndex = 84;
            this.txt000_36.TabStop = false;
            this.txt000_36.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_16
            // 
            this.txt000_16.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_16.Location = new System.Drawing.Point(317, 342);
            this.txt000_16.MaxLength = 8;
            this.txt000_16.Name = "txt000_16";
            this.txt000_16.ReadOnly = true;
            this.txt000_16.Size = new System.Drawing.Size(36, 21);
            this.txt000_16.TabIndex = 84;
            this.txt000_16.TabStop = false;
            this.txt000_16.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_28
            // 
            this.txt000_28.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_28.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_28.Location = new System.Drawing.Point(711, 182);
            this.txt000_28.MaxLength = 8;
            this.txt000_28.Name = "txt000_28";
            this.txt000_28.ReadOnly = true;
            this.txt000_28.Size = new System.Drawing.Size(36, 21);
            this.txt000_28.TabIndex = 84;
            this.txt000_28.TabStop = false;
            this.txt000_28.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_8
            // 
            this.txt000_8.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_8.Location = new System.Drawing.Point(317, 182);
            this.txt000_8.MaxLength = 8;
            this.txt000_8.Name = "txt000_8";
            this.txt000_8.ReadOnly = true;
            this.txt000_8.Size = new System.Drawing.Size(36, 21);
            this.txt000_8.TabIndex = 84;
            this.txt000_8.TabStop = false;
            this.txt000_8.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_32
            // 
            this.txt000_32.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_32.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_32.Location = new System.Drawing.Point(711, 262);
            this.txt000_32.MaxLength = 8;
            this.txt000_32.Name = "txt000_32";
            this.txt000_32.ReadOnly = true;
            this.txt000_32.Size = new System.Drawing.Size(36, 21);
            this.txt000_32.TabIndex = 84;
            this.txt000_32.TabStop = false;
            this.txt000_32.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_12
            // 
            this.txt000_12.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_12.Location = new System.Drawing.Point(317, 262);
            this.txt000_12.MaxLength = 8;
            this.txt000_12.Name = "txt000_12";
            this.txt000_12.ReadOnly = true;
            this.txt000_12.Size = new System.Drawing.Size(36, 21);
            this.txt000_12.TabIndex = 84;
            this.txt000_12.TabStop = false;
            this.txt000_12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_24
            // 
            this.txt000_24.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_24.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_24.Location = new System.Drawing.Point(711, 102);
            this.txt000_24.MaxLength = 8;
            this.txt000_24.Name = "txt000_24";
            this.txt000_24.ReadOnly = true;
            this.txt000_24.Size = new System.Drawing.Size(36, 21);
            this.txt000_24.TabIndex = 84;
            this.txt000_24.TabStop = false;
            this.txt000_24.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_4
            // 
            this.txt000_4.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_4.Location = new System.Drawing.Point(317, 102);
            this.txt000_4.MaxLength = 8;
            this.txt000_4.Name = "txt000_4";
            this.txt000_4.ReadOnly = true;
            this.txt000_4.Size = new System.Drawing.Size(36, 21);
            this.txt000_4.TabIndex = 84;
            this.txt000_4.TabStop = false;
            this.txt000_4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_39
            // 
            this.txt000_39.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_39.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_39.Location = new System.Drawing.Point(711, 401);
            this.txt000_39.MaxLength = 8;
            this.txt000_39.Name = "txt000_39";
            this.txt000_39.ReadOnly = true;
            this.txt000_39.Size = new System.Drawing.Size(36, 21);
            this.txt000_39.TabIndex = 84;
            this.txt000_39.TabStop = false;
            this.txt000_39.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_19
            // 
            this.txt000_19.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_19.Location = new System.Drawing.Point(317, 401);
            this.txt000_19.MaxLength = 8;
            this.txt000_19.Name = "txt000_19";
            this.txt000_19.ReadOnly = true;
            this.txt000_19.Size = new System.Drawing.Size(36, 21);
            this.txt000_19.TabIndex = 84;
            this.txt000_19.TabStop = false;
            this.txt000_19.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_35
            // 
            this.txt000_35.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_35.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_35.Location = new System.Drawing.Point(711, 322);
            this.txt000_35.MaxLength = 8;
            this.txt000_35.Name = "txt000_35";
            this.txt000_35.ReadOnly = true;
            this.txt000_35.Size = new System.Drawing.Size(36, 21);
            this.txt000_35.TabIndex = 84;
            this.txt000_35.TabStop = false;
            this.txt000_35.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_15
            // 
            this.txt000_15.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_15.Location = new System.Drawing.Point(317, 322);
            this.txt000_15.MaxLength = 8;
            this.txt000_15.Name = "txt000_15";
            this.txt000_15.ReadOnly = true;
            this.txt000_15.Size = new System.Drawing.Size(36, 21);
            this.txt000_15.TabIndex = 84;
            this.txt000_15.TabStop = false;
            this.txt000_15.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_27
            // 
            this.txt000_27.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_27.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_27.Location = new System.Drawing.Point(711, 162);
            this.txt000_27.MaxLength = 8;
            this.txt000_27.Name = "txt000_27";
            this.txt000_27.ReadOnly = true;
            this.txt000_27.Size = new System.Drawing.Size(36, 21);
            this.txt000_27.TabIndex = 84;
            this.txt000_27.TabStop = false;
            this.txt000_27.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_7
            // 
            this.txt000_7.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_7.Location = new System.Drawing.Point(317, 162);
            this.txt000_7.MaxLength = 8;
            this.txt000_7.Name = "txt000_7";
            this.txt000_7.ReadOnly = true;
            this.txt000_7.Size = new System.Drawing.Size(36, 21);
            this.txt000_7.TabIndex = 84;
            this.txt000_7.TabStop = false;
            this.txt000_7.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_31
            // 
            this.txt000_31.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_31.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_31.Location = new System.Drawing.Point(711, 242);
            this.txt000_31.MaxLength = 8;
            this.txt000_31.Name = "txt000_31";
            this.txt000_31.ReadOnly = true;
            this.txt000_31.Size = new System.Drawing.Size(36, 21);
            this.txt000_31.TabIndex = 84;
            this.txt000_31.TabStop = false;
            this.txt000_31.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_11
            // 
            this.txt000_11.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_11.Location = new System.Drawing.Point(317, 242);
            this.txt000_11.MaxLength = 8;
            this.txt000_11.Name = "txt000_11";
            this.txt000_11.ReadOnly = true;
            this.txt000_11.Size = new System.Drawing.Size(36, 21);
            this.txt000_11.TabIndex = 84;
            this.txt000_11.TabStop = false;
            this.txt000_11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_23
            // 
            this.txt000_23.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_23.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_23.Location = new System.Drawing.Point(711, 82);
            this.txt000_23.MaxLength = 8;
            this.txt000_23.Name = "txt000_23";
            this.txt000_23.ReadOnly = true;
            this.txt000_23.Size = new System.Drawing.Size(36, 21);
            this.txt000_23.TabIndex = 84;
            this.txt000_23.TabStop = false;
            this.txt000_23.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_3
            // 
            this.txt000_3.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_3.Location = new System.Drawing.Point(317, 82);
            this.txt000_3.MaxLength = 8;
            this.txt000_3.Name = "txt000_3";
            this.txt000_3.ReadOnly = true;
            this.txt000_3.Size = new System.Drawing.Size(36, 21);
            this.txt000_3.TabIndex = 84;
            this.txt000_3.TabStop = false;
            this.txt000_3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_38
            // 
            this.txt000_38.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_38.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_38.Location = new System.Drawing.Point(711, 381);
            this.txt000_38.MaxLength = 8;
            this.txt000_38.Name = "txt000_38";
            this.txt000_38.ReadOnly = true;
            this.txt000_38.Size = new System.Drawing.Size(36, 21);
            this.txt000_38.TabIndex = 84;
            this.txt000_38.TabStop = false;
            this.txt000_38.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_18
            // 
            this.txt000_18.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_18.Location = new System.Drawing.Point(317, 381);
            this.txt000_18.MaxLength = 8;
            this.txt000_18.Name = "txt000_18";
            this.txt000_18.ReadOnly = true;
            this.txt000_18.Size = new System.Drawing.Size(36, 21);
            this.txt000_18.TabIndex = 84;
            this.txt000_18.TabStop = false;
            this.txt000_18.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_34
            // 
            this.txt000_34.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_34.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_34.Location = new System.Drawing.Point(711, 302);
            this.txt000_34.MaxLength = 8;
            this.txt000_34.Name = "txt000_34";
            this.txt000_34.ReadOnly = true;
            this.txt000_34.Size = new System.Drawing.Size(36, 21);
            this.txt000_34.TabIndex = 84;
            this.txt000_34.TabStop = false;
            this.txt000_34.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_14
            // 
            this.txt000_14.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_14.Location = new System.Drawing.Point(317, 302);
            this.txt000_14.MaxLength = 8;
            this.txt000_14.Name = "txt000_14";
            this.txt000_14.ReadOnly = true;
            this.txt000_14.Size = new System.Drawing.Size(36, 21);
            this.txt000_14.TabIndex = 84;
            this.txt000_14.TabStop = false;
            this.txt000_14.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_26
            // 
            this.txt000_26.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_26.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_26.Location = new System.Drawing.Point(711, 142);
            this.txt000_26.MaxLength = 8;
            this.txt000_26.Name = "txt000_26";
            this.txt000_26.ReadOnly = true;
            this.txt000_26.Size = new System.Drawing.Size(36, 21);
            this.txt000_26.TabIndex = 84;
            this.txt000_26.TabStop = false;
            this.txt000_26.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_6
            // 
            this.txt000_6.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_6.Location = new System.Drawing.Point(317, 142);
            this.txt000_6.MaxLength = 8;
            this.txt000_6.Name = "txt000_6";
            this.txt000_6.ReadOnly = true;
            this.txt000_6.Size = new System.Drawing.Size(36, 21);
            this.txt000_6.TabIndex = 84;
            this.txt000_6.TabStop = false;
            this.txt000_6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_30
            // 
            this.txt000_30.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_30.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_30.Location = new System.Drawing.Point(711, 222);
            this.txt000_30.MaxLength = 8;
            this.txt000_30.Name = "txt000_30";
            this.txt000_30.ReadOnly = true;
            this.txt000_30.Size = new System.Drawing.Size(36, 21);
            this.txt000_30.TabIndex = 84;
            this.txt000_30.TabStop = false;
            this.txt000_30.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_10
            // 
            this.txt000_10.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_10.Location = new System.Drawing.Point(317, 222);
            this.txt000_10.MaxLength = 8;
            this.txt000_10.Name = "txt000_10";
            this.txt000_10.ReadOnly = true;
            this.txt000_10.Size = new System.Drawing.Size(36, 21);
            this.txt000_10.TabIndex = 84;
            this.txt000_10.TabStop = false;
            this.txt000_10.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_22
            // 
            this.txt000_22.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_22.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_22.Location = new System.Drawing.Point(711, 62);
            this.txt000_22.MaxLength = 8;
            this.txt000_22.Name = "txt000_22";
            this.txt000_22.ReadOnly = true;
            this.txt000_22.Size = new System.Drawing.Size(36, 21);
            this.txt000_22.TabIndex = 84;
            this.txt000_22.TabStop = false;
            this.txt000_22.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_2
            // 
            this.txt000_2.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_2.Location = new System.Drawing.Point(317, 62);
            this.txt000_2.MaxLength = 8;
            this.txt000_2.Name = "txt000_2";
            this.txt000_2.ReadOnly = true;
            this.txt000_2.Size = new System.Drawing.Size(36, 21);
            this.txt000_2.TabIndex = 84;
            this.txt000_2.TabStop = false;
            this.txt000_2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // chk000_40
            // 
            this.chk000_40.AutoSize = true;
            this.chk000_40.BackColor = System.Drawing.Color.Transparent;
            this.chk000_40.CheckedByNumber = 0;
            this.chk000_40.CheckedByStar = "";
            this.chk000_40.CheckedByYN = "N";
            this.chk000_40.Location = new System.Drawing.Point(753, 427);
            this.chk000_40.Name = "chk000_40";
            this.chk000_40.Size = new System.Drawing.Size(15, 14);
            this.chk000_40.TabIndex = 83;
            this.chk000_40.TabStop = false;
            this.chk000_40.UseVisualStyleBackColor = true;
            // 
            // chk000_20
            // 
            this.chk000_20.AutoSize = true;
            this.chk000_20.BackColor = System.Drawing.Color.Transparent;
            this.chk000_20.CheckedByNumber = 0;
            this.chk000_20.CheckedByStar = "";
            this.chk000_20.CheckedByYN = "N";
            this.chk000_20.Location = new System.Drawing.Point(359, 427);
            this.chk000_20.Name = "chk000_20";
            this.chk000_20.Size = new System.Drawing.Size(15, 14);
            this.chk000_20.TabIndex = 83;
            this.chk000_20.TabStop = false;
            this.chk000_20.UseVisualStyleBackColor = true;
            // 
            // chk000_36
            // 
            this.chk000_36.AutoSize = true;
            this.chk000_36.BackColor = System.Drawing.Color.Transparent;
            this.chk000_36.CheckedByNumber = 0;
            this.chk000_36.CheckedByStar = "";
            this.chk000_36.CheckedByYN = "N";
            this.chk000_36.Location = new System.Drawing.Point(753, 344);
            this.chk000_36.Name = "chk000_36";
            this.chk000_36.Size = new System.Drawing.Size(15, 14);
            this.chk000_36.TabIndex = 83;
            this.chk000_36.TabStop = false;
            this.chk000_36.UseVisualStyleBackColor = true;
            // 
            // chk000_16
            // 
            this.chk000_16.AutoSize = true;
            this.chk000_16.BackColor = System.Drawing.Color.Transparent;
            this.chk000_16.CheckedByNumber = 0;
            this.chk000_16.CheckedByStar = "";
            this.chk000_16.CheckedByYN = "N";
            this.chk000_16.Location = new System.Drawing.Point(359, 344);
            this.chk000_16.Name = "chk000_16";
            this.chk000_16.Size = new System.Drawing.Size(15, 14);
            this.chk000_16.TabIndex = 83;
            this.chk000_16.TabStop = false;
            this.chk000_16.UseVisualStyleBackColor = true;
            // 
            // chk000_28
            // 
            this.chk000_28.AutoSize = true;
            this.chk000_28.BackColor = System.Drawing.Color.Transparent;
            this.chk000_28.CheckedByNumber = 0;
            this.chk000_28.CheckedByStar = "";
            this.chk000_28.CheckedByYN = "N";
            this.chk000_28.Location = new System.Drawing.Point(753, 185);
            this.chk000_28.Name = "chk000_28";
            this.chk000_28.Size = new System.Drawing.Size(15, 14);
            this.chk000_28.TabIndex = 83;
            this.chk000_28.TabStop = false;
            this.chk000_28.UseVisualStyleBackColor = true;
            // 
            // chk000_8
            // 
            this.chk000_8.AutoSize = true;
            this.chk000_8.BackColor = System.Drawing.Color.Transparent;
            this.chk000_8.CheckedByNumber = 0;
            this.chk000_8.CheckedByStar = "";
            this.chk000_8.CheckedByYN = "N";
            this.chk000_8.Location = new System.Drawing.Point(359, 185);
            this.chk000_8.Name = "chk000_8";
            this.chk000_8.Size = new System.Drawing.Size(15, 14);
            this.chk000_8.TabIndex = 83;
            this.chk000_8.TabStop = false;
            this.chk000_8.UseVisualStyleBackColor = true;
            // 
            // chk000_32
            // 
            this.chk000_32.AutoSize = true;
            this.chk000_32.BackColor = System.Drawing.Color.Transparent;
            this.chk000_32.CheckedByNumber = 0;
            this.chk000_32.CheckedByStar = "";
            this.chk000_32.CheckedByYN = "N";
            this.chk000_32.Location = new System.Drawing.Point(753, 265);
            this.chk000_32.Name = "chk000_32";
            this.chk000_32.Size = new System.Drawing.Size(15, 14);
            this.chk000_32.TabIndex = 83;
            this.chk000_32.TabStop = false;
            this.chk000_32.UseVisualStyleBackColor = true;
            // 
            // chk000_12
            // 
            this.chk000_12.AutoSize = true;
            this.chk000_12.BackColor = System.Drawing.Color.Transparent;
            this.chk000_12.CheckedByNumber = 0;
            this.chk000_12.CheckedByStar = "";
            this.chk000_12.CheckedByYN = "N";
            this.chk000_12.Location = new System.Drawing.Point(359, 265);
            this.chk000_12.Name = "chk000_12";
            this.chk000_12.Size = new System.Drawing.Size(15, 14);
            this.chk000_12.TabIndex = 83;
            this.chk000_12.TabStop = false;
            this.chk000_12.UseVisualStyleBackColor = true;
            // 
            // chk000_24
            // 
            this.chk000_24.AutoSize = true;
            this.chk000_24.BackColor = System.Drawing.Color.Transparent;
            this.chk000_24.CheckedByNumber = 0;
            this.chk000_24.CheckedByStar = "";
            this.chk000_24.CheckedByYN = "N";
            this.chk000_24.Location = new System.Drawing.Point(753, 105);
            this.chk000_24.Name = "chk000_24";
            this.chk000_24.Size = new System.Drawing.Size(15, 14);
            this.chk000_24.TabIndex = 83;
            this.chk000_24.TabStop = false;
            this.chk000_24.UseVisualStyleBackColor = true;
            // 
            // chk000_4
            // 
            this.chk000_4.AutoSize = true;
            this.chk000_4.BackColor = System.Drawing.Color.Transparent;
            this.chk000_4.CheckedByNumber = 0;
            this.chk000_4.CheckedByStar = "";
            this.chk000_4.CheckedByYN = "N";
            this.chk000_4.Location = new System.Drawing.Point(359, 105);
            this.chk000_4.Name = "chk000_4";
            this.chk000_4.Size = new System.Drawing.Size(15, 14);
            this.chk000_4.TabIndex = 83;
            this.chk000_4.TabStop = false;
            this.chk000_4.UseVisualStyleBackColor = true;
            // 
            // txt000_37
            // 
            this.txt000_37.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_37.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_37.Location = new System.Drawing.Point(711, 362);
            this.txt000_37.MaxLength = 8;
            this.txt000_37.Name = "txt000_37";
            this.txt000_37.ReadOnly = true;
            this.txt000_37.Size = new System.Drawing.Size(36, 21);
            this.txt000_37.TabIndex = 84;
            this.txt000_37.TabStop = false;
            this.txt000_37.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_17
            // 
            this.txt000_17.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_17.Location = new System.Drawing.Point(317, 362);
            this.txt000_17.MaxLength = 8;
            this.txt000_17.Name = "txt000_17";
            this.txt000_17.ReadOnly = true;
            this.txt000_17.Size = new System.Drawing.Size(36, 21);
            this.txt000_17.TabIndex = 84;
            this.txt000_17.TabStop = false;
            this.txt000_17.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_33
            // 
            this.txt000_33.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_33.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_33.Location = new System.Drawing.Point(711, 282);
            this.txt000_33.MaxLength = 8;
            this.txt000_33.Name = "txt000_33";
            this.txt000_33.ReadOnly = true;
            this.txt000_33.Size = new System.Drawing.Size(36, 21);
            this.txt000_33.TabIndex = 84;
            this.txt000_33.TabStop = false;
            this.txt000_33.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_13
            // 
            this.txt000_13.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_13.Location = new System.Drawing.Point(317, 282);
            this.txt000_13.MaxLength = 8;
            this.txt000_13.Name = "txt000_13";
            this.txt000_13.ReadOnly = true;
            this.txt000_13.Size = new System.Drawing.Size(36, 21);
            this.txt000_13.TabIndex = 84;
            this.txt000_13.TabStop = false;
            this.txt000_13.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // chk000_39
            // 
            this.chk000_39.AutoSize = true;
            this.chk000_39.BackColor = System.Drawing.Color.Transparent;
            this.chk000_39.CheckedByNumber = 0;
            this.chk000_39.CheckedByStar = "";
            this.chk000_39.CheckedByYN = "N";
            this.chk000_39.Location = new System.Drawing.Point(753, 406);
            this.chk000_39.Name = "chk000_39";
            this.chk000_39.Size = new System.Drawing.Size(15, 14);
            this.chk000_39.TabIndex = 83;
            this.chk000_39.TabStop = false;
            this.chk000_39.UseVisualStyleBackColor = true;
            // 
            // chk000_19
            // 
            this.chk000_19.AutoSize = true;
            this.chk000_19.BackColor = System.Drawing.Color.Transparent;
            this.chk000_19.CheckedByNumber = 0;
            this.chk000_19.CheckedByStar = "";
            this.chk000_19.CheckedByYN = "N";
            this.chk000_19.Location = new System.Drawing.Point(359, 406);
            this.chk000_19.Name = "chk000_19";
            this.chk000_19.Size = new System.Drawing.Size(15, 14);
            this.chk000_19.TabIndex = 83;
            this.chk000_19.TabStop = false;
            this.chk000_19.UseVisualStyleBackColor = true;
            // 
            // txt000_25
            // 
            this.txt000_25.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_25.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_25.Location = new System.Drawing.Point(711, 122);
            this.txt000_25.MaxLength = 8;
            this.txt000_25.Name = "txt000_25";
            this.txt000_25.ReadOnly = true;
            this.txt000_25.Size = new System.Drawing.Size(36, 21);
            this.txt000_25.TabIndex = 84;
            this.txt000_25.TabStop = false;
            this.txt000_25.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txt000_5
            // 
            this.txt000_5.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_5.Location = new System.Drawing.Point(317, 122);
            this.txt000_5.MaxLength = 8;
            this.txt000_5.Name = "txt000_5";
            this.txt000_5.ReadOnly = true;
            this.txt000_5.Size = new System.Drawing.Size(36, 21);
            this.txt000_5.TabIndex = 84;
            this.txt000_5.TabStop = false;
            this.txt000_5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // chk000_35
            // 
            this.chk000_35.AutoSize = true;
            this.chk000_35.BackColor = System.Drawing.Color.Transparent;
            this.chk000_35.CheckedByNumber = 0;
            this.chk000_35.CheckedByStar = "";
            this.chk000_35.CheckedByYN = "N";
            this.chk000_35.Location = new System.Drawing.Point(753, 325);
            this.chk000_35.Name = "chk000_35";
            this.chk000_35.Size = new System.Drawing.Size(15, 14);
            this.chk000_35.TabIndex = 83;
            this.chk000_35.TabStop = false;
            this.chk000_35.UseVisualStyleBackColor = true;
            // 
            // chk000_15
            // 
            this.chk000_15.AutoSize = true;
            this.chk000_15.BackColor = System.Drawing.Color.Transparent;
            this.chk000_15.CheckedByNumber = 0;
            this.chk000_15.CheckedByStar = "";
            this.chk000_15.CheckedByYN = "N";
            this.chk000_15.Location = new System.Drawing.Point(359, 325);
            this.chk000_15.Name = "chk000_15";
        }
    }
}
