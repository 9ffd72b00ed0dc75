namespace BraneVex.Forms.수입기록
{
    partial class 헌금바코드입력김귀환
    {
        private void InitializeComponentPart3()
        {
            this.chk000_15.Size = new System.Drawing.Size(15, 14);
            this.chk000_15.TabIndex = 83;
            this.chk000_15.TabStop = false;
            this.chk000_15.UseVisualStyleBackColor = true;
            // 
            // chk000_27
            // 
            this.chk000_27.AutoSize = true;
            this.chk000_27.BackColor = System.Drawing.Color.Transparent;
            this.chk000_27.CheckedByNumber = 0;
            this.chk000_27.CheckedByStar = "";
            this.chk000_27.CheckedByYN = "N";
            this.chk000_27.Location = new System.Drawing.Point(753, 165);
            this.chk000_27.Name = "chk000_27";
            this.chk000_27.Size = new System.Drawing.Size(15, 14);
            this.chk000_27.TabIndex = 83;
            this.chk000_27.TabStop = false;
            this.chk000_27.UseVisualStyleBackColor = true;
            // 
            // chk000_7
            // 
            this.chk000_7.AutoSize = true;
            this.chk000_7.BackColor = System.Drawing.Color.Transparent;
            this.chk000_7.CheckedByNumber = 0;
            this.chk000_7.CheckedByStar = "";
            this.chk000_7.CheckedByYN = "N";
            this.chk000_7.Location = new System.Drawing.Point(359, 165);
            this.chk000_7.Name = "chk000_7";
            this.chk000_7.Size = new System.Drawing.Size(15, 14);
            this.chk000_7.TabIndex = 83;
            this.chk000_7.TabStop = false;
            this.chk000_7.UseVisualStyleBackColor = true;
            // 
            // chk000_38
            // 
            this.chk000_38.AutoSize = true;
            this.chk000_38.BackColor = System.Drawing.Color.Transparent;
            this.chk000_38.CheckedByNumber = 0;
            this.chk000_38.CheckedByStar = "";
            this.chk000_38.CheckedByYN = "N";
            this.chk000_38.Location = new System.Drawing.Point(753, 385);
            this.chk000_38.Name = "chk000_38";
            this.chk000_38.Size = new System.Drawing.Size(15, 14);
            this.chk000_38.TabIndex = 83;
            this.chk000_38.TabStop = false;
            this.chk000_38.UseVisualStyleBackColor = true;
            // 
            // chk000_18
            // 
            this.chk000_18.AutoSize = true;
            this.chk000_18.BackColor = System.Drawing.Color.Transparent;
            this.chk000_18.CheckedByNumber = 0;
            this.chk000_18.CheckedByStar = "";
            this.chk000_18.CheckedByYN = "N";
            this.chk000_18.Location = new System.Drawing.Point(359, 385);
            this.chk000_18.Name = "chk000_18";
            this.chk000_18.Size = new System.Drawing.Size(15, 14);
            this.chk000_18.TabIndex = 83;
            this.chk000_18.TabStop = false;
            this.chk000_18.UseVisualStyleBackColor = true;
            // 
            // txt000_29
            // 
            this.txt000_29.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_29.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_29.Location = new System.Drawing.Point(711, 202);
            this.txt000_29.MaxLength = 8;
            this.txt000_29.Name = "txt000_29";
            this.txt000_29.ReadOnly = true;
            this.txt000_29.Size = new System.Drawing.Size(36, 21);
            this.txt000_29.TabIndex = 84;
            this.txt000_29.TabStop = false;
            this.txt000_29.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUM;
            // 
            // txt000_9
            // 
            this.txt000_9.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_9.Location = new System.Drawing.Point(317, 202);
            this.txt000_9.MaxLength = 8;
            this.txt000_9.Name = "txt000_9";
            this.txt000_9.ReadOnly = true;
            this.txt000_9.Size = new System.Drawing.Size(36, 21);
            this.txt000_9.TabIndex = 84;
            this.txt000_9.TabStop = false;
            this.txt000_9.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUM;
            // 
            // chk000_34
            // 
            this.chk000_34.AutoSize = true;
            this.chk000_34.BackColor = System.Drawing.Color.Transparent;
            this.chk000_34.CheckedByNumber = 0;
            this.chk000_34.CheckedByStar = "";
            this.chk000_34.CheckedByYN = "N";
            this.chk000_34.Location = new System.Drawing.Point(753, 305);
            this.chk000_34.Name = "chk000_34";
            this.chk000_34.Size = new System.Drawing.Size(15, 14);
            this.chk000_34.TabIndex = 83;
            this.chk000_34.TabStop = false;
            this.chk000_34.UseVisualStyleBackColor = true;
            // 
            // chk000_14
            // 
            this.chk000_14.AutoSize = true;
            this.chk000_14.BackColor = System.Drawing.Color.Transparent;
            this.chk000_14.CheckedByNumber = 0;
            this.chk000_14.CheckedByStar = "";
            this.chk000_14.CheckedByYN = "N";
            this.chk000_14.Location = new System.Drawing.Point(359, 305);
            this.chk000_14.Name = "chk000_14";
            this.chk000_14.Size = new System.Drawing.Size(15, 14);
            this.chk000_14.TabIndex = 83;
            this.chk000_14.TabStop = false;
            this.chk000_14.UseVisualStyleBackColor = true;
            // 
            // txt000_21
            // 
            this.txt000_21.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_21.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_21.Location = new System.Drawing.Point(711, 42);
            this.txt000_21.MaxLength = 8;
            this.txt000_21.Name = "txt000_21";
            this.txt000_21.ReadOnly = true;
            this.txt000_21.Size = new System.Drawing.Size(36, 21);
            this.txt000_21.TabIndex = 84;
            this.txt000_21.TabStop = false;
            this.txt000_21.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUM;
            // 
            // chk000_31
            // 
            this.chk000_31.AutoSize = true;
            this.chk000_31.BackColor = System.Drawing.Color.Transparent;
            this.chk000_31.CheckedByNumber = 0;
            this.chk000_31.CheckedByStar = "";
            this.chk000_31.CheckedByYN = "N";
            this.chk000_31.Location = new System.Drawing.Point(753, 245);
            this.chk000_31.Name = "chk000_31";
            this.chk000_31.Size = new System.Drawing.Size(15, 14);
            this.chk000_31.TabIndex = 83;
            this.chk000_31.TabStop = false;
            this.chk000_31.UseVisualStyleBackColor = true;
            // 
            // txt000_1
            // 
            this.txt000_1.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000_1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000_1.Location = new System.Drawing.Point(317, 42);
            this.txt000_1.MaxLength = 8;
            this.txt000_1.Name = "txt000_1";
            this.txt000_1.ReadOnly = true;
            this.txt000_1.Size = new System.Drawing.Size(36, 21);
            this.txt000_1.TabIndex = 84;
            this.txt000_1.TabStop = false;
            this.txt000_1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUM;
            // 
            // chk000_37
            // 
            this.chk000_37.AutoSize = true;
            this.chk000_37.BackColor = System.Drawing.Color.Transparent;
            this.chk000_37.CheckedByNumber = 0;
            this.chk000_37.CheckedByStar = "";
            this.chk000_37.CheckedByYN = "N";
            this.chk000_37.Location = new System.Drawing.Point(753, 364);
            this.chk000_37.Name = "chk000_37";
            this.chk000_37.Size = new System.Drawing.Size(15, 14);
            this.chk000_37.TabIndex = 83;
            this.chk000_37.TabStop = false;
            this.chk000_37.UseVisualStyleBackColor = true;
            // 
            // chk000_11
            // 
            this.chk000_11.AutoSize = true;
            this.chk000_11.BackColor = System.Drawing.Color.Transparent;
            this.chk000_11.CheckedByNumber = 0;
            this.chk000_11.CheckedByStar = "";
            this.chk000_11.CheckedByYN = "N";
            this.chk000_11.Location = new System.Drawing.Point(359, 245);
            this.chk000_11.Name = "chk000_11";
            this.chk000_11.Size = new System.Drawing.Size(15, 14);
            this.chk000_11.TabIndex = 83;
            this.chk000_11.TabStop = false;
            this.chk000_11.UseVisualStyleBackColor = true;
            // 
            // chk000_26
            // 
            this.chk000_26.AutoSize = true;
            this.chk000_26.BackColor = System.Drawing.Color.Transparent;
            this.chk000_26.CheckedByNumber = 0;
            this.chk000_26.CheckedByStar = "";
            this.chk000_26.CheckedByYN = "N";
            this.chk000_26.Location = new System.Drawing.Point(753, 145);
            this.chk000_26.Name = "chk000_26";
            this.chk000_26.Size = new System.Drawing.Size(15, 14);
            this.chk000_26.TabIndex = 83;
            this.chk000_26.TabStop = false;
            this.chk000_26.UseVisualStyleBackColor = true;
            // 
            // chk000_17
            // 
            this.chk000_17.AutoSize = true;
            this.chk000_17.BackColor = System.Drawing.Color.Transparent;
            this.chk000_17.CheckedByNumber = 0;
            this.chk000_17.CheckedByStar = "";
            this.chk000_17.CheckedByYN = "N";
            this.chk000_17.Location = new System.Drawing.Point(359, 364);
            this.chk000_17.Name = "chk000_17";
            this.chk000_17.Size = new System.Drawing.Size(15, 14);
            this.chk000_17.TabIndex = 83;
            this.chk000_17.TabStop = false;
            this.chk000_17.UseVisualStyleBackColor = true;
            // 
            // chk000_33
            // 
            this.chk000_33.AutoSize = true;
            this.chk000_33.BackColor = System.Drawing.Color.Transparent;
            this.chk000_33.CheckedByNumber = 0;
            this.chk000_33.CheckedByStar = "";
            this.chk000_33.CheckedByYN = "N";
            this.chk000_33.Location = new System.Drawing.Point(753, 285);
            this.chk000_33.Name = "chk000_33";
            this.chk000_33.Size = new System.Drawing.Size(15, 14);
            this.chk000_33.TabIndex = 83;
            this.chk000_33.TabStop = false;
            this.chk000_33.UseVisualStyleBackColor = true;
            // 
            // chk000_6
            // 
            this.chk000_6.AutoSize = true;
            this.chk000_6.BackColor = System.Drawing.Color.Transparent;
            this.chk000_6.CheckedByNumber = 0;
            this.chk000_6.CheckedByStar = "";
            this.chk000_6.CheckedByYN = "N";
            this.chk000_6.Location = new System.Drawing.Point(359, 145);
            this.chk000_6.Name = "chk000_6";
            this.chk000_6.Size = new System.Drawing.Size(15, 14);
            this.chk000_6.TabIndex = 83;
            this.chk000_6.TabStop = false;
            this.chk000_6.UseVisualStyleBackColor = true;
            // 
            // chk000_23
            // 
            this.chk000_23.AutoSize = true;
            this.chk000_23.BackColor = System.Drawing.Color.Transparent;
            this.chk000_23.CheckedByNumber = 0;
            this.chk000_23.CheckedByStar = "";
            this.chk000_23.CheckedByYN = "N";
            this.chk000_23.Location = new System.Drawing.Point(753, 86);
            this.chk000_23.Name = "chk000_23";
            this.chk000_23.Size = new System.Drawing.Size(15, 14);
            this.chk000_23.TabIndex = 83;
            this.chk000_23.TabStop = false;
            this.chk000_23.UseVisualStyleBackColor = true;
            // 
            // chk000_13
            // 
            this.chk000_13.AutoSize = true;
            this.chk000_13.BackColor = System.Drawing.Color.Transparent;
            this.chk000_13.CheckedByNumber = 0;
            this.chk000_13.CheckedByStar = "";
            this.chk000_13.CheckedByYN = "N";
            this.chk000_13.Location = new System.Drawing.Point(359, 285);
            this.chk000_13.Name = "chk000_13";
            this.chk000_13.Size = new System.Drawing.Size(15, 14);
            this.chk000_13.TabIndex = 83;
            this.chk000_13.TabStop = false;
            this.chk000_13.UseVisualStyleBackColor = true;
            // 
            // chk000_30
            // 
            this.chk000_30.AutoSize = true;
            this.chk000_30.BackColor = System.Drawing.Color.Transparent;
            this.chk000_30.CheckedByNumber = 0;
            this.chk000_30.CheckedByStar = "";
            this.chk000_30.CheckedByYN = "N";
            this.chk000_30.Location = new System.Drawing.Point(753, 225);
            this.chk000_30.Name = "chk000_30";
            this.chk000_30.Size = new System.Drawing.Size(15, 14);
            this.chk000_30.TabIndex = 83;
            this.chk000_30.TabStop = false;
            this.chk000_30.UseVisualStyleBackColor = true;
            // 
            // chk000_3
            // 
            this.chk000_3.AutoSize = true;
            this.chk000_3.BackColor = System.Drawing.Color.Transparent;
            this.chk000_3.CheckedByNumber = 0;
            this.chk000_3.CheckedByStar = "";
            this.chk000_3.CheckedByYN = "N";
            this.chk000_3.Location = new System.Drawing.Point(359, 86);
            this.chk000_3.Name = "chk000_3";
            this.chk000_3.Size = new System.Drawing.Size(15, 14);
            this.chk000_3.TabIndex = 83;
            this.chk000_3.TabStop = false;
            this.chk000_3.UseVisualStyleBackColor = true;
            // 
            // chk000_25
            // 
            this.chk000_25.AutoSize = true;
            this.chk000_25.BackColor = System.Drawing.Color.Transparent;
            this.chk000_25.CheckedByNumber = 0;
            this.chk000_25.CheckedByStar = "";
            this.chk000_25.CheckedByYN = "N";
            this.chk000_25.Location = new System.Drawing.Point(753, 125);
            this.chk000_25.Name = "chk000_25";
            this.chk000_25.Size = new System.Drawing.Size(15, 14);
            this.chk000_25.TabIndex = 83;
            this.chk000_25.TabStop = false;
            this.chk000_25.UseVisualStyleBackColor = true;
            // 
            // chk000_10
            // 
            this.chk000_10.AutoSize = true;
            this.chk000_10.BackColor = System.Drawing.Color.Transparent;
            this.chk000_10.CheckedByNumber = 0;
            this.chk000_10.CheckedByStar = "";
            this.chk000_10.CheckedByYN = "N";
            this.chk000_10.Location = new System.Drawing.Point(359, 225);
            this.chk000_10.Name = "chk000_10";
            this.chk000_10.Size = new System.Drawing.Size(15, 14);
            this.chk000_10.TabIndex = 83;
            this.chk000_10.TabStop = false;
            this.chk000_10.UseVisualStyleBackColor = true;
            // 
            // chk000_29
            // 
            this.chk000_29.AutoSize = true;
            this.chk000_29.BackColor = System.Drawing.Color.Transparent;
            this.chk000_29.CheckedByNumber = 0;
            this.chk000_29.CheckedByStar = "";
            this.chk000_29.CheckedByYN = "N";
            this.chk000_29.Location = new System.Drawing.Point(753, 205);
            this.chk000_29.Name = "chk000_29";
            this.chk000_29.Size = new System.Drawing.Size(15, 14);
            this.chk000_29.TabIndex = 83;
            this.chk000_29.TabStop = false;
            this.chk000_29.UseVisualStyleBackColor = true;
            // 
            // chk000_5
            // 
            this.chk000_5.AutoSize = true;
            this.chk000_5.BackColor = System.Drawing.Color.Transparent;
            this.chk000_5.CheckedByNumber = 0;
            this.chk000_5.CheckedByStar = "";
            this.chk000_5.CheckedByYN = "N";
            this.chk000_5.Location = new System.Drawing.Point(359, 125);
            this.chk000_5.Name = "chk000_5";
            this.chk000_5.Size = new System.Drawing.Size(15, 14);
            this.chk000_5.TabIndex = 83;
            this.chk000_5.TabStop = false;
            this.chk000_5.UseVisualStyleBackColor = true;
            // 
            // chk000_22
            // 
            this.chk000_22.AutoSize = true;
            this.chk000_22.BackColor = System.Drawing.Color.Transparent;
            this.chk000_22.CheckedByNumber = 0;
            this.chk000_22.CheckedByStar = "";
            this.chk000_22.CheckedByYN = "N";
            this.chk000_22.Location = new System.Drawing.Point(753, 66);
            this.chk000_22.Name = "chk000_22";
            this.chk000_22.Size = new System.Drawing.Size(15, 14);
            this.chk000_22.TabIndex = 83;
            this.chk000_22.TabStop = false;
            this.chk000_22.UseVisualStyleBackColor = true;
            // 
            // chk000_9
            // 
            this.chk000_9.AutoSize = true;
            this.chk000_9.BackColor = System.Drawing.Color.Transparent;
            this.chk000_9.CheckedByNumber = 0;
            this.chk000_9.CheckedByStar = "";
            this.chk000_9.CheckedByYN = "N";
            this.chk000_9.Location = new System.Drawing.Point(359, 205);
            this.chk000_9.Name = "chk000_9";
            this.chk000_9.Size = new System.Drawing.Size(15, 14);
            this.chk000_9.TabIndex = 83;
            this.chk000_9.TabStop = false;
            this.chk000_9.UseVisualStyleBackColor = true;
            // 
            // chk000_21
            // 
            this.chk000_21.AutoSize = true;
            this.chk000_21.BackColor = System.Drawing.Color.Transparent;
            this.chk000_21.CheckedByNumber = 0;
            this.chk000_21.CheckedByStar = "";
            this.chk000_21.CheckedByYN = "N";
            this.chk000_21.Location = new System.Drawing.Point(753, 45);
            this.chk000_21.Name = "chk000_21";
            this.chk000_21.Size = new System.Drawing.Size(15, 14);
            this.chk000_21.TabIndex = 83;
            this.chk000_21.TabStop = false;
            this.chk000_21.UseVisualStyleBackColor = true;
            // 
            // chk000_2
            // 
            this.chk000_2.AutoSize = true;
            this.chk000_2.BackColor = System.Drawing.Color.Transparent;
            this.chk000_2.CheckedByNumber = 0;
            this.chk000_2.CheckedByStar = "";
            this.chk000_2.CheckedByYN = "N";
            this.chk000_2.Location = new System.Drawing.Point(359, 66);
            this.chk000_2.Name = "chk000_2";
            this.chk000_2.Size = new System.Drawing.Size(15, 14);
            this.chk000_2.TabIndex = 83;
            this.chk000_2.TabStop = false;
            this.chk000_2.UseVisualStyleBackColor = true;
            this.chk000_2.CheckedChanged += new System.EventHandler(this.chk000_2_CheckedChanged);
            // 
            // chk000_1
            // 
            this.chk000_1.AutoSize = true;
            this.chk000_1.BackColor = System.Drawing.Color.Transparent;
            this.chk000_1.CheckedByNumber = 0;
            this.chk000_1.CheckedByStar = "";
            this.chk000_1.CheckedByYN = "N";
            this.chk000_1.Location = new System.Drawing.Point(359, 45);
            this.chk000_1.Name = "chk000_1";
            this.chk000_1.Size = new System.Drawing.Size(15, 14);
            this.chk000_1.TabIndex = 83;
            this.chk000_1.TabStop = false;
            this.chk000_1.UseVisualStyleBackColor = true;
            this.chk000_1.CheckedChanged += new System.EventHandler(this.chk000_1_CheckedChanged_1);
            // 
            // dimodeLabel40
            // 
            this.dimodeLabel40.AutoSize = true;
            this.dimodeLabel40.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel40.Location = new System.Drawing.Point(400, 423);
            this.dimodeLabel40.Name = "dimodeLabel40";
            this.dimodeLabel40.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel40.TabIndex = 82;
            this.dimodeLabel40.Text = "40";
            this.dimodeLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel39
            // 
            this.dimodeLabel39.AutoSize = true;
            this.dimodeLabel39.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel39.Location = new System.Drawing.Point(400, 403);
            this.dimodeLabel39.Name = "dimodeLabel39";
            this.dimodeLabel39.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel39.TabIndex = 82;
            this.dimodeLabel39.Text = "39";
            this.dimodeLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel38
            // 
            this.dimodeLabel38.AutoSize = true;
            this.dimodeLabel38.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel38.Location = new System.Drawing.Point(400, 383);
            this.dimodeLabel38.Name = "dimodeLabel38";
            this.dimodeLabel38.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel38.TabIndex = 82;
            this.dimodeLabel38.Text = "38";
            this.dimodeLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel37
            // 
            this.dimodeLabel37.AutoSize = true;
            this.dimodeLabel37.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel37.Location = new System.Drawing.Point(400, 364);
            this.dimodeLabel37.Name = "dimodeLabel37";
            this.dimodeLabel37.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel37.TabIndex = 82;
            this.dimodeLabel37.Text = "37";
            this.dimodeLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel36
            // 
            this.dimodeLabel36.AutoSize = true;
            this.dimodeLabel36.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel36.Location = new System.Drawing.Point(400, 344);
            this.dimodeLabel36.Name = "dimodeLabel36";
            this.dimodeLabel36.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel36.TabIndex = 82;
            this.dimodeLabel36.Text = "36";
            this.dimodeLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel35
            // 
            this.dimodeLabel35.AutoSize = true;
            this.dimodeLabel35.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel35.Location = new System.Drawing.Point(400, 324);
            this.dimodeLabel35.Name = "dimodeLabel35";
            this.dimodeLabel35.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel35.TabIndex = 82;
            this.dimodeLabel35.Text = "35";
            this.dimodeLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel34
            // 
            this.dimodeLabel34.AutoSize = true;
            this.dimodeLabel34.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel34.Location = new System.Drawing.Point(400, 304);
            this.dimodeLabel34.Name = "dimodeLabel34";
            this.dimodeLabel34.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel34.TabIndex = 82;
            this.dimodeLabel34.Text = "34";
            this.dimodeLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel33
            // 
            this.dimodeLabel33.AutoSize = true;
            this.dimodeLabel33.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel33.Location = new System.Drawing.Point(400, 284);
            this.dimodeLabel33.Name = "dimodeLabel33";
            this.dimodeLabel33.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel33.TabIndex = 82;
            this.dimodeLabel33.Text = "33";
            this.dimodeLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel32
            // 
            this.dimodeLabel32.AutoSize = true;
            this.dimodeLabel32.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel32.Location = new System.Drawing.Point(400, 264);
            this.dimodeLabel32.Name = "dimodeLabel32";
            this.dimodeLabel32.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel32.TabIndex = 82;
            this.dimodeLabel32.Text = "32";
            this.dimodeLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel31
            // 
            this.dimodeLabel31.AutoSize = true;
            this.dimodeLabel31.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel31.Location = new System.Drawing.Point(400, 244);
            this.dimodeLabel31.Name = "dimodeLabel31";
            this.dimodeLabel31.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel31.TabIndex = 82;
            this.dimodeLabel31.Text = "31";
            this.dimodeLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel30
            // 
            this.dimodeLabel30.AutoSize = true;
            this.dimodeLabel30.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel30.Location = new System.Drawing.Point(400, 224);
            this.dimodeLabel30.Name = "dimodeLabel30";
            this.dimodeLabel30.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel30.TabIndex = 82;
            this.dimodeLabel30.Text = "30";
            this.dimodeLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel29
            // 
            this.dimodeLabel29.AutoSize = true;
            this.dimodeLabel29.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel29.Location = new System.Drawing.Point(400, 204);
            this.dimodeLabel29.Name = "dimodeLabel29";
            this.dimodeLabel29.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel29.TabIndex = 82;
            this.dimodeLabel29.Text = "29";
            this.dimodeLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel28
            // 
            this.dimodeLabel28.AutoSize = true;
            this.dimodeLabel28.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel28.Location = new System.Drawing.Point(400, 184);
            this.dimodeLabel28.Name = "dimodeLabel28";
            this.dimodeLabel28.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel28.TabIndex = 82;
            this.dimodeLabel28.Text = "28";
            this.dimodeLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel27
            // 
            this.dimodeLabel27.AutoSize = true;
            this.dimodeLabel27.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel27.Location = new System.Drawing.Point(400, 164);
            this.dimodeLabel27.Name = "dimodeLabel27";
            this.dimodeLabel27.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel27.TabIndex = 82;
            this.dimodeLabel27.Text = "27";
            this.dimodeLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel46
            // 
            this.dimodeLabel46.AutoSize = true;
            this.dimodeLabel46.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel46.Location = new System.Drawing.Point(527, 27);
            this.dimodeLabel46.Name = "dimodeLabel46";
            this.dimodeLabel46.Size = new System.Drawing.Size(79, 12);
            this.dimodeLabel46.TabIndex = 0;
            this.dimodeLabel46.Text = "이름 / 배우자";
            // 
            // dimodeLabel42
            // 
            this.dimodeLabel42.AutoSize = true;
            this.dimodeLabel42.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel42.Location = new System.Drawing.Point(134, 27);
            this.dimodeLabel42.Name = "dimodeLabel42";
            this.dimodeLabel42.Size = new System.Drawing.Size(79, 12);
            this.dimodeLabel42.TabIndex = 0;
            this.dimodeLabel42.Text = "이름 / 배우자";
            // 
            // dimodeLabel45
            // 
            this.dimodeLabel45.AutoSize = true;
            this.dimodeLabel45.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel45.Location = new System.Drawing.Point(654, 27);
            this.dimodeLabel45.Name = "dimodeLabel45";
            this.dimodeLabel45.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel45.TabIndex = 0;
            this.dimodeLabel45.Text = "금액";
            // 
            // dimodeLabel44
            // 
            this.dimodeLabel44.AutoSize = true;
            this.dimodeLabel44.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel44.Location = new System.Drawing.Point(430, 27);
            this.dimodeLabel44.Name = "dimodeLabel44";
            this.dimodeLabel44.Size = new System.Drawing.Size(66, 12);
            this.dimodeLabel44.TabIndex = 0;
            this.dimodeLabel44.Text = "ID (바코드)";
            // 
            // dimodeLabel43
            // 
            this.dimodeLabel43.AutoSize = true;
            this.dimodeLabel43.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel43.Location = new System.Drawing.Point(261, 27);
            this.dimodeLabel43.Name = "dimodeLabel43";
            this.dimodeLabel43.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel43.TabIndex = 0;
            this.dimodeLabel43.Text = "금액";
            // 
            // dimodeLabel41
            // 
            this.dimodeLabel41.AutoSize = true;
            this.dimodeLabel41.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel41.Location = new System.Drawing.Point(37, 27);
            this.dimodeLabel41.Name = "dimodeLabel41";
            this.dimodeLabel41.Size = new System.Drawing.Size(66, 12);
            this.dimodeLabel41.TabIndex = 0;
            this.dimodeLabel41.Text = "ID (바코드)";
            // 
            // dimodeLabel26
            // 
            this.dimodeLabel26.AutoSize = true;
            this.dimodeLabel26.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel26.Location = new System.Drawing.Point(400, 144);
            this.dimodeLabel26.Name = "dimodeLabel26";
            this.dimodeLabel26.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel26.TabIndex = 82;
            this.dimodeLabel26.Text = "26";
            this.dimodeLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel25
            // 
            this.dimodeLabel25.AutoSize = true;
            this.dimodeLabel25.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel25.Location = new System.Drawing.Point(400, 124);
            this.dimodeLabel25.Name = "dimodeLabel25";
            this.dimodeLabel25.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel25.TabIndex = 82;
            this.dimodeLabel25.Text = "25";
            this.dimodeLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel24
            // 
            this.dimodeLabel24.AutoSize = true;
            this.dimodeLabel24.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel24.Location = new System.Drawing.Point(400, 104);
            this.dimodeLabel24.Name = "dimodeLabel24";
            this.dimodeLabel24.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel24.TabIndex = 82;
            this.dimodeLabel24.Text = "24";
            this.dimodeLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel23
            // 
            this.dimodeLabel23.AutoSize = true;
            this.dimodeLabel23.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel23.Location = new System.Drawing.Point(400, 84);
            this.dimodeLabel23.Name = "dimodeLabel23";
            this.dimodeLabel23.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel23.TabIndex = 82;
            this.dimodeLabel23.Text = "23";
            this.dimodeLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel22
            // 
            this.dimodeLabel22.AutoSize = true;
            this.dimodeLabel22.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel22.Location = new System.Drawing.Point(400, 64);
            this.dimodeLabel22.Name = "dimodeLabel22";
            this.dimodeLabel22.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel22.TabIndex = 82;
            this.dimodeLabel22.Text = "22";
            this.dimodeLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel21
            // 
            this.dimodeLabel21.AutoSize = true;
            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel21.Location = new System.Drawing.Point(400, 44);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel21.TabIndex = 82;
            this.dimodeLabel21.Text = "21";
            this.dimodeLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel20
            // 
            this.dimodeLabel20.AutoSize = true;
            this.dimodeLabel20.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel20.Location = new System.Drawing.Point(6, 423);
            this.dimodeLabel20.Name = "dimodeLabel20";
            this.dimodeLabel20.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel20.TabIndex = 82;
            this.dimodeLabel20.Text = "20";
            this.dimodeLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.AutoSize = true;
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.Location = new System.Drawing.Point(6, 403);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel19.TabIndex = 82;
            this.dimodeLabel19.Text = "19";
            this.dimodeLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.Location = new System.Drawing.Point(6, 383);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel18.TabIndex = 82;
            this.dimodeLabel18.Text = "18";
            this.dimodeLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(6, 364);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel17.TabIndex = 82;
            this.dimodeLabel17.Text = "17";
            this.dimodeLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.Location = new System.Drawing.Point(6, 344);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel16.TabIndex = 82;
            this.dimodeLabel16.Text = "16";
            this.dimodeLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.Location = new System.Drawing.Point(6, 324);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel15.TabIndex = 82;
            this.dimodeLabel15.Text = "15";
            this.dimodeLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.Location = new System.Drawing.Point(6, 304);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel14.TabIndex = 82;
            this.dimodeLabel14.Text = "14";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.Location = new System.Drawing.Point(6, 284);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel13.TabIndex = 82;
            this.dimodeLabel13.Text = "13";
            this.dimodeLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Location = new System.Drawing.Point(6, 264);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel12.TabIndex = 82;
            this.dimodeLabel12.Text = "12";
            this.dimodeLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Location = new System.Drawing.Point(6, 244);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel11.TabIndex = 82;
            this.dimodeLabel11.Text = "11";
            this.dimodeLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Location = new System.Drawing.Point(6, 224);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel10.TabIndex = 82;
            this.dimodeLabel10.Text = "10";
            this.dimodeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Location = new System.Drawing.Point(12, 204);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(11, 12);
            this.dimodeLabel9.TabIndex = 82;
            this.dimodeLabel9.Text = "9";
            this.dimodeLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(12, 184);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(11, 12);
            this.dimodeLabel8.TabIndex = 82;
            this.dimodeLabel8.Text = "8";
            this.dimodeLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(12, 164);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(11, 12);
            this.dimodeLabel7.TabIndex = 82;
            this.dimodeLabel7.Text = "7";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(12, 144);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(11, 12);
            this.dimodeLabel6.TabIndex = 82;
            this.dimodeLabel6.Text = "6";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(12, 124);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(11, 12);
            this.dimodeLabel5.TabIndex = 82;
            this.dimodeLabel5.Text = "5";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(12, 104);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(11, 12);
            this.dimodeLabel4.TabIndex = 82;
            this.dimodeLabel4.Text = "4";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(12, 84);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(11, 12);
            this.dimodeLabel3.TabIndex = 82;
            this.dimodeLabel3.Text = "3";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(12, 64);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(11, 12);
            this.dimodeLabel2.TabIndex = 82;
            this.dimodeLabel2.Text = "2";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(12, 44);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(11, 12);
            this.dimodeLabel1.TabIndex = 82;
            this.dimodeLabel1.Text = "1";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNAME40
            // 
            this.txtNAME40.BackColor = System.Drawing.SystemColors.Window;
            this.txtNAME40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNAME40.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNAME40.Location = new System.Drawing.Point(509, 421);
            this.txtNAME40.MaxLength = 255;
            this.txtNAME40.Name = "txtNAME40";
            this.txtNAME40.Size = new System.Drawing.Size(114, 21);
            this.txtNAME40.TabIndex = 81;
            this.txtNAME40.TabStop = false;
            this.txtNAME40.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NONE;
            // 
            // txtNAME20
            // 
            this.txtNAME20.BackColor = System.Drawing.SystemColors.Window;
            this.txtNAME20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNAME20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNAME20.Location = new System.Drawing.Point(115, 421);
            this.txtNAME20.MaxLength = 255;
            this.txtNAME20.Name = "txtNAME20";
            this.txtNAME20.Size = new System.Drawing.Size(114, 21);
            this.txtNAME20.TabIndex = 81;
            this.txtNAME20.TabStop = false;
            this.txtNAME20.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NONE;
        }
    }
}
