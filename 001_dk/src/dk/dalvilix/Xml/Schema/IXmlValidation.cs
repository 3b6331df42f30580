/*
 * Declares a contract that validates an XDocument, reports problems through the given
 * ValidationEventHandler, and returns a bool.
 */
using System.Xml.Linq;
using System.Xml.Schema;

namespace dk.dalvilix.Xml.Schema
{
	public interface IXmlValidation
	{
		bool validate(XDocument document, ValidationEventHandler validationEventHandler);
	}
}
