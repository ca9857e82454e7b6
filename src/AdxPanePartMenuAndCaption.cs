/*
 * Draws the pane's menu button docked right, with the pane caption in the space to its left.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;


namespace ObroVik.Extensions
{
    internal class AdxPanePartMenuAndCaption : AdxPanePartButton
    {
        public AdxPanePartMenuAndCaption(AdxContainerPane AOwner, AdxPanePart AParent, int APriority)
            : base(AOwner, AParent, APriority)
        { }

        /// <summary>
        /// Runs from the base constructor, so these values and the menu-open click handler are set
        /// during construction.
        /// </summary>
        internal override void Initialize()
        {
            base.Initialize();
            this.fBoundsOffsetWidth = 2;
            this.fFloating = true;
            this.fPaneButton = AdxTaskPaneButton.Menu;
            this.fIntervalOffset = 4;
            this.OnClick += new EventHandler(Owner.DoActionMenuOpen);
        }

        internal override void Paint(Graphics dc)
        {
            Owner.DrawPaneButton(dc, this.Bounds, (int)this.fPaneButton, this.State, DockStyle.Right);
            // With offsets 4 and 2, the caption is drawn only when width exceeds ButtonWidth + 8;
            // its rectangle starts 2 pixels in and is ButtonWidth + 6 narrower.
            if ((this.Bounds.Width - this.DefaultWidth - this.fIntervalOffset - this.fBoundsOffsetWidth * 2) > 0)
            {
                Rectangle r = this.Bounds;
                r.X += this.fBoundsOffsetWidth;
                r.Width -= this.DefaultWidth + this.fIntervalOffset + this.fBoundsOffsetWidth;
                Owner.DrawPaneText(dc, r, Owner.TaskCaption, this.fState);
            }
        }
    }
}
