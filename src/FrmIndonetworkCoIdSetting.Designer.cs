using Sunny.UI;
using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmIndonetworkCoIdSetting
    {
        private void InitializeComponent()
        {
            this.Tab1 = new UITabControl();
            this.TabOptions = new TabPage();
            this.TabFilters = new TabPage();
            this.LblLogin = new UILabel();
            this.LblUsername = new UILabel();
            this.Username = new UITextBox();
            this.LblPassword = new UILabel();
            this.Password = new UITextBox();
            this.LblOptions = new UILabel();
            this.IsSaveOnlyHasPhone = new UICheckBox();
            this.LblInterval = new UILabel();
            this.LblIntervalList = new UILabel();
            this.IntervalListMin = new UITextBox();
            this.uiLabel11 = new UILabel();
            this.IntervalListMax = new UITextBox();
            this.LblSecond1 = new UILabel();
            this.LblIntervalNextPage = new UILabel();
            this.IntervalNextPageMin = new UITextBox();
            this.uiLabel7 = new UILabel();
            this.IntervalNextPageMax = new UITextBox();
            this.LblSecond2 = new UILabel();
            this.LblIntervalDetail = new UILabel();
            this.IntervalDetailMin = new UITextBox();
            this.uiLabel1 = new UILabel();
            this.IntervalDetailMax = new UITextBox();
            this.LblSecond3 = new UILabel();
            this.BtnReset = new UISymbolButton();
            this.LblPhoneFormat = new UILabel();
            this.PhoneFormat = new UIComboBox();
            this.LblFilterPhoneInitial = new UILabel();
            this.FilterPhoneInitial = new UITextBox();
            this.FilterPhoneInitialInfo = new UILabel();
            this.LblFilterUrls = new UILabel();
            this.FilterUrls = new UITextBox();
            this.Tab1.SuspendLayout();
            this.TabOptions.SuspendLayout();
            this.TabFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab1
            // 
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Dock = DockStyle.Fill;
            this.Tab1.Name = "Tab1";
            // 
            // TabOptions
            // 
            this.TabOptions.Controls.Add(this.LblLogin);
            this.TabOptions.Controls.Add(this.LblUsername);
            this.TabOptions.Controls.Add(this.Username);
            this.TabOptions.Controls.Add(this.LblPassword);
            this.TabOptions.Controls.Add(this.Password);
            this.TabOptions.Controls.Add(this.LblOptions);
            this.TabOptions.Controls.Add(this.IsSaveOnlyHasPhone);
            this.TabOptions.Controls.Add(this.LblInterval);
            this.TabOptions.Controls.Add(this.LblIntervalList);
            this.TabOptions.Controls.Add(this.IntervalListMin);
            this.TabOptions.Controls.Add(this.uiLabel11);
            this.TabOptions.Controls.Add(this.IntervalListMax);
            this.TabOptions.Controls.Add(this.LblSecond1);
            this.TabOptions.Controls.Add(this.LblIntervalNextPage);
            this.TabOptions.Controls.Add(this.IntervalNextPageMin);
            this.TabOptions.Controls.Add(this.uiLabel7);
            this.TabOptions.Controls.Add(this.IntervalNextPageMax);
            this.TabOptions.Controls.Add(this.LblSecond2);
            this.TabOptions.Controls.Add(this.LblIntervalDetail);
            this.TabOptions.Controls.Add(this.IntervalDetailMin);
            this.TabOptions.Controls.Add(this.uiLabel1);
            this.TabOptions.Controls.Add(this.IntervalDetailMax);
            this.TabOptions.Controls.Add(this.LblSecond3);
            this.TabOptions.Controls.Add(this.BtnReset);
            this.TabOptions.Name = "TabOptions";
            // 
            // TabFilters
            // 
            this.TabFilters.Controls.Add(this.LblPhoneFormat);
            this.TabFilters.Controls.Add(this.PhoneFormat);
            this.TabFilters.Controls.Add(this.LblFilterPhoneInitial);
            this.TabFilters.Controls.Add(this.FilterPhoneInitial);
            this.TabFilters.Controls.Add(this.FilterPhoneInitialInfo);
            this.TabFilters.Controls.Add(this.LblFilterUrls);
            this.TabFilters.Controls.Add(this.FilterUrls);
            this.TabFilters.Name = "TabFilters";
            // 
            // LblLogin
            // 
            this.LblLogin.Location = new Point(10, 10);
            this.LblLogin.Name = "LblLogin";
            this.LblLogin.Width = 120;
            // 
            // LblUsername
            // 
            this.LblUsername.Location = new Point(20, 40);
            this.LblUsername.Name = "LblUsername";
            this.LblUsername.Width = 120;
            // 
            // Username
            // 
            this.Username.Location = new Point(150, 37);
            this.Username.Name = "Username";
            this.Username.Width = 220;
            // 
            // LblPassword
            // 
            this.LblPassword.Location = new Point(20, 70);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.Width = 120;
            // 
            // Password
            // 
            this.Password.Location = new Point(150, 67);
            this.Password.Name = "Password";
            this.Password.Width = 220;
            this.Password.PasswordChar = '*';
            // 
            // LblOptions
            // 
            this.LblOptions.Location = new Point(10, 105);
            this.LblOptions.Name = "LblOptions";
            this.LblOptions.Width = 120;
            // 
            // IsSaveOnlyHasPhone
            // 
            this.IsSaveOnlyHasPhone.Location = new Point(20, 130);
            this.IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
            this.IsSaveOnlyHasPhone.Width = 350;
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            // 
            // LblInterval
            // 
            this.LblInterval.Location = new Point(10, 165);
            this.LblInterval.Name = "LblInterval";
            this.LblInterval.Width = 120;
            // 
            // LblIntervalList
            // 
            this.LblIntervalList.Location = new Point(20, 195);
            this.LblIntervalList.Name = "LblIntervalList";
            this.LblIntervalList.Width = 120;
            // 
            // IntervalListMin
            // 
            this.IntervalListMin.Location = new Point(150, 192);
            this.IntervalListMin.Name = "IntervalListMin";
            this.IntervalListMin.Width = 50;
            // 
            // uiLabel11
            // 
            this.uiLabel11.Location = new Point(205, 195);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Width = 15;
            this.uiLabel11.Text = "-";
            // 
            // IntervalListMax
            // 
            this.IntervalListMax.Location = new Point(225, 192);
            this.IntervalListMax.Name = "IntervalListMax";
            this.IntervalListMax.Width = 50;
            // 
            // LblSecond1
            // 
            this.LblSecond1.Location = new Point(285, 195);
            this.LblSecond1.Name = "LblSecond1";
            this.LblSecond1.Width = 80;
            // 
            // LblIntervalNextPage
            // 
            this.LblIntervalNextPage.Location = new Point(20, 225);
            this.LblIntervalNextPage.Name = "LblIntervalNextPage";
            this.LblIntervalNextPage.Width = 120;
            // 
            // IntervalNextPageMin
            // 
            this.IntervalNextPageMin.Location = new Point(150, 222);
            this.IntervalNextPageMin.Name = "IntervalNextPageMin";
            this.IntervalNextPageMin.Width = 50;
            // 
            // uiLabel7
            // 
            this.uiLabel7.Location = new Point(205, 225);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Width = 15;
            this.uiLabel7.Text = "-";
            // 
            // IntervalNextPageMax
            // 
            this.IntervalNextPageMax.Location = new Point(225, 222);
            this.IntervalNextPageMax.Name = "IntervalNextPageMax";
            this.IntervalNextPageMax.Width = 50;
            // 
            // LblSecond2
            // 
            this.LblSecond2.Location = new Point(285, 225);
            this.LblSecond2.Name = "LblSecond2";
            this.LblSecond2.Width = 80;
            // 
            // LblIntervalDetail
            // 
            this.LblIntervalDetail.Location = new Point(20, 255);
            this.LblIntervalDetail.Name = "LblIntervalDetail";
            this.LblIntervalDetail.Width = 120;
            // 
            // IntervalDetailMin
            // 
            this.IntervalDetailMin.Location = new Point(150, 252);
            this.IntervalDetailMin.Name = "IntervalDetailMin";
            this.IntervalDetailMin.Width = 50;
            // 
            // uiLabel1
            // 
            this.uiLabel1.Location = new Point(205, 255);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Width = 15;
            this.uiLabel1.Text = "-";
            // 
            // IntervalDetailMax
            // 
            this.IntervalDetailMax.Location = new Point(225, 252);
            this.IntervalDetailMax.Name = "IntervalDetailMax";
            this.IntervalDetailMax.Width = 50;
            // 
            // LblSecond3
            // 
            this.LblSecond3.Location = new Point(285, 255);
            this.LblSecond3.Name = "LblSecond3";
            this.LblSecond3.Width = 80;
            // 
            // BtnReset
            // 
            this.BtnReset.Location = new Point(10, 290);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Width = 150;
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // LblPhoneFormat
            // 
            this.LblPhoneFormat.Location = new Point(10, 15);
            this.LblPhoneFormat.Name = "LblPhoneFormat";
            this.LblPhoneFormat.Width = 130;
            this.LblPhoneFormat.Text = "Phone format";
            // 
            // PhoneFormat
            // 
            this.PhoneFormat.Location = new Point(150, 12);
            this.PhoneFormat.Name = "PhoneFormat";
            this.PhoneFormat.Width = 220;
            this.PhoneFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] { "+62xxxxxxxxxx", "62xxxxxxxxxx", "0xxxxxxxxxxx" });
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            // 
            // LblFilterPhoneInitial
            // 
            this.LblFilterPhoneInitial.Location = new Point(10, 45);
            this.LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
            this.LblFilterPhoneInitial.Width = 130;
            this.LblFilterPhoneInitial.Text = "Phone initial";
            // 
            // FilterPhoneInitial
            // 
            this.FilterPhoneInitial.Location = new Point(150, 42);
            this.FilterPhoneInitial.Name = "FilterPhoneInitial";
            this.FilterPhoneInitial.Width = 220;
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            // 
            // FilterPhoneInitialInfo
            // 
            this.FilterPhoneInitialInfo.Location = new Point(150, 70);
            this.FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";
            this.FilterPhoneInitialInfo.Width = 300;
            // 
            // LblFilterUrls
            // 
            this.LblFilterUrls.Location = new Point(10, 100);
            this.LblFilterUrls.Name = "LblFilterUrls";
            this.LblFilterUrls.Width = 300;
            // 
            // FilterUrls
            // 
            this.FilterUrls.Location = new Point(10, 120);
            this.FilterUrls.Name = "FilterUrls";
            this.FilterUrls.Width = 440;
            this.FilterUrls.Multiline = true;
            this.FilterUrls.ScrollBars = ScrollBars.Vertical;
            this.FilterUrls.Height = 170;
            // 
            // FrmIndonetworkCoIdSetting
            // 
            this.ClientSize = new Size(480, 400);
            this.Controls.Add(this.Tab1);
            this.Tab1.BringToFront();
            this.Name = "FrmIndonetworkCoIdSetting";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.Load += new System.EventHandler(this.FrmIndonetworkCoIdSetting_Load);
            this.Tab1.ResumeLayout(false);
            this.TabOptions.ResumeLayout(false);
            this.TabFilters.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
