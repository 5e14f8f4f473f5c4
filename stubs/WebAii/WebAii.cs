// Stand-in for the browser automation framework, which no registry here serves: only what the
// tests call. Its browser fetches pages over HTTP (honouring http_proxy) into an HtmlAgilityPack
// DOM, where Find searches and controls read and set values; it runs no script and draws nothing.
using System.Linq;
using System.Net.Http;
using ArtOfTest.WebAii.Controls;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.TestTemplates;
using HtmlAgilityPack;

namespace ArtOfTest.Common { class Unused { } }
namespace ArtOfTest.WebAii { class Unused { } }
namespace ArtOfTest.WebAii.Win32 { class Unused { } }
namespace ArtOfTest.WebAii.Win32.Dialogs { class Unused { } }

namespace ArtOfTest.WebAii.TestTemplates
{
    public delegate void TestContextWriteLine(string text);

    public class BaseTest
    {
        // One manager for the process, so every BaseTest reaches the browser that was launched.
        static Manager _manager;

        public Manager Manager { get { return _manager; } }
        public Browser ActiveBrowser { get { return _manager.ActiveBrowser; } }
        public Find Find { get { return ActiveBrowser.Find; } }

        public void Initialize(bool logToWriter, TestContextWriteLine writer)
        {
            _manager = new Manager(logToWriter ? writer : delegate { });
        }

        public void CleanUp()
        {
            _manager.ActiveBrowser = null;
        }

        public static void ShutDown()
        {
            _manager = null;
        }
    }
}

namespace ArtOfTest.WebAii.Core
{
    public enum BrowserType { InternetExplorer }

    public class Manager
    {
        readonly TestContextWriteLine _log;

        internal Manager(TestContextWriteLine log) { _log = log; }

        public Browser ActiveBrowser { get; internal set; }

        public void LaunchNewBrowser(BrowserType type)
        {
            _log("Launching " + type);
            ActiveBrowser = new Browser(_log);
        }
    }

    public class Browser
    {
        static readonly HttpClient Http = new HttpClient();
        readonly TestContextWriteLine _log;

        internal Browser(TestContextWriteLine log) { _log = log; }

        public string ViewSourceString { get; private set; }
        public Find Find { get; private set; }

        /// <summary>
        /// Fetches the page and loads it; the fetch always completes before this returns.
        /// </summary>
        public void NavigateTo(string url, bool waitUntilLoaded)
        {
            _log("Navigating to " + url);
            ViewSourceString = Http.GetStringAsync(url).Result;
            var document = new HtmlDocument();
            document.LoadHtml(ViewSourceString);
            Find = new Find(document.DocumentNode);
        }
    }
}

namespace ArtOfTest.WebAii.ObjectModel
{
    public class Find
    {
        readonly HtmlNode _root;

        internal Find(HtmlNode root) { _root = root; }

        public T ById<T>(string id) where T : Control, new()
        {
            return Wrap<T>(_root.Descendants().FirstOrDefault(n => n.Id == id));
        }

        public T ByName<T>(string name) where T : Control, new()
        {
            return Wrap<T>(_root.Descendants().FirstOrDefault(n => n.GetAttributeValue("name", null) == name));
        }

        public T ByXPath<T>(string xpath) where T : Control, new()
        {
            return Wrap<T>(_root.SelectSingleNode(xpath));
        }

        static T Wrap<T>(HtmlNode node) where T : Control, new()
        {
            return node == null ? null : new T { Element = node };
        }
    }
}

namespace ArtOfTest.WebAii.Controls
{
    public class Control
    {
        internal HtmlNode Element { get; set; }
    }
}

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
    public class HtmlInputText : Control
    {
        public string Text
        {
            get { return Element.GetAttributeValue("value", ""); }
            set { Element.SetAttributeValue("value", value); }
        }
    }
}
