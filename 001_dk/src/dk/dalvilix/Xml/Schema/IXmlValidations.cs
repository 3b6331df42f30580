/*
 * Extends IXmlValidation with an overload that also takes the schema Uri to validate against.
 */
using System;
using System.Xml.Linq;
using System.Xml.Schema;

namespace dk.dalvilix.Xml.Schema
{
	public interface IXmlValidations:IXmlValidation
	{
		bool validate(XDocument document,Uri schemaUri, ValidationEventHandler validationEventHandler);
	}
}
