using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace dk.dalvilix.sentinel.Models
{
    /// <summary>
    /// XElement helpers of the schema classes: children found by local name, whatever their namespace.
    /// </summary>
    public static class Extensions
    {
        public static XElement LElm(this XElement elm, string localName)
        {
            return elm == null ? null : elm.Elements().FirstOrDefault(e => e.Name.LocalName == localName);
        }

        public static IEnumerable<XElement> LElms(this XElement elm, string localName)
        {
            return elm == null ? Enumerable.Empty<XElement>() : elm.Elements().Where(e => e.Name.LocalName == localName);
        }

        public static void AddIfNotNull(this XElement elm, object content)
        {
            if (content != null)
                elm.Add(content);
        }
    }
}
