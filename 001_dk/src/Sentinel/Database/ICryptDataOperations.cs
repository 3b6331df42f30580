using System;

namespace Sentinel.Database
{
	/// <summary>
	/// Determines which crypted fieldnames that should be crypted/decrypted
	/// </summary>
	public interface ICryptDataOperations
	{

		/// <summary>
		/// If crypted data exists in server database it is retrieved. If the cleartext value is not found in the database it is built, stored and the new ID is returned.
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		int GetOrInsertCryptData(String data);

		// Retrieves the cleartext data
		string GetDeCryptData(int S_Id);

		/// <summary>
		/// Returns true on success.
		/// </summary>
		bool BuildDecryptDatas();
	}
}
