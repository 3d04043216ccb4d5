using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace CalveZa
{
    partial class CloseButton
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CloseButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CloseButton";
            this.Size = new System.Drawing.Size(22, 22);
            this.MouseLeave += new System.EventHandler(this.CloseButton_MouseLeave);
            this.Click += new System.EventHandler(this.CloseButton_Click);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CloseButton_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CloseButton_MouseUp);
            this.MouseEnter += new System.EventHandler(this.CloseButton_MouseEnter);
            this.ResumeLayout(false);

        }
        #endregion

        bool IsMouseOver = false;
        protected override void OnPaint(PaintEventArgs e)
        {
            int Opacity = (int)((Parent as Form).Opacity * 255);

            // Background
            Rectangle rect = new Rectangle(0, 0, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1);
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(Opacity, Color.White)))
                e.Graphics.FillRectangle(brush, rect);

            if (!this.DesignMode)
            {
                if (Background == null) Background = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("CalveZa.fortisclose.png"));
                if (IsMouseDown)
                    e.Graphics.DrawImage(Background, 2, 2);
                else
                    e.Graphics.DrawImage(Background, 1, 1);
            }

            using (SolidBrush brush = new SolidBrush(Color.FromArgb(Opacity, IsMouseOver ? Color.White : Color.FromArgb(180, 180, 180))))
            using (Pen pen = new Pen(brush, IsMouseOver ? 3 : 1))
                e.Graphics.DrawRectangle(pen, rect);
        }

        bool IsMouseDown = false;
        Bitmap Background;
        void CloseButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                IsMouseDown = true;
            Refresh();
        }

        void CloseButton_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                IsMouseDown = false;
            Refresh();
        }

        void CloseButton_MouseEnter(object sender, EventArgs e)
        {
            var tmpIsMouseOver = IsMouseOver;
            IsMouseOver = true;
            if (IsMouseOver != tmpIsMouseOver) Refresh();
        }

        void CloseButton_MouseLeave(object sender, EventArgs e)
        {
            var tmpIsMouseOver = IsMouseOver;
            IsMouseOver = false;
            if (IsMouseOver != tmpIsMouseOver) Refresh();
        }

    }
}
