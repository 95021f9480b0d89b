namespace AlleTec
{
    partial class SoftwareUpgradeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox tbx_download_in_progress;
        private ColorProgressBar pgb_download;
        private System.Windows.Forms.TextBox tbx_percent;
        private System.Windows.Forms.TextBox tbx_auto_install;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_btn_cancel;
        private System.Windows.Forms.TextBox tbx_cancel;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftwareUpgradeForm));
            this.tbx_download_in_progress = new System.Windows.Forms.TextBox();
            this.pgb_download = new ColorProgressBar();
            this.tbx_percent = new System.Windows.Forms.TextBox();
            this.tbx_auto_install = new System.Windows.Forms.TextBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rect_btn_cancel = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.tbx_cancel = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tbx_download_in_progress
            // 
            this.tbx_download_in_progress.BackColor = System.Drawing.Color.White;
            this.tbx_download_in_progress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_download_in_progress.Font = new System.Drawing.Font("Roboto", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbx_download_in_progress.Location = new System.Drawing.Point(24, 32);
            this.tbx_download_in_progress.Name = "tbx_download_in_progress";
            this.tbx_download_in_progress.Size = new System.Drawing.Size(292, 17);
            this.tbx_download_in_progress.TabIndex = 0;
            this.tbx_download_in_progress.TabStop = false;
            this.tbx_download_in_progress.Text = "tbx_download_in_progress";
            this.tbx_download_in_progress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pgb_download
            // 
            this.pgb_download.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.pgb_download.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(183)))), ((int)(((byte)(242)))));
            this.pgb_download.Location = new System.Drawing.Point(24, 72);
            this.pgb_download.Maximum = 100;
            this.pgb_download.Name = "pgb_download";
            this.pgb_download.Size = new System.Drawing.Size(240, 12);
            this.pgb_download.TabIndex = 1;
            // 
            // tbx_percent
            // 
            this.tbx_percent.BackColor = System.Drawing.Color.White;
            this.tbx_percent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_percent.Font = new System.Drawing.Font("Roboto", 9F);
            this.tbx_percent.Location = new System.Drawing.Point(272, 69);
            this.tbx_percent.Name = "tbx_percent";
            this.tbx_percent.Size = new System.Drawing.Size(44, 17);
            this.tbx_percent.TabIndex = 2;
            this.tbx_percent.TabStop = false;
            this.tbx_percent.Text = "tbx_percent";
            this.tbx_percent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbx_auto_install
            // 
            this.tbx_auto_install.BackColor = System.Drawing.Color.White;
            this.tbx_auto_install.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_auto_install.Font = new System.Drawing.Font("Roboto", 9F);
            this.tbx_auto_install.Location = new System.Drawing.Point(24, 100);
            this.tbx_auto_install.Multiline = true;
            this.tbx_auto_install.Name = "tbx_auto_install";
            this.tbx_auto_install.Size = new System.Drawing.Size(292, 40);
            this.tbx_auto_install.TabIndex = 3;
            this.tbx_auto_install.TabStop = false;
            this.tbx_auto_install.Text = "tbx_auto_install";
            this.tbx_auto_install.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rect_btn_cancel});
            this.shapeContainer1.Size = new System.Drawing.Size(340, 210);
            this.shapeContainer1.TabIndex = 4;
            this.shapeContainer1.TabStop = false;
            // 
            // rect_btn_cancel
            // 
            this.rect_btn_cancel.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_btn_cancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.rect_btn_cancel.CornerRadius = 15;
            this.rect_btn_cancel.Location = new System.Drawing.Point(24, 155);
            this.rect_btn_cancel.Name = "rect_btn_cancel";
            this.rect_btn_cancel.SelectionColor = System.Drawing.Color.White;
            this.rect_btn_cancel.Size = new System.Drawing.Size(292, 31);
            // 
            // tbx_cancel
            // 
            this.tbx_cancel.BackColor = System.Drawing.Color.White;
            this.tbx_cancel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_cancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbx_cancel.Font = new System.Drawing.Font("Roboto", 10F);
            this.tbx_cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(41)))), ((int)(((byte)(64)))));
            this.tbx_cancel.Location = new System.Drawing.Point(36, 163);
            this.tbx_cancel.Name = "tbx_cancel";
            this.tbx_cancel.ReadOnly = true;
            this.tbx_cancel.Size = new System.Drawing.Size(268, 17);
            this.tbx_cancel.TabIndex = 5;
            this.tbx_cancel.Text = "tbx_cancel";
            this.tbx_cancel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SoftwareUpgradeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 210);
            this.Controls.Add(this.tbx_cancel);
            this.Controls.Add(this.tbx_auto_install);
            this.Controls.Add(this.tbx_percent);
            this.Controls.Add(this.pgb_download);
            this.Controls.Add(this.tbx_download_in_progress);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SoftwareUpgradeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AlleTec";
            this.Shown += new System.EventHandler(this.SoftwareUpgradeForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
