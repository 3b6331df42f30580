/*
 * Extends IProperties with a current three-part key (CurrentPropertyId, CurrentSubPropertyId,
 * CurrentSubSubPropertyId) and one settable slot per value type: IntVaerdi, FloatVaerdi,
 * DatoVaerdi, StrVaerdi and TekstVaerdi. The keyed overloads of GetUniqueProperty and SetProperty
 * take the key as arguments, and SetProperty has one keyed overload for each of string, int,
 * double and DateTime.
 */
using System;

using dk.welvelio.Property;


namespace Sentinel.Database
{
	/// <summary>
	/// Description of Properties.
	/// </summary>
	public interface IDbProperties : IProperties
	{

		String CurrentPropertyId
		{
			get;
			set;
		}


		String CurrentSubPropertyId
		{
			get;
			set;
		}


		String CurrentSubSubPropertyId
		{
			get;
			set;
		}


		Int32 IntVaerdi
		{
			get;
			set;
		}


		Double FloatVaerdi
		{
			get;
			set;
		}


		DateTime DatoVaerdi
		{
			get;
			set;
		}


		String StrVaerdi
		{
			get;
			set;
		}


		String TekstVaerdi
		{
			get;
			set;
		}


		/// <summary>
		/// The parameterless GetUniqueProperty and SetProperty take neither a key nor a value as
		/// arguments.
		/// </summary>
		bool GetUniqueProperty();


		bool GetUniqueProperty(String propertyId, String subPropertyId, String subSubPropertyId);


		bool SetProperty();


		bool SetProperty(String propertyId, String subPropertyId, String subSubPropertyId, String value);


		bool SetProperty(String propertyId, String subPropertyId, String subSubPropertyId, Int32 value);


		bool SetProperty(String propertyId, String subPropertyId, String subSubPropertyId, Double value);


		bool SetProperty(String propertyId, String subPropertyId, String subSubPropertyId, DateTime value);
	}
}
