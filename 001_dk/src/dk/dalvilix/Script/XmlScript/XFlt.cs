/*
 * Short name "Flt" for a literal float.
 */
namespace dk.dalvilix.Script.XmlScript {
    public class XFlt : XFloat {
        public XFlt() {
        }
        public XFlt(float val) : base(val) { }
    }
}
