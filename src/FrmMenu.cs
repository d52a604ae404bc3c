/*
 * Main window hosting the scraper: an FrmLorvaVia built on the session and its file is embedded
 * without borders to fill the client area, and the title starts as Account with the result count,
 * e.g. "alice (3)".
 */
using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    public class FrmMenu : Form
    {
        public FrmLorvaVia LorvaVia { get; }

        public FrmMenu(AppSession session, string sessionFile)
        {
            ClientSize = new Size(1000, 650);
            // TopLevel has to be false before Controls.Add, which throws when handed a top-level
            // form.
            LorvaVia = new FrmLorvaVia(session, sessionFile)
            {
                TopLevel = false,
                FormBorderStyle = FormBorderStyle.None,
                Dock = DockStyle.Fill,
                FrmMenu = this,
                Account = session.Name,
                ToolName = session.Code,
            };
            Controls.Add(LorvaVia);
            SetAccountTitle(LorvaVia.Account, session.Results.Count.ToString());
            LorvaVia.Show();
        }

        // Shows the account with its result count.
        public void SetAccountTitle(string account, string title)
        {
            Text = account + " (" + title + ")";
        }
    }
}
