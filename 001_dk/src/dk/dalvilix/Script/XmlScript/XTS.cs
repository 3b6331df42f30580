/*
 * Short name "TS" for a literal TimeSpan.
 */
using System;

namespace dk.dalvilix.Script.XmlScript {
    public class XTS : XTimeSpan {
        public XTS() {
        }
        public XTS(TimeSpan val) : base(val) { }
    }
}
