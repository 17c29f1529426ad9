/*
 * Displays a read-only drop-down list whose items are strings of the form "tag|...|text". Each row
 * shows an icon chosen by the first segment, followed by the last segment as its text. Mouse-wheel
 * input is swallowed so the selection cannot be changed by scrolling.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ObleRen.Controls
{
    public class PartialMailingComboBox : ComboBox
    {
        public PartialMailingComboBox()
        {
            // Sixteen pixels matches the 16x16 icons drawn in OnDrawItem.
            ItemHeight = 16;
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
        }
        /// <summary>
        /// Marking the event handled and not calling base keeps wheel scrolling from changing the
        /// selection.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();
            if (e.Index > -1 && e.Index < Items.Count)
            {
                // For example, "[MASTER SENT]|Spring" gives the master_sent icon and the text
                // "Spring". A string without '|' serves as both tag and text.
                string[] items = ((string)Items[e.Index]).Split('|');
                switch (items[0])
                {
                    case "[MASTER UNSENT]":
                        e.Graphics.DrawImage(Properties.Resources.master_unsent, e.Bounds.Left, e.Bounds.Top, 16, 16);
                        break;
                    case "[MASTER SENT]":
                        e.Graphics.DrawImage(Properties.Resources.master_sent, e.Bounds.Left, e.Bounds.Top, 16, 16);
                        break;
                    case "[SEGMENT UNSENT]":
                        e.Graphics.DrawImage(Properties.Resources.segment_unsent, e.Bounds.Left, e.Bounds.Top, 16, 16);
                        break;
                    case "[SEGMENT SENT]":
                        e.Graphics.DrawImage(Properties.Resources.segment_sent, e.Bounds.Left, e.Bounds.Top, 16, 16);
                        break;
                    default:
                        break;
                }
                // The 18-pixel offset leaves room for the 16-pixel icon plus a 2-pixel gap, and it
                // applies even when no icon matched.
                e.Graphics.DrawString(items[items.Length - 1], e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left + 18, e.Bounds.Top + 1);
            }
            base.OnDrawItem(e);
        }
    }
}
