using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows.Forms;

namespace Obsalin
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.Run(Open(args.Length > 0 ? args[0] : "session.json"));
        }

        // The main window on the session kept in the file; a new session where the file does not exist yet.
        public static FrmMenu Open(string sessionFile)
        {
            string name = Path.GetFileNameWithoutExtension(sessionFile);
            AppSession session = File.Exists(sessionFile)
                ? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(sessionFile))
                : new AppSession(name, name, new AppSettings());
            return new FrmMenu(session, sessionFile);
        }
    }
}
