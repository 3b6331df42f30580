/*
 * Declares project operations on the database. They sign users on and off a project by yderNr and
 * initialer, and build or update project table definitions from XML project nodes.
 * TrigSentinelProject triggers a project for one record, given its table name and S_Id. Other
 * methods list waiting, disabled or updatable triggered projects. These listings share one filter
 * of yderNr, initialer, cpr and two inclusion flags, return an XmlNode and report a count through
 * out int ignored.
 */
using System;
using System.Collections;
using System.Xml;
using dk.dalvilix.Script.XmlScript;


namespace Sentinel.Database
{
	/// <summary>
	/// Various operations on project's
	/// </summary>
	public interface IProjectOperations
	{
		/// <summary>
		/// SignOff takes a script Context, while SignUp takes an IDictionary server context plus a
		/// version string, so callers need a different context object for each.
		/// </summary>
		bool SignOffUserForProject(String yderNr, String initialer, String projectName, Context serverContext);
		bool SignUpUserForProject(String yderNr, String initialer, String projectName, String version, IDictionary serverContext);
		XmlElement BuildProjectTableDefinition(XmlElement projectNode);
		void MarkOldProjectsAsDeleted();
		bool UpdateSentinelProject(XmlElement projectNode, bool updateExistingColumns);
		XmlNode GetAllSentinelProjects();
		ProjectDefs GetProjectDefinition(); 
		XmlNode TrigSentinelProject(string TriggerName, bool benytterReduceretLokalDatabase, string yderNr, string initialer, string egenLaegeYderNr, string egenLaegeInitialer, string cpr, string tabelNavn, int S_Id, bool virt, string kode, IDictionary serverContext);
		XmlNode GetTriggetSentinelProject(String ProjectName, String DB_Id, int S_Id);
		XmlNode GetWaitingTriggetProjects(string yderNr, string initialer, string cpr, bool inklIkkeTilmeldte, bool inklLukkede, out int ignored, bool reducedinfo);
		/// <summary>
		/// Takes the same filter as GetWaitingTriggetProjects, but returns only an int and has no
		/// out count or reducedinfo flag.
		/// </summary>
		int CountWaitingProjects(string yderNr, string initialer, string cpr, bool inklIkkeTilmeldte, bool inklAfsluttede);
		XmlNode GetSentinelProjects(String aYderNr, String aInitialer, String aCprNr, bool aDisabledRecords);
		XmlNode GetSentinelProjectDefinitions(String yderNr, String initialer, bool tilladydernrrelateret, bool benytterReduceretLokalDatabase);
		XmlNode GetSentinelProjectsDisabled(string yderNr, string initialer, string cpr, bool inklIkkeTilmeldte, bool inklLukkede, out int ignored, bool reducedinfo);
		XmlNode GetSentinelProjectsForUpdate(string yderNr, string initialer, string cpr, bool inklIkkeTilmeldte, bool inklLukkede, out int ignored, bool reducedinfo);

		void UpdateProjectAnswer(XmlElement dataRecordWithWhere, IDictionary serverContext);
	}
}
