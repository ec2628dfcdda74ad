/*
 * Declares a Show method that takes message-box text, caption, buttons and icon, and returns a
 * DialogResult.
 */
using System.Windows.Forms;

namespace Zenrilin.IdentityManager
{
    public interface IDialogService
    {
        DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);
    }
}
