namespace CalveZa
{
    partial class MinimizeButton
    {
        private System.ComponentModel.IContainer components = null;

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
            this.SuspendLayout();
            // 
            // MinimizeButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MinimizeButton";
            this.Size = new System.Drawing.Size(22, 22);
            this.MouseLeave += new System.EventHandler(this.MinimizeButton_MouseLeave);
            this.Click += new System.EventHandler(this.MinimizeButton_Click);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MinimizeButton_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MinimizeButton_MouseUp);
            this.MouseEnter += new System.EventHandler(this.MinimizeButton_MouseEnter);
            this.ResumeLayout(false);
        }
    }
}
