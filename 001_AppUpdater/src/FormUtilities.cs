/*
 * Places user controls on a form at a fixed position and removes them with a slide to the right.
 */
using System.Windows.Forms;

namespace AppUpdater
{
    public class FormUtilities
    {
        private const int _initialLeftPostion = 20;
        private const int _lastLeftPostion = 700;
        private const int _initialTopPostion = 65;

        public void RemoveControl(Form form, UserControl control)
        {
            if (control != null)
            {
                control.Dock = DockStyle.None;

                // The control is undocked first so that Left can change. It then shifts one pixel
                // per step until Left equals 700, and only then is removed.
                while (control.Left != _lastLeftPostion)
                {
                    control.Left = control.Left + 1;
                }

                form.Controls.Remove(control);
            }
        }

        public void CreateControl(Form form, UserControl control)
        {
            if (control != null)
            {
                control.Left = _initialLeftPostion;
                control.Top = _initialTopPostion;
                form.Controls.Add(control);
            }
        }


    }
}
