/*
 * Draws a small caption button that minimizes its parent form when clicked. The enter, leave, down
 * and up handlers set two flags and repaint at once through Refresh. OnPaint reads those flags to
 * offset the image and thicken the border, and fades both by the parent form's Opacity. The direct
 * parent must be a Form, since painting and clicking both cast Parent to Form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalveZa
{
    public partial class MinimizeButton : UserControl
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            // Maps Opacity 0.0–1.0 to an alpha of 0–255 and truncates the result, so 1.0 gives 255
            // and 0.5 gives 127.
            int opacity = (int)((this.Parent as Form).Opacity * 255);
            Rectangle rect = new Rectangle(0, 0, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1);
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(opacity, Color.White)))
                e.Graphics.FillRectangle(brush, rect);

            if (!DesignMode)
            {
                if (Background == null)
                    Background = new Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("CalveZa.fortisminimize.png"));
                if (IsMouseDown) e.Graphics.DrawImage(Background, 2, 2);
                else e.Graphics.DrawImage(Background, 1, 1);
            }

            // While hovered the border is white and 3 pixels wide; otherwise it is gray and 1
            // pixel wide.
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(opacity, IsMouseOver ? Color.White : Color.FromArgb(180, 180, 180))))
            using (Pen pen = new Pen(brush, IsMouseOver ? 3 : 1))
                e.Graphics.DrawRectangle(pen, rect);
        }

        private void MinimizeButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) IsMouseDown = true;
            this.Refresh();
        }

        private void MinimizeButton_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the left button clears the pressed state, but any button causes a repaint.
            if (e.Button == MouseButtons.Left) IsMouseDown = false;
            this.Refresh();
        }

        private bool IsMouseOver = false;
        private bool IsMouseDown = false;

        private void MinimizeButton_MouseEnter(object sender, EventArgs e)
        {
            bool old = IsMouseOver;
            IsMouseOver = true;
            // Repaints only when the hover state changes.
            if (!old) this.Refresh();
        }

        private void MinimizeButton_MouseLeave(object sender, EventArgs e)
        {
            bool old = IsMouseOver;
            IsMouseOver = false;
            if (old) this.Refresh();
        }

        Bitmap Background;

        public MinimizeButton()
        {
            InitializeComponent();
        }

        private void MinimizeButton_Click(object sender, EventArgs e)
        {
            (this.Parent as Form).WindowState = FormWindowState.Minimized;
        }
    }
}
