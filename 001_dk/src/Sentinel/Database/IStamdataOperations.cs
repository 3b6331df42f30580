/*
 * StartStamdataInsert and EndStamdataInsert take a yderNr; InsertStamdata takes one XmlElement and
 * returns an int.
 */
using System;
using System.Xml;


namespace Sentinel.Database
{
	/// <summary>
	/// Description of IStamdataOperations.
	/// </summary>
	public interface IStamdataOperations
	{
		bool StartStamdataInsert(String yderNr);

		int InsertStamdata(XmlElement newStamdataNode);

		bool EndStamdataInsert(String yderNr);
	}
}
