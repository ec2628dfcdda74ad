// Stand-in for MetroFramework's MetroProgressBar: a plain ProgressBar (0 to 100).
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroProgressBar : ProgressBar
    {
    }
}
