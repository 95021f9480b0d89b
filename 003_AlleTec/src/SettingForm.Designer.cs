namespace AlleTec
{
    partial class SettingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox tbx_title;
        private System.Windows.Forms.PictureBox pbx_close;
        private System.Windows.Forms.TextBox tbx_preference;
        private System.Windows.Forms.CheckBox chk_auto_start_app;
        private System.Windows.Forms.CheckBox chk_auto_start_bt;
        private System.Windows.Forms.TextBox tbx_auto_start_notice;
        private System.Windows.Forms.CheckBox chk_user_experience;
        private System.Windows.Forms.TextBox tbx_update;
        private System.Windows.Forms.TextBox tbx_current_version_title;
        private System.Windows.Forms.TextBox tbx_current_version;
        private System.Windows.Forms.TextBox tbx_last_check_date_title;
        private System.Windows.Forms.TextBox tbx_last_check_date;
        private System.Windows.Forms.TextBox tbx_check_update;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_btn_check_update;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingForm));
            this.tbx_title = new System.Windows.Forms.TextBox();
            this.pbx_close = new System.Windows.Forms.PictureBox();
            this.tbx_preference = new System.Windows.Forms.TextBox();
            this.chk_auto_start_app = new System.Windows.Forms.CheckBox();
            this.chk_auto_start_bt = new System.Windows.Forms.CheckBox();
            this.tbx_auto_start_notice = new System.Windows.Forms.TextBox();
            this.chk_user_experience = new System.Windows.Forms.CheckBox();
            this.tbx_update = new System.Windows.Forms.TextBox();
            this.tbx_current_version_title = new System.Windows.Forms.TextBox();
            this.tbx_current_version = new System.Windows.Forms.TextBox();
            this.tbx_last_check_date_title = new System.Windows.Forms.TextBox();
            this.tbx_last_check_date = new System.Windows.Forms.TextBox();
            this.tbx_check_update = new System.Windows.Forms.TextBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rect_btn_check_update = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_close)).BeginInit();
            this.SuspendLayout();
            // 
            // tbx_title
            // 
            this.tbx_title.BackColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_title.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_title.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.tbx_title.ForeColor = System.Drawing.Color.White;
            this.tbx_title.Location = new System.Drawing.Point(22, 10);
            this.tbx_title.Name = "tbx_title";
            this.tbx_title.ReadOnly = true;
            this.tbx_title.Size = new System.Drawing.Size(500, 19);
            this.tbx_title.TabIndex = 0;
            this.tbx_title.TabStop = false;
            this.tbx_title.Text = "tbx_title";
            // 
            // pbx_close
            // 
            this.pbx_close.BackColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.pbx_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbx_close.Image = ((System.Drawing.Image)(resources.GetObject("pbx_close.Image")));
            this.pbx_close.Location = new System.Drawing.Point(562, 10);
            this.pbx_close.Name = "pbx_close";
            this.pbx_close.Size = new System.Drawing.Size(18, 19);
            this.pbx_close.TabIndex = 1;
            this.pbx_close.TabStop = false;
            this.pbx_close.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbx_close_Click);
            // 
            // tbx_preference
            // 
            this.tbx_preference.BackColor = System.Drawing.Color.White;
            this.tbx_preference.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_preference.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.tbx_preference.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_preference.Location = new System.Drawing.Point(40, 64);
            this.tbx_preference.Name = "tbx_preference";
            this.tbx_preference.ReadOnly = true;
            this.tbx_preference.Size = new System.Drawing.Size(520, 22);
            this.tbx_preference.TabIndex = 2;
            this.tbx_preference.TabStop = false;
            this.tbx_preference.Text = "tbx_preference";
            // 
            // chk_auto_start_app
            // 
            this.chk_auto_start_app.BackColor = System.Drawing.Color.White;
            this.chk_auto_start_app.Font = new System.Drawing.Font("Roboto", 10.5F);
            this.chk_auto_start_app.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.chk_auto_start_app.Location = new System.Drawing.Point(40, 100);
            this.chk_auto_start_app.Name = "chk_auto_start_app";
            this.chk_auto_start_app.Size = new System.Drawing.Size(520, 26);
            this.chk_auto_start_app.TabIndex = 3;
            this.chk_auto_start_app.Text = "chk_auto_start_app";
            this.chk_auto_start_app.UseVisualStyleBackColor = false;
            // 
            // chk_auto_start_bt
            // 
            this.chk_auto_start_bt.BackColor = System.Drawing.Color.White;
            this.chk_auto_start_bt.Font = new System.Drawing.Font("Roboto", 10.5F);
            this.chk_auto_start_bt.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.chk_auto_start_bt.Location = new System.Drawing.Point(40, 134);
            this.chk_auto_start_bt.Name = "chk_auto_start_bt";
            this.chk_auto_start_bt.Size = new System.Drawing.Size(520, 26);
            this.chk_auto_start_bt.TabIndex = 4;
            this.chk_auto_start_bt.Text = "chk_auto_start_bt";
            this.chk_auto_start_bt.UseVisualStyleBackColor = false;
            // 
            // tbx_auto_start_notice
            // 
            this.tbx_auto_start_notice.BackColor = System.Drawing.Color.White;
            this.tbx_auto_start_notice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_auto_start_notice.Font = new System.Drawing.Font("Roboto", 9F);
            this.tbx_auto_start_notice.ForeColor = System.Drawing.Color.FromArgb(101, 122, 134);
            this.tbx_auto_start_notice.Location = new System.Drawing.Point(60, 164);
            this.tbx_auto_start_notice.Multiline = true;
            this.tbx_auto_start_notice.Name = "tbx_auto_start_notice";
            this.tbx_auto_start_notice.ReadOnly = true;
            this.tbx_auto_start_notice.Size = new System.Drawing.Size(500, 36);
            this.tbx_auto_start_notice.TabIndex = 5;
            this.tbx_auto_start_notice.TabStop = false;
            this.tbx_auto_start_notice.Text = "tbx_auto_start_notice";
            // 
            // chk_user_experience
            // 
            this.chk_user_experience.BackColor = System.Drawing.Color.White;
            this.chk_user_experience.Font = new System.Drawing.Font("Roboto", 10.5F);
            this.chk_user_experience.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.chk_user_experience.Location = new System.Drawing.Point(40, 208);
            this.chk_user_experience.Name = "chk_user_experience";
            this.chk_user_experience.Size = new System.Drawing.Size(520, 26);
            this.chk_user_experience.TabIndex = 6;
            this.chk_user_experience.Text = "chk_user_experience";
            this.chk_user_experience.UseVisualStyleBackColor = false;
            // 
            // tbx_update
            // 
            this.tbx_update.BackColor = System.Drawing.Color.White;
            this.tbx_update.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_update.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.tbx_update.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_update.Location = new System.Drawing.Point(40, 262);
            this.tbx_update.Name = "tbx_update";
            this.tbx_update.ReadOnly = true;
            this.tbx_update.Size = new System.Drawing.Size(520, 22);
            this.tbx_update.TabIndex = 7;
            this.tbx_update.TabStop = false;
            this.tbx_update.Text = "tbx_update";
            // 
            // tbx_current_version_title
            // 
            this.tbx_current_version_title.BackColor = System.Drawing.Color.White;
            this.tbx_current_version_title.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_current_version_title.Font = new System.Drawing.Font("Roboto", 10.5F);
            this.tbx_current_version_title.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_current_version_title.Location = new System.Drawing.Point(40, 298);
            this.tbx_current_version_title.Name = "tbx_current_version_title";
            this.tbx_current_version_title.ReadOnly = true;
            this.tbx_current_version_title.Size = new System.Drawing.Size(260, 20);
            this.tbx_current_version_title.TabIndex = 8;
            this.tbx_current_version_title.TabStop = false;
            this.tbx_current_version_title.Text = "tbx_current_version_title";
            // 
            // tbx_current_version
            // 
            this.tbx_current_version.BackColor = System.Drawing.Color.White;
            this.tbx_current_version.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_current_version.Font = new System.Drawing.Font("Roboto", 10.5F);
            this.tbx_current_version.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_current_version.Location = new System.Drawing.Point(300, 298);
            this.tbx_current_version.Name = "tbx_current_version";
            this.tbx_current_version.ReadOnly = true;
            this.tbx_current_version.Size = new System.Drawing.Size(260, 20);
            this.tbx_current_version.TabIndex = 9;
            this.tbx_current_version.TabStop = false;
            this.tbx_current_version.Text = "tbx_current_version";
            // 
            // tbx_last_check_date_title
            // 
            this.tbx_last_check_date_title.BackColor = System.Drawing.Color.White;
            this.tbx_last_check_date_title.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_last_check_date_title.Font = new System.Drawing.Font("Roboto", 10.5F);
            this.tbx_last_check_date_title.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_last_check_date_title.Location = new System.Drawing.Point(40, 326);
            this.tbx_last_check_date_title.Name = "tbx_last_check_date_title";
            this.tbx_last_check_date_title.ReadOnly = true;
            this.tbx_last_check_date_title.Size = new System.Drawing.Size(260, 20);
            this.tbx_last_check_date_title.TabIndex = 10;
            this.tbx_last_check_date_title.TabStop = false;
            this.tbx_last_check_date_title.Text = "tbx_last_check_date_title";
            // 
            // tbx_last_check_date
            // 
            this.tbx_last_check_date.BackColor = System.Drawing.Color.White;
            this.tbx_last_check_date.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_last_check_date.Font = new System.Drawing.Font("Roboto", 10.5F);
            this.tbx_last_check_date.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_last_check_date.Location = new System.Drawing.Point(300, 326);
            this.tbx_last_check_date.Name = "tbx_last_check_date";
            this.tbx_last_check_date.ReadOnly = true;
            this.tbx_last_check_date.Size = new System.Drawing.Size(260, 20);
            this.tbx_last_check_date.TabIndex = 11;
            this.tbx_last_check_date.TabStop = false;
            this.tbx_last_check_date.Text = "tbx_last_check_date";
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rect_btn_check_update});
            this.shapeContainer1.Size = new System.Drawing.Size(600, 440);
            this.shapeContainer1.TabIndex = 12;
            this.shapeContainer1.TabStop = false;
            // 
            // rect_btn_check_update
            // 
            this.rect_btn_check_update.BackColor = System.Drawing.Color.FromArgb(82, 183, 242);
            this.rect_btn_check_update.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_btn_check_update.BorderColor = System.Drawing.Color.FromArgb(82, 183, 242);
            this.rect_btn_check_update.CornerRadius = 15;
            this.rect_btn_check_update.Location = new System.Drawing.Point(40, 376);
            this.rect_btn_check_update.Name = "rect_btn_check_update";
            this.rect_btn_check_update.SelectionColor = System.Drawing.Color.White;
            this.rect_btn_check_update.Size = new System.Drawing.Size(240, 36);
            // 
            // tbx_check_update
            // 
            this.tbx_check_update.BackColor = System.Drawing.Color.FromArgb(82, 183, 242);
            this.tbx_check_update.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_check_update.Font = new System.Drawing.Font("Roboto", 10F);
            this.tbx_check_update.ForeColor = System.Drawing.Color.White;
            this.tbx_check_update.Location = new System.Drawing.Point(52, 385);
            this.tbx_check_update.Name = "tbx_check_update";
            this.tbx_check_update.ReadOnly = true;
            this.tbx_check_update.Size = new System.Drawing.Size(216, 17);
            this.tbx_check_update.TabIndex = 13;
            this.tbx_check_update.TabStop = false;
            this.tbx_check_update.Text = "tbx_check_update";
            this.tbx_check_update.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 440);
            this.Controls.Add(this.tbx_check_update);
            this.Controls.Add(this.tbx_last_check_date);
            this.Controls.Add(this.tbx_last_check_date_title);
            this.Controls.Add(this.tbx_current_version);
            this.Controls.Add(this.tbx_current_version_title);
            this.Controls.Add(this.tbx_update);
            this.Controls.Add(this.chk_user_experience);
            this.Controls.Add(this.tbx_auto_start_notice);
            this.Controls.Add(this.chk_auto_start_bt);
            this.Controls.Add(this.chk_auto_start_app);
            this.Controls.Add(this.tbx_preference);
            this.Controls.Add(this.pbx_close);
            this.Controls.Add(this.tbx_title);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AlleTec";
            ((System.ComponentModel.ISupportInitialize)(this.pbx_close)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
