/*
 * Reads and writes the list of interfaces a definition builds on, as an Interfaces element of
 * Interface children.
 */
using dk.dalvilix.Util;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Xml.Linq;

namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
    public class Interfaces : List<Interface>
    {
        public static Interfaces Read(XElement interfaces)
        {
            if (interfaces == null) return null;
            var result = new Interfaces();
            foreach (var itf in interfaces.LElms("Interface"))
            {
                result.Add(Interface.Read(itf));
            }
            return result;
        }

        public XElement Write()
        {
            // An empty list writes nothing, returning null instead of an empty Interfaces element.
            if (this.Count == 0) return null;
            var result = new XElement("Interfaces");
            foreach (var itf in this)
            {
                result.Add(itf.Write());
            }
            return result;
        }
    }
}
