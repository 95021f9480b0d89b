namespace AlleTec
{
    partial class BTConfirmationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox tbx_confirm_bt;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_btn_close;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTConfirmationForm));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbx_confirm_bt = new System.Windows.Forms.TextBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rect_btn_close = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.tbx_close = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(140, 66);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(60, 60);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // tbx_confirm_bt
            // 
            this.tbx_confirm_bt.BackColor = System.Drawing.Color.White;
            this.tbx_confirm_bt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_confirm_bt.Font = new System.Drawing.Font("Roboto", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbx_confirm_bt.Location = new System.Drawing.Point(24, 142);
            this.tbx_confirm_bt.Name = "tbx_confirm_bt";
            this.tbx_confirm_bt.Size = new System.Drawing.Size(292, 15);
            this.tbx_confirm_bt.TabIndex = 1;
            this.tbx_confirm_bt.TabStop = false;
            this.tbx_confirm_bt.Text = "tbx_confirm_bt";
            this.tbx_confirm_bt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rect_btn_close});
            this.shapeContainer1.Size = new System.Drawing.Size(340, 276);
            this.shapeContainer1.TabIndex = 2;
            this.shapeContainer1.TabStop = false;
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
            this.tbx_close.TabIndex = 3;
            this.tbx_close.Text = "tbx_close";
            this.tbx_close.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // BTConfirmationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 276);
            this.Controls.Add(this.tbx_close);
            this.Controls.Add(this.tbx_confirm_bt);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BTConfirmationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "zalleNix Connect Assistant";
            this.Load += new System.EventHandler(this.BTConfirmationForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
