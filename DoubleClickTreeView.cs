/*
 * Swallows left-button double-clicks that land on a node's state image, so the base tree view
 * never handles them; every other message, and double-clicks anywhere else, pass through
 * unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObleRen
{
    class DoubleClickTreeView : TreeView
    {
        protected override void WndProc(ref Message m)
        {
            const uint WM_LBUTTONDBLCLK = 0x0203;
            if (m.Msg == WM_LBUTTONDBLCLK)
            {
                Point pt = PointToClient(Cursor.Position);
                TreeViewHitTestInfo hitTestInfo = HitTest(pt);
                // Hit-tests at the cursor's current position; setting Result to zero and skipping
                // the base call is what drops the double-click.
                if (hitTestInfo.Location == TreeViewHitTestLocations.StateImage)
                {
                    m.Result = IntPtr.Zero;
                }
                else
                {
                    base.WndProc(ref m);
                }
            }
            else
            {
                base.WndProc(ref m);
            }
        }
    }
}
