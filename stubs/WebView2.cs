// Stand-in for Microsoft.Web.WebView2 (Core and WinForms): the browser runtime does not run here.
// Navigate loads the page over HTTP (or file:) and parses it with AngleSharp, with the URL as the
// document's address; a request that matches a filter raises WebResourceRequested first, and the
// response a handler sets is used instead of the network. It draws no page.
using AngleSharp;
using AngleSharp.Dom;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Microsoft.Web.WebView2.Core
{
    public enum CoreWebView2WebResourceContext { All, Document }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        public bool IsSuccess { get; internal set; }
    }

    public class CoreWebView2WebResourceResponse
    {
        internal Stream Content;
        internal int StatusCode;
    }

    public class CoreWebView2WebResourceRequestedEventArgs : EventArgs
    {
        public CoreWebView2WebResourceResponse Response { get; set; }
    }

    public class CoreWebView2Environment
    {
        /// <summary>
        /// The reason phrase and the headers are ignored here; the real response keeps them.
        /// </summary>
        public CoreWebView2WebResourceResponse CreateWebResourceResponse(Stream content, int statusCode, string reasonPhrase, string headers)
            => new CoreWebView2WebResourceResponse { Content = content, StatusCode = statusCode };
    }

    public class CoreWebView2
    {
        private readonly List<KeyValuePair<Regex, CoreWebView2WebResourceContext>> filters = new List<KeyValuePair<Regex, CoreWebView2WebResourceContext>>();

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;
        public event EventHandler<CoreWebView2WebResourceRequestedEventArgs> WebResourceRequested;

        public CoreWebView2Environment Environment { get; } = new CoreWebView2Environment();

        internal IDocument Document { get; private set; }

        public void AddWebResourceRequestedFilter(string uri, CoreWebView2WebResourceContext context)
        {
            var pattern = new Regex("^" + Regex.Escape(uri).Replace("\\*", ".*") + "$");
            filters.Add(new KeyValuePair<Regex, CoreWebView2WebResourceContext>(pattern, context));
        }

        public void Navigate(string uri)
        {
            Load(new Uri(uri));
        }

        private async void Load(Uri uri)
        {
            var request = new CoreWebView2WebResourceRequestedEventArgs();
            // Here only the navigated document is checked against the filters; the real browser
            // also raises the event for matching subresources.
            if (filters.Any(f => f.Key.IsMatch(uri.AbsoluteUri) && (f.Value == CoreWebView2WebResourceContext.All || f.Value == CoreWebView2WebResourceContext.Document)))
                WebResourceRequested?.Invoke(this, request);

            var response = request.Response;
            if (response == null)
            {
                response = new CoreWebView2WebResourceResponse { StatusCode = 200 };
                try
                {
                    response.Content = new MemoryStream(await new WebClient().DownloadDataTaskAsync(uri));
                }
                catch (WebException ex)
                {
                    response.StatusCode = (int?)(ex.Response as HttpWebResponse)?.StatusCode ?? 0;
                }
            }
            // The page is parsed but its scripts never run, unlike in the real browser.
            Document = await BrowsingContext.New().OpenAsync(r => r.Content(response.Content ?? Stream.Null, true).Address(uri).Status(response.StatusCode));
            NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs { IsSuccess = response.StatusCode >= 200 && response.StatusCode < 300 });
        }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        public Core.CoreWebView2 CoreWebView2 { get; private set; }

        public Task EnsureCoreWebView2Async()
        {
            // Ready at once and draws nothing, unlike the real control, which starts a browser
            // before its task ends.
            if (CoreWebView2 == null) CoreWebView2 = new Core.CoreWebView2();
            return Task.CompletedTask;
        }
    }
}
