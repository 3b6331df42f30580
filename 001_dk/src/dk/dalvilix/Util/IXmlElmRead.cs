using System.Collections;
using System.Xml;

namespace dk.dalvilix.Util
{
  /// <summary>
  /// Read from an XML element, with the context for the reading.
  /// </summary>
  public interface IXmlElmRead : IXmlRead, IIsXmlElmRelated
  {
    void ReadFromElm(XmlElement elm, IDictionary context);
  }
}
