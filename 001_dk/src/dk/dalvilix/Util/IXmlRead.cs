/*
 * Fills an object from an XmlNode, using a context dictionary.
 */
using System.Collections;
using System.Xml;

namespace dk.dalvilix.Util
{
  public interface IXmlRead : IIsXmlNodeRelated
  {
    void Read(XmlNode node, IDictionary context);
  }
}
