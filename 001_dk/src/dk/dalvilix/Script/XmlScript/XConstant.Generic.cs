/*
 * Gives the untyped Val slot a typed Value view; reading it unboxes Val to T, which throws when
 * Val is unset and T is a value type.
 */
namespace dk.dalvilix.Script.XmlScript {

    /// <summary>
    /// Base class for XBoolean, XCharacter, XColor
    /// </summary>
    public abstract class XConstant<T> : XConstant {
        public T Value { get => (T)Val; set => Val = value; }
    }

}
