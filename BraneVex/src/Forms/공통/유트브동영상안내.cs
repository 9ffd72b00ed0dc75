/*
 * Shows a help window in which each of eight buttons opens one fixed YouTube address through
 * Process.Start, and two more controls open a channel page. Each button sits alone in a panel, one
 * panel per row of a single table column. SetData hides panels by a string key so that only the
 * matching topics remain. Play calls a chosen click handler directly without showing the form.
 * Every handler catches its own exceptions and reports them through the base form's DisplayError,
 * and the form keeps no state apart from its controls.
 */
#region USING

using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using IxveNix;
using IxveNix.Win;
using IxveNix.Win.Controls;
using System.Windows.Forms;


#endregion

namespace BraneVex.Forms.공통
{
	/// <summary>
	/// Help window whose buttons each open one tutorial video. A caller narrows the list with
	/// SetData or starts a video with Play.
	/// </summary>
	public class 유트브동영상안내 : DimodeBaseSDI_NoGBFill
	{
		#region ▶ Contols

		/// <summary>
		/// The panels, not the buttons, are what SetData hides, so a button's own Visible stays
		/// true while its row is hidden.
		/// </summary>
		private IxveNix.Win.Controls.DimodePanel dimodePanel100;
		private IxveNix.Win.Controls.DimodePanel dimodePanel120;
		private IxveNix.Win.Controls.DimodePanel dimodePanel130;
		private IxveNix.Win.Controls.DimodePanel dimodePanel140;
		private IxveNix.Win.Controls.DimodePanel dimodePanel300;
		private IxveNix.Win.Controls.DimodePanel dimodePanel200;
		private IxveNix.Win.Controls.DimodePanel dimodePanel400;
		private IxveNix.Win.Controls.DimodePanel dimodePanel410;
		/// <summary>
		/// dimodeFlatButton110 sits in dimodePanel100, and every other button sits in the panel
		/// that has the same number.
		/// </summary>
		private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton110;
		private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton120;
		private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton130;
		private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton300;
		private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton200;
		private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton140;
		private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton410;
		private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton400;
		private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanel1;
		/// <summary>
		/// This icon label and dimodeLabel3 next to it form the channel link, and their click
		/// handlers open the same address.
		/// </summary>
		private IxveNix.Win.Controls.DimodeLabel lblYou;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
		/// <summary>
		/// Created first in InitializeComponent and released in Dispose, this container holds
		/// components that are registered with it rather than added as child controls.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        #endregion

		#region ▶ Initialize & Disposing

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			// components exists only after InitializeComponent, so the check avoids a null call if
			// disposal happens before that.
			if ( disposing && components != null )
			{
				// Disposes whatever was registered with the container, while the child controls in
				// Controls are disposed by the base form.
				components.Dispose();
			}
            // Runs after the container is released and in every case, so the base form always gets
            // its own cleanup even when disposing is false.
            base.Dispose(disposing);
		}

		#endregion

