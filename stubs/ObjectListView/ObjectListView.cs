// Replacement for ObjectListView (BrightIdeasSoftware), which no package registry here serves:
// a Windows Forms ListView that shows a list of objects, one row per object and one column per
// OLVColumn.AspectName. Only the members that the program's screens and Designer files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate object ImageGetterDelegate(object rowObject);

    public class OLVColumn : ColumnHeader
    {
        /// <summary>The field or property of the row object that the column shows.</summary>
        public string AspectName { get; set; }
        /// <summary>A String.Format pattern for the value, as "{0:N}".</summary>
        public string AspectToStringFormat { get; set; }
        /// <summary>Returns the index of the row's image in the list's SmallImageList.</summary>
        public ImageGetterDelegate ImageGetter { get; set; }
        public bool UseInitialLetterForGroup { get; set; }
        public string ToolTipText { get; set; }

        public string GetStringValue(object rowObject)
        {
            object value = null;
            if (!String.IsNullOrEmpty(AspectName) && rowObject != null)
            {
                PropertyInfo property = rowObject.GetType().GetProperty(AspectName);
                FieldInfo field = rowObject.GetType().GetField(AspectName);
                if (property != null) value = property.GetValue(rowObject, null);
                else if (field != null) value = field.GetValue(rowObject);
            }
            if (value == null) return "";
            return String.IsNullOrEmpty(AspectToStringFormat) ? value.ToString() : String.Format(AspectToStringFormat, value);
        }
    }

    /// <summary>Settings of a text drawn over the list; kept, not drawn.</summary>
    public class TextOverlay
    {
        public ContentAlignment Alignment { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public int InsetX { get; set; }
        public int InsetY { get; set; }
        public int Rotation { get; set; }
        public string Text { get; set; }
        public Color TextColor { get; set; }
    }

    public class ObjectListView : ListView, ISupportInitialize
    {
        private IEnumerable objects;
        private readonly List<OLVColumn> allColumns = new List<OLVColumn>();
        private readonly TextOverlay overlayText = new TextOverlay();

        public List<OLVColumn> AllColumns { get { return allColumns; } }
        public TextOverlay OverlayText { get { return overlayText; } }

        // Set by the Designer files and kept; the ListView draws the rows itself.
        public string CheckedAspectName { get; set; }
        public string EmptyListMsg { get; set; }
        public string GroupWithItemCountFormat { get; set; }
        public string GroupWithItemCountSingularFormat { get; set; }
        public bool ShowImagesOnSubItems { get; set; }
        public bool UseSubItemCheckBoxes { get; set; }
        public new bool OwnerDraw { get; set; }

        /// <summary>The collection that SetObjects was given.</summary>
        public IEnumerable Objects { get { return objects; } }

        /// <summary>The object of the one selected row; null when none or several are selected.</summary>
        public object SelectedObject
        {
            get { return SelectedItems.Count == 1 ? SelectedItems[0].Tag : null; }
        }

        public IList SelectedObjects
        {
            get
            {
                ArrayList list = new ArrayList();
                foreach (ListViewItem item in SelectedItems) list.Add(item.Tag);
                return list;
            }
        }

        /// <summary>Shows one row for each object of the collection.</summary>
        public void SetObjects(IEnumerable collection)
        {
            objects = collection;
            BeginUpdate();
            Items.Clear();
            if (collection != null)
                foreach (object rowObject in collection)
                {
                    ListViewItem item = new ListViewItem();
                    item.Tag = rowObject;
                    for (int i = 0; i < Columns.Count; i++)
                    {
                        OLVColumn column = Columns[i] as OLVColumn;
                        string text = column == null ? "" : column.GetStringValue(rowObject);
                        if (i == 0) item.Text = text; else item.SubItems.Add(text);
                        if (column != null && column.ImageGetter != null)
                            item.ImageIndex = Convert.ToInt32(column.ImageGetter(rowObject));
                    }
                    Items.Add(item);
                }
            EndUpdate();
        }

        public void DeselectAll()
        {
            foreach (ListViewItem item in Items) item.Selected = false;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
