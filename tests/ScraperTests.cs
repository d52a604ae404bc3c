/*
 * End-to-end tests of the scraper form. Each test writes a session whose targets are local HTML
 * pages into a fresh temporary folder, then starts the program on it. It pumps messages until the
 * scrape ends or enough leads appear. It then checks the grid, the remaining targets, the saved
 * file, the window title and the buttons. DetailIntervalIncludesBothEnds needs no window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class ScraperTests
    {
        [Fact]
        public void StartOpensTheScraperOnTheSessionFile() => Ui.Run(() =>
        {
            string dir = Ui.NewFolder();
            var session = Ui.Session(Ui.Page(dir, "shop1"));
            // A result already in the session must appear in the grid at once and be counted in
            // the title, "tester (1)".
            session.Results.Add(new Lead { Url = "http://example.invalid/old", Name = "Old" });
            var menu = Ui.Start(dir, session);
            var form = menu.LorvaVia;

            Assert.NotNull(form.Driver);
            Assert.Equal("http://example.invalid/old", Ui.Field<ResultGrid>(form, "Result").Datas.Single().Url);
            Assert.Single(form.Session.Targets);
            // Stop on BtnProses shows that opening a session that has targets starts scraping by
            // itself.
            Assert.Equal(CT.Current.Stop, Ui.Field<Button>(form, "BtnProses").Text);
            Assert.Equal("tester (1)", menu.Text);
            // Ends the running scrape before the next test uses the same thread.
            form.StopScrape();
        });

        [Fact]
        public void StartWithoutSessionFileMakesANewSession() => Ui.Run(() =>
        {
            // No file exists at this path, so the session is named "new" after the file name and
            // gets no targets and default settings.
            var session = Program.Open(Path.Combine(Ui.NewFolder(), "new.json")).LorvaVia.Session;
            Assert.Equal("new", session.Name);
            Assert.Empty(session.Targets);
            Assert.Equal(new AppSettings().FilterUrls, session.Cfg.FilterUrls);
        });

        [Fact]
        public void ScrapeAddsLeadsWithPhotosDropsDuplicatesAndSaves() => Ui.Run(() =>
        {
            string dir = Ui.NewFolder();
            string known = Ui.Page(dir, "known");
            var session = Ui.Session(Ui.Page(dir, "shop1"), known, Ui.Page(dir, "shop2"));
            // The known page is already a result; the expected order lists it once, first, with
            // the new leads after it.
            session.Results.Add(new Lead { Url = known, Name = "Known" });
            var menu = Ui.Start(dir, session);
            var form = menu.LorvaVia;

            // WaitFor pumps messages, which lets the form's scraping go on while this thread
            // waits; 40 seconds is only an upper bound.
            Assert.True(Ui.WaitFor(() => !form.Session.IsProcessing, 40));
            var leads = Ui.Field<ResultGrid>(form, "Result").Datas;
            Assert.Equal(new[] { known, Ui.Page(dir, "shop1"), Ui.Page(dir, "shop2") }, leads.Select(x => x.Url));
            // Photo is the img src of the page Ui.Page wrote, resolved against that page's file
            // URL.
            Assert.Equal(new Uri(Path.Combine(dir, "shop1.jpg")).AbsoluteUri, leads[1].Photo);
            Assert.Equal(new Uri(Path.Combine(dir, "shop2.jpg")).AbsoluteUri, leads[2].Photo);
            Assert.Empty(form.Session.Targets);
            var saved = Ui.Saved(menu);
            Assert.Equal(3, saved.Results.Count);
            Assert.Empty(saved.Targets);
            Assert.Equal("tester (3)", menu.Text);
            Assert.Equal(CT.Current.Start, Ui.Field<Button>(form, "BtnProses").Text);
            Assert.True(Ui.Field<Button>(form, "BtnOtherOptions").Enabled);
        });

        [Fact]
        public void BtnProsesStopsARunningScrapeAndKeepsItsTargets() => Ui.Run(() =>
        {
            string dir = Ui.NewFolder();
            var menu = Ui.Start(dir, Ui.Session(Ui.Page(dir, "shop1"), Ui.Page(dir, "shop2")));
            var form = menu.LorvaVia;
            var result = Ui.Field<ResultGrid>(form, "Result");

            // Waiting for the first lead leaves shop2 still pending when the button is pressed.
            Assert.True(Ui.WaitFor(() => result.Datas.Count == 1, 20));
            Ui.Field<Button>(form, "BtnProses").PerformClick();
            // A condition that is never true just pumps messages for 4 seconds, so the stop can
            // finish.
            Ui.WaitFor(() => false, 4);
            Assert.False(form.Session.IsProcessing);
            Assert.Equal(CT.Current.Start, Ui.Field<Button>(form, "BtnProses").Text);
            Assert.Single(result.Datas);
            Assert.Equal(Ui.Page(dir, "shop2"), form.Session.Targets.Single().TargetUrl);
            Assert.Equal(Ui.Page(dir, "shop2"), Ui.Saved(menu).Targets.Single().TargetUrl);
        });

        [Fact]
        public void AFailingStepStopsTheScrapeAndKeepsItsTargets() => Ui.Run(() =>
        {
            // A relative address instead of a file URL; the test expects the scrape to end with
            // this target still kept.
            var menu = Ui.Start(Ui.NewFolder(), Ui.Session("shop1.html"));
            var form = menu.LorvaVia;

            Assert.True(Ui.WaitFor(() => !form.Session.IsProcessing, 10));
            Assert.Equal(CT.Current.Start, Ui.Field<Button>(form, "BtnProses").Text);
            // After the failure, timerSaveSetting must be off while the saved file still holds the
            // target.
            Assert.False(Ui.Field<Timer>(form, "timerSaveSetting").Enabled);
            var saved = Ui.Saved(menu);
            Assert.False(saved.IsProcessing);
            Assert.Equal("shop1.html", saved.Targets.Single().TargetUrl);
        });

        [Fact]
        public void DetailIntervalIncludesBothEnds()
        {
            // Both values appear unless all 200 draws land on the same one, a chance of 2^-199.
            var numbers = Enumerable.Range(0, 200).Select(i => new RandomGenerator().RandomNumber(1, 2)).Distinct().OrderBy(x => x);
            Assert.Equal(new[] { 1, 2 }, numbers);
        }

        [Fact]
        public void FilterUrlsBlockMatchingPages() => Ui.Run(() =>
        {
            string dir = Ui.NewFolder();
            var session = Ui.Session(Ui.Page(dir, "shop1"), Ui.Page(dir, "blocked"));
            // The pattern matches the blocked page's URL; that page still yields a lead carrying
            // its URL but no photo.
            session.Cfg.FilterUrls = "*/blocked.html";
            var form = Ui.Start(dir, session).LorvaVia;

            Assert.True(Ui.WaitFor(() => !form.Session.IsProcessing, 40));
            var leads = Ui.Field<ResultGrid>(form, "Result").Datas;
            Assert.Equal(new Uri(Path.Combine(dir, "shop1.jpg")).AbsoluteUri, leads[0].Photo);
            Assert.Equal(Ui.Page(dir, "blocked"), leads[1].Url);
            Assert.Null(leads[1].Photo);
        });
    }
}
