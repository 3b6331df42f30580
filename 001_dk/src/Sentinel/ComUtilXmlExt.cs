using System.Collections.Generic;
using System.Xml;

namespace Sentinel
{
    /// <summary>
    /// ComUtil's record readers as extension methods.
    /// </summary>
    public static partial class ComUtilXmlExt
    {
        public static List<XmlElement> DataElements(this XmlElement record)
        {
            return ComUtil.DataElements(record);
        }

        public static string FieldName(this XmlElement dataElement)
        {
            return ComUtil.FieldName(dataElement);
        }
    }
}