		#region ▶ Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodePanel100 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeFlatButton110 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanel410 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeFlatButton410 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanel120 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeFlatButton120 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanel400 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeFlatButton400 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanel130 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeFlatButton130 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanel300 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeFlatButton300 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanel200 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeFlatButton200 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanel140 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeFlatButton140 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeTableLayoutPanel1.SuspendLayout();
            this.dimodePanel100.SuspendLayout();
            this.dimodePanel410.SuspendLayout();
            this.dimodePanel120.SuspendLayout();
            this.dimodePanel400.SuspendLayout();
            this.dimodePanel130.SuspendLayout();
            this.dimodePanel300.SuspendLayout();
            this.dimodePanel200.SuspendLayout();
            this.dimodePanel140.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeTableLayoutPanel1
            // 
            this.dimodeTableLayoutPanel1.BackgroundImage = global::BraneVex.Properties.Resources.LoginBackground_170823;
            this.dimodeTableLayoutPanel1.ColumnCount = 2;
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 81.72485F));
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.27515F));
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel100, 0, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel410, 0, 7);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel120, 0, 1);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel400, 0, 6);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel130, 0, 2);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel300, 0, 5);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel200, 0, 4);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel140, 0, 3);
            this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(29, 67);
            this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
            this.dimodeTableLayoutPanel1.RowCount = 8;
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(487, 450);
            this.dimodeTableLayoutPanel1.TabIndex = 15;
            // 
            // dimodePanel100
            // 
            this.dimodePanel100.Controls.Add(this.dimodeFlatButton110);
            this.dimodePanel100.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel100.Location = new System.Drawing.Point(3, 3);
            this.dimodePanel100.Name = "dimodePanel100";
            this.dimodePanel100.Size = new System.Drawing.Size(392, 50);
            this.dimodePanel100.TabIndex = 2;
            // 
            // dimodeFlatButton110
            // 
            this.dimodeFlatButton110.BackColor = System.Drawing.Color.MidnightBlue;
            this.dimodeFlatButton110.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dimodeFlatButton110.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Button1;
            this.dimodeFlatButton110.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatButton110.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeFlatButton110.ForeColor = System.Drawing.Color.White;
            this.dimodeFlatButton110.Location = new System.Drawing.Point(3, 3);
            this.dimodeFlatButton110.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.dimodeFlatButton110.Name = "dimodeFlatButton110";
            this.dimodeFlatButton110.Size = new System.Drawing.Size(388, 44);
            this.dimodeFlatButton110.TabIndex = 8;
            this.dimodeFlatButton110.Text = "예산 항목수정(처음 사용시)";
            this.dimodeFlatButton110.UseVisualStyleBackColor = false;
            this.dimodeFlatButton110.Click += new System.EventHandler(this.dimodeFlatButton110_Click);
            // 
            // dimodePanel410
            // 
            this.dimodePanel410.Controls.Add(this.dimodeFlatButton410);
            this.dimodePanel410.Location = new System.Drawing.Point(3, 395);
            this.dimodePanel410.Name = "dimodePanel410";
            this.dimodePanel410.Size = new System.Drawing.Size(392, 52);
            this.dimodePanel410.TabIndex = 7;
            // 
            // dimodeFlatButton410
            // 
            this.dimodeFlatButton410.BackColor = System.Drawing.Color.DeepPink;
            this.dimodeFlatButton410.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Button1;
            this.dimodeFlatButton410.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatButton410.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeFlatButton410.ForeColor = System.Drawing.Color.White;
            this.dimodeFlatButton410.Location = new System.Drawing.Point(3, 3);
            this.dimodeFlatButton410.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.dimodeFlatButton410.Name = "dimodeFlatButton410";
            this.dimodeFlatButton410.Size = new System.Drawing.Size(388, 44);
            this.dimodeFlatButton410.TabIndex = 14;
            this.dimodeFlatButton410.Text = "기부금증명서 내역";
            this.dimodeFlatButton410.UseVisualStyleBackColor = false;
            this.dimodeFlatButton410.Click += new System.EventHandler(this.dimodeFlatButton410_Click);
            // 
            // dimodePanel120
            // 
            this.dimodePanel120.Controls.Add(this.dimodeFlatButton120);
            this.dimodePanel120.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel120.Location = new System.Drawing.Point(3, 59);
            this.dimodePanel120.Name = "dimodePanel120";
            this.dimodePanel120.Size = new System.Drawing.Size(392, 50);
            this.dimodePanel120.TabIndex = 3;
            // 
            // dimodeFlatButton120
            // 
            this.dimodeFlatButton120.BackColor = System.Drawing.Color.MidnightBlue;
            this.dimodeFlatButton120.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Button1;
            this.dimodeFlatButton120.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatButton120.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeFlatButton120.ForeColor = System.Drawing.Color.White;
            this.dimodeFlatButton120.Location = new System.Drawing.Point(3, 3);
            this.dimodeFlatButton120.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.dimodeFlatButton120.Name = "dimodeFlatButton120";
            this.dimodeFlatButton120.Size = new System.Drawing.Size(388, 44);
            this.dimodeFlatButton120.TabIndex = 9;
            this.dimodeFlatButton120.Text = "예산 항목수정(수정)";
            this.dimodeFlatButton120.UseVisualStyleBackColor = false;
            this.dimodeFlatButton120.Click += new System.EventHandler(this.dimodeFlatButton120_Click);
            // 
            // dimodePanel400
            // 
            this.dimodePanel400.Controls.Add(this.dimodeFlatButton400);
            this.dimodePanel400.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel400.Location = new System.Drawing.Point(3, 339);
            this.dimodePanel400.Name = "dimodePanel400";
            this.dimodePanel400.Size = new System.Drawing.Size(392, 50);
            this.dimodePanel400.TabIndex = 6;
            // 
            // dimodeFlatButton400
            // 
            this.dimodeFlatButton400.BackColor = System.Drawing.Color.DeepPink;
            this.dimodeFlatButton400.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Button1;
            this.dimodeFlatButton400.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatButton400.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeFlatButton400.ForeColor = System.Drawing.Color.White;
            this.dimodeFlatButton400.Location = new System.Drawing.Point(3, 3);
            this.dimodeFlatButton400.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.dimodeFlatButton400.Name = "dimodeFlatButton400";
            this.dimodeFlatButton400.Size = new System.Drawing.Size(388, 44);
            this.dimodeFlatButton400.TabIndex = 13;
            this.dimodeFlatButton400.Text = "기부금영수증 출력";
            this.dimodeFlatButton400.UseVisualStyleBackColor = false;
            this.dimodeFlatButton400.Click += new System.EventHandler(this.dimodeFlatButton400_Click);
            // 
            // dimodePanel130
            // 
            this.dimodePanel130.Controls.Add(this.dimodeFlatButton130);
            this.dimodePanel130.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel130.Location = new System.Drawing.Point(3, 115);
            this.dimodePanel130.Name = "dimodePanel130";
            this.dimodePanel130.Size = new System.Drawing.Size(392, 50);
            this.dimodePanel130.TabIndex = 4;
            // 
            // dimodeFlatButton130
            // 
            this.dimodeFlatButton130.BackColor = System.Drawing.Color.MidnightBlue;
            this.dimodeFlatButton130.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Button1;
            this.dimodeFlatButton130.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatButton130.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeFlatButton130.ForeColor = System.Drawing.Color.White;
            this.dimodeFlatButton130.Location = new System.Drawing.Point(3, 3);
            this.dimodeFlatButton130.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.dimodeFlatButton130.Name = "dimodeFlatButton130";
            this.dimodeFlatButton130.Size = new System.Drawing.Size(388, 44);
            this.dimodeFlatButton130.TabIndex = 9;
            this.dimodeFlatButton130.Text = "예산항목이 사라졌어요(항목복사)";
            this.dimodeFlatButton130.UseVisualStyleBackColor = false;
            this.dimodeFlatButton130.Click += new System.EventHandler(this.dimodeFlatButton130_Click);
            // 
            // dimodePanel300
            // 
            this.dimodePanel300.Controls.Add(this.dimodeFlatButton300);
            this.dimodePanel300.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel300.Location = new System.Drawing.Point(3, 283);
            this.dimodePanel300.Name = "dimodePanel300";
            this.dimodePanel300.Size = new System.Drawing.Size(392, 50);
            this.dimodePanel300.TabIndex = 5;
            // 
            // dimodeFlatButton300
            // 
            this.dimodeFlatButton300.BackColor = System.Drawing.Color.Red;
            this.dimodeFlatButton300.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Button1;
            this.dimodeFlatButton300.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatButton300.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeFlatButton300.ForeColor = System.Drawing.Color.White;
            this.dimodeFlatButton300.Location = new System.Drawing.Point(3, 2);
            this.dimodeFlatButton300.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.dimodeFlatButton300.Name = "dimodeFlatButton300";
            this.dimodeFlatButton300.Size = new System.Drawing.Size(388, 44);
            this.dimodeFlatButton300.TabIndex = 12;
            this.dimodeFlatButton300.Text = "재정 수입,지출 일괄수정";
            this.dimodeFlatButton300.UseVisualStyleBackColor = false;
            this.dimodeFlatButton300.Click += new System.EventHandler(this.dimodeFlatButton300_Click);
            // 
            // dimodePanel200
            // 
            this.dimodePanel200.Controls.Add(this.dimodeFlatButton200);
            this.dimodePanel200.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel200.Location = new System.Drawing.Point(3, 227);
            this.dimodePanel200.Name = "dimodePanel200";
            this.dimodePanel200.Size = new System.Drawing.Size(392, 50);
            this.dimodePanel200.TabIndex = 4;
            // 
            // dimodeFlatButton200
            // 
            this.dimodeFlatButton200.BackColor = System.Drawing.Color.MidnightBlue;
            this.dimodeFlatButton200.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Button1;
            this.dimodeFlatButton200.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatButton200.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeFlatButton200.ForeColor = System.Drawing.Color.White;
            this.dimodeFlatButton200.Location = new System.Drawing.Point(3, 3);
            this.dimodeFlatButton200.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.dimodeFlatButton200.Name = "dimodeFlatButton200";
            this.dimodeFlatButton200.Size = new System.Drawing.Size(388, 44);
            this.dimodeFlatButton200.TabIndex = 11;
            this.dimodeFlatButton200.Text = "전년도 이월금설정";
            this.dimodeFlatButton200.UseVisualStyleBackColor = false;
            this.dimodeFlatButton200.Click += new System.EventHandler(this.dimodeFlatButton200_Click);
            // 
            // dimodePanel140
            // 
            this.dimodePanel140.Controls.Add(this.dimodeFlatButton140);
            this.dimodePanel140.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel140.Location = new System.Drawing.Point(3, 171);
            this.dimodePanel140.Name = "dimodePanel140";
            this.dimodePanel140.Size = new System.Drawing.Size(392, 50);
            this.dimodePanel140.TabIndex = 5;
            // 
            // dimodeFlatButton140
            // 
            this.dimodeFlatButton140.BackColor = System.Drawing.Color.MidnightBlue;
            this.dimodeFlatButton140.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Button1;
            this.dimodeFlatButton140.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatButton140.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeFlatButton140.ForeColor = System.Drawing.Color.White;
            this.dimodeFlatButton140.Location = new System.Drawing.Point(3, 3);
            this.dimodeFlatButton140.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Normal;
            this.dimodeFlatButton140.Name = "dimodeFlatButton140";
            this.dimodeFlatButton140.Size = new System.Drawing.Size(388, 44);
            this.dimodeFlatButton140.TabIndex = 10;
            this.dimodeFlatButton140.Text = "예산금액 입력방법";
            this.dimodeFlatButton140.UseVisualStyleBackColor = false;
            this.dimodeFlatButton140.Click += new System.EventHandler(this.dimodeFlatButton140_Click);
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.Image = global::BraneVex.Properties.Resources.btnYou1;
            this.lblYou.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblYou.Location = new System.Drawing.Point(27, 35);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(35, 25);
            this.lblYou.TabIndex = 817;
            this.lblYou.Text = "   ";
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(65, 39);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(196, 16);
            this.dimodeLabel3.TabIndex = 818;
            this.dimodeLabel3.Text = "유튜브 사이트 바로 가기";
            this.dimodeLabel3.Click += new System.EventHandler(this.dimodeLabel3_Click);
            // 
            // 유트브동영상안내
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::BraneVex.Properties.Resources.LoginBackground_170823;
            this.ClientSize = new System.Drawing.Size(528, 588);
            this.Controls.Add(this.dimodeLabel3);
            this.Controls.Add(this.lblYou);
            this.Controls.Add(this.dimodeTableLayoutPanel1);
            this.Name = "유트브동영상안내";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "유튜브동영상안내";
            this.Load += new System.EventHandler(this.유트브동영상안내_Load);
            this.dimodeTableLayoutPanel1.ResumeLayout(false);
            this.dimodePanel100.ResumeLayout(false);
            this.dimodePanel410.ResumeLayout(false);
            this.dimodePanel120.ResumeLayout(false);
            this.dimodePanel400.ResumeLayout(false);
            this.dimodePanel130.ResumeLayout(false);
            this.dimodePanel300.ResumeLayout(false);
            this.dimodePanel200.ResumeLayout(false);
            this.dimodePanel140.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
		
		/// <summary>
		/// InitializeComponent must run first, because SetData and Play use the panels and buttons
		/// it creates.
		/// </summary>
		public 유트브동영상안내()
        {
            InitializeComponent();
        }


       
        /// <summary>
        /// Process.Start on a URL goes through the shell on .NET Framework, so it opens the default
        /// browser. Any failure, such as no associated handler, is caught here and reported, so it
        /// never reaches Play's catch.
        /// </summary>
        private void dimodeFlatButton110_Click(object sender, System.EventArgs e)
        {
            try
            {
                string s = @"https://youtu.be/HJF8fvHki_4";
                Process.Start(s);
            }
            catch (Exception ex)
            {
                // The form's Name is passed as the source of the error, and the message and
                // exception go to the shared reporting routine of the base form.
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
                
            }
        }
        /// <summary>
        /// Opens the budget-item edit video in the same way as button 110, and only a click reaches
        /// it because Play has no key for it.
        /// </summary>
        private void dimodeFlatButton120_Click(object sender, System.EventArgs e)
        {
            try
            {
                string s = @"https://youtu.be/RafYQgJVQJw";
                Process.Start(s);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
                
            }
        }

        /// <summary>
        /// Can only be reached by a click, because Play has no key that leads here.
        /// </summary>
        private void dimodeFlatButton130_Click(object sender, EventArgs e)
        {
            try
            {
                string s = @"https://youtu.be/1S6q7IS02Zo";
                Process.Start(s);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        /// <summary>
        /// Play reaches this handler with the key 예산금액입력방법, passing null for both arguments.
        /// </summary>
        private void dimodeFlatButton140_Click(object sender, EventArgs e)
        {
            try
            {
                string s = @"https://youtu.be/nI_EktawvlQ";
                Process.Start(s);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        /// <summary>
        /// Play reaches this handler with the key 전년이월등록.
        /// </summary>
        private void dimodeFlatButton200_Click(object sender, EventArgs e)
        {
            try
            {
                string s = @"https://youtu.be/PbSHDThaVx4";
                Process.Start(s);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        /// <summary>
        /// Play reaches this handler with the key 수입지출일괄설정, which is the same key SetData uses to
        /// leave only this row.
        /// </summary>
        private void dimodeFlatButton300_Click(object sender, EventArgs e)
        {
            try
            {
                string s = @"https://youtu.be/WdOsH4Kwz0w";
                Process.Start(s);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        /// <summary>
        /// Play reaches this handler with the key 기부금출력, and SetData("gibugum") leaves this row and
        /// the next one visible.
        /// </summary>
        private void dimodeFlatButton400_Click(object sender, EventArgs e)
        {
            try
            {
                string s = @"https://youtu.be/Kr6vOEPZ7YU";
                Process.Start(s);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Play reaches this handler with the key 기부금발급명세서.
        /// </summary>
        private void dimodeFlatButton410_Click(object sender, EventArgs e)
        {
            try
            {
                string s = @"https://youtu.be/DlzHhSbNt4g";
                Process.Start(s);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Hides panels by key and never re-shows any, so repeated calls only add to what is
        /// hidden. A null type throws inside the try and is reported through DisplayError. An
        /// unrecognised key leaves every button visible.
        /// </summary>
        public void SetData(string type)
        {
            // The three checks are separate ifs and not else-if. Because string.Equals is ordinal
            // and the keys differ, at most one branch runs per call. For example,
            // SetData("gibugum") hides rows 0 to 5 and keeps rows 6 and 7 (buttons 400 and 410).
            try
            {
                // Leaves only the budget-setup, budget-amount and carry-over buttons (100–200).
                if(type.Equals("1"))
                {
                    // Rows 0 to 4 stay visible, which are buttons 110, 120, 130, 140 and 200.
                    this.dimodePanel300.Visible = false;
                    this.dimodePanel400.Visible = false;
                    this.dimodePanel410.Visible = false;
                    
                }

                // Leaves only the two donation buttons (400 and 410).
                if(type.Equals("gibugum"))
                {
                    this.dimodePanel100.Visible = false;
                    this.dimodePanel120.Visible = false;
                    this.dimodePanel130.Visible = false;
                    this.dimodePanel140.Visible = false;
                    this.dimodePanel200.Visible = false;
                    this.dimodePanel300.Visible = false;
                }
                // Leaves only the bulk income/expense button (300). This key is the same string
                // that Play accepts, so a caller can pass one value to both.
                if(type.Equals("수입지출일괄설정"))
                {
                    this.dimodePanel100.Visible = false;
                    this.dimodePanel120.Visible = false;
                    this.dimodePanel130.Visible = false;
                    this.dimodePanel140.Visible = false;
                    this.dimodePanel200.Visible = false;
                    this.dimodePanel400.Visible = false;
                    this.dimodePanel410.Visible = false;
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Starts one video directly, whether or not its panel is visible or the form is shown.
        /// Keys that are not listed do nothing, and the budget-item videos (110–130) cannot be
        /// started this way.
        /// </summary>
        public void Play(string type)
        {
            // A null type throws on the first Equals and lands in the catch below, so no video
            // opens. A failed launch is already handled inside the handler that was called.
            try
            {
                // Each key is tested on its own, so at most one handler runs. For example,
                // Play("기부금출력") skips the first three checks and calls handler 400.
                if (type.Equals("전년이월등록"))
                {
                    // Passing null for sender and args works only because the click handlers
                    // ignore both.
                    dimodeFlatButton200_Click(null,null);
                }

                if (type.Equals("예산금액입력방법"))
                {
                    dimodeFlatButton140_Click(null, null);
                }

                // This key matches the third key of SetData, so one value can both narrow the list
                // and start the video.
                if (type.Equals("수입지출일괄설정"))
                {
                    dimodeFlatButton300_Click(null, null);
                }

                if(type.Equals("기부금출력"))
                {
                    dimodeFlatButton400_Click(null, null);
                }

                if(type.Equals("기부금발급명세서"))
                {
                    dimodeFlatButton410_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                // Reports under the form's Name even when the form was never shown, because Play
                // can run on an instance that is not displayed.
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        /// <summary>
        /// The icon and the caption next to it (dimodeLabel3_Click) open the same channel page, so
        /// together they act as one link. Change both if the target changes.
        /// </summary>
        private void lblYou_Click(object sender, EventArgs e)
        {
            try
            {
              string s = "https://www.youtube.com/channel/UCuMVvqkO141SsgAZsiL9G4g";
                Process.Start(s);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Mirrors lblYou_Click so that clicking the caption text behaves the same as clicking the
        /// icon.
        /// </summary>
        private void dimodeLabel3_Click(object sender, EventArgs e)
        {
            try
            {
                string s = "https://www.youtube.com/channel/UCuMVvqkO141SsgAZsiL9G4g";
                Process.Start(s);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Empty, but InitializeComponent subscribes it to Load, so removing this method also means
        /// removing that subscription or the code will not compile.
        /// </summary>
        private void 유트브동영상안내_Load(object sender, EventArgs e)
        {

        }
    }
}
