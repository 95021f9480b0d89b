namespace AlleTec
{
    partial class ModeForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox tbx_mode;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModeForm));
            this.tbx_mode = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tbx_mode
            // 
            this.tbx_mode.BackColor = System.Drawing.Color.FromArgb(153, 169, 178);
            this.tbx_mode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_mode.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbx_mode.ForeColor = System.Drawing.Color.White;
            this.tbx_mode.Location = new System.Drawing.Point(10, 13);
            this.tbx_mode.Multiline = true;
            this.tbx_mode.Name = "tbx_mode";
            this.tbx_mode.Size = new System.Drawing.Size(221, 24);
            this.tbx_mode.TabIndex = 0;
            this.tbx_mode.Text = "Set to:";
            // 
            // ModeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(153, 169, 178);
            this.ClientSize = new System.Drawing.Size(241, 43);
            this.Controls.Add(this.tbx_mode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(-4000, -4000);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "treVolo Connect Assistant";
            this.Load += new System.EventHandler(this.ModeForm_Load);
            this.Shown += new System.EventHandler(this.ModeForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
