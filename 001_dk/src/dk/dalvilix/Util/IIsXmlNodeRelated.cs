/*
 * Ties an object to an XmlNode through a read-only Node property.
 */
using System.Xml;

namespace dk.dalvilix.Util
{
  public interface IIsXmlNodeRelated
  {

    XmlNode Node
    {
      get;
    }

  }
}
