using System;
using System.Xml;


namespace Sentinel.Database
{
	/// <summary>
	/// Various operations on version user privilege's
	/// </summary>
	public interface IVersionUserPrivilegeOperations
	{
		/// <summary>
		/// Returns all version user privliges for for a version
		/// </summary>
		/// <returns>Xml node with all definitions</returns>
		XmlNode GetVersionUserPrivileges(String version, String type);

		/// <summary>
		///  Checks if a user has a privilege for a certain version
		/// </summary>
		/// <param name="yderNr"></param>
		/// <param name="version"></param>
		/// <param name="type"></param>
		/// <returns></returns>
		bool hasVersionPrivilege(String yderNr, String version, String type);

		/// <summary>
		///  Adds a version user privilege
		/// </summary>
		/// <param name="yderNr"></param>
		/// <param name="version"></param>
		/// <param name="type"></param>
		/// <returns></returns>
		bool AddVersionUserPrivilege(String yderNr, String version, String type);

		/// <summary>
		/// Deletes a version user privilege
		/// </summary>
		/// <param name="yderNr"></param>
		/// <param name="version"></param>
		/// <param name="type"></param>
		/// <returns></returns>
		bool DeleteVersionUserPrivilege(String yderNr, String version, String type);

		/// <summary>
		/// Update the current version user privilege from settings in ws.defs.xml
		/// </summary>
		bool UpdateVersionUserPrivileges();
	}
}
