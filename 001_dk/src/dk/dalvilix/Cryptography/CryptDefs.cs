namespace dk.dalvilix.Cryptography
{
	/// <summary>
	/// CryptDefs is a base class for Cryptographic function.
	/// It basically defines the Bufferdefinitions and some constant key values.
	/// </summary>
	public class CryptDefs
	{
		////////////////////////////////////////
		// used to recognized encrypted strings
		public const string MagicStr = "$$#-";

		//////////////////////////
		//Application default key
		public const string AppDef = "<application-default-key>";

		/// <summary>
		/// The sizes are in bytes; STRBUFLEN is a ushort because 2048 does not fit in a byte.
		/// </summary>
		public const byte IVBUFLEN = 128;
		public const byte MD5HASHBUFLEN = 16;
		public const byte SHA384HASHBUFLEN = 48;
		public const ushort STRBUFLEN = 2048;

		public CryptDefs()
		{
		}
	}
}
