using System.Windows.Forms;
using Microsoft.Win32;


namespace ObroVik.Extensions
{
    /// <summary>
    /// Button kinds; Paint passes them to DrawPaneButton as int, so order matters.
    /// </summary>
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

    /// <summary>
    /// Visual states a pane button can be drawn in.
    /// </summary>
    internal enum AdxTaskPaneButtonState
    {
        isUp,
        isFocused,
        isPressed,
        isDisabled,
        isSelected
    }

}
