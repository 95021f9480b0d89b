namespace AlleTec
{
    partial class InfoForm2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox tbx_title;
        private System.Windows.Forms.PictureBox pbx_close;
        private System.Windows.Forms.TextBox tbx_tab_btn_1;
        private System.Windows.Forms.TextBox tbx_tab_btn_2;
        private System.Windows.Forms.TextBox tbx_tab_btn_3;
        private System.Windows.Forms.Panel pan_page_1;
        private System.Windows.Forms.TextBox tbx_mobile_download;
        private System.Windows.Forms.PictureBox pbx_mobile_download;
        private System.Windows.Forms.Panel pan_page_2;
        private System.Windows.Forms.TextBox tbx_support_web_page;
        private System.Windows.Forms.LinkLabel lnk_support_web;
        private System.Windows.Forms.TextBox tbx_support_platform;
        private System.Windows.Forms.PictureBox pbx_web_icon;
        private System.Windows.Forms.TextBox tbx_support_web;
        private System.Windows.Forms.PictureBox pbx_pc_icon;
        private System.Windows.Forms.TextBox tbx_support_pc;
        private System.Windows.Forms.TextBox tbx_support_app_1;
        private System.Windows.Forms.PictureBox pbx_support_web_1;
        private System.Windows.Forms.PictureBox pbx_support_pc_1;
        private System.Windows.Forms.TextBox tbx_support_app_2;
        private System.Windows.Forms.PictureBox pbx_support_web_2;
        private System.Windows.Forms.PictureBox pbx_support_pc_2;
        private System.Windows.Forms.TextBox tbx_support_app_3;
        private System.Windows.Forms.PictureBox pbx_support_web_3;
        private System.Windows.Forms.PictureBox pbx_support_pc_3;
        private System.Windows.Forms.TextBox tbx_support_app_4;
        private System.Windows.Forms.PictureBox pbx_support_web_4;
        private System.Windows.Forms.PictureBox pbx_support_pc_4;
        private System.Windows.Forms.TextBox tbx_support_app_5;
        private System.Windows.Forms.PictureBox pbx_support_web_5;
        private System.Windows.Forms.PictureBox pbx_support_pc_5;
        private System.Windows.Forms.TextBox tbx_support_app_6;
        private System.Windows.Forms.PictureBox pbx_support_web_6;
        private System.Windows.Forms.PictureBox pbx_support_pc_6;
        private System.Windows.Forms.TextBox tbx_support_app_7;
        private System.Windows.Forms.PictureBox pbx_support_web_7;
        private System.Windows.Forms.PictureBox pbx_support_pc_7;
        private System.Windows.Forms.TextBox tbx_support_app_8;
        private System.Windows.Forms.PictureBox pbx_support_web_8;
        private System.Windows.Forms.PictureBox pbx_support_pc_8;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_tab_btn_1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_tab_btn_2;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_tab_btn_3;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_support_app_1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_support_app_2;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_support_app_3;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_support_app_4;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_support_app_5;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_support_app_6;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_support_app_7;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_support_app_8;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoForm2));
            this.tbx_title = new System.Windows.Forms.TextBox();
            this.pbx_close = new System.Windows.Forms.PictureBox();
            this.tbx_tab_btn_1 = new System.Windows.Forms.TextBox();
            this.tbx_tab_btn_2 = new System.Windows.Forms.TextBox();
            this.tbx_tab_btn_3 = new System.Windows.Forms.TextBox();
            this.pan_page_1 = new System.Windows.Forms.Panel();
            this.tbx_mobile_download = new System.Windows.Forms.TextBox();
            this.pbx_mobile_download = new System.Windows.Forms.PictureBox();
            this.pan_page_2 = new System.Windows.Forms.Panel();
            this.tbx_support_web_page = new System.Windows.Forms.TextBox();
            this.lnk_support_web = new System.Windows.Forms.LinkLabel();
            this.tbx_support_platform = new System.Windows.Forms.TextBox();
            this.pbx_web_icon = new System.Windows.Forms.PictureBox();
            this.tbx_support_web = new System.Windows.Forms.TextBox();
            this.pbx_pc_icon = new System.Windows.Forms.PictureBox();
            this.tbx_support_pc = new System.Windows.Forms.TextBox();
            this.tbx_support_app_1 = new System.Windows.Forms.TextBox();
            this.pbx_support_web_1 = new System.Windows.Forms.PictureBox();
            this.pbx_support_pc_1 = new System.Windows.Forms.PictureBox();
            this.tbx_support_app_2 = new System.Windows.Forms.TextBox();
            this.pbx_support_web_2 = new System.Windows.Forms.PictureBox();
            this.pbx_support_pc_2 = new System.Windows.Forms.PictureBox();
            this.tbx_support_app_3 = new System.Windows.Forms.TextBox();
            this.pbx_support_web_3 = new System.Windows.Forms.PictureBox();
            this.pbx_support_pc_3 = new System.Windows.Forms.PictureBox();
            this.tbx_support_app_4 = new System.Windows.Forms.TextBox();
            this.pbx_support_web_4 = new System.Windows.Forms.PictureBox();
            this.pbx_support_pc_4 = new System.Windows.Forms.PictureBox();
            this.tbx_support_app_5 = new System.Windows.Forms.TextBox();
            this.pbx_support_web_5 = new System.Windows.Forms.PictureBox();
            this.pbx_support_pc_5 = new System.Windows.Forms.PictureBox();
            this.tbx_support_app_6 = new System.Windows.Forms.TextBox();
            this.pbx_support_web_6 = new System.Windows.Forms.PictureBox();
            this.pbx_support_pc_6 = new System.Windows.Forms.PictureBox();
            this.tbx_support_app_7 = new System.Windows.Forms.TextBox();
            this.pbx_support_web_7 = new System.Windows.Forms.PictureBox();
            this.pbx_support_pc_7 = new System.Windows.Forms.PictureBox();
            this.tbx_support_app_8 = new System.Windows.Forms.TextBox();
            this.pbx_support_web_8 = new System.Windows.Forms.PictureBox();
            this.pbx_support_pc_8 = new System.Windows.Forms.PictureBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rect_tab_btn_1 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rect_tab_btn_2 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rect_tab_btn_3 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rect_support_app_1 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rect_support_app_2 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rect_support_app_3 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rect_support_app_4 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rect_support_app_5 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rect_support_app_6 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rect_support_app_7 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rect_support_app_8 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_mobile_download)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_web_icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_pc_icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_web_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_pc_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_web_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_pc_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_web_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_pc_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_web_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_pc_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_web_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_pc_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_web_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_pc_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_web_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_pc_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_web_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_pc_8)).BeginInit();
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
            this.tbx_title.Size = new System.Drawing.Size(740, 19);
            this.tbx_title.TabIndex = 0;
            this.tbx_title.TabStop = false;
            this.tbx_title.Text = "tbx_title";
            // 
            // pbx_close
            // 
            this.pbx_close.BackColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.pbx_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbx_close.Image = ((System.Drawing.Image)(resources.GetObject("pbx_close.Image")));
            this.pbx_close.Location = new System.Drawing.Point(802, 10);
            this.pbx_close.Name = "pbx_close";
            this.pbx_close.Size = new System.Drawing.Size(18, 19);
            this.pbx_close.TabIndex = 1;
            this.pbx_close.TabStop = false;
            this.pbx_close.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbx_close_Click);
            // 
            // tbx_tab_btn_1
            // 
            this.tbx_tab_btn_1.BackColor = System.Drawing.Color.White;
            this.tbx_tab_btn_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_tab_btn_1.Font = new System.Drawing.Font("Roboto", 10.5F);
            this.tbx_tab_btn_1.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_tab_btn_1.Location = new System.Drawing.Point(40, 79);
            this.tbx_tab_btn_1.Name = "tbx_tab_btn_1";
            this.tbx_tab_btn_1.ReadOnly = true;
            this.tbx_tab_btn_1.Size = new System.Drawing.Size(200, 18);
            this.tbx_tab_btn_1.TabIndex = 2;
            this.tbx_tab_btn_1.TabStop = false;
            this.tbx_tab_btn_1.Text = "tbx_tab_btn_1";
            // 
            // tbx_tab_btn_2
            // 
            this.tbx_tab_btn_2.BackColor = System.Drawing.Color.White;
            this.tbx_tab_btn_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_tab_btn_2.Font = new System.Drawing.Font("Roboto", 10.5F);
            this.tbx_tab_btn_2.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_tab_btn_2.Location = new System.Drawing.Point(40, 139);
            this.tbx_tab_btn_2.Name = "tbx_tab_btn_2";
            this.tbx_tab_btn_2.ReadOnly = true;
            this.tbx_tab_btn_2.Size = new System.Drawing.Size(200, 18);
            this.tbx_tab_btn_2.TabIndex = 3;
            this.tbx_tab_btn_2.TabStop = false;
            this.tbx_tab_btn_2.Text = "tbx_tab_btn_2";
            // 
            // tbx_tab_btn_3
            // 
            this.tbx_tab_btn_3.BackColor = System.Drawing.Color.White;
            this.tbx_tab_btn_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_tab_btn_3.Font = new System.Drawing.Font("Roboto", 10.5F);
            this.tbx_tab_btn_3.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_tab_btn_3.Location = new System.Drawing.Point(40, 199);
            this.tbx_tab_btn_3.Name = "tbx_tab_btn_3";
            this.tbx_tab_btn_3.ReadOnly = true;
            this.tbx_tab_btn_3.Size = new System.Drawing.Size(200, 18);
            this.tbx_tab_btn_3.TabIndex = 4;
            this.tbx_tab_btn_3.TabStop = false;
            this.tbx_tab_btn_3.Text = "tbx_tab_btn_3";
            // 
            // pan_page_1
            // 
            this.pan_page_1.BackColor = System.Drawing.Color.White;
            this.pan_page_1.Controls.Add(this.pbx_mobile_download);
            this.pan_page_1.Controls.Add(this.tbx_mobile_download);
            this.pan_page_1.Location = new System.Drawing.Point(280, 64);
            this.pan_page_1.Name = "pan_page_1";
            this.pan_page_1.Size = new System.Drawing.Size(536, 472);
            this.pan_page_1.TabIndex = 5;
            // 
            // tbx_mobile_download
            // 
            this.tbx_mobile_download.BackColor = System.Drawing.Color.White;
            this.tbx_mobile_download.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_mobile_download.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.tbx_mobile_download.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_mobile_download.Location = new System.Drawing.Point(16, 16);
            this.tbx_mobile_download.Name = "tbx_mobile_download";
            this.tbx_mobile_download.ReadOnly = true;
            this.tbx_mobile_download.Size = new System.Drawing.Size(504, 24);
            this.tbx_mobile_download.TabIndex = 0;
            this.tbx_mobile_download.TabStop = false;
            this.tbx_mobile_download.Text = "tbx_mobile_download";
            // 
            // pbx_mobile_download
            // 
            this.pbx_mobile_download.BackColor = System.Drawing.Color.White;
            this.pbx_mobile_download.Image = ((System.Drawing.Image)(resources.GetObject("pbx_mobile_download.Image")));
            this.pbx_mobile_download.Location = new System.Drawing.Point(168, 72);
            this.pbx_mobile_download.Name = "pbx_mobile_download";
            this.pbx_mobile_download.Size = new System.Drawing.Size(200, 200);
            this.pbx_mobile_download.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_mobile_download.TabIndex = 1;
            this.pbx_mobile_download.TabStop = false;
            // 
            // pan_page_2
            // 
            this.pan_page_2.BackColor = System.Drawing.Color.White;
            this.pan_page_2.Controls.Add(this.lnk_support_web);
            this.pan_page_2.Controls.Add(this.tbx_support_web_page);
            this.pan_page_2.Location = new System.Drawing.Point(280, 64);
            this.pan_page_2.Name = "pan_page_2";
            this.pan_page_2.Size = new System.Drawing.Size(536, 472);
            this.pan_page_2.TabIndex = 6;
            // 
            // tbx_support_web_page
            // 
            this.tbx_support_web_page.BackColor = System.Drawing.Color.White;
            this.tbx_support_web_page.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_support_web_page.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.tbx_support_web_page.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_support_web_page.Location = new System.Drawing.Point(16, 16);
            this.tbx_support_web_page.Name = "tbx_support_web_page";
            this.tbx_support_web_page.ReadOnly = true;
            this.tbx_support_web_page.Size = new System.Drawing.Size(504, 24);
            this.tbx_support_web_page.TabIndex = 0;
            this.tbx_support_web_page.TabStop = false;
            this.tbx_support_web_page.Text = "tbx_support_web_page";
            // 
            // lnk_support_web
            // 
            this.lnk_support_web.Font = new System.Drawing.Font("Roboto", 10.5F);
            this.lnk_support_web.LinkColor = System.Drawing.Color.FromArgb(82, 183, 242);
            this.lnk_support_web.Location = new System.Drawing.Point(16, 56);
            this.lnk_support_web.Name = "lnk_support_web";
            this.lnk_support_web.Size = new System.Drawing.Size(504, 24);
            this.lnk_support_web.TabIndex = 1;
            this.lnk_support_web.TabStop = true;
            this.lnk_support_web.Text = "https://www.example.com/support";
            this.lnk_support_web.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_support_web_LinkClicked);
            // 
            // tbx_support_platform
            // 
            this.tbx_support_platform.BackColor = System.Drawing.Color.White;
            this.tbx_support_platform.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_support_platform.Font = new System.Drawing.Font("Roboto", 10.5F, System.Drawing.FontStyle.Bold);
            this.tbx_support_platform.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_support_platform.Location = new System.Drawing.Point(296, 76);
            this.tbx_support_platform.Name = "tbx_support_platform";
            this.tbx_support_platform.ReadOnly = true;
            this.tbx_support_platform.Size = new System.Drawing.Size(280, 20);
            this.tbx_support_platform.TabIndex = 7;
            this.tbx_support_platform.TabStop = false;
            this.tbx_support_platform.Text = "tbx_support_platform";
            // 
            // pbx_web_icon
            // 
            this.pbx_web_icon.BackColor = System.Drawing.Color.White;
            this.pbx_web_icon.Image = ((System.Drawing.Image)(resources.GetObject("pbx_web_icon.Image")));
            this.pbx_web_icon.Location = new System.Drawing.Point(588, 74);
            this.pbx_web_icon.Name = "pbx_web_icon";
            this.pbx_web_icon.Size = new System.Drawing.Size(20, 20);
            this.pbx_web_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_web_icon.TabIndex = 8;
            this.pbx_web_icon.TabStop = false;
            // 
            // tbx_support_web
            // 
            this.tbx_support_web.BackColor = System.Drawing.Color.White;
            this.tbx_support_web.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_support_web.Font = new System.Drawing.Font("Roboto", 10.5F, System.Drawing.FontStyle.Bold);
            this.tbx_support_web.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_support_web.Location = new System.Drawing.Point(612, 76);
            this.tbx_support_web.Name = "tbx_support_web";
            this.tbx_support_web.ReadOnly = true;
            this.tbx_support_web.Size = new System.Drawing.Size(96, 20);
            this.tbx_support_web.TabIndex = 9;
            this.tbx_support_web.TabStop = false;
            this.tbx_support_web.Text = "tbx_support_web";
            // 
            // pbx_pc_icon
            // 
            this.pbx_pc_icon.BackColor = System.Drawing.Color.White;
            this.pbx_pc_icon.Image = ((System.Drawing.Image)(resources.GetObject("pbx_pc_icon.Image")));
            this.pbx_pc_icon.Location = new System.Drawing.Point(712, 74);
            this.pbx_pc_icon.Name = "pbx_pc_icon";
            this.pbx_pc_icon.Size = new System.Drawing.Size(20, 20);
            this.pbx_pc_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_pc_icon.TabIndex = 10;
            this.pbx_pc_icon.TabStop = false;
            // 
            // tbx_support_pc
            // 
            this.tbx_support_pc.BackColor = System.Drawing.Color.White;
            this.tbx_support_pc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_support_pc.Font = new System.Drawing.Font("Roboto", 10.5F, System.Drawing.FontStyle.Bold);
            this.tbx_support_pc.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_support_pc.Location = new System.Drawing.Point(736, 76);
            this.tbx_support_pc.Name = "tbx_support_pc";
            this.tbx_support_pc.ReadOnly = true;
            this.tbx_support_pc.Size = new System.Drawing.Size(76, 20);
            this.tbx_support_pc.TabIndex = 11;
            this.tbx_support_pc.TabStop = false;
            this.tbx_support_pc.Text = "tbx_support_pc";
            // 
            // tbx_support_app_1
            // 
            this.tbx_support_app_1.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.tbx_support_app_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_support_app_1.Font = new System.Drawing.Font("Roboto", 10.5F);
            this.tbx_support_app_1.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_support_app_1.Location = new System.Drawing.Point(296, 121);
            this.tbx_support_app_1.Name = "tbx_support_app_1";
            this.tbx_support_app_1.ReadOnly = true;
            this.tbx_support_app_1.Size = new System.Drawing.Size(280, 20);
            this.tbx_support_app_1.TabIndex = 12;
            this.tbx_support_app_1.TabStop = false;
            this.tbx_support_app_1.Text = "tbx_support_app_1";
            // 
            // pbx_support_web_1
            // 
            this.pbx_support_web_1.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.pbx_support_web_1.Image = ((System.Drawing.Image)(resources.GetObject("pbx_support_web_1.Image")));
            this.pbx_support_web_1.Location = new System.Drawing.Point(636, 118);
            this.pbx_support_web_1.Name = "pbx_support_web_1";
            this.pbx_support_web_1.Size = new System.Drawing.Size(24, 24);
            this.pbx_support_web_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_support_web_1.TabIndex = 13;
            this.pbx_support_web_1.TabStop = false;
            // 
            // pbx_support_pc_1
            // 
            this.pbx_support_pc_1.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.pbx_support_pc_1.Image = ((System.Drawing.Image)(resources.GetObject("pbx_support_pc_1.Image")));
            this.pbx_support_pc_1.Location = new System.Drawing.Point(750, 118);
            this.pbx_support_pc_1.Name = "pbx_support_pc_1";
            this.pbx_support_pc_1.Size = new System.Drawing.Size(24, 24);
            this.pbx_support_pc_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_support_pc_1.TabIndex = 14;
            this.pbx_support_pc_1.TabStop = false;
            // 
            // tbx_support_app_2
            // 
            this.tbx_support_app_2.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.tbx_support_app_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_support_app_2.Font = new System.Drawing.Font("Roboto", 10.5F);
            this.tbx_support_app_2.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_support_app_2.Location = new System.Drawing.Point(296, 173);
            this.tbx_support_app_2.Name = "tbx_support_app_2";
            this.tbx_support_app_2.ReadOnly = true;
            this.tbx_support_app_2.Size = new System.Drawing.Size(280, 20);
            this.tbx_support_app_2.TabIndex = 15;
            this.tbx_support_app_2.TabStop = false;
            this.tbx_support_app_2.Text = "tbx_support_app_2";
            // 
            // pbx_support_web_2
            // 
            this.pbx_support_web_2.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.pbx_support_web_2.Image = ((System.Drawing.Image)(resources.GetObject("pbx_support_web_2.Image")));
            this.pbx_support_web_2.Location = new System.Drawing.Point(636, 170);
            this.pbx_support_web_2.Name = "pbx_support_web_2";
            this.pbx_support_web_2.Size = new System.Drawing.Size(24, 24);
            this.pbx_support_web_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_support_web_2.TabIndex = 16;
            this.pbx_support_web_2.TabStop = false;
            // 
            // pbx_support_pc_2
            // 
            this.pbx_support_pc_2.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.pbx_support_pc_2.Image = ((System.Drawing.Image)(resources.GetObject("pbx_support_pc_2.Image")));
            this.pbx_support_pc_2.Location = new System.Drawing.Point(750, 170);
            this.pbx_support_pc_2.Name = "pbx_support_pc_2";
            this.pbx_support_pc_2.Size = new System.Drawing.Size(24, 24);
            this.pbx_support_pc_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_support_pc_2.TabIndex = 17;
            this.pbx_support_pc_2.TabStop = false;
            // 
            // tbx_support_app_3
            // 
            this.tbx_support_app_3.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.tbx_support_app_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_support_app_3.Font = new System.Drawing.Font("Roboto", 10.5F);
            this.tbx_support_app_3.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_support_app_3.Location = new System.Drawing.Point(296, 225);
            this.tbx_support_app_3.Name = "tbx_support_app_3";
            this.tbx_support_app_3.ReadOnly = true;
            this.tbx_support_app_3.Size = new System.Drawing.Size(280, 20);
            this.tbx_support_app_3.TabIndex = 18;
            this.tbx_support_app_3.TabStop = false;
            this.tbx_support_app_3.Text = "tbx_support_app_3";
            // 
            // pbx_support_web_3
            // 
            this.pbx_support_web_3.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.pbx_support_web_3.Image = ((System.Drawing.Image)(resources.GetObject("pbx_support_web_3.Image")));
            this.pbx_support_web_3.Location = new System.Drawing.Point(636, 222);
            this.pbx_support_web_3.Name = "pbx_support_web_3";
            this.pbx_support_web_3.Size = new System.Drawing.Size(24, 24);
            this.pbx_support_web_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_support_web_3.TabIndex = 19;
            this.pbx_support_web_3.TabStop = false;
            // 
            // pbx_support_pc_3
            // 
            this.pbx_support_pc_3.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.pbx_support_pc_3.Image = ((System.Drawing.Image)(resources.GetObject("pbx_support_pc_3.Image")));
            this.pbx_support_pc_3.Location = new System.Drawing.Point(750, 222);
            this.pbx_support_pc_3.Name = "pbx_support_pc_3";
            this.pbx_support_pc_3.Size = new System.Drawing.Size(24, 24);
            this.pbx_support_pc_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_support_pc_3.TabIndex = 20;
            this.pbx_support_pc_3.TabStop = false;
            // 
            // tbx_support_app_4
            // 
            this.tbx_support_app_4.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.tbx_support_app_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_support_app_4.Font = new System.Drawing.Font("Roboto", 10.5F);
            this.tbx_support_app_4.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_support_app_4.Location = new System.Drawing.Point(296, 277);
            this.tbx_support_app_4.Name = "tbx_support_app_4";
            this.tbx_support_app_4.ReadOnly = true;
            this.tbx_support_app_4.Size = new System.Drawing.Size(280, 20);
            this.tbx_support_app_4.TabIndex = 21;
            this.tbx_support_app_4.TabStop = false;
            this.tbx_support_app_4.Text = "tbx_support_app_4";
            // 
            // pbx_support_web_4
            // 
            this.pbx_support_web_4.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.pbx_support_web_4.Image = ((System.Drawing.Image)(resources.GetObject("pbx_support_web_4.Image")));
            this.pbx_support_web_4.Location = new System.Drawing.Point(636, 274);
            this.pbx_support_web_4.Name = "pbx_support_web_4";
            this.pbx_support_web_4.Size = new System.Drawing.Size(24, 24);
            this.pbx_support_web_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_support_web_4.TabIndex = 22;
            this.pbx_support_web_4.TabStop = false;
            // 
            // pbx_support_pc_4
            // 
            this.pbx_support_pc_4.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.pbx_support_pc_4.Image = ((System.Drawing.Image)(resources.GetObject("pbx_support_pc_4.Image")));
            this.pbx_support_pc_4.Location = new System.Drawing.Point(750, 274);
            this.pbx_support_pc_4.Name = "pbx_support_pc_4";
            this.pbx_support_pc_4.Size = new System.Drawing.Size(24, 24);
            this.pbx_support_pc_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_support_pc_4.TabIndex = 23;
            this.pbx_support_pc_4.TabStop = false;
            // 
            // tbx_support_app_5
            // 
            this.tbx_support_app_5.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.tbx_support_app_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_support_app_5.Font = new System.Drawing.Font("Roboto", 10.5F);
            this.tbx_support_app_5.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_support_app_5.Location = new System.Drawing.Point(296, 329);
            this.tbx_support_app_5.Name = "tbx_support_app_5";
            this.tbx_support_app_5.ReadOnly = true;
            this.tbx_support_app_5.Size = new System.Drawing.Size(280, 20);
            this.tbx_support_app_5.TabIndex = 24;
            this.tbx_support_app_5.TabStop = false;
            this.tbx_support_app_5.Text = "tbx_support_app_5";
            // 
            // pbx_support_web_5
            // 
            this.pbx_support_web_5.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.pbx_support_web_5.Image = ((System.Drawing.Image)(resources.GetObject("pbx_support_web_5.Image")));
            this.pbx_support_web_5.Location = new System.Drawing.Point(636, 326);
            this.pbx_support_web_5.Name = "pbx_support_web_5";
            this.pbx_support_web_5.Size = new System.Drawing.Size(24, 24);
            this.pbx_support_web_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_support_web_5.TabIndex = 25;
            this.pbx_support_web_5.TabStop = false;
            // 
            // pbx_support_pc_5
            // 
            this.pbx_support_pc_5.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.pbx_support_pc_5.Image = ((System.Drawing.Image)(resources.GetObject("pbx_support_pc_5.Image")));
            this.pbx_support_pc_5.Location = new System.Drawing.Point(750, 326);
            this.pbx_support_pc_5.Name = "pbx_support_pc_5";
            this.pbx_support_pc_5.Size = new System.Drawing.Size(24, 24);
            this.pbx_support_pc_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_support_pc_5.TabIndex = 26;
            this.pbx_support_pc_5.TabStop = false;
            // 
            // tbx_support_app_6
            // 
            this.tbx_support_app_6.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.tbx_support_app_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_support_app_6.Font = new System.Drawing.Font("Roboto", 10.5F);
            this.tbx_support_app_6.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_support_app_6.Location = new System.Drawing.Point(296, 381);
            this.tbx_support_app_6.Name = "tbx_support_app_6";
            this.tbx_support_app_6.ReadOnly = true;
            this.tbx_support_app_6.Size = new System.Drawing.Size(280, 20);
            this.tbx_support_app_6.TabIndex = 27;
            this.tbx_support_app_6.TabStop = false;
            this.tbx_support_app_6.Text = "tbx_support_app_6";
            // 
            // pbx_support_web_6
            // 
            this.pbx_support_web_6.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.pbx_support_web_6.Image = ((System.Drawing.Image)(resources.GetObject("pbx_support_web_6.Image")));
            this.pbx_support_web_6.Location = new System.Drawing.Point(636, 378);
            this.pbx_support_web_6.Name = "pbx_support_web_6";
            this.pbx_support_web_6.Size = new System.Drawing.Size(24, 24);
            this.pbx_support_web_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_support_web_6.TabIndex = 28;
            this.pbx_support_web_6.TabStop = false;
            // 
            // pbx_support_pc_6
            // 
            this.pbx_support_pc_6.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.pbx_support_pc_6.Image = ((System.Drawing.Image)(resources.GetObject("pbx_support_pc_6.Image")));
            this.pbx_support_pc_6.Location = new System.Drawing.Point(750, 378);
            this.pbx_support_pc_6.Name = "pbx_support_pc_6";
            this.pbx_support_pc_6.Size = new System.Drawing.Size(24, 24);
            this.pbx_support_pc_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_support_pc_6.TabIndex = 29;
            this.pbx_support_pc_6.TabStop = false;
            // 
            // tbx_support_app_7
            // 
            this.tbx_support_app_7.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.tbx_support_app_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_support_app_7.Font = new System.Drawing.Font("Roboto", 10.5F);
            this.tbx_support_app_7.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_support_app_7.Location = new System.Drawing.Point(296, 433);
            this.tbx_support_app_7.Name = "tbx_support_app_7";
            this.tbx_support_app_7.ReadOnly = true;
            this.tbx_support_app_7.Size = new System.Drawing.Size(280, 20);
            this.tbx_support_app_7.TabIndex = 30;
            this.tbx_support_app_7.TabStop = false;
            this.tbx_support_app_7.Text = "tbx_support_app_7";
            // 
            // pbx_support_web_7
            // 
            this.pbx_support_web_7.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.pbx_support_web_7.Image = ((System.Drawing.Image)(resources.GetObject("pbx_support_web_7.Image")));
            this.pbx_support_web_7.Location = new System.Drawing.Point(636, 430);
            this.pbx_support_web_7.Name = "pbx_support_web_7";
            this.pbx_support_web_7.Size = new System.Drawing.Size(24, 24);
            this.pbx_support_web_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_support_web_7.TabIndex = 31;
            this.pbx_support_web_7.TabStop = false;
            // 
            // pbx_support_pc_7
            // 
            this.pbx_support_pc_7.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.pbx_support_pc_7.Image = ((System.Drawing.Image)(resources.GetObject("pbx_support_pc_7.Image")));
            this.pbx_support_pc_7.Location = new System.Drawing.Point(750, 430);
            this.pbx_support_pc_7.Name = "pbx_support_pc_7";
            this.pbx_support_pc_7.Size = new System.Drawing.Size(24, 24);
            this.pbx_support_pc_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_support_pc_7.TabIndex = 32;
            this.pbx_support_pc_7.TabStop = false;
            // 
            // tbx_support_app_8
            // 
            this.tbx_support_app_8.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.tbx_support_app_8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_support_app_8.Font = new System.Drawing.Font("Roboto", 10.5F);
            this.tbx_support_app_8.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_support_app_8.Location = new System.Drawing.Point(296, 485);
            this.tbx_support_app_8.Name = "tbx_support_app_8";
            this.tbx_support_app_8.ReadOnly = true;
            this.tbx_support_app_8.Size = new System.Drawing.Size(280, 20);
            this.tbx_support_app_8.TabIndex = 33;
            this.tbx_support_app_8.TabStop = false;
            this.tbx_support_app_8.Text = "tbx_support_app_8";
            // 
            // pbx_support_web_8
            // 
            this.pbx_support_web_8.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.pbx_support_web_8.Image = ((System.Drawing.Image)(resources.GetObject("pbx_support_web_8.Image")));
            this.pbx_support_web_8.Location = new System.Drawing.Point(636, 482);
            this.pbx_support_web_8.Name = "pbx_support_web_8";
            this.pbx_support_web_8.Size = new System.Drawing.Size(24, 24);
            this.pbx_support_web_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_support_web_8.TabIndex = 34;
            this.pbx_support_web_8.TabStop = false;
            // 
            // pbx_support_pc_8
            // 
            this.pbx_support_pc_8.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.pbx_support_pc_8.Image = ((System.Drawing.Image)(resources.GetObject("pbx_support_pc_8.Image")));
            this.pbx_support_pc_8.Location = new System.Drawing.Point(750, 482);
            this.pbx_support_pc_8.Name = "pbx_support_pc_8";
            this.pbx_support_pc_8.Size = new System.Drawing.Size(24, 24);
            this.pbx_support_pc_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbx_support_pc_8.TabIndex = 35;
            this.pbx_support_pc_8.TabStop = false;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rect_tab_btn_1,
            this.rect_tab_btn_2,
            this.rect_tab_btn_3,
            this.rect_support_app_1,
            this.rect_support_app_2,
            this.rect_support_app_3,
            this.rect_support_app_4,
            this.rect_support_app_5,
            this.rect_support_app_6,
            this.rect_support_app_7,
            this.rect_support_app_8});
            this.shapeContainer1.Size = new System.Drawing.Size(840, 560);
            this.shapeContainer1.TabIndex = 36;
            this.shapeContainer1.TabStop = false;
            // 
            // rect_tab_btn_1
            // 
            this.rect_tab_btn_1.BackColor = System.Drawing.Color.White;
            this.rect_tab_btn_1.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_tab_btn_1.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.rect_tab_btn_1.CornerRadius = 8;
            this.rect_tab_btn_1.Location = new System.Drawing.Point(24, 64);
            this.rect_tab_btn_1.Name = "rect_tab_btn_1";
            this.rect_tab_btn_1.SelectionColor = System.Drawing.Color.White;
            this.rect_tab_btn_1.Size = new System.Drawing.Size(232, 48);
            // 
            // rect_tab_btn_2
            // 
            this.rect_tab_btn_2.BackColor = System.Drawing.Color.White;
            this.rect_tab_btn_2.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_tab_btn_2.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.rect_tab_btn_2.CornerRadius = 8;
            this.rect_tab_btn_2.Location = new System.Drawing.Point(24, 124);
            this.rect_tab_btn_2.Name = "rect_tab_btn_2";
            this.rect_tab_btn_2.SelectionColor = System.Drawing.Color.White;
            this.rect_tab_btn_2.Size = new System.Drawing.Size(232, 48);
            // 
            // rect_tab_btn_3
            // 
            this.rect_tab_btn_3.BackColor = System.Drawing.Color.White;
            this.rect_tab_btn_3.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_tab_btn_3.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.rect_tab_btn_3.CornerRadius = 8;
            this.rect_tab_btn_3.Location = new System.Drawing.Point(24, 184);
            this.rect_tab_btn_3.Name = "rect_tab_btn_3";
            this.rect_tab_btn_3.SelectionColor = System.Drawing.Color.White;
            this.rect_tab_btn_3.Size = new System.Drawing.Size(232, 48);
            // 
            // rect_support_app_1
            // 
            this.rect_support_app_1.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.rect_support_app_1.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_support_app_1.BorderColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.rect_support_app_1.CornerRadius = 8;
            this.rect_support_app_1.Location = new System.Drawing.Point(280, 108);
            this.rect_support_app_1.Name = "rect_support_app_1";
            this.rect_support_app_1.SelectionColor = System.Drawing.Color.White;
            this.rect_support_app_1.Size = new System.Drawing.Size(536, 44);
            // 
            // rect_support_app_2
            // 
            this.rect_support_app_2.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.rect_support_app_2.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_support_app_2.BorderColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.rect_support_app_2.CornerRadius = 8;
            this.rect_support_app_2.Location = new System.Drawing.Point(280, 160);
            this.rect_support_app_2.Name = "rect_support_app_2";
            this.rect_support_app_2.SelectionColor = System.Drawing.Color.White;
            this.rect_support_app_2.Size = new System.Drawing.Size(536, 44);
            // 
            // rect_support_app_3
            // 
            this.rect_support_app_3.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.rect_support_app_3.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_support_app_3.BorderColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.rect_support_app_3.CornerRadius = 8;
            this.rect_support_app_3.Location = new System.Drawing.Point(280, 212);
            this.rect_support_app_3.Name = "rect_support_app_3";
            this.rect_support_app_3.SelectionColor = System.Drawing.Color.White;
            this.rect_support_app_3.Size = new System.Drawing.Size(536, 44);
            // 
            // rect_support_app_4
            // 
            this.rect_support_app_4.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.rect_support_app_4.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_support_app_4.BorderColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.rect_support_app_4.CornerRadius = 8;
            this.rect_support_app_4.Location = new System.Drawing.Point(280, 264);
            this.rect_support_app_4.Name = "rect_support_app_4";
            this.rect_support_app_4.SelectionColor = System.Drawing.Color.White;
            this.rect_support_app_4.Size = new System.Drawing.Size(536, 44);
            // 
            // rect_support_app_5
            // 
            this.rect_support_app_5.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.rect_support_app_5.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_support_app_5.BorderColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.rect_support_app_5.CornerRadius = 8;
            this.rect_support_app_5.Location = new System.Drawing.Point(280, 316);
            this.rect_support_app_5.Name = "rect_support_app_5";
            this.rect_support_app_5.SelectionColor = System.Drawing.Color.White;
            this.rect_support_app_5.Size = new System.Drawing.Size(536, 44);
            // 
            // rect_support_app_6
            // 
            this.rect_support_app_6.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.rect_support_app_6.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_support_app_6.BorderColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.rect_support_app_6.CornerRadius = 8;
            this.rect_support_app_6.Location = new System.Drawing.Point(280, 368);
            this.rect_support_app_6.Name = "rect_support_app_6";
            this.rect_support_app_6.SelectionColor = System.Drawing.Color.White;
            this.rect_support_app_6.Size = new System.Drawing.Size(536, 44);
            // 
            // rect_support_app_7
            // 
            this.rect_support_app_7.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.rect_support_app_7.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_support_app_7.BorderColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.rect_support_app_7.CornerRadius = 8;
            this.rect_support_app_7.Location = new System.Drawing.Point(280, 420);
            this.rect_support_app_7.Name = "rect_support_app_7";
            this.rect_support_app_7.SelectionColor = System.Drawing.Color.White;
            this.rect_support_app_7.Size = new System.Drawing.Size(536, 44);
            // 
            // rect_support_app_8
            // 
            this.rect_support_app_8.BackColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.rect_support_app_8.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_support_app_8.BorderColor = System.Drawing.Color.FromArgb(242, 245, 247);
            this.rect_support_app_8.CornerRadius = 8;
            this.rect_support_app_8.Location = new System.Drawing.Point(280, 472);
            this.rect_support_app_8.Name = "rect_support_app_8";
            this.rect_support_app_8.SelectionColor = System.Drawing.Color.White;
            this.rect_support_app_8.Size = new System.Drawing.Size(536, 44);
            // 
            // InfoForm2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(840, 560);
            this.Controls.Add(this.tbx_tab_btn_1);
            this.Controls.Add(this.tbx_tab_btn_2);
            this.Controls.Add(this.tbx_tab_btn_3);
            this.Controls.Add(this.tbx_support_platform);
            this.Controls.Add(this.pbx_web_icon);
            this.Controls.Add(this.tbx_support_web);
            this.Controls.Add(this.pbx_pc_icon);
            this.Controls.Add(this.tbx_support_pc);
            this.Controls.Add(this.tbx_support_app_1);
            this.Controls.Add(this.pbx_support_web_1);
            this.Controls.Add(this.pbx_support_pc_1);
            this.Controls.Add(this.tbx_support_app_2);
            this.Controls.Add(this.pbx_support_web_2);
            this.Controls.Add(this.pbx_support_pc_2);
            this.Controls.Add(this.tbx_support_app_3);
            this.Controls.Add(this.pbx_support_web_3);
            this.Controls.Add(this.pbx_support_pc_3);
            this.Controls.Add(this.tbx_support_app_4);
            this.Controls.Add(this.pbx_support_web_4);
            this.Controls.Add(this.pbx_support_pc_4);
            this.Controls.Add(this.tbx_support_app_5);
            this.Controls.Add(this.pbx_support_web_5);
            this.Controls.Add(this.pbx_support_pc_5);
            this.Controls.Add(this.tbx_support_app_6);
            this.Controls.Add(this.pbx_support_web_6);
            this.Controls.Add(this.pbx_support_pc_6);
            this.Controls.Add(this.tbx_support_app_7);
            this.Controls.Add(this.pbx_support_web_7);
            this.Controls.Add(this.pbx_support_pc_7);
            this.Controls.Add(this.tbx_support_app_8);
            this.Controls.Add(this.pbx_support_web_8);
            this.Controls.Add(this.pbx_support_pc_8);
            this.Controls.Add(this.pan_page_1);
            this.Controls.Add(this.pan_page_2);
            this.Controls.Add(this.pbx_close);
            this.Controls.Add(this.tbx_title);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InfoForm2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AlleTec";
            ((System.ComponentModel.ISupportInitialize)(this.pbx_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_mobile_download)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_web_icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_pc_icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_web_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_pc_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_web_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_pc_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_web_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_pc_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_web_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_pc_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_web_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_pc_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_web_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_pc_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_web_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_pc_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_web_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_support_pc_8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
