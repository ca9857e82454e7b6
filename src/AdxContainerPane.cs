/*
 * Hosts a header part in the top 20 pixels of the control. The pane resizes the header, has it
 * paint itself, and passes it only the clicks that land inside it. Helpers draw one-character
 * button glyphs or vertically centred text, and DoActionMenuOpen shows the context menu under the
 * header.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObroVik.Extensions
{
    /// <summary>
    /// Task pane with a menu and caption header.
    /// </summary>
    public class AdxContainerPane : Control
    {
        internal const int ButtonWidth = 16;
        private AdxPanePartMenuAndCaption fHeader;

        public AdxContainerPane()
        {
            fHeader = new AdxPanePartMenuAndCaption(this, null, 0);
            // ResizeRedraw repaints the whole control on every resize, so the header is redrawn at
            // its new width.
            ResizeRedraw = true;
        }

        public string TaskCaption { get; set; }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            fHeader.Bounds = new Rectangle(0, 0, Width, 20);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            fHeader.Paint(e.Graphics);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (fHeader.Bounds.Contains(e.Location))
                fHeader.OnClick(this, e);
        }

        internal void DoActionMenuOpen(object sender, EventArgs e)
        {
            // With no ContextMenuStrip nothing is shown; otherwise the menu opens at the header's
            // bottom edge, y = 20.
            ContextMenuStrip?.Show(this, 0, fHeader.Bounds.Bottom);
        }

        internal void DrawPaneButton(Graphics dc, Rectangle ARect, int AButton, AdxTaskPaneButtonState AState, DockStyle ADock)
        {
            if (ADock == DockStyle.Right)
                ARect = new Rectangle(ARect.Right - ButtonWidth, ARect.Y, ButtonWidth, ARect.Height);
            // AButton indexes a fixed character string, so an index outside it throws
            // IndexOutOfRangeException.
            TextRenderer.DrawText(dc, "›‹▾×–… »«"[AButton].ToString(), Font, ARect, ForeColor);
        }

        internal void DrawPaneText(Graphics dc, Rectangle ARect, string AText, AdxTaskPaneButtonState AState)
        {
            TextRenderer.DrawText(dc, AText, Font, ARect, ForeColor, TextFormatFlags.VerticalCenter);
        }
    }
}
