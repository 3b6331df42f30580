/*
 * Hosts an embedded web browser as a runtime control and connects page script to the runtime in
 * both directions. CreateControl builds the browser together with one bridge exposed to page
 * JavaScript and one that calls into the page. SetCtrlProperties then installs the first bridge as
 * ObjectForScripting and applies the configured Text and Url. After each completed document load,
 * the interop script is evaluated in the page. The outbound bridge is published in the context as
 * Name + ".Script". No data element is bound.
 */
using dk.dalvilix.Forms.Components;
using dk.dalvilix.Popup;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
    public class RuntimeWebBrowser : RuntimeControl<XWebBrowser>
    {
        /// <summary>
        /// These names are removed from the generic property list; Text is applied separately in
        /// SetCtrlProperties.
        /// </summary>
        static HashSet<string> browserignorepropnames = new HashSet<string>
            {
                "Text",
                "Enabled",
                "BackgroundImage",
                "Cursor"
            };
        JS2CSBridge js2csbridge { get; set; }
        CS2JSBridge cs2jsbridge { get; set; }

        public RuntimeWebBrowser(XControlType TheType, IDictionary RuntimeContext)
            : base(TheType, RuntimeContext)
        {
        }

        protected override System.Windows.Forms.Control CreateControl()
        {
            var ctrl = new XWebBrowser();
            ctrl.ScriptErrorsSuppressed = true;
            js2csbridge = new JS2CSBridge(RuntimeContext, this);

            cs2jsbridge = new CS2JSBridge(ctrl);
            return ctrl;
        }

        public CS2JSBridge Script
        {
            get { return cs2jsbridge; }
        }

        protected override void SetCtrlProperties()
        {
            base.SetCtrlProperties();

            TheCtrl.ObjectForScripting = js2csbridge;

            TheCtrl.DocumentCompleted += TheCtrl_DocumentCompleted;
            string text = Get<string>("Text", null);

            // Text is applied before Url, so when both are set, navigation to Url is requested
            // last.
            if (text != null)
                Text = text;
            string url = Get<string>("Url", null);
            if (url != null)
                Url = url;
        }

        void TheCtrl_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            // Runs after every load, so each new page, including one set through Text or Url, gets
            // the interop script again.
            cs2jsbridge.Call("eval", js2csbridge.GetInteropScript(false));
        }

        protected override IEnumerable<string> GetCtrlPropNames()
        {
            return base.GetCtrlPropNames().Where(pn => !browserignorepropnames.Contains(pn));
        }

        protected override void SetContextValues()
        {
            base.SetContextValues();
            RuntimeContext[Name + ".Script"] = Script;
        }

        public Uri LastUrl { get; private set; }

        [System.ComponentModel.Browsable(true)]
        public string Url
        {
            get
            {
                // Returns the last URL the setter accepted, not the address the browser currently
                // shows.
                if (LastUrl != null)
                    return LastUrl.ToString();
                return null;
            }
            set
            {
                // A value that Uri rejects, such as null or a relative path, clears LastUrl and
                // leaves the browser's current page unchanged.
                try
                {
                    LastUrl = new Uri(value);
                    TheCtrl.Url = LastUrl;
                }
                catch
                {
                    LastUrl = null;
                }
            }
        }

        protected override void SetText(string value)
        {
            // Resets the browser to about:blank and writes to its document before the new markup
            // is assigned as DocumentText.
            TheCtrl.Navigate("about:blank");
            TheCtrl.Document.Write(string.Empty);
            TheCtrl.DocumentText = value;
        }

        protected override string GetText()
        {
            return TheCtrl.DocumentText;
        }

        protected override void DoUpdateData(bool toControl)
        {

        }

        protected override void Clear()
        {
            Text = "<html></html>";
        }
    }
}
