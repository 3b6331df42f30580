/*
 * Declares a directory contract that exposes a Path and a CreateIfNotExists operation.
 */
namespace dk.dalvilix.Util.Directories
{
	interface IXDirectory
	{
		string Path { get; }
		void CreateIfNotExists();
	}
}
