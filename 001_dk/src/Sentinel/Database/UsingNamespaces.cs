// Namespaces that the common database files name only in `using` lines; none of their types is used.
namespace Sentinel.Database.Common.Classes { }
namespace Sentinel.Database.Config { }
namespace Sentinel.Database.Tables { }
namespace SentinelLib.Config { }
namespace dk.welvelio.Exceptions { }
namespace dk.dalvilix.Sentinel.Info { }
