namespace AlleTec
{
    partial class SetupForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_msg;
        private System.Windows.Forms.NotifyIcon notifyIcon_choice;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupForm));
            this.lbl_msg = new System.Windows.Forms.Label();
            this.notifyIcon_choice = new System.Windows.Forms.NotifyIcon(this.components);
            this.SuspendLayout();
            // 
            // lbl_msg
            // 
            this.lbl_msg.AutoSize = true;
            this.lbl_msg.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_msg.Location = new System.Drawing.Point(38, 30);
            this.lbl_msg.Name = "lbl_msg";
            this.lbl_msg.Size = new System.Drawing.Size(87, 25);
            this.lbl_msg.TabIndex = 0;
            this.lbl_msg.Text = "Start.....";
            this.lbl_msg.Click += new System.EventHandler(this.lbl_msg_Click);
            // 
            // notifyIcon_choice
            // 
            this.notifyIcon_choice.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon_choice.Icon")));
            this.notifyIcon_choice.Text = "zalleNix Connect Assistant";
            this.notifyIcon_choice.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_choice_MouseClick);
            this.notifyIcon_choice.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_choice_MouseDoubleClick_1);
            // 
            // SetupForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(169, 88);
            this.Controls.Add(this.lbl_msg);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(-1000, -1000);
            this.Name = "SetupForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "fenroLioSetupForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetupForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SetupForm_FormClosed);
            this.Load += new System.EventHandler(this.SetupForm_Load);
            this.Shown += new System.EventHandler(this.SetupForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
