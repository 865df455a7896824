namespace Nordabex.App.Windows
{
    partial class MainDisplay
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Container;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainDisplay));
            this.Container = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // Container
            // 
            this.Container.Location = new System.Drawing.Point(0, 0);
            this.Container.Name = "Container";
            this.Container.Size = new System.Drawing.Size(200, 100);
            this.Container.TabIndex = 0;
            // 
            // MainDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1037, 542);
            this.Controls.Add(this.Container);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1053, 581);
            this.Name = "MainDisplay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = global::Resources.StringTable.GetString269();
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainDisplay_FormClosing);
            this.Load += new System.EventHandler(this.MainDisplay_Resize);
            this.SizeChanged += new System.EventHandler(this.MainDisplay_Resize);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
