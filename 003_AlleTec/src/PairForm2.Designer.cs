namespace AlleTec {
    partial class PairForm2 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PairForm2));
            this.pbx_btn_info = new System.Windows.Forms.PictureBox();
            this.pbx_btn_setting = new System.Windows.Forms.PictureBox();
            this.oval_btn_setting = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.oval_btn_info = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.pbx_close = new System.Windows.Forms.PictureBox();
            this.tbx_program_info = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rect_connect = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.tbx_center_line_1 = new System.Windows.Forms.TextBox();
            this.tbx_center_line_2 = new System.Windows.Forms.TextBox();
            this.tbx_pc_bt = new System.Windows.Forms.TextBox();
            this.tbx_device_bt_1 = new System.Windows.Forms.TextBox();
            this.tbx_device_bt_2 = new System.Windows.Forms.TextBox();
            this.tbx_line_in = new System.Windows.Forms.TextBox();
            this.tbx_support_list = new System.Windows.Forms.TextBox();
            this.tbx_connect_fail = new System.Windows.Forms.TextBox();
            this.tbx_led_blinking = new System.Windows.Forms.TextBox();
            this.tbx_keep_pairing = new System.Windows.Forms.TextBox();
            this.tbx_connect = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_btn_info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_btn_setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pbx_btn_info
            // 
            this.pbx_btn_info.Location = new System.Drawing.Point(1129, 591);
            this.pbx_btn_info.Name = "pbx_btn_info";
            this.pbx_btn_info.Size = new System.Drawing.Size(24, 24);
            this.pbx_btn_info.TabIndex = 18;
            this.pbx_btn_info.TabStop = false;
            // 
            // pbx_btn_setting
            // 
            this.pbx_btn_setting.Location = new System.Drawing.Point(1065, 591);
            this.pbx_btn_setting.Name = "pbx_btn_setting";
            this.pbx_btn_setting.Size = new System.Drawing.Size(24, 24);
            this.pbx_btn_setting.TabIndex = 19;
            this.pbx_btn_setting.TabStop = false;
            // 
            // oval_btn_setting
            // 
            this.oval_btn_setting.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.oval_btn_setting.Location = new System.Drawing.Point(1048, 574);
            this.oval_btn_setting.Name = "oval_btn_setting";
            this.oval_btn_setting.Size = new System.Drawing.Size(56, 56);
            // 
            // oval_btn_info
            // 
            this.oval_btn_info.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.oval_btn_info.Location = new System.Drawing.Point(1112, 574);
            this.oval_btn_info.Name = "oval_btn_info";
            this.oval_btn_info.Size = new System.Drawing.Size(56, 56);
            // 
            // pbx_close
            // 
            this.pbx_close.BackColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.pbx_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbx_close.Image = ((System.Drawing.Image)(resources.GetObject("pbx_close.Image")));
            this.pbx_close.Location = new System.Drawing.Point(1154, 8);
            this.pbx_close.Name = "pbx_close";
            this.pbx_close.Size = new System.Drawing.Size(18, 19);
            this.pbx_close.TabIndex = 20;
            this.pbx_close.TabStop = false;
            this.pbx_close.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbx_close_Click);
            // 
            // tbx_program_info
            // 
            this.tbx_program_info.BackColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_program_info.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_program_info.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbx_program_info.ForeColor = System.Drawing.Color.White;
            this.tbx_program_info.Location = new System.Drawing.Point(101, 10);
            this.tbx_program_info.Name = "tbx_program_info";
            this.tbx_program_info.ReadOnly = true;
            this.tbx_program_info.Size = new System.Drawing.Size(500, 19);
            this.tbx_program_info.TabIndex = 19;
            this.tbx_program_info.TabStop = false;
            this.tbx_program_info.Text = "tbx_program_info";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(22, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(69, 20);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.oval_btn_setting,
            this.oval_btn_info,
            this.rect_connect});
            this.shapeContainer1.Size = new System.Drawing.Size(1200, 662);
            this.shapeContainer1.TabIndex = 21;
            this.shapeContainer1.TabStop = false;
            // 
            // rect_connect
            // 
            this.rect_connect.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_connect.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.rect_connect.CornerRadius = 28;
            this.rect_connect.Location = new System.Drawing.Point(453, 574);
            this.rect_connect.Name = "rect_connect";
            this.rect_connect.Size = new System.Drawing.Size(294, 56);
            // 
            // tbx_center_line_1
            // 
            this.tbx_center_line_1.BackColor = System.Drawing.Color.White;
            this.tbx_center_line_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_center_line_1.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Bold);
            this.tbx_center_line_1.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_center_line_1.Location = new System.Drawing.Point(150, 110);
            this.tbx_center_line_1.Name = "tbx_center_line_1";
            this.tbx_center_line_1.ReadOnly = true;
            this.tbx_center_line_1.Size = new System.Drawing.Size(900, 25);
            this.tbx_center_line_1.TabIndex = 22;
            this.tbx_center_line_1.TabStop = false;
            this.tbx_center_line_1.Text = "tbx_center_line_1";
            this.tbx_center_line_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbx_center_line_2
            // 
            this.tbx_center_line_2.BackColor = System.Drawing.Color.White;
            this.tbx_center_line_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_center_line_2.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbx_center_line_2.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_center_line_2.Location = new System.Drawing.Point(150, 145);
            this.tbx_center_line_2.Name = "tbx_center_line_2";
            this.tbx_center_line_2.ReadOnly = true;
            this.tbx_center_line_2.Size = new System.Drawing.Size(900, 20);
            this.tbx_center_line_2.TabIndex = 23;
            this.tbx_center_line_2.TabStop = false;
            this.tbx_center_line_2.Text = "tbx_center_line_2";
            this.tbx_center_line_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbx_pc_bt
            // 
            this.tbx_pc_bt.BackColor = System.Drawing.Color.White;
            this.tbx_pc_bt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_pc_bt.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.tbx_pc_bt.ForeColor = System.Drawing.Color.FromArgb(101, 122, 134);
            this.tbx_pc_bt.Location = new System.Drawing.Point(150, 210);
            this.tbx_pc_bt.Name = "tbx_pc_bt";
            this.tbx_pc_bt.ReadOnly = true;
            this.tbx_pc_bt.Size = new System.Drawing.Size(900, 20);
            this.tbx_pc_bt.TabIndex = 24;
            this.tbx_pc_bt.TabStop = false;
            this.tbx_pc_bt.Text = "tbx_pc_bt";
            this.tbx_pc_bt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbx_device_bt_1
            // 
            this.tbx_device_bt_1.BackColor = System.Drawing.Color.White;
            this.tbx_device_bt_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_device_bt_1.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.tbx_device_bt_1.ForeColor = System.Drawing.Color.FromArgb(101, 122, 134);
            this.tbx_device_bt_1.Location = new System.Drawing.Point(150, 250);
            this.tbx_device_bt_1.Name = "tbx_device_bt_1";
            this.tbx_device_bt_1.ReadOnly = true;
            this.tbx_device_bt_1.Size = new System.Drawing.Size(900, 20);
            this.tbx_device_bt_1.TabIndex = 25;
            this.tbx_device_bt_1.TabStop = false;
            this.tbx_device_bt_1.Text = "tbx_device_bt_1";
            this.tbx_device_bt_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbx_device_bt_2
            // 
            this.tbx_device_bt_2.BackColor = System.Drawing.Color.White;
            this.tbx_device_bt_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_device_bt_2.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.tbx_device_bt_2.ForeColor = System.Drawing.Color.FromArgb(101, 122, 134);
            this.tbx_device_bt_2.Location = new System.Drawing.Point(150, 276);
            this.tbx_device_bt_2.Name = "tbx_device_bt_2";
            this.tbx_device_bt_2.ReadOnly = true;
            this.tbx_device_bt_2.Size = new System.Drawing.Size(900, 20);
            this.tbx_device_bt_2.TabIndex = 26;
            this.tbx_device_bt_2.TabStop = false;
            this.tbx_device_bt_2.Text = "tbx_device_bt_2";
            this.tbx_device_bt_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbx_line_in
            // 
            this.tbx_line_in.BackColor = System.Drawing.Color.White;
            this.tbx_line_in.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_line_in.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.tbx_line_in.ForeColor = System.Drawing.Color.FromArgb(101, 122, 134);
            this.tbx_line_in.Location = new System.Drawing.Point(150, 316);
            this.tbx_line_in.Name = "tbx_line_in";
            this.tbx_line_in.ReadOnly = true;
            this.tbx_line_in.Size = new System.Drawing.Size(900, 20);
            this.tbx_line_in.TabIndex = 27;
            this.tbx_line_in.TabStop = false;
            this.tbx_line_in.Text = "tbx_line_in";
            this.tbx_line_in.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbx_support_list
            // 
            this.tbx_support_list.BackColor = System.Drawing.Color.White;
            this.tbx_support_list.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_support_list.Font = new System.Drawing.Font("Roboto", 9.5F);
            this.tbx_support_list.ForeColor = System.Drawing.Color.FromArgb(101, 122, 134);
            this.tbx_support_list.Location = new System.Drawing.Point(150, 356);
            this.tbx_support_list.Multiline = true;
            this.tbx_support_list.Name = "tbx_support_list";
            this.tbx_support_list.ReadOnly = true;
            this.tbx_support_list.Size = new System.Drawing.Size(900, 40);
            this.tbx_support_list.TabIndex = 28;
            this.tbx_support_list.TabStop = false;
            this.tbx_support_list.Text = "tbx_support_list";
            this.tbx_support_list.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbx_connect_fail
            // 
            this.tbx_connect_fail.BackColor = System.Drawing.Color.White;
            this.tbx_connect_fail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_connect_fail.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold);
            this.tbx_connect_fail.ForeColor = System.Drawing.Color.FromArgb(224, 49, 49);
            this.tbx_connect_fail.Location = new System.Drawing.Point(150, 440);
            this.tbx_connect_fail.Name = "tbx_connect_fail";
            this.tbx_connect_fail.ReadOnly = true;
            this.tbx_connect_fail.Size = new System.Drawing.Size(900, 20);
            this.tbx_connect_fail.TabIndex = 29;
            this.tbx_connect_fail.TabStop = false;
            this.tbx_connect_fail.Text = "tbx_connect_fail";
            this.tbx_connect_fail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_connect_fail.Visible = false;
            // 
            // tbx_led_blinking
            // 
            this.tbx_led_blinking.BackColor = System.Drawing.Color.White;
            this.tbx_led_blinking.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_led_blinking.Font = new System.Drawing.Font("Roboto", 9.5F);
            this.tbx_led_blinking.ForeColor = System.Drawing.Color.FromArgb(224, 49, 49);
            this.tbx_led_blinking.Location = new System.Drawing.Point(150, 470);
            this.tbx_led_blinking.Name = "tbx_led_blinking";
            this.tbx_led_blinking.ReadOnly = true;
            this.tbx_led_blinking.Size = new System.Drawing.Size(900, 20);
            this.tbx_led_blinking.TabIndex = 30;
            this.tbx_led_blinking.TabStop = false;
            this.tbx_led_blinking.Text = "tbx_led_blinking";
            this.tbx_led_blinking.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_led_blinking.Visible = false;
            // 
            // tbx_keep_pairing
            // 
            this.tbx_keep_pairing.BackColor = System.Drawing.Color.White;
            this.tbx_keep_pairing.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_keep_pairing.Font = new System.Drawing.Font("Roboto", 9.5F);
            this.tbx_keep_pairing.ForeColor = System.Drawing.Color.FromArgb(224, 49, 49);
            this.tbx_keep_pairing.Location = new System.Drawing.Point(150, 494);
            this.tbx_keep_pairing.Name = "tbx_keep_pairing";
            this.tbx_keep_pairing.ReadOnly = true;
            this.tbx_keep_pairing.Size = new System.Drawing.Size(900, 20);
            this.tbx_keep_pairing.TabIndex = 31;
            this.tbx_keep_pairing.TabStop = false;
            this.tbx_keep_pairing.Text = "tbx_keep_pairing";
            this.tbx_keep_pairing.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_keep_pairing.Visible = false;
            // 
            // tbx_connect
            // 
            this.tbx_connect.BackColor = System.Drawing.Color.White;
            this.tbx_connect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_connect.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbx_connect.Location = new System.Drawing.Point(493, 592);
            this.tbx_connect.Name = "tbx_connect";
            this.tbx_connect.Size = new System.Drawing.Size(214, 20);
            this.tbx_connect.TabIndex = 32;
            this.tbx_connect.Text = "tbx_connect";
            this.tbx_connect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_connect.WordWrap = false;
            // 
            // PairForm2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1200, 662);
            this.Controls.Add(this.pbx_btn_setting);
            this.Controls.Add(this.pbx_btn_info);
            this.Controls.Add(this.tbx_connect);
            this.Controls.Add(this.tbx_keep_pairing);
            this.Controls.Add(this.tbx_led_blinking);
            this.Controls.Add(this.tbx_connect_fail);
            this.Controls.Add(this.tbx_support_list);
            this.Controls.Add(this.tbx_line_in);
            this.Controls.Add(this.tbx_device_bt_2);
            this.Controls.Add(this.tbx_device_bt_1);
            this.Controls.Add(this.tbx_pc_bt);
            this.Controls.Add(this.tbx_center_line_2);
            this.Controls.Add(this.tbx_center_line_1);
            this.Controls.Add(this.pbx_close);
            this.Controls.Add(this.tbx_program_info);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PairForm2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AlleTec Connect Assistant";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PairForm2_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.PairForm2_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pbx_btn_info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_btn_setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pbx_close;
        private System.Windows.Forms.TextBox tbx_program_info;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_connect;
        private System.Windows.Forms.TextBox tbx_center_line_1;
        private System.Windows.Forms.TextBox tbx_center_line_2;
        private System.Windows.Forms.TextBox tbx_pc_bt;
        private System.Windows.Forms.TextBox tbx_device_bt_1;
        private System.Windows.Forms.TextBox tbx_device_bt_2;
        private System.Windows.Forms.TextBox tbx_line_in;
        private System.Windows.Forms.TextBox tbx_support_list;
        private System.Windows.Forms.TextBox tbx_connect_fail;
        private System.Windows.Forms.TextBox tbx_led_blinking;
        private System.Windows.Forms.TextBox tbx_keep_pairing;
        private System.Windows.Forms.TextBox tbx_connect;
        private Microsoft.VisualBasic.PowerPacks.OvalShape oval_btn_setting;
        private Microsoft.VisualBasic.PowerPacks.OvalShape oval_btn_info;
        private System.Windows.Forms.PictureBox pbx_btn_info;
        private System.Windows.Forms.PictureBox pbx_btn_setting;
    }
}
