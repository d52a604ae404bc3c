/*
 * Tests of the settings dialog FrmIndonetworkCoIdSetting and of StringHelper's phone and marker
 * helpers. One test opens the dialog through BtnOtherOptions and reads the saved session file. The
 * others open the dialog directly on a session object and edit controls found by field name
 * through Ui.Field. They press OK with PerformClick before checking the session's settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class SettingsTests
    {
        // The settings dialog on a session, loaded as ShowDialog loads it.
        private static FrmIndonetworkCoIdSetting Dialog(AppSession session)
        {
            var dialog = new FrmIndonetworkCoIdSetting(session);
            // Show returns at once, unlike ShowDialog, yet it raises Load in the same way, so the
            // test can edit the fields afterwards.
            dialog.Show();
            return dialog;
        }

        private static TextBox Text(Form dialog, string name) => Ui.Field<TextBox>(dialog, name);

        private static void Ok(Form dialog) => Ui.Field<Button>(dialog, "btnOK").PerformClick();

        [Fact]
        public void OkFromBtnOtherOptionsWritesSettingsToTheSessionFile() => Ui.Run(() =>
        {
            var menu = Ui.Start(Ui.NewFolder(), Ui.Session());
            var form = menu.LorvaVia;
            // Declared before it is assigned, so the handler can unsubscribe itself.
            EventHandler fill = null;
            // Runs from Idle because the click below does not return while the dialog is open; it
            // waits for that dialog, removes itself so it acts only once, fills the fields and
            // presses OK.
            fill = (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<FrmIndonetworkCoIdSetting>().FirstOrDefault();
                if (dialog == null) return;
                Application.Idle -= fill;
                Text(dialog, "Username").Text = "alice";
                Text(dialog, "Password").Text = "secret";
                Text(dialog, "IntervalDetailMin").Text = "3";
                Text(dialog, "IntervalDetailMax").Text = "7";
                Text(dialog, "FilterUrls").Text = "*/ads/*\n";
                // Index 0 is the format "+62xxxxxxxxxx", as the saved value shows.
                Ui.Field<ComboBox>(dialog, "PhoneFormat").SelectedIndex = 0;
                Ok(dialog);
            };
            Application.Idle += fill;
            Ui.Field<Button>(form, "BtnOtherOptions").PerformClick();

            // Read once PerformClick has returned, which is after OK has closed the dialog.
            var cfg = Ui.Saved(menu).Cfg;
            Assert.Equal("alice", cfg.Username);
            // The password is stored encrypted, and DecryptRSA("") recovers it with the key pair
            // kept in CreateRSA's key file.
            Assert.NotEqual("secret", cfg.Password);
            Assert.Equal("secret", cfg.Password.DecryptRSA(""));
            Assert.Equal(3, cfg.IntervalDetailMin);
            Assert.Equal(7, cfg.IntervalDetailMax);
            Assert.Equal("*/ads/*", cfg.FilterUrls);
            Assert.Equal("+62xxxxxxxxxx", cfg.PhoneFormat);
            // A dialog reopened on the session shows the password decrypted again.
            using (var dialog = Dialog(form.Session))
                Assert.Equal("secret", Text(dialog, "Password").Text);
        });

        [Fact]
        public void ResetShowsTheDefaults() => Ui.Run(() =>
        {
            var session = Ui.Session();
            session.Cfg.Username = "alice";
            using (var dialog = Dialog(session))
            {
                // Reset shows the defaults: an empty Username, a detail interval of 1 to 5 and the
                // default FilterUrls.
                Ui.Field<Button>(dialog, "BtnReset").PerformClick();
                Assert.Equal("", Text(dialog, "Username").Text);
                Assert.Equal("1", Text(dialog, "IntervalDetailMin").Text);
                Assert.Equal("5", Text(dialog, "IntervalDetailMax").Text);
                Assert.Equal(new AppSettings().FilterUrls, Text(dialog, "FilterUrls").Text);
            }
        });

        [Fact]
        public void EmptyIntervalsBecomeTenAndTwenty() => Ui.Run(() =>
        {
            var session = Ui.Session();
            using (var dialog = Dialog(session))
            {
                Text(dialog, "IntervalListMin").Text = "";
                Text(dialog, "IntervalListMax").Text = "";
                Ok(dialog);
            }
            Assert.Equal(10, session.Cfg.IntervalListMin);
            Assert.Equal(20, session.Cfg.IntervalListMax);
        });

        [Fact]
        public void NonNumberIntervalIsReportedAndLeavesTheIntervals() => Ui.Run(() =>
        {
            var session = Ui.Session();
            // Console output is captured only around OK and restored in finally, so later tests
            // print normally.
            var console = Console.Out;
            var output = new StringWriter();
            using (var dialog = Dialog(session))
            {
                Text(dialog, "IntervalListMin").Text = "soon";
                Text(dialog, "IntervalDetailMax").Text = "9";
                Console.SetOut(output);
                try { Ok(dialog); } finally { Console.SetOut(console); }
            }
            // The error report must reach the console with "SAVE SETTING::3::" in it, and the
            // typed 9 is not applied, so IntervalDetailMax stays at the 0 that Ui.Session set.
            Assert.Contains("SAVE SETTING::3::", output.ToString());
            Assert.Equal(1, session.Cfg.IntervalListMin);
            Assert.Equal(0, session.Cfg.IntervalDetailMax);
        });

        [Fact]
        public void FilterPhoneInitialInfoShowsTheFormatsPrefixWithEachInitial() => Ui.Run(() =>
        {
            var session = Ui.Session();
            using (var dialog = Dialog(session))
            {
                Ui.Field<ComboBox>(dialog, "PhoneFormat").SelectedIndex = 0;
                // Each character is typed through SelectedText; the space is dropped, so "8, 9" is
                // stored as "8,9" without OK being pressed.
                foreach (char key in "8, 9") Text(dialog, "FilterPhoneInitial").SelectedText = key.ToString();
                Assert.Equal("8,9", session.Cfg.FilterPhoneInitial);
                // The hint joins the prefix "+62" to each initial, giving "+628,+629", followed by
                // CT's text.
                Assert.Equal("+628,+629 " + CT.Current.PhoneInitial, Ui.Field<Label>(dialog, "FilterPhoneInitialInfo").Text);
            }
        });

        [Fact]
        public void FormatPhoneWritesThePrefixAndKeepsOnlyTheInitials()
        {
            Assert.Equal("+628123456", StringHelper.FormatPhone("08123456", "+62xxxxxxxxxx", ""));
            Assert.Equal("+628123456", StringHelper.FormatPhone("08123456", "+62xxxxxxxxxx", "81"));
            // The 0 becomes "+62", which gives "+622123456"; that does not start with "+6281", so
            // the result is "".
            Assert.Equal("", StringHelper.FormatPhone("02123456", "+62xxxxxxxxxx", "81"));
        }

        [Fact]
        public void GetBetweenGivesEmptyWhereAMarkerIsMissing()
        {
            // An empty start marker matches at index 0, so the result is all the text before
            // "xxx".
            Assert.Equal("+62", StringHelper.GetBetween("+62xxxx", "", "xxx"));
            Assert.Equal("", StringHelper.GetBetween("+62xxxx", "(", "xxx"));
            Assert.Equal("", StringHelper.GetBetween("+62xxxx", "", "yyy"));
        }
    }
}
