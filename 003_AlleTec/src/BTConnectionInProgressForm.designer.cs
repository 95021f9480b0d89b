namespace AlleTec
{
    partial class BTConnectionInProgressForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pbx_in_progress;
        private System.Windows.Forms.TextBox tbx_try_connect;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_cancel;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTConnectionInProgressForm));
            this.tbx_try_connect = new System.Windows.Forms.TextBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rect_cancel = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.tbx_cancel = new System.Windows.Forms.TextBox();
            this.pbx_in_progress = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_in_progress)).BeginInit();
            this.SuspendLayout();
            // 
            // tbx_try_connect
            // 
            this.tbx_try_connect.BackColor = System.Drawing.Color.White;
            this.tbx_try_connect.Font = new System.Drawing.Font("Roboto", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbx_try_connect.Location = new System.Drawing.Point(24, 142);
            this.tbx_try_connect.Name = "tbx_try_connect";
            this.tbx_try_connect.Size = new System.Drawing.Size(292, 22);
            this.tbx_try_connect.TabIndex = 1;
            this.tbx_try_connect.Text = "tbx_try_connect";
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rect_cancel});
            this.shapeContainer1.Size = new System.Drawing.Size(340, 276);
            this.shapeContainer1.TabIndex = 2;
            this.shapeContainer1.TabStop = false;
            // 
            // rect_cancel
            // 
            this.rect_cancel.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_cancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.rect_cancel.CornerRadius = 15;
            this.rect_cancel.Location = new System.Drawing.Point(24, 221);
            this.rect_cancel.Name = "rect_cancel";
            this.rect_cancel.SelectionColor = System.Drawing.Color.White;
            this.rect_cancel.Size = new System.Drawing.Size(292, 31);
            // 
            // tbx_cancel
            // 
            this.tbx_cancel.BackColor = System.Drawing.Color.White;
            this.tbx_cancel.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            this.tbx_cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(41)))), ((int)(((byte)(64)))));
            this.tbx_cancel.Location = new System.Drawing.Point(36, 228);
            this.tbx_cancel.Name = "tbx_cancel";
            this.tbx_cancel.Size = new System.Drawing.Size(268, 24);
            this.tbx_cancel.TabIndex = 3;
            this.tbx_cancel.Text = "tbx_cancel";
            // 
            // pbx_in_progress
            // 
            this.pbx_in_progress.Image = ((System.Drawing.Image)(resources.GetObject("pbx_in_progress.Image")));
            this.pbx_in_progress.Location = new System.Drawing.Point(140, 66);
            this.pbx_in_progress.Name = "pbx_in_progress";
            this.pbx_in_progress.Size = new System.Drawing.Size(60, 60);
            this.pbx_in_progress.TabIndex = 0;
            this.pbx_in_progress.TabStop = false;
            // 
            // BTConnectionInProgressForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 276);
            this.Controls.Add(this.tbx_cancel);
            this.Controls.Add(this.tbx_try_connect);
            this.Controls.Add(this.pbx_in_progress);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BTConnectionInProgressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "zalleNix Connect Assistant";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BTConnectionInProgressForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbx_in_progress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
