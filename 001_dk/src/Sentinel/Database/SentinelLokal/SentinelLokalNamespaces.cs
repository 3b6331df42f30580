// SentinelLokalDatabase.cs imports these namespaces; nothing it uses is declared in them, and no
// other file declares them, so they are declared here empty.
namespace dk.dalvilix.DbRawFile
{
}

namespace dk.dalvilix.GenericClasses
{
}

namespace dk.dalvilix.GenericClasses.Util
{
}
