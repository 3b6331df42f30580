// Forloeb.cs imports these namespaces; nothing it uses is declared in them, and no other file
// declares them, so they are declared here empty.
namespace Sentinel.Common.Extensions
{
}

namespace Sentinel.Database.Common.Domain
{
}

namespace SentinelLib.Database.Common.Domain.Exceptions
{
}
