/*
 * Draws a small close button whose click closes the parent form; the parent must be a Form.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace CalveZa
{
    [System.ComponentModel.DesignerCategory("UserControl")]
    public partial class CloseButton : UserControl
    {
        public CloseButton()
        {
            InitializeComponent();
        }
        
        void CloseButton_Click(object sender, EventArgs e)
        {
            (Parent as Form).Close();
        }
    }
}
