using System.Windows.Forms;

namespace PosCommons.Moudule
{
    /// <summary>A POS form that opens a screen (its parent), shown again when the screen is left.</summary>
    public class BaseForm : Form
    {
    }
}
