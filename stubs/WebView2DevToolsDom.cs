// Stand-in for WebView2.DevTools.Dom, which no package registry here serves: a DevTools context on
// the stand-in browser. It queries the loaded document by CSS selector (an invalid selector is
// refused at once, as a browser does) and runs JavaScript functions in Jint on an element's DOM values.
using AngleSharp.Dom;
using AngleSharp.Html.Dom;
using Jint;
using Jint.Native;
using Microsoft.Web.WebView2.Core;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace WebView2.DevTools.Dom
{
    public static class CoreWebView2Extensions
    {
        public static Task<WebView2DevToolsContext> CreateDevToolsContextAsync(this CoreWebView2 coreWebView2)
            => Task.FromResult(new WebView2DevToolsContext(coreWebView2));
    }

    public class WebView2DevToolsContext
    {
        private readonly CoreWebView2 coreWebView2;

        internal WebView2DevToolsContext(CoreWebView2 coreWebView2)
        {
            this.coreWebView2 = coreWebView2;
        }

        public Task<HtmlElement> QuerySelectorAsync(string selector)
        {
            if (string.IsNullOrWhiteSpace(selector)) throw new DomException(DomError.Syntax);
            var element = coreWebView2.Document?.QuerySelector(selector);
            return Task.FromResult(element == null ? null : new HtmlElement(element));
        }
    }

    public class HtmlElement
    {
        private readonly IElement element;

        internal HtmlElement(IElement element)
        {
            this.element = element;
        }

        /// <summary>
        /// Does nothing here; the real call scrolls the element into view.
        /// </summary>
        public Task ScrollIntoViewIfNeededAsync() => Task.CompletedTask;

        public Task<T> EvaluateFunctionAsync<T>(string script, params object[] args)
        {
            var engine = new Engine();
            var values = args.Select(a => a is HtmlElement e ? e.ToJsObject(engine) : JsValue.FromObject(engine, a)).ToArray();
            // Runs the function in Jint, where an element argument is a plain object holding only
            // the values set in ToJsObject; the real call runs inside the page with the full DOM.
            object result = engine.Invoke(engine.Evaluate("(" + script + ")"), values).ToObject();
            return Task.FromResult(result == null ? default(T) : (T)Convert.ChangeType(result, typeof(T)));
        }

        private JsValue ToJsObject(Engine engine)
        {
            var obj = new JsObject(engine);
            obj.Set("tagName", element.TagName);
            obj.Set("id", element.Id ?? "");
            obj.Set("className", element.ClassName ?? "");
            obj.Set("innerText", element.TextContent);
            obj.Set("textContent", element.TextContent);
            obj.Set("innerHTML", element.InnerHtml);
            obj.Set("outerHTML", element.OuterHtml);
            obj.Set("src", (element as IHtmlImageElement)?.Source ?? "");
            obj.Set("href", (element as IHtmlAnchorElement)?.Href ?? "");
            return obj;
        }
    }
}
