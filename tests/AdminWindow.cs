using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Main;

namespace Tests
{
    /// <summary>
    /// Opens the administration window (MdiAdmin) as the main menu's Admin button does and picks
    /// its menu items, which open the settings and utility forms as windows inside it.
    /// </summary>
    public static class AdminWindow
    {
        /// <summary>Clicks the menu item of that name in a shown MdiAdmin and returns the form it opened.</summary>
        public static T Open<T>(MdiAdmin admin, string menuItem) where T : Form
        {
            MenuStrip menu = admin.Controls.OfType<MenuStrip>().First();
            Items(menu.Items).Single(i => i.Name == menuItem).PerformClick();
            return admin.MdiChildren.OfType<T>().Single();
        }

        // Mono's ToolStripItemCollection.Find does not look into drop-down menus.
        static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                yield return item;
                foreach (ToolStripMenuItem sub in Items(item.DropDownItems)) yield return sub;
            }
        }

        /// <summary>A control of a form by its designer name.</summary>
        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
