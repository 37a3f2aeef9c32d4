using System.Windows.Forms;

namespace PosCommons.Moudule
{
    /// <summary>The POS main menu. A screen gets it when opened and shows it again when left.</summary>
    public class BaseMainForm : Form
    {
    }
}
