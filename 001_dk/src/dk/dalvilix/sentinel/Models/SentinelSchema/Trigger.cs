using System;
using System.Collections;

using System.Xml;

using System.Collections.Generic;

using dk.dalvilix.Util;


using dk.dalvilix.Script.XmlScript;

using System.Windows.Forms;



using dk.dalvilix.DBKit;
using dk.dalvilix.Sentinel.WinEditorControls;
using dk.dalvilix.Sentinel.WinEditors;

namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
    public class Trigger : IXmlElmRead
    {
        public XmlNode Node { get; private set; }

        public Lazy<XFunction> DoTryToTrig { get; private set; }
        public Lazy<XFunction> DoTryYdernr { get; private set; }
        public Lazy<XFunction> DoTryInitialer { get; private set; }
        public Lazy<XFunction> DoTryPopup { get; private set; }

        public float Random { get; private set; }
        public string QueryFormat { get; private set; }

        public static Trigger Create(XmlElement trigger, IDictionary context)
        {
            if (trigger == null)
                return null;

            var t = new Trigger();
            t.Read(trigger, context);
            return t;
        }

        public void ReadFromElm(XmlElement trigger, IDictionary context)
        {
            Node = trigger;

            var BeforeTrigging = trigger.Element("BeforeTrigging");
            DoTryToTrig = new Lazy<XFunction>(() => { return XmlUtil.ReadXStmts(BeforeTrigging, "DoTryToTrig", context); });
            DoTryYdernr = new Lazy<XFunction>(() => { return XmlUtil.ReadXStmts(BeforeTrigging, "DoTryYdernr", context); });
            DoTryInitialer = new Lazy<XFunction>(() => { return XmlUtil.ReadXStmts(BeforeTrigging, "DoTryInitialer", context); });
            DoTryPopup = new Lazy<XFunction>(() => { return XmlUtil.ReadXStmts(BeforeTrigging, "DoTryPopup", context); });

            Random = trigger.Value("Random", 1.0f, context);

            QueryFormat = trigger.Value("Query", "", context);
        }

        public void Read(XmlNode node, IDictionary context)
        {
            ReadFromElm(node as XmlElement, context);
        }

        public bool TryToTrig(IDictionary context)
        {
            return DoTryToTrig.Get().ValueOrDef(true, context);
        }

        public string TryYdernr(IDictionary context, string ydernr)
        {
            return DoTryYdernr.Get().ValueOrDef(ydernr, context);
        }

        public string TryInitialer(IDictionary context, string initialer)
        {
            return DoTryInitialer.Get().ValueOrDef(initialer, context);
        }

        public bool TryPopup(IDictionary context, bool def)
        {
            return DoTryPopup.Get().ValueOrDef(def, context);
        }

        public string QueryStmt(IDictionary context, string ydernr, string initialer, string cpr, string tabel, string db_id, int s_id, bool virt, string kode)
        {
            var s = QueryFormat.Replace("{DB_Id}", db_id)
                               .Replace("{DB_ID}", db_id)
                               .Replace("{YDERNR}", ydernr)
                               .Replace("{INITIALER}", initialer)
                               .Replace("{CPR}", cpr)
                               .Replace("{TABELNAVN}", tabel)
                               .Replace("{S_ID}", (string)$"{s_id}")
                               .Replace("{VIRTUAL}", virt ? "1" : "0")
                               .Replace("{KODE}", kode)
                               .Replace("{NOW}", Utility.UtilityClass.DateTimeToSqlDB(DateTime.Now));

            return s;
        }

        // IIsXmlElmRelated
        public XmlElement Element { get { return Node as XmlElement; } }

        public Trigger()
        {
        }
    }
}
