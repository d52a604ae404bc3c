/*
 * Scrape visits each pending target in the embedded browser, reads lead fields from the page
 * through DOM queries, normalizes the phone numbers and adds the lead to the result grid. Session
 * is the shared state: Targets shrinks as each URL is handled, IsProcessing is rechecked after
 * awaits so a stop request ends the loop, and the session is saved after every new lead. The step
 * variable records how far each pass got, so the catch block can report where a failure happened.
 * After the last target it stops scraping, saves, waits briefly for rows to settle and shows a
 * completion message.
 */
using Mapster;
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    public partial class FrmLorvaVia : FrmWithCallBack
    {
        /// <summary>
        /// Being async void, callers cannot await it or see its exceptions; the catch below is
        /// where failures are logged.
        /// </summary>
        public async override void Scrape()
        {
            int step = 0;
            // LastProcess is set while running and cleared only after all targets finish, so a run
            // that ends early leaves it set.
            Session.LastProcess = Module1.SERT("", 433237601);
            string lastUrl = "";
            try
            {
                step = 1;
                int index = 0;
                int total = Session.Targets.Count;
                // Invoke runs the grid changes on the thread that owns the control.
                Invoke(new Action(() =>
                {
                    Result.Dock = DockStyle.Fill;
                    Result.Visible = true;
                    Result.BringToFront();
                }));
                step = 2;
                // The loop walks a copy because Session.Targets has items removed inside it;
                // enumerating the live list would throw InvalidOperationException after the first
                // removal.
                foreach (LeadTarget target in Session.Targets.ToList())
                {
                    // Returning here, like the later checks, skips the final stop, save and
                    // completion steps after the loop.
                    if (Session.IsProcessing == false) return;
                    step = 3;
                    // Mapster copies same-named properties from the target, so fields read later,
                    // such as Address, Postal and Phone2, start from those values.
                    Lead lead = target.Adapt<Lead>();
                    index++;
                    lastUrl = lead.Url;
                    AddLog(string.Format(Module1.SERT("", 697254258), BaseConfig<CT>.Current.GetDetail, index, total, lead.Name), Module1.SERT("", 61752604), true);
                    // The success result is ignored, so after a failed or timed-out navigation
                    // (30000 ms) the page is still queried as it stands.
                    await Browser.NavigateAndWaitAsync(lead.Url, 30000);
                    await Task.Delay(500);
                    if (Session.IsProcessing == false) return;
                    step = 5;
                    // Each FindElementSafe result is checked for null before use, so a missing
                    // element leaves its field unchanged.
                    var eleAppraisal = await WebView2Helper.FindElementSafe(this.Driver, Module1.SERT("ᐝᐝᑖᑛᑄᑩᑲᑑᑞᑓᑁᑁᐏᐕᑇᐟᑛᑜᑔᑝᐕᑯᐝᑓ", 1731531826), true);
                    if (eleAppraisal != null)
                    {
                        await eleAppraisal.ScrollIntoViewIfNeededAsync();
                        await eleAppraisal.EvaluateFunctionAsync<string>(Module1.SERT("ﺂﻇﻚﻙﻇﺂﻉﺏﺕﺂﺁ", 1487732455), eleAppraisal);
                    }

                    //Skip existing lead
                    step = 7;
                    // A URL already in the grid is not scraped again; its target is still removed
                    // so it is not retried.
                    var existingLead = Result.Datas.Where(x => x.Url == lead.Url).FirstOrDefault();
                    if (existingLead != null)
                    {
                        AddLog(string.Format(Module1.SERT("", 621846778), step, lead.Url, BaseConfig<CT>.Current.DuplicateData), Module1.SERT("僕僲僺僳", 121196700), true);
                        Session.Targets.RemoveAll(x => x.TargetUrl == lead.Url);
                    }
                    else
                    {
                        step = 8;
                        var ele = await WebView2Helper.FindElementSafe(this.Driver, ".image-gallery__slash img", true);
                        if (ele != null)
                        {
                            lead.Photo = await ele.EvaluateFunctionAsync<string>("function (element) {return element.src;}", ele);
                        }

                        // Each regex match overwrites Postal, so with several matches only the
                        // last is kept, and that text is then cut out of the address.
                        if (lead.Address != null)
                        {
                            string pattern = Module1.SERT("", 1387412422);
                            Regex postalRegex = new Regex(pattern);
                            MatchCollection postalMatches = postalRegex.Matches(lead.Address);
                            foreach (Match item in postalMatches)
                            {
                                lead.Postal = item.ToString();
                            }
                            if (lead.Postal.IsNotNullOrEmpty())
                                lead.Address = lead.Address.ReplaceByEmpty(lead.Postal ?? "");
                        }

                        step = 12;
                        var elename = await WebView2Helper.FindElementSafe(this.Driver, Module1.SERT("", 930260303), true);
                        if (elename != null)
                        {
                            lead.Name = await elename.EvaluateFunctionAsync<string>(Module1.SERT("", 1075285315), elename);
                        }
                        // Without a name element the name gets a fixed decoded value instead of
                        // keeping the mapped one.
                        if (elename == null)
                        {
                            lead.Name = Module1.SERT("", 1166632737);
                        }

                        step = 14;
                        var elewebsite = await WebView2Helper.FindElementSafe(this.Driver, Module1.SERT("", 1073914044), true);
                        if (elewebsite != null)
                        {
                            lead.Website = await elewebsite.EvaluateFunctionAsync<string>(Module1.SERT("", 2119951525), elewebsite);
                        }

                        var elelatlong = await WebView2Helper.FindElementSafe(this.Driver, Module1.SERT("", 1512409762), true);
                        if (elelatlong != null)
                        {
                            string latLongText = await elelatlong.EvaluateFunctionAsync<string>(Module1.SERT("", 1591263045), elelatlong);
                            // Longitude and latitude are the texts between two pairs of decoded
                            // markers in the element's evaluated text.
                            lead.Longitude = StringHelper.GetBetween(latLongText, Module1.SERT("ઠ૮૭૬\u0AE5૫\u0AF6\u0AF7૦૧ઠસઠ", 340855426), Module1.SERT("", 1803745054));
                            lead.Latitude = StringHelper.GetBetween(latLongText, Module1.SERT("", 560585659), Module1.SERT("畻畵", 656176473));
                        }

                        // A fixed three-second pause comes before the phone lookup, which then
                        // waits up to 30000 ms for its element.
                        await Task.Delay(3000);

                        step = 9;
                        var elephone = await WebView2Helper.WaitElementSafe(this.Driver, Module1.SERT("", 1273729416), true, 30000);
                        if (elephone != null)
                        {
                            lead.Phone = await elephone.EvaluateFunctionAsync<string>("function(element) {let container = element.innerText;return container;}", elephone);
                        }

                        step = 15;
                        // Country is always set to a fixed value, while Search and Category come
                        // from the session, so every lead carries the run's keyword and category.
                        lead.Country = "USA";
                        lead.Search = Session.SearchKeyword;
                        lead.Category = Session.Category;

                        // Formats
                        step = 16;
                        // mainformat is the part of the configured PhoneFormat between two decoded
                        // markers; it is spliced into the patterns below and used as a prefix.
                        string mainformat = StringHelper.GetBetween(Session.Cfg.PhoneFormat, Module1.SERT("\uDF68", 965271363), Module1.SERT("穈", 622754401));

                        step = 17;
                        if (string.IsNullOrEmpty(lead.Phone) == false)
                        {
                            // A phone that does not match the pattern built around mainformat is
                            // rebuilt: a regex sized from mainformat's length, after removing one
                            // decoded character, strips text, and mainformat is put in front of
                            // what remains.
                            if (Regex.IsMatch(lead.Phone, Module1.SERT("", 1584044889) + mainformat + Module1.SERT("⃪\u20C8", 135405718) + mainformat) == false)
                            {
                                string digitsPattern = Module1.SERT("굎괹굎굶굩", 272084242) + mainformat.Replace(Module1.SERT("菎", 58557413), "").Length.ToString() + Module1.SERT("逺", 2143981639);
                                string digits = Regex.Replace(lead.Phone, digitsPattern, "");
                                lead.Phone = mainformat + digits;
                            }
                            // Six single decoded characters are removed from the phone text.
                            lead.Phone = lead.Phone.ReplaceByEmpty(
                                Module1.SERT("醣", 1539674510),
                                Module1.SERT("읨", 1414776643),
                                Module1.SERT("亭", 1754877581),
                                Module1.SERT("甘", 440497456),
                                Module1.SERT("ꬿ", 289712918),
                                Module1.SERT("뫯", 774748865));
                            // The pattern is a decoded character followed by mainformat, and each
                            // match is replaced with another decoded character.
                            string prefixPattern = Module1.SERT("鑌", 2094634002) + mainformat;
                            lead.Phone = Regex.Replace(lead.Phone, prefixPattern, Module1.SERT("輣", 1855164179));
                        }

                        step = 18;
                        // Phone2 goes through the same steps as Phone; it is only set when the
                        // mapped target supplied it, since nothing on the page is read into it.
                        if (string.IsNullOrEmpty(lead.Phone2) == false)
                        {
                            if (Regex.IsMatch(lead.Phone2, Module1.SERT("", 184566446) + mainformat + Module1.SERT("蜭蜏", 267683665) + mainformat) == false)
                            {
                                string digitsPattern = Module1.SERT("즌짻즌즴즫", 1098435024) + mainformat.Replace(Module1.SERT("㈼", 1206399511), "").Length.ToString() + Module1.SERT("鈞", 232165987);
                                string digits = Regex.Replace(lead.Phone2, digitsPattern, "");
                                lead.Phone2 = mainformat + digits;
                            }
                            lead.Phone2 = lead.Phone2.ReplaceByEmpty(
                                Module1.SERT("떃", 749254062),
                                Module1.SERT("\u0EE4", 291376847),
                                Module1.SERT("媀", 876894880),
                                Module1.SERT("쳏", 22400231),
                                Module1.SERT("៰", 1798707161),
                                Module1.SERT("鼴", 1856675610));
                            string prefixPattern = Module1.SERT("퐍", 263836755) + mainformat;
                            lead.Phone2 = Regex.Replace(lead.Phone2, prefixPattern, Module1.SERT("蛦", 784959190));
                        }

                        step = 21;
                        if (string.IsNullOrEmpty(lead.Phone) == false)
                        {
                            lead.Phone = StringHelper.FormatPhone(lead.Phone, Session.Cfg.PhoneFormat, Session.Cfg.FilterPhoneInitial);
                        }
                        if (string.IsNullOrEmpty(lead.Phone2) == false)
                        {
                            lead.Phone2 = StringHelper.FormatPhone(lead.Phone2, Session.Cfg.PhoneFormat, Session.Cfg.FilterPhoneInitial);
                        }
                        // Equal values drop Phone2, then an empty Phone takes Phone2's value; for
                        // example Phone empty and Phone2 "X" ends as Phone "X" and Phone2 null.
                        if (lead.Phone == lead.Phone2)
                        {
                            lead.Phone2 = null;
                        }
                        if (string.IsNullOrEmpty(lead.Phone))
                        {
                            lead.Phone = lead.Phone2;
                            lead.Phone2 = null;
                        }

                        // The target is removed before the lead is added and the session is saved
                        // right after, so once saved the URL is not visited again.
                        step = 26;
                        //Remove from targets
                        Session.Targets.RemoveAll(x => x.TargetUrl == lead.Url);
                        //Add to results
                        Result.AddData(lead);
                        Session.LastUpdate = DateTime.Now;
                        SaveSession(false);
                        ((dynamic)FrmMenu).SetAccountTitle(Account, Result.Datas.Count.ToString());
                        step = 27;
                        Invoke(new Action(AdvanceProgress));
                        step = 28;
                        if (Session.IsDebug) this.AddLog(JsonConvert.SerializeObject(lead), Module1.SERT("", 1642543474), true);
                        if (Session.IsProcessing == false) return;
                    }

                    step = 22;
                    // The pause is a random number of seconds from the detail interval settings; a
                    // result of 7 waits 7000 ms, and duplicates wait too.
                    int wait = new RandomGenerator().RandomNumber(Session.Cfg.IntervalDetailMin, Session.Cfg.IntervalDetailMax);
                    ShowWaiting(wait);
                    await Task.Delay(wait * 1000);
                }

                step = 23;
                // Reached only when the loop ends without a stop request; the autosave timer is
                // turned off and LastProcess cleared before the final save.
                StopScrape();
                timerSaveSetting.Enabled = false;
                Session.LastProcess = "";
                Session.LastUpdate = DateTime.Now;
                SaveSession(false);

                step = 24;
                int timeout = 10000;
                // Polls every 100 ms, at most 100 times (about 10 s), until no row has Progres
                // below 2; it then continues whether or not they finished.
                for (int i = 0; i < timeout / 100; i++)
                {
                    if (Result.Datas.Where(x => x.Progres < 2).Count() == 0) break;
                    await Task.Delay(100);
                }

                step = 25;
                Browser.WebView.CoreWebView2.Navigate(lastUrl);
                string completed = BaseConfig<CT>.Current.Completed.Replace(Module1.SERT("", 2090386471), ToolName);
                AddLog(completed, Module1.SERT("튝튺튲튻", 734974676), true);
                ShowSuccessDialog(completed, true);
            }
            catch (Exception ex)
            {
                // The log message carries the step reached and the exception text; scraping is
                // stopped only if it is still marked as running.
                AddLog(string.Format(Module1.SERT("╵╗╆╶╗╆╓╛╞┒╁╆╗╂┒╉│╏┒┈┒╉┃╏", 1218848050), step, ex.Message), Module1.SERT("磽磊磊磗磊", 1723824312), true);
                if (Session.IsProcessing) StopScrape();
            }
        }
    }
}
