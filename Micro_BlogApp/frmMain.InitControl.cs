namespace Micro_BlogApp
{
    partial class frmMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void initControl()
        {
            // This method only sets properties and wires events on controls that must already be
            // constructed. A field that is still null here throws NullReferenceException. Each +=
            // adds one more subscription, so calling the method twice makes every Click,
            // ItemClick, Enter, Leave and KeyPress handler run twice per event.
            this.btnAboutInfo.Location = new System.Drawing.Point(77, 194);
            this.btnAboutInfo.Name = "btnAboutInfo";
            this.btnAboutInfo.Size = new System.Drawing.Size(157, 46);
            // btnAdviceSend, btnUseHelp and btnAboutInfo stack at x 77 with tops 50, 122 and 194.
            // That is a 72 px pitch: 46 px height plus a 26 px gap. TabIndex 1, 2, 3 follows the
            // same top-to-bottom order, so reordering the buttons needs both Location and TabIndex
            // changed.
            this.btnAboutInfo.TabIndex = 3;
            this.btnAboutInfo.Text = "关于";
            this.btnAboutInfo.Click += new System.EventHandler(this.btnAboutInfo_Click);
            // 
            // btnUseHelp
            // 
            this.btnUseHelp.Location = new System.Drawing.Point(77, 122);
            this.btnUseHelp.Name = "btnUseHelp";
            this.btnUseHelp.Size = new System.Drawing.Size(157, 46);
            this.btnUseHelp.TabIndex = 2;
            this.btnUseHelp.Text = "使用帮助";
            this.btnUseHelp.Click += new System.EventHandler(this.btnUseHelp_Click);
            // 
            // btnAdviceSend
            // 
            this.btnAdviceSend.Location = new System.Drawing.Point(77, 50);
            this.btnAdviceSend.Name = "btnAdviceSend";
            this.btnAdviceSend.Size = new System.Drawing.Size(157, 46);
            this.btnAdviceSend.TabIndex = 1;
            this.btnAdviceSend.Text = "建议反馈";
            this.btnAdviceSend.Click += new System.EventHandler(this.btnAdviceSend_Click);
            // 
            // userCtlPic2
            // 
            this.userCtlPic2.Cursor = System.Windows.Forms.Cursors.Hand;
            // The number in each icon's name does not follow its grid position. userCtlPic2 shows
            // 在线工具 in the top row, while userCtlPic14 shows 手机归属地 in the bottom row. Handlers go
            // by control name, so swapping pictures between icons without swapping handlers
            // changes which handler runs for a given picture.
            this.userCtlPic2.EditValue = global::Micro_BlogApp.Properties.Resources.在线工具;
            // Icons lie on a grid whose columns step by 66 px (48 px icon plus 18 px gap): x 24,
            // 90, 156 and 222. The row at y 403 is shifted 3 px left (21, 87, 153, 219), and
            // userCtlPic21 uses 220. Row tops are 34, 128, 232, 314, 403 and 473, and userCtlPic14
            // alone fills the last row.
            this.userCtlPic2.Location = new System.Drawing.Point(90, 34);
            this.userCtlPic2.Name = "userCtlPic2";
            this.userCtlPic2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            // The back and fore colors above take effect only because the matching Use options are
            // true. Clearing either option reverts that color to the skin's value. The transparent
            // back color lets the parent's background show around the icon.
            this.userCtlPic2.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic2.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // Squeeze shrinks a picture larger than the 48 x 48 box to fit, keeping its aspect
            // ratio, and shows a smaller picture at its own size. A resource of a different size
            // is therefore never stretched, but a small one leaves empty space around it.
            this.userCtlPic2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic2.Size = new System.Drawing.Size(48, 48);
            // Every icon shares TabIndex 7 and every caption shares 6. Among equal values, tab
            // order falls back to z-order, the order the controls were added to their parent,
            // rather than to anything set here.
            this.userCtlPic2.TabIndex = 7;
            this.userCtlPic2.Click += new System.EventHandler(this.userCtlPic2_Click);
            // 
            // userCtlPic20
            // 
            this.userCtlPic20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic20.EditValue = global::Micro_BlogApp.Properties.Resources.天气预报;
            this.userCtlPic20.Location = new System.Drawing.Point(219, 403);
            this.userCtlPic20.Name = "userCtlPic20";
            this.userCtlPic20.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic20.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic20.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic20.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic20.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic20.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic20.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic20.TabIndex = 7;
            this.userCtlPic20.Click += new System.EventHandler(this.userCtlPic20_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(14, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 17);
            this.labelControl1.TabIndex = 5;
            // The Text is spaces only, so this bold heading shows nothing unless Text is assigned
            // at run time. This label, labelControl6 (y 109), labelControl11 (y 208) and
            // labelControl21 (y 380) sit in the gaps above the icon rows at y 34, 128, 232 and
            // 403. Each row gap must stay tall enough for a 17 px heading.
            this.labelControl1.Text = "     ";
            // 
            // userCtlPic8
            // 
            this.userCtlPic8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic8.EditValue = global::Micro_BlogApp.Properties.Resources.商务会展;
            this.userCtlPic8.Location = new System.Drawing.Point(222, 128);
            this.userCtlPic8.Name = "userCtlPic8";
            this.userCtlPic8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic8.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic8.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic8.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic8.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic8.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic8.TabIndex = 7;
            this.userCtlPic8.Click += new System.EventHandler(this.userCtlPic8_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Location = new System.Drawing.Point(14, 208);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 17);
            this.labelControl11.TabIndex = 5;
            this.labelControl11.Text = "     ";
            // 
            // userCtlPic15
            // 
            this.userCtlPic15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic15.EditValue = global::Micro_BlogApp.Properties.Resources.买房计算器;
            this.userCtlPic15.Location = new System.Drawing.Point(222, 232);
            this.userCtlPic15.Name = "userCtlPic15";
            this.userCtlPic15.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic15.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic15.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic15.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic15.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic15.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic15.TabIndex = 7;
            this.userCtlPic15.Click += new System.EventHandler(this.userCtlPic15_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Location = new System.Drawing.Point(14, 109);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 17);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "     ";
            // 
            // userCtlPic4
            // 
            this.userCtlPic4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic4.EditValue = global::Micro_BlogApp.Properties.Resources.即时资讯;
            this.userCtlPic4.Location = new System.Drawing.Point(222, 34);
            this.userCtlPic4.Name = "userCtlPic4";
            this.userCtlPic4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic4.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic4.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic4.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic4.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic4.TabIndex = 7;
            this.userCtlPic4.Click += new System.EventHandler(this.userCtlPic4_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 84);
            this.labelControl2.Name = "labelControl2";
            // Captions are separate labels tied to their icons only by coordinates. Each sits the
            // 48 px icon height plus 0 to 4 px below its icon row, e.g. 34 + 48 + 2 = 84. Its x
            // centers the text under the icon, e.g. 30 + 36 / 2 = 48 matches 24 + 48 / 2 = 48.
            // Moving an icon means moving its caption by hand. Captions have no Click handler, so
            // only the icon responds to a click.
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "时光机";
            // 
            // userCtlPic21
            // 
            this.userCtlPic21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic21.EditValue = global::Micro_BlogApp.Properties.Resources.在线翻译;
            this.userCtlPic21.Location = new System.Drawing.Point(220, 314);
            this.userCtlPic21.Name = "userCtlPic21";
            this.userCtlPic21.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic21.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic21.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic21.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic21.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic21.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic21.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic21.TabIndex = 7;
            this.userCtlPic21.Click += new System.EventHandler(this.userCtlPic21_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(85, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "在线小工具";
            // 
            // userCtlPic19
            // 
            this.userCtlPic19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic19.EditValue = global::Micro_BlogApp.Properties.Resources.万年历;
            this.userCtlPic19.Location = new System.Drawing.Point(153, 403);
            this.userCtlPic19.Name = "userCtlPic19";
            this.userCtlPic19.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic19.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic19.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic19.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic19.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic19.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic19.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic19.TabIndex = 7;
            this.userCtlPic19.Click += new System.EventHandler(this.userCtlPic19_Click);
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl21.Location = new System.Drawing.Point(11, 380);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(60, 17);
            this.labelControl21.TabIndex = 5;
            this.labelControl21.Text = "     ";
            // 
            // userCtlPic7
            // 
            this.userCtlPic7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic7.EditValue = global::Micro_BlogApp.Properties.Resources.商标;
            this.userCtlPic7.Location = new System.Drawing.Point(156, 128);
            this.userCtlPic7.Name = "userCtlPic7";
            this.userCtlPic7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic7.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic7.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic7.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic7.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic7.TabIndex = 7;
            this.userCtlPic7.Click += new System.EventHandler(this.userCtlPic7_Click);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(37, 282);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(24, 14);
            this.labelControl13.TabIndex = 6;
            this.labelControl13.Text = "银行";
            // 
            // userCtlPic13
            // 
            this.userCtlPic13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic13.EditValue = global::Micro_BlogApp.Properties.Resources.购车计算器;
            this.userCtlPic13.Location = new System.Drawing.Point(156, 232);
            this.userCtlPic13.Name = "userCtlPic13";
            this.userCtlPic13.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic13.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic13.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic13.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic13.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic13.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic13.TabIndex = 7;
            this.userCtlPic13.Click += new System.EventHandler(this.userCtlPic13_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(19, 179);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "身份证查询";
            // 
            // userCtlPic3
            // 
            this.userCtlPic3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic3.EditValue = global::Micro_BlogApp.Properties.Resources.工商查询;
            this.userCtlPic3.Location = new System.Drawing.Point(156, 34);
            this.userCtlPic3.Name = "userCtlPic3";
            this.userCtlPic3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic3.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic3.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic3.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic3.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic3.TabIndex = 7;
            this.userCtlPic3.Click += new System.EventHandler(this.userCtlPic3_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(87, 282);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 6;
            this.labelControl14.Text = "货币兑换";
            // 
            // userCtlPic16
            // 
            this.userCtlPic16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic16.EditValue = global::Micro_BlogApp.Properties.Resources.办公软件;
            this.userCtlPic16.Location = new System.Drawing.Point(156, 314);
            this.userCtlPic16.Name = "userCtlPic16";
            this.userCtlPic16.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic16.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic16.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic16.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic16.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic16.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic16.TabIndex = 7;
            this.userCtlPic16.Click += new System.EventHandler(this.userCtlPic16_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(157, 84);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "工商查询";
            // 
            // userCtlPic14
            // 
            this.userCtlPic14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic14.EditValue = global::Micro_BlogApp.Properties.Resources.手机归属地;
            this.userCtlPic14.Location = new System.Drawing.Point(21, 473);
            this.userCtlPic14.Name = "userCtlPic14";
            this.userCtlPic14.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic14.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic14.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic14.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic14.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic14.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic14.TabIndex = 7;
            this.userCtlPic14.Click += new System.EventHandler(this.userCtlPic14_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(25, 366);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 6;
            this.labelControl15.Text = "股票行情";
            // 
            // userCtlPic18
            // 
            this.userCtlPic18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic18.EditValue = global::Micro_BlogApp.Properties.Resources.常用电话;
            this.userCtlPic18.Location = new System.Drawing.Point(87, 403);
            this.userCtlPic18.Name = "userCtlPic18";
            this.userCtlPic18.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic18.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic18.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic18.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic18.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic18.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic18.TabIndex = 7;
            this.userCtlPic18.Click += new System.EventHandler(this.userCtlPic18_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(90, 179);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "专利检索";
            // 
            // userCtlPic17
            // 
            this.userCtlPic17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic17.EditValue = global::Micro_BlogApp.Properties.Resources.快递;
            this.userCtlPic17.Location = new System.Drawing.Point(21, 403);
            this.userCtlPic17.Name = "userCtlPic17";
            this.userCtlPic17.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic17.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic17.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic17.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic17.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic17.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic17.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic17.TabIndex = 7;
            this.userCtlPic17.Click += new System.EventHandler(this.userCtlPic17_Click);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(22, 451);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(48, 14);
            this.labelControl22.TabIndex = 6;
            this.labelControl22.Text = "快递查询";
            // 
            // userCtlPic12
            // 
            this.userCtlPic12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic12.EditValue = global::Micro_BlogApp.Properties.Resources.外汇牌价;
            this.userCtlPic12.Location = new System.Drawing.Point(90, 314);
            this.userCtlPic12.Name = "userCtlPic12";
            this.userCtlPic12.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic12.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic12.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic12.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic12.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic12.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic12.TabIndex = 7;
            this.userCtlPic12.Click += new System.EventHandler(this.userCtlPic12_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(152, 282);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 6;
            this.labelControl16.Text = "购车计算器";
            // 
            // userCtlPic11
            // 
            this.userCtlPic11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic11.EditValue = global::Micro_BlogApp.Properties.Resources.股票行情;
            this.userCtlPic11.Location = new System.Drawing.Point(24, 314);
            this.userCtlPic11.Name = "userCtlPic11";
            this.userCtlPic11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic11.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic11.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic11.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic11.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic11.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic11.TabIndex = 7;
            this.userCtlPic11.Click += new System.EventHandler(this.userCtlPic11_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(11, 521);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 6;
            // This caption sits 48 px below the bottom-row icon at y 473 with no extra gap (473 +
            // 48 = 521). Its 60 px width at x 11 centers at 41, 4 px left of the icon's center at
            // 45.
            this.labelControl12.Text = "手机归属地";
            // 
            // userCtlPic6
            // 
            this.userCtlPic6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic6.EditValue = global::Micro_BlogApp.Properties.Resources.专利;
            this.userCtlPic6.Location = new System.Drawing.Point(90, 128);
            this.userCtlPic6.Name = "userCtlPic6";
            this.userCtlPic6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic6.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic6.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic6.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic6.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic6.TabIndex = 7;
            this.userCtlPic6.Click += new System.EventHandler(this.userCtlPic6_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(222, 84);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "即时资讯";
            // 
            // userCtlPic10
            // 
            this.userCtlPic10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic10.EditValue = global::Micro_BlogApp.Properties.Resources.货币兑换;
            this.userCtlPic10.Location = new System.Drawing.Point(90, 232);
            this.userCtlPic10.Name = "userCtlPic10";
            this.userCtlPic10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic10.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic10.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic10.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic10.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic10.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic10.TabIndex = 7;
            this.userCtlPic10.Click += new System.EventHandler(this.userCtlPic10_Click);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(90, 366);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 6;
            this.labelControl17.Text = "外汇牌价";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(219, 451);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 14);
            this.labelControl25.TabIndex = 6;
            this.labelControl25.Text = "天气预报";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(157, 179);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "商标查询";
            // 
            // userCtlPic5
            // 
            this.userCtlPic5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic5.EditValue = global::Micro_BlogApp.Properties.Resources.身份证查询;
            this.userCtlPic5.Location = new System.Drawing.Point(24, 128);
            this.userCtlPic5.Name = "userCtlPic5";
            this.userCtlPic5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic5.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic5.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic5.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic5.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic5.TabIndex = 7;
            this.userCtlPic5.Click += new System.EventHandler(this.userCtlPic5_Click);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(77, 451);
            this.labelControl23.Name = "labelControl23";
            // This six-character caption is 72 px wide, more than the 66 px column pitch. It spans
            // x 77 to 149, leaving 11 px before labelControl24 at x 160. A longer text here runs
            // into the neighbouring caption.
            this.labelControl23.Size = new System.Drawing.Size(72, 14);
            this.labelControl23.TabIndex = 6;
            this.labelControl23.Text = "常用电话查询";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(220, 282);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 14);
            this.labelControl18.TabIndex = 6;
            this.labelControl18.Text = "买房计算器";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(223, 366);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 6;
            this.labelControl20.Text = "在线翻译";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(146, 366);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(72, 14);
            this.labelControl19.TabIndex = 6;
            // This caption spans x 146 to 218 (146 + 72), and labelControl20 starts at x 223,
            // leaving a 5 px gap. Any growth in either text makes the two captions touch.
            this.labelControl19.Text = "办公软件教程";
            // 
            // userCtlPic9
            // 
            this.userCtlPic9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic9.EditValue = global::Micro_BlogApp.Properties.Resources.银行;
            this.userCtlPic9.Location = new System.Drawing.Point(24, 232);
            this.userCtlPic9.Name = "userCtlPic9";
            this.userCtlPic9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic9.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic9.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic9.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic9.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic9.TabIndex = 7;
            this.userCtlPic9.Click += new System.EventHandler(this.userCtlPic9_Click);
            // 
            // userCtlPic1
            // 
            this.userCtlPic1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userCtlPic1.EditValue = global::Micro_BlogApp.Properties.Resources.时光机;
            this.userCtlPic1.Location = new System.Drawing.Point(24, 34);
            // Only userCtlPic1, btnSearch and txtSearch are linked to barManager1, which governs
            // the look of their built-in popup menus. The other icons keep the default menus, so a
            // skin change through the bar manager reaches only these three.
            this.userCtlPic1.MenuManager = this.barManager1;
            this.userCtlPic1.Name = "userCtlPic1";
            this.userCtlPic1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userCtlPic1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.userCtlPic1.Properties.Appearance.Options.UseBackColor = true;
            this.userCtlPic1.Properties.Appearance.Options.UseForeColor = true;
            this.userCtlPic1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.userCtlPic1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.userCtlPic1.Size = new System.Drawing.Size(48, 48);
            this.userCtlPic1.TabIndex = 7;
            this.userCtlPic1.Click += new System.EventHandler(this.userCtlPic1_Click);
            // 
            // barbtnBlog
            // 
            this.barbtnBlog.Caption = "发微博";
            // Each Id must be unique among the items of the same BarManager, because the Id
            // identifies the item when bar layouts are saved and restored. Ids 0 to 3 here must
            // stay distinct from every other item in that manager, and renumbering them detaches a
            // saved layout from these items.
            this.barbtnBlog.Id = 0;
            this.barbtnBlog.Name = "barbtnBlog";
            this.barbtnBlog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnBlog_ItemClick);
            // 
            // barbtnNeed
            // 
            this.barbtnNeed.Caption = "发需求";
            this.barbtnNeed.Id = 1;
            this.barbtnNeed.Name = "barbtnNeed";
            this.barbtnNeed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnNeed_ItemClick);
            // 
            // barbtnKC
            // 
            this.barbtnKC.Caption = "发库存";
            this.barbtnKC.Id = 2;
            this.barbtnKC.Name = "barbtnKC";
            this.barbtnKC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnKC_ItemClick);
            // 
            // barbtnMutiKC
            // 
            this.barbtnMutiKC.Caption = "批量发库存";
            this.barbtnMutiKC.Id = 3;
            this.barbtnMutiKC.Name = "barbtnMutiKC";
            this.barbtnMutiKC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnMutiKC_ItemClick);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(160, 451);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(36, 14);
            this.labelControl24.TabIndex = 6;
            this.labelControl24.Text = "万年历";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(215, 179);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 14);
            this.labelControl10.TabIndex = 6;
            // This caption ends at x 287 (215 + 72), the widest right edge among the captions. Its
            // parent must be at least that wide for the whole text to show.
            this.labelControl10.Text = "商务会展查询";
            // 
            // btnNewBusiness
            // 
            this.btnNewBusiness.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnNewBusiness.ForeColor = System.Drawing.Color.Black;
            // btnNewBusiness and btnNewBlog sit side by side, each 71 px wide, at x 163 and 83.
            // That leaves a 9 px gap (83 + 71 = 154). Both keep TabIndex 3, so their tab order
            // follows z-order. Apart from position, text and handler, they differ only in back
            // color.
            this.btnNewBusiness.Location = new System.Drawing.Point(163, 7);
            this.btnNewBusiness.Name = "btnNewBusiness";
            this.btnNewBusiness.Size = new System.Drawing.Size(71, 22);
            this.btnNewBusiness.TabIndex = 3;
            this.btnNewBusiness.Text = "生意";
            this.btnNewBusiness.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNewBusiness.Click += new System.EventHandler(this.btnNewBusiness_Click);
            // 
            // btnNewBlog
            // 
            this.btnNewBlog.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnNewBlog.ForeColor = System.Drawing.Color.Black;
            this.btnNewBlog.Location = new System.Drawing.Point(83, 7);
            this.btnNewBlog.Name = "btnNewBlog";
            this.btnNewBlog.Size = new System.Drawing.Size(71, 22);
            this.btnNewBlog.TabIndex = 3;
            this.btnNewBlog.Text = "新鲜事";
            this.btnNewBlog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNewBlog.Click += new System.EventHandler(this.btnNewBlog_Click);
            // 
            // lblType
            // 
            this.lblType.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(13, 12);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(39, 14);
            this.lblType.TabIndex = 2;
            // lblType starts with the same text as btnNewBlog's caption. Its bold 9 pt font needs
            // the 14 px height, so a longer text widens the label past its 39 px.
            this.lblType.Text = "新鲜事";
            // 
            // picRefresh
            // 
            this.picRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picRefresh.EditValue = global::Micro_BlogApp.Properties.Resources.刷新;
            // With the Top and Right anchor set just above, the refresh image keeps its distance
            // from the right edge when its parent widens. Controls left at the default Top and
            // Left anchor stay put, so a wide parent pulls this image away from them. At this size
            // it ends at x 284 (264 + 20).
            this.picRefresh.Location = new System.Drawing.Point(264, 9);
            this.picRefresh.Name = "picRefresh";
            this.picRefresh.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picRefresh.Size = new System.Drawing.Size(20, 20);
            this.picRefresh.TabIndex = 1;
            this.picRefresh.Click += new System.EventHandler(this.picRefresh_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.EditValue = global::Micro_BlogApp.Properties.Resources.search;
            // The search icon sits inside the right end of txtSearch rather than beside it. The
            // box spans x 6 to 298 (6 + 292) and the icon spans x 267 to 297 (267 + 30), so the
            // icon is visible only while it stays above the text box in z-order. Moving or
            // widening either control breaks that overlap.
            this.btnSearch.Location = new System.Drawing.Point(267, 18);
            this.btnSearch.MenuManager = this.barManager1;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Properties.Appearance.Options.UseBackColor = true;
            this.btnSearch.Properties.Appearance.Options.UseForeColor = true;
            this.btnSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnSearch.Size = new System.Drawing.Size(30, 24);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.EditValue = "请输入搜索关键字";
            this.txtSearch.Location = new System.Drawing.Point(6, 17);
            this.txtSearch.MenuManager = this.barManager1;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The gray color and the hint string set as EditValue together act as the hint. There
            // is no separate placeholder, so anything that reads EditValue before the user types
            // gets the hint string back as ordinary text.
            this.txtSearch.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.Appearance.Options.UseForeColor = true;
            // The 26 px height comes from the 12 pt font set above. Shrinking the font without the
            // height, or the reverse, shifts the text against btnSearch, which is placed at y 18
            // to line up with this box.
            this.txtSearch.Size = new System.Drawing.Size(292, 26);
            this.txtSearch.TabIndex = 2;
            this.txtSearch.Leave += new System.EventHandler(this.txtSearch_Leave);
            this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            // The image carries the meaning and the four-space Text only gives it area. AutoSize
            // is on, so the label's size follows that Text and the font rather than the Size set
            // below. Shortening the Text shrinks the clickable area around the image.
            this.label1.Image = global::Micro_BlogApp.Properties.Resources.系统设置;
            this.label1.Location = new System.Drawing.Point(32, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "    ";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // lblV_info
            // 
            this.lblV_info.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // White text is readable only against the darker background behind these labels.
            // Placing them on a light surface makes both invisible.
            this.lblV_info.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblV_info.Location = new System.Drawing.Point(9, 18);
            this.lblV_info.Name = "lblV_info";
            this.lblV_info.Size = new System.Drawing.Size(30, 17);
            this.lblV_info.TabIndex = 0;
            this.lblV_info.Text = "vinfo";
            // 
            // lblUserName
            // 
            this.lblUserName.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.Appearance.ForeColor = System.Drawing.Color.White;
            // lblUserName spans y 0 to 17, and lblV_info starts at y 18, so the two lines are
            // packed 1 px apart. Raising either 10.5 pt font needs lblV_info moved down, or the
            // texts overlap.
            this.lblUserName.Location = new System.Drawing.Point(9, 0);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(38, 17);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "name";
            // 
            // lblSend
            // 
            this.lblSend.AutoSize = true;
            this.lblSend.BackColor = System.Drawing.Color.Transparent;
            // Dock Right takes over placement, so the Location below is recalculated at layout,
            // and editing it has no lasting effect. With AutoSize on, the width comes from the
            // four-space Text, and the image sits at the left edge because of ImageAlign
            // MiddleLeft.
            this.lblSend.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSend.ForeColor = System.Drawing.Color.Black;
            this.lblSend.Image = global::Micro_BlogApp.Properties.Resources.发布图标;
            this.lblSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSend.Location = new System.Drawing.Point(272, 0);
            this.lblSend.Name = "lblSend";
            this.lblSend.Size = new System.Drawing.Size(23, 14);
            this.lblSend.TabIndex = 15;
            this.lblSend.Text = "    ";
            this.lblSend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // The Text is spaces only, so this tooltip is the only wording the user sees for the
            // image label.
            this.toolTip1.SetToolTip(this.lblSend, "发布");
            this.lblSend.Click += new System.EventHandler(this.lblSend_Click);
            // 
            // showOrHideTimer
            // 
            this.showOrHideTimer.Tick += new System.EventHandler(this.showOrHideTimer_Tick);
        }

        #endregion
    }
}
