using System;
using System.Xml;


namespace Sentinel.Database
{
	/// <summary>
	/// Various operations on group's
	/// </summary>
	public interface IGroupOperations
	{
		/// <summary>
		/// Returns all groups defined
		/// </summary>
		/// <returns>Xml node with all definitions</returns>
		XmlNode GetAllGroups();

		/// <summary>
		/// Adds a group
		/// </summary>
		/// <param name="groupName">groupname</param>
		bool AddGroup(String groupName);


		/// <summary>
		/// Update data for a group
		/// </summary>
		/// <param name="groupName">groupname</param>
		/// <param name="groupQuery">sql style query for the group, example "kode = 123"</param>
		bool UpdateGroup(String groupName, String groupQuery);


		/// <summary>
		/// Delete a group
		/// </summary>
		/// <param name="groupName">groupname</param>
		bool DeleteGroup(String groupName);

	}
}
