/*
 * Declares a contract that transforms an XDocument with a transformer located by a Uri.
 */
using System;
using System.Xml.Linq;

namespace dk.dalvilix.xml.Transformation
{
	public interface IXmlTransformations
	{
		XDocument Transform(XDocument document, Uri transformerUri);
	}
}
