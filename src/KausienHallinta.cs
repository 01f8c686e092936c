using System.Windows.Forms;

namespace Peli
{
    /// <summary>
    /// Its menu button is hidden, so no user opens it: an empty window.
    /// </summary>
    public class KausienHallinta : Form
    {
    }
}
