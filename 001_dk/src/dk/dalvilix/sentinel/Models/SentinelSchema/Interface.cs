/*
 * Holds a reference to an interface by name and optional namespace, and converts it to and from an
 * Interface XML element.
 */
using dk.dalvilix.sentinel.Models;
using dk.dalvilix.Util;
using System.Xml.Linq;

namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
    public class Interface
    {
        public string Name { get; set; }

        public string Namespace { get; set; }

        /// <summary>
        /// Joins with a dot only when Namespace is set: Namespace "Sales" and Name "IOrder" give
        /// "Sales.IOrder", while a null Namespace gives "IOrder".
        /// </summary>
        public string FullName => ((Namespace != null) ? Namespace + "." : "") + Name;

        public static Interface Read(XElement itf)
        {
            if (itf == null) return null;
            return new Interface()
            {
                Name = (string)Extensions.LElm(itf, "Name"),
                Namespace = (string)Extensions.LElm(itf, "Namespace"),
            };
        }

        public XElement Write()
        {
            var result = new XElement("Interface");
            result.Add(new XElement("Name", Name));
            if (Namespace != null)
                result.Add(new XElement("Namespace", Namespace));
            return result;
        }
    }
}
