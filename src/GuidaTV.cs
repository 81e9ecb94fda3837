using System.Windows.Forms;

namespace CyraLin
{
    /// <summary>
    /// TV guide window: CollegamentoForm only constructs it, nothing shows or fills it yet.
    /// </summary>
    public class GuidaTV : Form
    {
    }
}
