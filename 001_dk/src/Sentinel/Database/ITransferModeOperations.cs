using System;
using System.Xml;

namespace Sentinel.Database
{

	/// <summary>
	/// Description of TransferModeOperations.
	/// </summary>
	public interface ITransferModeOperations
	{
		/// <summary>
		/// maade is an int code for the transfer mode.
		/// </summary>
		bool CreateActuelTransferModes(Int32 maade);

		bool ChangeActuelTransferModes(Int32 maade);

		/// <summary>
		/// Gets the transfer mode in effect now.
		/// </summary>
		XmlNode GetActuelTransferMode(String yderNr);

		/// <summary>
		/// Gets the transfer modes that apply from startDato onward.
		/// </summary>
		XmlNode GetTransferModes(String yderNr, DateTime startDato);

		/// <summary>
		/// enter a Transfer Mode on central db from Sentinel Center
		/// </summary>
		/// <param name="yderNr"></param>
		/// <param name="initialer"></param>
		/// <param name="maade"></param>
		/// <param name="startDato"></param>
		/// <param name="cancel"></param>
		/// <returns></returns>
		bool EnterTransferMode(String yderNr, String initialer, Int32 maade, DateTime startDato, bool cancel);

	}
}
