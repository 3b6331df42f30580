/*
 * Short name "DT" for a literal DateTime.
 */
using System;

namespace dk.dalvilix.Script.XmlScript {
    public class XDT : XDateTime {
        public XDT() {
        }
        public XDT(DateTime val) : base(val) { }
    }
}
