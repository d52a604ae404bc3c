using Microsoft.Web.WebView2.Core;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public class BrowserControl : UserControl
    {
        public Microsoft.Web.WebView2.WinForms.WebView2 WebView { get; } = new Microsoft.Web.WebView2.WinForms.WebView2 { Dock = DockStyle.Fill };

        public BrowserControl()
        {
            Controls.Add(WebView);
        }

        // Navigates and waits for the navigation to complete or the time to run out; true when the page loaded.
        public async Task<bool> NavigateAndWaitAsync(string url, int timeoutMs)
        {
            var completed = new TaskCompletionSource<bool>();
            EventHandler<CoreWebView2NavigationCompletedEventArgs> handler = (s, e) => completed.TrySetResult(e.IsSuccess);
            WebView.CoreWebView2.NavigationCompleted += handler;
            try
            {
                WebView.CoreWebView2.Navigate(url);
                return await Task.WhenAny(completed.Task, Task.Delay(timeoutMs)) == completed.Task && completed.Task.Result;
            }
            finally
            {
                WebView.CoreWebView2.NavigationCompleted -= handler;
            }
        }

        // Every request that matches one of the URL patterns is answered as blocked.
        public void InitFilterUrl(string[] urls, CoreWebView2WebResourceContext context)
        {
            foreach (string url in urls) WebView.CoreWebView2.AddWebResourceRequestedFilter(url, context);
            WebView.CoreWebView2.WebResourceRequested += (s, e) =>
                e.Response = WebView.CoreWebView2.Environment.CreateWebResourceResponse(null, 403, "Blocked", "");
        }
    }
}
