// Small working replacement for ListViewEmbeddedControls.ListViewEx (outside code): a ListView that
// hosts a control in a cell. Each control follows its row's item, so it moves up when a row above is
// removed, and it follows scrolling and resized columns.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ListViewEmbeddedControls
{
    public class ListViewEx : ListView
    {
        private class EmbeddedControl
        {
            public Control Control;
            public int Column;
            public ListViewItem Item;
        }

        private List<EmbeddedControl> embeddedControls = new List<EmbeddedControl>();

        // Mono's ListView paints its rows in a child window of its own, which would cover the
        // controls, so they go into that window there.
        private readonly Control host;

        public void AddEmbeddedControl(Control c, int col, int row)
        {
            EmbeddedControl ec = new EmbeddedControl();
            ec.Control = c;
            ec.Column = col;
            ec.Item = Items[row];
            embeddedControls.Add(ec);
            host.Controls.Add(c);
            c.BringToFront();
            PlaceEmbeddedControls();
        }

        public Control GetEmbeddedControl(int col, int row)
        {
            foreach (EmbeddedControl ec in embeddedControls)
            {
                if (ec.Column == col && ec.Item.Index == row)
                    return ec.Control;
            }
            return null;
        }

        public void RemoveEmbeddedControl(Control c)
        {
            embeddedControls.RemoveAll(delegate(EmbeddedControl ec) { return ec.Control == c; });
            host.Controls.Remove(c);
            PlaceEmbeddedControls();
        }

        public ListViewEx()
        {
            FieldInfo rows = typeof(ListView).GetField("item_control", BindingFlags.Instance | BindingFlags.NonPublic);
            host = rows != null ? (Control)rows.GetValue(this) : this;
        }

        private void PlaceEmbeddedControls()
        {
            ListViewItem top = TopItem;
            foreach (EmbeddedControl ec in embeddedControls)
            {
                // a removed row has no place; rows scrolled above the first visible one would
                // cover the column headers
                Rectangle row = ec.Item.ListView == this ? ec.Item.Bounds : Rectangle.Empty;
                if (row.IsEmpty || (top != null && row.Top < top.Bounds.Top))
                {
                    ec.Control.Visible = false;
                    continue;
                }
                int left = row.Left;
                for (int i = 0; i < ec.Column; i++)
                    left += Columns[i].Width;
                Rectangle cell = new Rectangle(left - host.Left, row.Top - host.Top, Columns[ec.Column].Width, row.Height);
                if (ec.Control.Bounds != cell)
                    ec.Control.Bounds = cell;
                ec.Control.Visible = true;
            }
        }

        // Scrolling, resized columns and removed rows send no common notice on every platform, so
        // the controls are placed again whenever the program's messages have been handled.
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Application.Idle += Application_Idle;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            Application.Idle -= Application_Idle;
            base.OnHandleDestroyed(e);
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            PlaceEmbeddedControls();
        }
    }
}
