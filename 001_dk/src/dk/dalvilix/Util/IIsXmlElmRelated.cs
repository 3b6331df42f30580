/*
 * Extends IIsXmlNodeRelated with a read-only XmlElement Element property.
 */
using System.Xml;

namespace dk.dalvilix.Util
{
  public interface IIsXmlElmRelated: IIsXmlNodeRelated
  {

    XmlElement Element
    {
      get;
    }

  }

}
