/*
 * Bundles a form's parameter object with an untyped glyph; the parameter class is empty.
 */
using System.Windows.Forms;

namespace ObroVik.Extensions
{
    internal struct AdxContainerForm
    {
        public AdxFormParam Param;
        public object Glyph;
    }

    /// <summary>
    /// A form's parameters.
    /// </summary>
    internal class AdxFormParam
    {
    }
}
