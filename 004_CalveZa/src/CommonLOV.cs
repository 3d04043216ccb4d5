/*
 * Fills an ObjectListView once at construction and funnels every way of finishing into one
 * LOVComplete call. The Seç button, a double-click and Enter all go through Sec, which raises the
 * event only for a selected row, while the İptal button and Escape raise it with null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace CalveZa
{
    /// <summary>
    /// List of values: shows a list in the columns given (header → field name) in place of the
    /// screen that opened it; LOVComplete hands back the chosen object, or null when cancelled.
    /// </summary>
    public partial class CommonLOV : UserControl
    {
        public class LOVEventArgs : EventArgs
        {
            public object Selected;

            public LOVEventArgs(object Selected)
            {
                this.Selected = Selected;
            }
        }

        public delegate void LOVCompleteHandler(object sender, LOVEventArgs e);
        public event LOVCompleteHandler LOVComplete;

        public CommonLOV(string Baslik, IEnumerable Liste, Dictionary<string, string> Kolonlar)
        {
            InitializeComponent();
            groupLOV.Text = Baslik;
            // Key becomes the header and Value the AspectName that ObjectListView reads by name
            // from each object; the column goes into AllColumns too, so rebuilding the columns
            // keeps it.
            foreach (KeyValuePair<string, string> Kolon in Kolonlar)
            {
                OLVColumn Column = new OLVColumn();
                Column.Text = Kolon.Key;
                Column.AspectName = Kolon.Value;
                Column.Width = 150;
                listLOV.AllColumns.Add(Column);
                listLOV.Columns.Add(Column);
            }
            listLOV.SetObjects(Liste);
            // Focus starts on the list, so Enter and Escape reach listLOV_KeyDown at once.
            ActiveControl = listLOV;
        }

        private void Sec()
        {
            // With no row selected nothing is raised, so choosing on an empty list does nothing
            // and the control stays as it is.
            if (listLOV.SelectedObject != null && LOVComplete != null)
                LOVComplete(this, new LOVEventArgs(listLOV.SelectedObject));
        }

        private void btnLOVSec_Click(object sender, EventArgs e)
        {
            Sec();
        }

        private void btnLOVIptal_Click(object sender, EventArgs e)
        {
            if (LOVComplete != null)
                LOVComplete(this, new LOVEventArgs(null));
        }

        private void listLOV_DoubleClick(object sender, EventArgs e)
        {
            Sec();
        }

        private void listLOV_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled stops the list's own Enter handling once the choice is raised; Escape uses
            // PerformClick so it follows the İptal button's path exactly.
            if (e.KeyCode == Keys.Enter)
            {
                Sec();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
                btnLOVIptal.PerformClick();
        }
    }
}
