using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Windows.Forms;
using System.Xml;

using dk.dalvilix.Forms.Components;
using dk.dalvilix.Script.XmlScript;
using dk.dalvilix.Util;

using Sentinel;
using System.Collections.Generic;
using SimpleJSON;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using System.Text;

namespace dk.dalvilix.Popup
{
    /// <summary>
    /// Hosts an XWebBrowser whose page can call script functions from the context through
    /// window.external, and which C# can call back through Script.
    /// </summary>
    public class WebBrowserLink : Link
    {
        private static String[] browserpropnames = new String[] { };
        private static HashSet<string> browserignorepropnames = new HashSet<string>() { "Text", "Enabled", "BackgroundImage", "Cursor" };

        private XWebBrowser Ctrl
        {
            get
            {
                return control as XWebBrowser;
            }
        }

        protected override object getValue()
        {
            // Url is null until a navigation has happened, so this throws before the first page
            // loads.
            return Ctrl.Url.ToString();
        }

        private Uri lastUri;

        protected override void read_internal(XmlNode n, string[] propnames, IDictionary context) {
            // Ignore stuff that we are not interested in
            propnames = propnames.Where(pn => !browserignorepropnames.Contains(pn)).ToArray();

            XWebBrowser newctrl = new XWebBrowser();
            newctrl.ScriptErrorsSuppressed = true;
            // The Navigated handler is attached before Url is set below, so lastUri follows the
            // address the browser actually reaches.
            newctrl.Navigated += c_Navigated;

            m_control = newctrl;
            base.read_internal(n, propnames, context);
            ObjectUtil.readproperties(m_control, n, browserpropnames, context);


            JS2CSBridge js2csbridge = new JS2CSBridge(context, this);
            CS2JSBridge cs2jsbridge = new CS2JSBridge(newctrl);


            Script = cs2jsbridge;
            newctrl.ObjectForScripting = js2csbridge;
            // The interop script is injected after every completed document, so Host functions
            // exist again after each navigation or text change.
            newctrl.DocumentCompleted += (s, e) => {
                cs2jsbridge.Call("eval", js2csbridge.GetInteropScript());
            };

            // Scripts reach the page bridge through the context key "<name>.Script".
            context[m_name + ".Script"] = cs2jsbridge;
            // Text is applied before Url. When both are given, the Url navigation comes last and
            // replaces the text content.
            Text = XmlUtil.Value(n, "Text", "", context);
            Url = XmlUtil.Value(n, "Url", (string)null, context);

            doUpdateData(false);
        }

        public CS2JSBridge Script { get; private set; }

        void c_Navigated(object sender, WebBrowserNavigatedEventArgs e) {
            lastUri = e.Url;
        }


        public override void write(XmlNode control) {
            XmlUtil.FindOrCreateChild(control, "ControlType").InnerText = "WebBrowser";
            base.write(control);
            ObjectUtil.writeproperties(this.m_control, control, browserpropnames);
        }

        protected override void doUpdateData(bool tofield) {
        }

        protected override void HookUpDesignTimeControlEvents(bool hook) {
        }

        [Browsable(true)]
        public string Url
        {
            get
            {
                // Returns the last requested or navigated address, not necessarily the page now
                // shown.
                return lastUri == null ? null : lastUri.ToString();
            }
            set
            {
                try {
                    // An invalid or null value makes the Uri constructor throw, and the catch then
                    // clears lastUri without navigating.
                    lastUri = new Uri(value);
                    Ctrl.Url = lastUri;
                }
                catch {
                    lastUri = null;
                }
            }
        }

        protected override void SetText(string value) {
            // Navigating to about:blank first gives Document a value, so Document.Write can be
            // called before DocumentText is replaced.
            Ctrl.Navigate("about:blank");
            Ctrl.Document.Write(String.Empty);
            Ctrl.DocumentText = value;
        }

        protected override string GetText() {
            return Ctrl.DocumentText;
        }

        public override void clear() {
            if (Ctrl.DocumentText != "") {
                Ctrl.DocumentText = "";
            }
        }

        protected override void doRenderHtml(HtmlTextWriter htw, IDictionary context) {
            DoSetAttributes(htw, context);

            // The iframe gets a src only when a Url is known. Text content is not rendered into
            // the HTML.
            if (!string.IsNullOrEmpty(Url)) {
                htw.AddAttribute("src", Url);
            }

            htw.RenderBeginTag(HtmlTextWriterTag.Iframe);
            htw.RenderEndTag();            
        }
    }

    /// <summary>
    /// ComVisible is required for the object to be usable as ObjectForScripting from page script.
    /// </summary>
    [ComVisible(true),
    PermissionSet(SecurityAction.Demand, Name="FullTrust")]
    public class JS2CSBridge : IScriptingCallableObject {

        IDictionary context;

        object caller;

        public JS2CSBridge(IDictionary context, object caller) {
            this.context = context;
            this.caller = caller;
        }

        public object Call(string functionname, params object[] args) {
            // Functions are looked up by name in the context, with the WebBrowserLink passed as
            // the caller.
            return XDefFunction.DoCall(context, functionname, caller, args);
        }

        public string GetInteropScript(bool includeJSON = true) {
            return GetInteropScript(context, includeJSON);
        }

        public static string GetInteropScript(IDictionary context, bool includeJSON = true) {
            var sb = new StringBuilder();

            if (includeJSON)
            {
                // The JSON script is prepended so JSON.stringify exists even in pages that lack
                // it.
                sb.Append(JSON.JSONScript);
            }

            // Builds one Host.<name> wrapper per defined function. For example a function f with
            // parameters a and b becomes Host.f=function(a,b){ return
            // window.external.CallJsonArgs('f',JSON.stringify([a,b]));};
            sb.Append("var Host={};");
            foreach (var fun in XDefFunction.GetFunctions(context))
            {
                var name = fun.GetName(context);
                var argliststring = string.Join(",", fun.paramnames);
                sb.Append("Host." + name);
                sb.Append("=function");
                sb.Append("(");
                sb.Append(argliststring);
                sb.Append(")");
                sb.Append("{");

                // Arguments travel as a single JSON array string because the COM boundary passes
                // strings more simply than script arrays.
                sb.Append(" return window.external.CallJsonArgs(");
                sb.Append("'");
                sb.Append(name);
                sb.Append("'");
                sb.Append(",");
                
                sb.Append("JSON.stringify([");
                sb.Append(argliststring);
                sb.Append("])");

                sb.Append(");");
                sb.Append("};");
            }

            return sb.ToString();
        }

        public object CallJsonArgs(string functionname, string JSonArgs) {
            var jsonValue = JSON.Parse(JSonArgs);
            // The arguments stay SimpleJSON nodes cast to object; they are not converted to CLR
            // types here.
            var args = jsonValue.AsArray.Cast<object>().ToArray();

            return Call(functionname, args);
        }

        public object GetVar(string name) {
            return context[name];
        }

        public void SetVar(string name, object value) {
            context[name] = value;
        }

    }

    public class CS2JSBridge : IScriptingCallableObject {

        private WebBrowser browser;

        public CS2JSBridge(WebBrowser browser) {
            this.browser = browser;
        }

        public object Call(string functionname, params object[] args) {
            // If the document is not loaded, Document may be null and this call throws.
            return browser.Document.InvokeScript(functionname, args);
        }

    }
}
