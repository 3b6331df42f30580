/*
 * Short name "Char" for a literal character.
 */
namespace dk.dalvilix.Script.XmlScript {
    public class XChar : XCharacter {
        public XChar() {
        }
        public XChar(char val) : base(val) { }
    }
}
