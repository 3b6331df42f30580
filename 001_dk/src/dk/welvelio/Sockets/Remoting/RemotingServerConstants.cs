using System;

namespace dk.welvelio.Sockets.Remoting
{
    public static class RemotingServerConstants
    {
        /// <summary>
        /// The id under which a RemotingServer remotes itself; a client makes its first proxy (IRemotingServer) from it.
        /// </summary>
        public static readonly Guid Id = new Guid("6c1f0e2a-3b7d-4f41-9a55-0d2e8b7c4a10");
    }
}
