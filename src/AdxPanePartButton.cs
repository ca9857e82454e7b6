/*
 * Defines the button kinds and visual states a task pane draws, and abstract pane parts that hold
 * a bounding rectangle, spacing offsets and their owning pane. Subclasses override Initialize to
 * set their fields and Paint to draw themselves through the owner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;


namespace ObroVik.Extensions
{
    internal enum AdxTaskPaneButton
    {
        Next,
        Back,
        Menu,
        Close,
        Minimize,
        Dots,
        None,
        ScrollNext,
        ScrollBack
    }

    internal enum AdxTaskPaneButtonState
    {
        isUp,
        isFocused,
        isPressed,
        isDisabled,
        isSelected
    }

    /// <summary>
    /// A part of a pane.
    /// </summary>
    internal abstract class AdxPanePart
    {
        internal int fBoundsOffsetWidth;
        internal int fIntervalOffset;
        internal bool fFloating;

        public AdxPanePart(AdxContainerPane AOwner, AdxPanePart AParent, int APriority)
        {
            // Owner must be set before Initialize runs, because overrides attach handlers to it;
            // AParent and APriority are not stored.
            Owner = AOwner;
            Initialize();
        }

        internal AdxContainerPane Owner { get; }

        internal Rectangle Bounds { get; set; }

        internal virtual void Initialize()
        { }

        internal abstract void Paint(Graphics dc);
    }

    /// <summary>
    /// A part drawn as a pane button.
    /// </summary>
    internal abstract class AdxPanePartButton : AdxPanePart
    {
        internal AdxTaskPaneButton fPaneButton;
        internal AdxTaskPaneButtonState fState;
        internal EventHandler OnClick;

        public AdxPanePartButton(AdxContainerPane AOwner, AdxPanePart AParent, int APriority)
            : base(AOwner, AParent, APriority)
        { }

        /// <summary>
        /// Read-only; the state is changed through fState directly.
        /// </summary>
        internal AdxTaskPaneButtonState State
        {
            get { return fState; }
        }

        /// <summary>
        /// Every button uses the owning pane's static ButtonWidth.
        /// </summary>
        internal int DefaultWidth
        {
            get { return AdxContainerPane.ButtonWidth; }
        }
    }
}
