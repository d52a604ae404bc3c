/*
 * A WinForms window runs a scraping session held in an AppSession, shows its leads in a result
 * grid and saves the whole session as indented JSON to SessionFile. On load it readies the
 * embedded WebView2 browser, applies URL filters, opens a DevTools context into Driver, refills
 * the grid from saved results and may resume work. Resuming locks the settings controls, flags the
 * session as processing, starts both save timers and runs Scrape with a progress bar sized to the
 * targets. Stopping reverses this, stamps LastUpdate and saves.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Obsalin.Shared;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    public partial class FrmLorvaVia : FrmWithCallBack
    {
        public AppSession Session { get; }
        public string SessionFile { get; }
        public WebView2DevToolsContext Driver { get; private set; }
        public Form FrmMenu { get; set; }
        public string Account { get; set; }
        public string ToolName { get; set; }
        private int WaitingSeconds;

        public FrmLorvaVia(AppSession session, string sessionFile)
        {
            InitializeComponent();
            Session = session;
            SessionFile = sessionFile;
            BtnOtherOptions.Text = CT.Current.Options;
            BtnProses.Text = CT.Current.Start;
        }

        /// <summary>
        /// EnsureCoreWebView2Async must finish first, since both ApplyFilterUrls and the DevTools
        /// context use CoreWebView2; Driver stays null until this handler reaches its third step.
        /// </summary>
        private async void FrmLorvaVia_Load(object sender, EventArgs e)
        {
            await Browser.WebView.EnsureCoreWebView2Async();
            ApplyFilterUrls();
            Driver = await Browser.WebView.CoreWebView2.CreateDevToolsContextAsync();
            foreach (Lead lead in Session.Results) Result.AddData(lead);
            RestoreSessionState();
        }

        public void GetDetail()
        {
            // Each target advances the bar by one through AdvanceProgress, so with 5 targets the
            // bar goes 0 to 5; a ProgressBar throws if Value passes Maximum.
            Progres.Maximum = Session.Targets.Count;
            Progres.Value = 0;
            Scrape();
        }

        private void BtnProses_Click(object sender, EventArgs e)
        {
            // Acts as a toggle; when idle it calls RestoreSessionState, which starts work only if
            // LastProcess matches its marker.
            if (Session.IsProcessing) StopScrape();
            else RestoreSessionState();
        }

        private void BtnOtherOptions_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmIndonetworkCoIdSetting(Session))
            {
                // The session is saved only when the dialog returns OK.
                if (frm.ShowDialog() == DialogResult.OK) SaveSession(false);
            }
        }

        private void TimerWaiting_Tick(object sender, EventArgs e)
        {
            // With ShowWaiting(3) the label reads 3, then 2 and 1, and the third tick hides it and
            // stops the timer.
            WaitingSeconds--;
            if (WaitingSeconds <= 0) HideWaitingIndicator();
            else Waiting.Text = WaitingSeconds + " " + CT.Current.Seconds;
        }

        private void timerSaveSetting_Tick(object sender, EventArgs e)
        {
            // Periodic autosave, enabled only between RestoreSessionState and ApplyIdleState.
            SaveSession(false);
        }

        public void AddLog(string message, string type, bool writeConsole)
        {
            // Logs live in the session so SaveSession writes them to the file with the results.
            Session.Logs.Add(new Log { Time = DateTime.Now, Type = type, Message = message });
            if (writeConsole) App.Debug(type + " " + message);
        }

        // Puts the results and the logs into the session and writes it to its file.
        public void SaveSession(bool showMessage)
        {
            Session.SetData(Result.Datas, Session.Logs);
            // The file is overwritten in full on each save, configuration included.
            File.WriteAllText(SessionFile, JsonConvert.SerializeObject(Session, Formatting.Indented));
            if (showMessage) ShowSuccessDialog(CT.Current.Saved, false);
        }

        public void ShowWaiting(int seconds)
        {
            WaitingSeconds = seconds;
            Waiting.Text = seconds + " " + CT.Current.Seconds;
            Waiting.Visible = true;
            TimerWaiting.Start();
        }

        public void StopScrape()
        {
            HideWaitingIndicator();
            ApplyIdleState();
        }

        public void ShowSuccessDialog(string text, bool bringToFront)
        {
            // FrmMenu must be set before calling with bringToFront true.
            if (bringToFront) FrmMenu.Activate();
            MessageBox.Show(text, ToolName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void RestoreSessionState()
        {
            BtnContinue.Visible = false;

            // Work resumes only when LastProcess equals the value Module1.SERT returns here;
            // otherwise only the continue button is hidden.
            if (Session.LastProcess == Module1.SERT("", 1389949106))
            {
                Category.Enabled = false;
                LimitResults.Enabled = false;
                SaveToList.Enabled = false;
                BtnOtherOptions.Enabled = false;
                BtnActions.Enabled = false;
                Progres.Visible = true;
                BtnExportToExcel.Visible = false;
                Session.IsProcessing = true;
                Session.IsStopScroll = true;

                BtnProses.Text = CT.Current.Stop;
                BtnProses.Enabled = true;
                timerSaveSetting.Enabled = true;
                timerSaveToDb.Enabled = true;

                GetDetail();
            }
        }

        private void HideWaitingIndicator()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }

        private void ApplyFilterUrls()
        {
            if (!Session.Cfg.FilterUrls.IsNullOrEmpty())
            {
                var splitter = Module1.SERT("\uE499", 1241441505);
                // StringSplitOptions.None keeps empty entries, so two adjacent separators pass an
                // empty filter to InitFilterUrl.
                var urlFilters = Session.Cfg.FilterUrls.Split(splitter, StringSplitOptions.None);
                Browser.InitFilterUrl(urlFilters, CoreWebView2WebResourceContext.All);
            }
        }

        private void ApplyIdleState()
        {
            Session.IsStopScroll = true;
            Session.IsProcessing = false;
            Category.Enabled = true;
            LimitResults.Enabled = true;
            SaveToList.Enabled = true;
            BtnAddList.Enabled = true;
            BtnRefreshList.Enabled = true;
            BtnOtherOptions.Enabled = true;
            BtnActions.Enabled = true;
            BtnProses.Text = CT.Current.Start;
            BtnProses.Enabled = true;
            Progres.Visible = false;
            // Export is offered only once the grid holds at least one result.
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;

            // Update perubahan waktu session
            Session.LastUpdate = DateTime.Now;
            // Saving after the timestamp makes the file record when processing stopped, even
            // though the save timer is now off.
            SaveSession(false);
        }

        private void AdvanceProgress()
        {
            Progres.Value += 1;
        }
    }
}
