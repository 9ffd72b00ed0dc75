using System.Drawing;

namespace BraneVex.Forms.수입기록 {
    partial class 헌금바코드입력김귀환 {
        /// <summary>
        /// All money boxes share txtMONEY1_KeyDown; dimodeGroupBox1 ends at child index 0.
        /// </summary>
        private void InitializeComponentPart6() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(헌금바코드입력김귀환));

			this.txtMONEY22.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtMONEY22.Location = new System.Drawing.Point(629, 62);
			this.txtMONEY22.MaxLength = 15;
			this.txtMONEY22.Name = "txtMONEY22";
			this.txtMONEY22.Size = new System.Drawing.Size(80, 21);
			this.txtMONEY22.TabIndex = 24;
			this.txtMONEY22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMONEY22.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
			this.txtMONEY22.TextChanged += new System.EventHandler(this.txtMONEY22_TextChanged);
			this.txtMONEY22.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY1_KeyDown);

			this.txtMONEY2.BackColor = System.Drawing.SystemColors.Window;
			this.txtMONEY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMONEY2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtMONEY2.Location = new System.Drawing.Point(235, 62);
			this.txtMONEY2.MaxLength = 15;
			this.txtMONEY2.Name = "txtMONEY2";
			this.txtMONEY2.Size = new System.Drawing.Size(80, 21);
			this.txtMONEY2.TabIndex = 24;
			this.txtMONEY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMONEY2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
			this.txtMONEY2.TextChanged += new System.EventHandler(this.txtMONEY2_TextChanged);
			this.txtMONEY2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY1_KeyDown);

			this.txtNAME21.BackColor = System.Drawing.SystemColors.Window;
			this.txtNAME21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNAME21.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtNAME21.Location = new System.Drawing.Point(509, 42);
			this.txtNAME21.MaxLength = 255;
			this.txtNAME21.Name = "txtNAME21";
			this.txtNAME21.Size = new System.Drawing.Size(114, 21);
			this.txtNAME21.TabIndex = 22;
			this.txtNAME21.TabStop = false;
			this.txtNAME21.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;

			this.txtNAME1.BackColor = System.Drawing.SystemColors.Window;
			this.txtNAME1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNAME1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtNAME1.Location = new System.Drawing.Point(115, 42);
			this.txtNAME1.MaxLength = 255;
			this.txtNAME1.Name = "txtNAME1";
			this.txtNAME1.Size = new System.Drawing.Size(114, 21);
			this.txtNAME1.TabIndex = 22;
			this.txtNAME1.TabStop = false;
			this.txtNAME1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;

			this.txtID21.BackColor = System.Drawing.SystemColors.Window;
			this.txtID21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtID21.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtID21.Location = new System.Drawing.Point(423, 42);
			this.txtID21.MaxLength = 15;
			this.txtID21.Name = "txtID21";
			this.txtID21.Size = new System.Drawing.Size(80, 21);
			this.txtID21.TabIndex = 20;
			this.txtID21.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
			this.txtID21.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtID21_KeyDown);

			this.txtID1.BackColor = System.Drawing.SystemColors.Window;
			this.txtID1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtID1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtID1.ImeMode = System.Windows.Forms.ImeMode.Alpha;
			this.txtID1.Location = new System.Drawing.Point(29, 42);
			this.txtID1.MaxLength = 15;
			this.txtID1.Name = "txtID1";
			this.txtID1.Size = new System.Drawing.Size(80, 21);
			this.txtID1.TabIndex = 20;
			this.txtID1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
			this.txtID1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtID1_KeyDown);
			this.txtID1.Leave += new System.EventHandler(this.txtID1_Leave);

			this.txtMONEY21.BackColor = System.Drawing.SystemColors.Window;
			this.txtMONEY21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMONEY21.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtMONEY21.Location = new System.Drawing.Point(629, 42);
			this.txtMONEY21.MaxLength = 15;
			this.txtMONEY21.Name = "txtMONEY21";
			this.txtMONEY21.Size = new System.Drawing.Size(80, 21);
			this.txtMONEY21.TabIndex = 20;
			this.txtMONEY21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMONEY21.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
			this.txtMONEY21.TextChanged += new System.EventHandler(this.txtMONEY21_TextChanged);
			this.txtMONEY21.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY1_KeyDown);

			this.txtMONEY1.BackColor = System.Drawing.SystemColors.Window;
			this.txtMONEY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMONEY1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtMONEY1.Location = new System.Drawing.Point(235, 42);
			this.txtMONEY1.MaxLength = 15;
			this.txtMONEY1.Name = "txtMONEY1";
			this.txtMONEY1.Size = new System.Drawing.Size(80, 21);
			this.txtMONEY1.TabIndex = 20;
			this.txtMONEY1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMONEY1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
			this.txtMONEY1.TextChanged += new System.EventHandler(this.txtMONEY1_TextChanged);
			this.txtMONEY1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY1_KeyDown);
			// txtPerTotal
			this.txtPerTotal.BackColor = System.Drawing.SystemColors.Window;
			this.txtPerTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPerTotal.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtPerTotal.Location = new System.Drawing.Point(520, 595);
			this.txtPerTotal.MaxLength = 15;
			this.txtPerTotal.Name = "txtPerTotal";
			this.txtPerTotal.Size = new System.Drawing.Size(126, 26);
			this.txtPerTotal.TabIndex = 173;
			this.txtPerTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPerTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
			this.txtPerTotal.TextChanged += new System.EventHandler(this.txtPerTotal_TextChanged);
			// lbl6
			this.lbl6.AutoSize = true;
			this.lbl6.BackColor = System.Drawing.Color.Gainsboro;
			this.lbl6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lbl6.Location = new System.Drawing.Point(488, 601);
			this.lbl6.Name = "lbl6";
			this.lbl6.Size = new System.Drawing.Size(29, 12);
			this.lbl6.TabIndex = 172;
			this.lbl6.Text = "합계";
			// btnNew
			this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
			this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnNew.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.그린화살표;
			this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.확인;
			this.btnNew.FlatAppearance.BorderSize = 0;
			this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnNew.ForeColor = System.Drawing.Color.White;
			this.btnNew.Location = new System.Drawing.Point(648, 594);
			this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.등록저장확인;
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(150, 29);
			this.btnNew.TabIndex = 83;
			this.btnNew.Text = "등록(F12)";
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);

			this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comboMonth.FormattingEnabled = true;
			this.comboMonth.Location = new System.Drawing.Point(1118, 12);
			this.comboMonth.Name = "comboMonth";
			this.comboMonth.Size = new System.Drawing.Size(88, 20);
			this.comboMonth.TabIndex = 270;
			this.comboMonth.Visible = false;

			this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
			this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.timeIODateEnd.Location = new System.Drawing.Point(1118, 53);
			this.timeIODateEnd.Name = "timeIODateEnd";
			this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
			this.timeIODateEnd.TabIndex = 269;
			this.timeIODateEnd.Value = "2009-11-02";
			this.timeIODateEnd.Visible = false;

			this.comboInputCodeSearch.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.comboInputCodeSearch.FormattingEnabled = true;
			this.comboInputCodeSearch.Location = new System.Drawing.Point(1278, 17);
			this.comboInputCodeSearch.Name = "comboInputCodeSearch";
			this.comboInputCodeSearch.Size = new System.Drawing.Size(59, 27);
			this.comboInputCodeSearch.TabIndex = 229;
			this.comboInputCodeSearch.Text = "검색용도임";
			this.comboInputCodeSearch.Visible = false;

			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(805, 638);
			this.Controls.Add(this.dimodeGroupBox1);
			this.Controls.Add(this.dimodeGroupBox2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "헌금바코드입력";
			this.Text = "헌금바코드입력";
			this.Load += new System.EventHandler(this.헌금바코드입력_Load);
			this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
			this.Controls.SetChildIndex(this.dimodeGroupBox2, 0);
			this.Controls.SetChildIndex(this.dimodeGroupBox1, 0);
			this.dimodeGroupBoxFill1.ResumeLayout(false);
			this.dimodeGroupBoxFill1.PerformLayout();
			this.dimodeGroupBox2.ResumeLayout(false);
			this.dimodeGroupBox2.PerformLayout();
			this.dimodeGroupBox1.ResumeLayout(false);
			this.dimodeGroupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
    }
}
