/*
 * Declares reads and writes of properties keyed by three strings: propertyId, subPropertyId and
 * subSubPropertyId. The typed getters fill one ref argument and return a bool. GetUniqueProperty
 * returns int, double, date, string and text values together through ref arguments.
 * StatusFieldUpdateType, which is one of NoUpdate, Set, Inc, Max or Min, is chosen separately for
 * each value in the full SetProperty and in IStatusOperations.SetStatus.
 */
using System;
using System.Xml;


namespace Sentinel.Database
{    /// <summary>
	 /// System wide properties
	 /// </summary>
	public enum StatusFieldUpdateType { NoUpdate, Set, Inc, Max, Min }
	
	public interface IPropertyOperations
	{

		XmlNode GetProperties(String propertyId, String subPropertyId, String SubSubPropertyId);


		bool GetIntProperty(String propertyId, String subPropertyId, String subSubPropertyId, ref Int32 intVaerdi);

		bool GetDateProperty(String propertyId, String subPropertyId, String subSubPropertyId, ref DateTime datoVaerdi);


		bool GetStrProperty(String propertyId, String subPropertyId, String subSubPropertyId, ref String strVaerdi);

		bool GetTextProperty(String propertyId, String subPropertyId, String subSubPropertyId, ref String textVaerdi);

		bool GetUniqueProperty(String propertyId, String subPropertyId, String subSubPropertyId, ref Int32 intVaerdi, ref Double floatVaerdi, ref DateTime datoVaerdi, ref String strVaerdi, ref String textVaerdi);

		/// <summary>
		/// Skips the subPropertyId level of the key and caps the result at maxCount.
		/// </summary>
		XmlNode GetSubSubProperties(String propertyId, String SubSubPropertyId, Int32 maxCount);

		/// <summary>
		/// Every value is passed by ref, followed by five update types in the same order as the
		/// values: int, float, date, str, text.
		/// </summary>
		bool SetProperty(String propertyId, String subPropertyId, String subSubPropertyId, ref Int32 intVaerdi, ref Double floatVaerdi, ref DateTime datoVaerdi, ref String strVaerdi, ref String textVaerdi, StatusFieldUpdateType sfutInt, StatusFieldUpdateType sfutFloat, StatusFieldUpdateType sfutDato, StatusFieldUpdateType sfutStr, StatusFieldUpdateType sfutText);

		bool SetStrProperty(String propertyId, String subPropertyId, String subSubPropertyId, String strVaerdi);

		bool SetTextProperty(String propertyId, String subPropertyId, String subSubPropertyId, String textVaerdi);

		bool SetDateProperty(String propertyId, String subPropertyId, String subSubPropertyId, DateTime datoVaerdi);

		bool DeleteProperties(String propertyId, String subPropertyId, String SubSubPropertyId);

	}
}
