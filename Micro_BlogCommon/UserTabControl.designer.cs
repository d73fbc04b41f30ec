namespace Micro_BlogCommon
{
    partial class UserTabControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabForTools = new Micro_BlogCommon.UserCtlPic();
            this.tabForBlog = new Micro_BlogCommon.UserCtlPic();
            this.tabForSearch = new Micro_BlogCommon.UserCtlPic();
            this.tabForMore = new Micro_BlogCommon.UserCtlPic();
            ((System.ComponentModel.ISupportInitialize)(this.tabForTools.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabForBlog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabForSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabForMore.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabForTools
            // 
            this.tabForTools.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabForTools.EditValue = Micro_BlogCommon.Properties.Resources.工具;
            this.tabForTools.Location = new System.Drawing.Point(130, 0);
            this.tabForTools.Name = "tabForTools";
            this.tabForTools.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabForTools.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.tabForTools.Properties.Appearance.Options.UseBackColor = true;
            this.tabForTools.Properties.Appearance.Options.UseForeColor = true;
            this.tabForTools.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabForTools.Size = new System.Drawing.Size(65, 38);
            this.tabForTools.TabIndex = 2;
            this.tabForTools.Click += new System.EventHandler(this.tabForTools_Click);
            // 
            // tabForBlog
            // 
            this.tabForBlog.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabForBlog.EditValue = Micro_BlogCommon.Properties.Resources.信息;
            this.tabForBlog.Location = new System.Drawing.Point(65, 0);
            this.tabForBlog.Name = "tabForBlog";
            this.tabForBlog.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabForBlog.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.tabForBlog.Properties.Appearance.Options.UseBackColor = true;
            this.tabForBlog.Properties.Appearance.Options.UseForeColor = true;
            this.tabForBlog.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabForBlog.Size = new System.Drawing.Size(65, 38);
            this.tabForBlog.TabIndex = 1;
            this.tabForBlog.Click += new System.EventHandler(this.tabForBlog_Click);
            // 
            // tabForSearch
            // 
            this.tabForSearch.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabForSearch.EditValue = Micro_BlogCommon.Properties.Resources.搜索;
            this.tabForSearch.Location = new System.Drawing.Point(0, 0);
            this.tabForSearch.Name = "tabForSearch";
            this.tabForSearch.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
            this.tabForSearch.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.tabForSearch.Properties.Appearance.Options.UseBackColor = true;
            this.tabForSearch.Properties.Appearance.Options.UseForeColor = true;
            this.tabForSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabForSearch.Size = new System.Drawing.Size(65, 38);
            this.tabForSearch.TabIndex = 0;
            this.tabForSearch.Click += new System.EventHandler(this.tabForSearch_Click);
            // 
            // tabForMore
            // 
            this.tabForMore.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabForMore.EditValue = Micro_BlogCommon.Properties.Resources.更多;
            this.tabForMore.Location = new System.Drawing.Point(195, 0);
            this.tabForMore.Name = "tabForMore";
            this.tabForMore.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabForMore.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.tabForMore.Properties.Appearance.Options.UseBackColor = true;
            this.tabForMore.Properties.Appearance.Options.UseForeColor = true;
            this.tabForMore.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabForMore.Size = new System.Drawing.Size(65, 38);
            this.tabForMore.TabIndex = 3;
            this.tabForMore.Click += new System.EventHandler(this.tabForMore_Click);
            // 
            // UserTabControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(220)))), ((int)(((byte)(234)))));
            this.Controls.Add(this.tabForMore);
            this.Controls.Add(this.tabForTools);
            this.Controls.Add(this.tabForBlog);
            this.Controls.Add(this.tabForSearch);
            this.Name = "UserTabControl";
            this.Size = new System.Drawing.Size(319, 38);
            this.SizeChanged += new System.EventHandler(this.UserTabControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.tabForTools.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabForBlog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabForSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabForMore.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private UserCtlPic tabForSearch;
        private UserCtlPic tabForBlog;
        private UserCtlPic tabForTools;
        private UserCtlPic tabForMore;
    }
}
