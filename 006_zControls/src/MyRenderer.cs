/*
 * Defines colour tables for ToolStripProfessionalRenderer. MyRenderer always draws with MyColors.
 * ZColorTable is built around a zMenuBar and matches menu and item borders to that bar's
 * BackColor. It paints selected and pressed items in one flat blue.
 */
using System.Drawing;
using System.Windows.Forms;
namespace zControls
{
  public class MyRenderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// Every MyRenderer instance gets its own MyColors table.
        /// </summary>
        public MyRenderer() : base(new MyColors()) { }
    }
    public class ZColorTable : ProfessionalColorTable
    {
        /// <summary>
        /// The menu's colour is read on every get, so a later BackColor change is picked up at the
        /// next paint.
        /// </summary>
        private zMenuBar menu;
        public ZColorTable(zMenuBar menu)
        {
            this.menu = menu;
        }
        public override Color MenuItemSelected
        {
            get { return Color.LightGray; }
        }
        public override Color MenuBorder
        {
            get
            { return menu.BackColor; }
        }
        /// <summary>
        /// The gradient begin and end use the same colour, so the selection fill is solid rather
        /// than a gradient.
        /// </summary>
        public override Color MenuItemSelectedGradientBegin
        {
            get
            { return Color.FromArgb(64, 99, 157); }
        }
        public override Color MenuItemSelectedGradientEnd
        {
            get
            { return Color.FromArgb(64, 99, 157); }
        }
        public override Color MenuItemBorder
        {
            get
            { return menu.BackColor; }
        }
        /// <summary>
        /// The begin, middle and end colours for the pressed state are the same as the selection
        /// colour, so pressing looks the same as hovering.
        /// </summary>
        public override Color MenuItemPressedGradientMiddle
        {
            get
            { return Color.FromArgb(64, 99, 157); }
        }
        public override Color MenuItemPressedGradientBegin
        {
            get
            { return Color.FromArgb(64, 99, 157); }
        }
        public override Color MenuItemPressedGradientEnd
        {
            get
            { return Color.FromArgb(64, 99, 157); }
        }
    }


    /// <summary>
    /// Only the three selection colours are overridden here. All other colours fall back to the
    /// ProfessionalColorTable defaults.
    /// </summary>
    public class MyColors : ProfessionalColorTable
    {
        public override Color MenuItemSelected
        {
            get { return Color.Red; }
        }
        public override Color MenuItemSelectedGradientBegin
        {
            get { return Color.Orange; }
        }
        public override Color MenuItemSelectedGradientEnd
        {
            get { return Color.Yellow; }
        }
    }
}
