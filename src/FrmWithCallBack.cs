/*
 * Base for forms that each supply their own Scrape.
 */
using System.Windows.Forms;

namespace Obsalin
{
    public abstract class FrmWithCallBack : Form
    {
        public abstract void Scrape();
    }
}
