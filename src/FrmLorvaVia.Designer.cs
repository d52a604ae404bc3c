using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmLorvaVia
    {
        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel Toolbar;
        private ComboBox Category;
        private NumericUpDown LimitResults;
        private ComboBox SaveToList;
        private Button BtnAddList;
        private Button BtnRefreshList;
        private Button BtnProses;
        private Button BtnContinue;
        private Button BtnOtherOptions;
        private Button BtnActions;
        private Button BtnExportToExcel;
        private ProgressBar Progres;
        private Label Waiting;
        private ResultGrid Result;
        private BrowserControl Browser;
        private Timer TimerWaiting;
        private Timer timerSaveSetting;
        private Timer timerSaveToDb;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Toolbar = new FlowLayoutPanel();
            this.Category = new ComboBox();
            this.LimitResults = new NumericUpDown();
            this.SaveToList = new ComboBox();
            this.BtnAddList = new Button();
            this.BtnRefreshList = new Button();
            this.BtnProses = new Button();
            this.BtnContinue = new Button();
            this.BtnOtherOptions = new Button();
            this.BtnActions = new Button();
            this.BtnExportToExcel = new Button();
            this.Progres = new ProgressBar();
            this.Waiting = new Label();
            this.Result = new ResultGrid();
            this.Browser = new BrowserControl();
            this.TimerWaiting = new Timer(this.components);
            this.timerSaveSetting = new Timer(this.components);
            this.timerSaveToDb = new Timer(this.components);
            // 
            // Toolbar
            // 
            this.Toolbar.Controls.AddRange(new Control[] { this.Category, this.LimitResults, this.SaveToList, this.BtnAddList, this.BtnRefreshList,
                this.BtnProses, this.BtnContinue, this.BtnOtherOptions, this.BtnActions, this.BtnExportToExcel, this.Progres, this.Waiting });
            this.Toolbar.Dock = DockStyle.Top;
            this.Toolbar.Height = 36;
            this.Toolbar.Name = "Toolbar";
            this.Category.Name = "Category";
            this.LimitResults.Name = "LimitResults";
            this.LimitResults.Width = 60;
            this.SaveToList.Name = "SaveToList";
            this.BtnAddList.Name = "BtnAddList";
            this.BtnAddList.Text = "+";
            this.BtnAddList.Width = 30;
            this.BtnRefreshList.Name = "BtnRefreshList";
            this.BtnRefreshList.Text = "Refresh";
            this.BtnProses.Name = "BtnProses";
            this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
            this.BtnContinue.Name = "BtnContinue";
            this.BtnContinue.Text = "Continue";
            this.BtnOtherOptions.Name = "BtnOtherOptions";
            this.BtnOtherOptions.Click += new System.EventHandler(this.BtnOtherOptions_Click);
            this.BtnActions.Name = "BtnActions";
            this.BtnActions.Text = "Actions";
            this.BtnExportToExcel.Name = "BtnExportToExcel";
            this.BtnExportToExcel.Text = "Excel";
            this.Progres.Name = "Progres";
            this.Progres.Visible = false;
            this.Waiting.AutoSize = true;
            this.Waiting.Name = "Waiting";
            this.Waiting.Visible = false;
            // 
            // Result
            // 
            this.Result.Dock = DockStyle.Fill;
            this.Result.Name = "Result";
            // 
            // Browser
            // 
            this.Browser.Dock = DockStyle.Fill;
            this.Browser.Name = "Browser";
            // 
            // TimerWaiting
            // 
            this.TimerWaiting.Interval = 1000;
            this.TimerWaiting.Tick += new System.EventHandler(this.TimerWaiting_Tick);
            // 
            // timerSaveSetting
            // 
            this.timerSaveSetting.Interval = 60000;
            this.timerSaveSetting.Tick += new System.EventHandler(this.timerSaveSetting_Tick);
            // 
            // FrmLorvaVia
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Result);
            this.Controls.Add(this.Browser);
            this.Controls.Add(this.Toolbar);
            this.Name = "FrmLorvaVia";
            this.Load += new System.EventHandler(this.FrmLorvaVia_Load);
        }
    }
}
