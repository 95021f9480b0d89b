namespace AlleTec
{
    partial class UserNoticeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox tbx_title;
        private System.Windows.Forms.PictureBox pbx_close;
        private System.Windows.Forms.TextBox tbx_notice;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_btn_agree;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_btn_disagree;
        private System.Windows.Forms.TextBox tbx_agree;
        private System.Windows.Forms.TextBox tbx_disagree;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserNoticeForm));
            this.tbx_title = new System.Windows.Forms.TextBox();
            this.pbx_close = new System.Windows.Forms.PictureBox();
            this.tbx_notice = new System.Windows.Forms.TextBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rect_btn_agree = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rect_btn_disagree = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.tbx_agree = new System.Windows.Forms.TextBox();
            this.tbx_disagree = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_close)).BeginInit();
            this.SuspendLayout();
            // 
            // tbx_title
            // 
            this.tbx_title.BackColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_title.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_title.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbx_title.ForeColor = System.Drawing.Color.White;
            this.tbx_title.Location = new System.Drawing.Point(22, 10);
            this.tbx_title.Name = "tbx_title";
            this.tbx_title.ReadOnly = true;
            this.tbx_title.Size = new System.Drawing.Size(420, 19);
            this.tbx_title.TabIndex = 0;
            this.tbx_title.TabStop = false;
            this.tbx_title.Text = "tbx_title";
            // 
            // pbx_close
            // 
            this.pbx_close.BackColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.pbx_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbx_close.Image = ((System.Drawing.Image)(resources.GetObject("pbx_close.Image")));
            this.pbx_close.Location = new System.Drawing.Point(482, 10);
            this.pbx_close.Name = "pbx_close";
            this.pbx_close.Size = new System.Drawing.Size(18, 19);
            this.pbx_close.TabIndex = 1;
            this.pbx_close.TabStop = false;
            this.pbx_close.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbx_close_Click);
            // 
            // tbx_notice
            // 
            this.tbx_notice.BackColor = System.Drawing.Color.White;
            this.tbx_notice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_notice.Font = new System.Drawing.Font("Roboto", 10F);
            this.tbx_notice.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_notice.Location = new System.Drawing.Point(32, 64);
            this.tbx_notice.Multiline = true;
            this.tbx_notice.Name = "tbx_notice";
            this.tbx_notice.ReadOnly = true;
            this.tbx_notice.Size = new System.Drawing.Size(456, 236);
            this.tbx_notice.TabIndex = 2;
            this.tbx_notice.TabStop = false;
            this.tbx_notice.Text = "tbx_notice";
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rect_btn_agree,
            this.rect_btn_disagree});
            this.shapeContainer1.Size = new System.Drawing.Size(520, 400);
            this.shapeContainer1.TabIndex = 3;
            this.shapeContainer1.TabStop = false;
            // 
            // rect_btn_disagree
            // 
            this.rect_btn_disagree.BackColor = System.Drawing.Color.White;
            this.rect_btn_disagree.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_btn_disagree.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.rect_btn_disagree.CornerRadius = 15;
            this.rect_btn_disagree.Location = new System.Drawing.Point(32, 330);
            this.rect_btn_disagree.Name = "rect_btn_disagree";
            this.rect_btn_disagree.SelectionColor = System.Drawing.Color.White;
            this.rect_btn_disagree.Size = new System.Drawing.Size(216, 36);
            // 
            // rect_btn_agree
            // 
            this.rect_btn_agree.BackColor = System.Drawing.Color.FromArgb(82, 183, 242);
            this.rect_btn_agree.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_btn_agree.BorderColor = System.Drawing.Color.FromArgb(82, 183, 242);
            this.rect_btn_agree.CornerRadius = 15;
            this.rect_btn_agree.Location = new System.Drawing.Point(272, 330);
            this.rect_btn_agree.Name = "rect_btn_agree";
            this.rect_btn_agree.SelectionColor = System.Drawing.Color.White;
            this.rect_btn_agree.Size = new System.Drawing.Size(216, 36);
            // 
            // tbx_disagree
            // 
            this.tbx_disagree.BackColor = System.Drawing.Color.White;
            this.tbx_disagree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_disagree.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbx_disagree.Font = new System.Drawing.Font("Roboto", 10F);
            this.tbx_disagree.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_disagree.Location = new System.Drawing.Point(44, 339);
            this.tbx_disagree.Name = "tbx_disagree";
            this.tbx_disagree.ReadOnly = true;
            this.tbx_disagree.Size = new System.Drawing.Size(192, 17);
            this.tbx_disagree.TabIndex = 4;
            this.tbx_disagree.TabStop = false;
            this.tbx_disagree.Text = "tbx_disagree";
            this.tbx_disagree.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbx_agree
            // 
            this.tbx_agree.BackColor = System.Drawing.Color.FromArgb(82, 183, 242);
            this.tbx_agree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_agree.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbx_agree.Font = new System.Drawing.Font("Roboto", 10F);
            this.tbx_agree.ForeColor = System.Drawing.Color.White;
            this.tbx_agree.Location = new System.Drawing.Point(284, 339);
            this.tbx_agree.Name = "tbx_agree";
            this.tbx_agree.ReadOnly = true;
            this.tbx_agree.Size = new System.Drawing.Size(192, 17);
            this.tbx_agree.TabIndex = 5;
            this.tbx_agree.TabStop = false;
            this.tbx_agree.Text = "tbx_agree";
            this.tbx_agree.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // UserNoticeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(520, 400);
            this.Controls.Add(this.tbx_agree);
            this.Controls.Add(this.tbx_disagree);
            this.Controls.Add(this.tbx_notice);
            this.Controls.Add(this.pbx_close);
            this.Controls.Add(this.tbx_title);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserNoticeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AlleTec";
            ((System.ComponentModel.ISupportInitialize)(this.pbx_close)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
