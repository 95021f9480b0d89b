namespace AlleTec
{
    partial class SoftwareVersionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pbx_version;
        private System.Windows.Forms.TextBox tbx_message;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_btn_download;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_btn_later;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_btn_close;
        private System.Windows.Forms.TextBox tbx_download;
        private System.Windows.Forms.TextBox tbx_later;
        private System.Windows.Forms.TextBox tbx_close;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftwareVersionForm));
            this.pbx_version = new System.Windows.Forms.PictureBox();
            this.tbx_message = new System.Windows.Forms.TextBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rect_btn_download = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rect_btn_later = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rect_btn_close = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.tbx_download = new System.Windows.Forms.TextBox();
            this.tbx_later = new System.Windows.Forms.TextBox();
            this.tbx_close = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_version)).BeginInit();
            this.SuspendLayout();
            // 
            // pbx_version
            // 
            this.pbx_version.Image = ((System.Drawing.Image)(resources.GetObject("pbx_version.Image")));
            this.pbx_version.InitialImage = null;
            this.pbx_version.Location = new System.Drawing.Point(140, 40);
            this.pbx_version.Name = "pbx_version";
            this.pbx_version.Size = new System.Drawing.Size(60, 60);
            this.pbx_version.TabIndex = 0;
            this.pbx_version.TabStop = false;
            // 
            // tbx_message
            // 
            this.tbx_message.BackColor = System.Drawing.Color.White;
            this.tbx_message.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_message.Font = new System.Drawing.Font("Roboto", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbx_message.Location = new System.Drawing.Point(24, 120);
            this.tbx_message.Multiline = true;
            this.tbx_message.Name = "tbx_message";
            this.tbx_message.Size = new System.Drawing.Size(292, 80);
            this.tbx_message.TabIndex = 1;
            this.tbx_message.TabStop = false;
            this.tbx_message.Text = "tbx_message";
            this.tbx_message.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rect_btn_download,
            this.rect_btn_later,
            this.rect_btn_close});
            this.shapeContainer1.Size = new System.Drawing.Size(340, 276);
            this.shapeContainer1.TabIndex = 2;
            this.shapeContainer1.TabStop = false;
            // 
            // rect_btn_download
            // 
            this.rect_btn_download.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(183)))), ((int)(((byte)(242)))));
            this.rect_btn_download.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_btn_download.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(183)))), ((int)(((byte)(242)))));
            this.rect_btn_download.CornerRadius = 15;
            this.rect_btn_download.Location = new System.Drawing.Point(176, 221);
            this.rect_btn_download.Name = "rect_btn_download";
            this.rect_btn_download.SelectionColor = System.Drawing.Color.White;
            this.rect_btn_download.Size = new System.Drawing.Size(140, 31);
            // 
            // rect_btn_later
            // 
            this.rect_btn_later.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_btn_later.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.rect_btn_later.CornerRadius = 15;
            this.rect_btn_later.Location = new System.Drawing.Point(24, 221);
            this.rect_btn_later.Name = "rect_btn_later";
            this.rect_btn_later.SelectionColor = System.Drawing.Color.White;
            this.rect_btn_later.Size = new System.Drawing.Size(140, 31);
            // 
            // rect_btn_close
            // 
            this.rect_btn_close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(183)))), ((int)(((byte)(242)))));
            this.rect_btn_close.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_btn_close.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(183)))), ((int)(((byte)(242)))));
            this.rect_btn_close.CornerRadius = 15;
            this.rect_btn_close.Location = new System.Drawing.Point(24, 221);
            this.rect_btn_close.Name = "rect_btn_close";
            this.rect_btn_close.SelectionColor = System.Drawing.Color.White;
            this.rect_btn_close.Size = new System.Drawing.Size(292, 31);
            // 
            // tbx_download
            // 
            this.tbx_download.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(183)))), ((int)(((byte)(242)))));
            this.tbx_download.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_download.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbx_download.Font = new System.Drawing.Font("Roboto", 10F);
            this.tbx_download.ForeColor = System.Drawing.Color.White;
            this.tbx_download.Location = new System.Drawing.Point(188, 229);
            this.tbx_download.Name = "tbx_download";
            this.tbx_download.ReadOnly = true;
            this.tbx_download.Size = new System.Drawing.Size(116, 17);
            this.tbx_download.TabIndex = 3;
            this.tbx_download.Text = "tbx_download";
            this.tbx_download.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbx_later
            // 
            this.tbx_later.BackColor = System.Drawing.Color.White;
            this.tbx_later.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_later.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbx_later.Font = new System.Drawing.Font("Roboto", 10F);
            this.tbx_later.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(41)))), ((int)(((byte)(64)))));
            this.tbx_later.Location = new System.Drawing.Point(36, 229);
            this.tbx_later.Name = "tbx_later";
            this.tbx_later.ReadOnly = true;
            this.tbx_later.Size = new System.Drawing.Size(116, 17);
            this.tbx_later.TabIndex = 4;
            this.tbx_later.Text = "tbx_later";
            this.tbx_later.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbx_close
            // 
            this.tbx_close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(183)))), ((int)(((byte)(242)))));
            this.tbx_close.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_close.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbx_close.Font = new System.Drawing.Font("Roboto", 10F);
            this.tbx_close.ForeColor = System.Drawing.Color.White;
            this.tbx_close.Location = new System.Drawing.Point(36, 229);
            this.tbx_close.Name = "tbx_close";
            this.tbx_close.ReadOnly = true;
            this.tbx_close.Size = new System.Drawing.Size(268, 17);
            this.tbx_close.TabIndex = 5;
            this.tbx_close.Text = "tbx_close";
            this.tbx_close.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SoftwareVersionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 276);
            this.Controls.Add(this.tbx_close);
            this.Controls.Add(this.tbx_later);
            this.Controls.Add(this.tbx_download);
            this.Controls.Add(this.tbx_message);
            this.Controls.Add(this.pbx_version);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SoftwareVersionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AlleTec";
            this.Load += new System.EventHandler(this.SoftwareVersionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbx_version)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
