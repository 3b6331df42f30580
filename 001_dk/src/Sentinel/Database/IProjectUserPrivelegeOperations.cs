using System;
using System.Xml;


namespace Sentinel.Database
{
	/// <summary>
	/// Various operations on project user privilege's
	/// </summary>
	public interface IProjectUserPrivelegeOperations
	{
		/// <summary>
		/// Returns all project user privileges for for a project
		/// </summary>
		/// <returns>Xml node with all definitions</returns>
		XmlNode GetProjectUserPrivileges(String projectName);

		/// <summary>
		///  Adds a project user privilege
		/// </summary>
		/// <param name="yderNr"></param>
		/// <param name="initialer"></param>
		/// <param name="projectName"></param>
		/// <returns></returns>
		bool AddProjectUserPrivilege(String yderNr, String initialer, String projectName);

		/// <summary>
		/// Overload that takes a whole data record instead of the three key fields.
		/// </summary>
		bool AddProjectUserPrivilege(XmlElement dataRecord);

		/// <summary>
		/// Update project user privileges
		/// </summary>
		/// <param name="dataRecords">Xml element with privileges for a project</param>
		bool UpdateProjectUserPrivileges(XmlNode dataRecords);

		/// <summary>
		/// Deletes a project user privilege
		/// </summary>
		bool DeleteProjectUserPrivilege(String yderNr, String initialer, String projectName);

		/// <summary>
		/// Lists the users of the project together with when each was last updated.
		/// </summary>
		XmlNode GetProjectUsersWithLastUpdateDateTime(String projectName);

	}
}
