/*
 * Declares a contract that maps one XDocument to another and returns the transformed document.
 */
using System.Xml.Linq;

namespace dk.dalvilix.xml.Transformation
{
	public interface IXmlTransformation
	{
		XDocument Transform(XDocument document);
	}
}
