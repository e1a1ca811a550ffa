// Stand-in for the host's common controls, which can't be had.
using System.Windows.Controls;

namespace PELVOVANCare.Common.Controls
{
    /// <summary>
    /// A plain filter field.
    /// </summary>
    public class FilterControl : TextBox
    {
    }
}
