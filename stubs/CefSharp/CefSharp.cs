// Stand-in for CefSharp (called members only): no browser engine; settings, handlers and the JS binding repository.
using System;
using System.Collections.Generic;

namespace CefSharp
{
    /// <summary>Process-wide browser start-up; Initialize only records that it ran.</summary>
    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        public static bool Initialize(CefSettings settings)
        {
            if (IsInitialized)
                return false;
            IsInitialized = true;
            return true;
        }
    }

    public class CefSettings
    {
        public string Locale { get; set; }
        public IDictionary<string, string> CefCommandLineArgs { get; } = new Dictionary<string, string>();
    }

    public static class CefSharpSettings
    {
        public static bool WcfEnabled { get; set; }
    }

    public class BindingOptions
    {
        public static BindingOptions DefaultBinder { get; } = new BindingOptions();
    }

    public class JavascriptBindingSettings
    {
        public bool LegacyBindingEnabled { get; set; }
    }

    /// <summary>
    /// The .NET objects a page may call, by the name the page sees; the registered objects stay
    /// in Objects and can be called from there.
    /// </summary>
    public interface IJavascriptObjectRepository
    {
        JavascriptBindingSettings Settings { get; }
        IReadOnlyDictionary<string, object> Objects { get; }
        void Register(string name, object objectToBind, bool isAsync = false, BindingOptions options = null);
    }

    public class JavascriptObjectRepository : IJavascriptObjectRepository
    {
        private readonly Dictionary<string, object> mObjects = new Dictionary<string, object>();

        public JavascriptBindingSettings Settings { get; } = new JavascriptBindingSettings();

        public IReadOnlyDictionary<string, object> Objects { get { return mObjects; } }

        public void Register(string name, object objectToBind, bool isAsync = false, BindingOptions options = null)
        {
            if (mObjects.ContainsKey(name))
                throw new ArgumentException("Object already bound: " + name);
            mObjects.Add(name, objectToBind);
        }
    }

    public interface IWebBrowser
    {
        IContextMenuHandler MenuHandler { get; set; }
        IJavascriptObjectRepository JavascriptObjectRepository { get; }
    }

    public interface IBrowser { }
    public interface IFrame { }
    public interface IContextMenuParams { }
    public interface IRunContextMenuCallback { }

    public interface IMenuModel
    {
        bool Clear();
    }

    public enum CefMenuCommand { NotFound = -1 }

    [Flags]
    public enum CefEventFlags { None = 0 }

    public interface IContextMenuHandler
    {
        void OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model);
        bool OnContextMenuCommand(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags);
        void OnContextMenuDismissed(IWebBrowser browserControl, IBrowser browser, IFrame frame);
        bool RunContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback);
    }

    public static class WebBrowserExtensions
    {
        /// <summary>There is no engine, so there are no developer tools to show.</summary>
        public static void ShowDevTools(this IWebBrowser browser) { }
    }
}
