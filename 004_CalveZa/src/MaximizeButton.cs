/*
 * Draws a small caption button that switches its parent form between normal and maximized when
 * clicked. The enter, leave, down and up handlers set two flags and repaint at once through
 * Refresh. OnPaint reads those flags to offset the image and style the border, and fades its fill
 * and border by the parent form's Opacity. The direct parent must be a Form, since painting and
 * clicking both cast Parent to Form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalveZa
{
    public partial class MaximizeButton : UserControl
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            // Maps Opacity 0.0–1.0 to an alpha of 0–255 and truncates the result, so 0.5 gives
            // 127.
            int opacity = (int)((this.Parent as Form).Opacity * 255);
            // One pixel smaller than the client area so the outline drawn by DrawRectangle stays
            // inside it; a 22x22 control gets edges at 0 and 21.
            Rectangle rect = new Rectangle(0, 0, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1);
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(opacity, Color.White)))
                e.Graphics.FillRectangle(brush, rect);

            if (!DesignMode)
            {
                // The embedded image is loaded on first paint and reused after that; it is drawn
                // one pixel further right and down while the left button is held.
                if(Background == null)
                    Background = new Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("CalveZa.fortismaximize.png"));
                if (IsMouseDown) e.Graphics.DrawImage(Background, 2, 2);
                else e.Graphics.DrawImage(Background, 1, 1);
            }

            using (SolidBrush brush = new SolidBrush(Color.FromArgb(opacity, IsMouseOver ? Color.White : Color.FromArgb(180, 180, 180))))
            using (Pen pen = new Pen(brush, IsMouseOver ? 3 : 1))
                e.Graphics.DrawRectangle(pen, rect);
        }

        private void MaximizeButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) IsMouseDown = true;
            this.Refresh();
        }

        private void MaximizeButton_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) IsMouseDown = false;
            this.Refresh();
        }

        private bool IsMouseOver = false;
        private bool IsMouseDown = false;

        private void MaximizeButton_MouseEnter(object sender, EventArgs e)
        {
            bool old = IsMouseOver;
            IsMouseOver = true;
            if(!old) this.Refresh();
        }

        private void MaximizeButton_MouseLeave(object sender, EventArgs e)
        {
            bool old = IsMouseOver;
            IsMouseOver = false;
            if (old) this.Refresh();
        }

        Bitmap Background;

        public MaximizeButton()
        {
            InitializeComponent();
        }

        private void MaximizeButton_Click(object sender, EventArgs e)
        {
            (this.Parent as Form).WindowState = (this.Parent as Form).WindowState == FormWindowState.Normal ? FormWindowState.Maximized : FormWindowState.Normal;
        }
    }
}
