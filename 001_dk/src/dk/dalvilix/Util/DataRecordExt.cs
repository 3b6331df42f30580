using System.Collections.Generic;
using System.Xml;
using Sentinel;

namespace dk.dalvilix.Util
{
    /// <summary>
    /// ComUtil's DataRecord readers as extension methods (here rather than in namespace Sentinel,
    /// which inside dk.dalvilix.* namespaces is taken by dk.dalvilix.Sentinel).
    /// </summary>
    public static partial class DataRecordExt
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
