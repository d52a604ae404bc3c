using System;
using System.Diagnostics;
using System.Threading.Tasks;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    public static class WebView2Helper
    {
        // The element for the selector; null where nothing matches or the browser refuses the selector.
        public static async Task<HtmlElement> FindElementSafe(WebView2DevToolsContext driver, string selector, bool silent)
        {
            try
            {
                return await driver.QuerySelectorAsync(selector);
            }
            catch (Exception ex)
            {
                if (!silent) App.Debug("FindElement " + selector + " : " + ex.Message);
                return null;
            }
        }

        // Waits up to timeoutMs for a match; a refused selector ends the wait at once.
        public static async Task<HtmlElement> WaitElementSafe(WebView2DevToolsContext driver, string selector, bool silent, int timeoutMs)
        {
            var watch = Stopwatch.StartNew();
            while (true)
            {
                try
                {
                    var element = await driver.QuerySelectorAsync(selector);
                    if (element != null || watch.ElapsedMilliseconds >= timeoutMs) return element;
                }
                catch (Exception ex)
                {
                    if (!silent) App.Debug("WaitElement " + selector + " : " + ex.Message);
                    return null;
                }
                await Task.Delay(250);
            }
        }
    }
}
