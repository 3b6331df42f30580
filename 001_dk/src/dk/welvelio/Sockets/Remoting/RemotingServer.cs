/*
 * Telegram server that also hosts remote objects for all clients through one two-way map between
 * objects and Guids. On a client's first request it creates a RemotingClientHandler and stores it
 * in client.UserData. Handlers use the map through IRemotingClientHandlerController to resolve
 * incoming calls and to give ids to objects they send out. Well-known objects are registered by
 * name and, when they have an id, enter the same map. When a client closes, ids that only it
 * received are dropped.
 */
using dk.welvelio.Sockets.Remoting.Tlgs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Reflection.Emit;
using System.Runtime.Remoting.Messaging;

namespace dk.welvelio.Sockets.Remoting
{
    public class RemotingServer : TlgServer, IRemotingServer, IRemotingClientHandlerController
    {
        /// <summary>
        /// Passed by each handler to SynchReqResp for call results; the constructor sets 90000.
        /// </summary>
        public int InvokeTimeout { get; set; }

        public bool CancelIfTimeout { get; set; }

        public RemotingBaseSeializationBinder Binder { get; set; }

        /// <summary>
        /// ro2id and id2ro always change together under remobjLock; ro2id uses the default
        /// comparer, so objects that are Equal share one id.
        /// </summary>
        private Dictionary<object, Guid> ro2id = new Dictionary<object, Guid>();
        private Dictionary<Guid, object> id2ro = new Dictionary<Guid, object>();
        private object remobjLock = new object();
        /// <summary>
        /// Handlers of clients that have sent a request and not yet closed; Closed reads them to
        /// see whether another client still holds an id.
        /// </summary>
        private List<RemotingClientHandler> clientHandlers = new List<RemotingClientHandler>();

        static RemotingServer()
        {
            InvokeTlg.Register();
            InvokeResultTlg.Register();
        }

        public RemotingServer(System.Net.IPEndPoint localEndPoint, IClientService service) : base(localEndPoint, service)
        {
            // The server itself is reachable under the fixed RemotingServerConstants.Id.
            this.AddRemotedObject(this, RemotingServerConstants.Id);
            CancelIfTimeout = false;
            InvokeTimeout = 90000;
        }

        #region IRemotingNameSpace Members

        public object GetRemotedObject(Guid objectId)
        {
            object rObj = null;
            lock (remobjLock)
            {
                if (id2ro.ContainsKey(objectId))
                {
                    rObj = id2ro[objectId];
                }
            }
            return rObj;
        }

        /// <summary>
        /// Repeated calls with the same object return the same id; a new Guid is made only the
        /// first time.
        /// </summary>
        public Guid GetOrCreateRemotedObjectId(object o)
        {
            lock (remobjLock)
            {
                if (!ro2id.ContainsKey(o))
                {
                    AddRemotedObject(o, Guid.NewGuid());
                }

                return ro2id[o];
            }
        }

        #endregion

        /// <summary>
        /// Caller must hold remobjLock; Dictionary.Add throws ArgumentException if the object or
        /// the id is already mapped.
        /// </summary>
        private void AddRemotedObject(object o, Guid Id)
        {
            ro2id.Add(o, Id);
            id2ro.Add(Id, o);
        }

        private Guid? RemoveRemotedObject(object o)
        {
            Guid? Id = null;
            lock (remobjLock)
            {
                if (ro2id.ContainsKey(o))
                {
                    Id = ro2id[o];
                    id2ro.Remove(Id.Value);
                    ro2id.Remove(o);
                }
            }
            return Id;
        }

        private object RemoveRemotedObjectById(Guid Id)
        {
            object o = null;
            lock (remobjLock)
            {
                if (id2ro.ContainsKey(Id))
                {
                    o = id2ro[Id];
                    id2ro.Remove(Id);
                    ro2id.Remove(o);
                }
            }
            return o;
        }

        #region IClientService Members

        public override void Connected(BaseTlgClient client)
        {
            base.Connected(client);
        }


        public override void Disconnected(BaseTlgClient client)
        {
            base.Disconnected(client);
        }

        /// <summary>
        /// A client that has unregistered keeps no objects: those handed to it alone are released (a client that only
        /// disconnected may reconnect and call them again). The server itself and well-known objects with an id stay.
        /// </summary>
        public override void Closed(BaseTlgClient client)
        {
            RemotingClientHandler handler = client.UserData as RemotingClientHandler;
            if (handler != null)
            {
                // Locks in the same order as RegisterWellKnowObject and UnRegisterWellKnownObject:
                // wellKnownObjects, then remobjLock, then a handler's HandedOut.
                lock (wellKnownObjects)
                {
                    lock (remobjLock)
                    {
                        // Removed first so its own HandedOut does not count as another holder.
                        // Example: an id handed to clients A and B survives when A closes, because
                        // B's set still holds it, and is removed once B closes.
                        clientHandlers.Remove(handler);
                        Guid[] ids;
                        // Copied under the handler's lock, because GetRef adds to the set under
                        // that lock.
                        lock (handler.HandedOut) ids = handler.HandedOut.ToArray();
                        foreach (Guid id in ids)
                        {
                            if (id != RemotingServerConstants.Id && !wellKnownObjects.Values.Any(w => w.ObjectId == id)
                                && !clientHandlers.Any(h => { lock (h.HandedOut) return h.HandedOut.Contains(id); }))
                                RemoveRemotedObjectById(id);
                        }
                    }
                }
            }
            base.Closed(client);
        }


        /// <summary>
        /// Created lazily on a client's first request and kept in client.UserData, where Closed
        /// looks for it; a client that never sent a request has no handler.
        /// </summary>
        private RemotingClientHandler GetRemotingClientHandler(BaseTlgClient client)
        {
            if (client.UserData == null)
            {
                client.UserData = new RemotingClientHandler(this, client);
                lock (remobjLock) clientHandlers.Add((RemotingClientHandler)client.UserData);
            }
            return (RemotingClientHandler)client.UserData;
        }


        public override void TlgReceived(BaseTlgClient client, Tlg tlg)
        {
            if (tlg is RequestTlg)
            {
                // After the handler, the telegram also goes to the base, which forwards it to the
                // service and closes the client on UnregisterClientTlg.
                this.GetRemotingClientHandler(client).RequestReceived(tlg as RequestTlg);
            }
            base.TlgReceived(client, tlg);
        }


        #endregion

        /// <summary>
        /// A duplicate name makes Dictionary.Add throw before any id is mapped; only entries with
        /// an ObjectId enter the id map, with GetObj called once for it.
        /// </summary>
        public void RegisterWellKnowObject(WellKnownObject wko)
        {
            lock (wellKnownObjects)
            {
                wellKnownObjects.Add(wko.Name, wko);
                if (wko.ObjectId != null)
                {
                    lock (remobjLock)
                    {
                        AddRemotedObject(wko.GetObj(), wko.ObjectId.Value);
                    }
                }
            }
        }

        /// <summary>
        /// With removeRefs the object's id leaves the map, so later calls to it fail with Object
        /// not found; without it, existing ids keep working.
        /// </summary>
        public void UnRegisterWellKnownObject(string name, bool removeRefs)
        {
            lock (wellKnownObjects)
            {
                if (wellKnownObjects.ContainsKey(name))
                {
                    WellKnownObject existingWko = wellKnownObjects[name];
                    wellKnownObjects.Remove(name);
                    if (removeRefs && existingWko.ObjectId != null)
                    {
                        RemoveRemotedObjectById(existingWko.ObjectId.Value);

                    }
                }

            }
        }

        private Dictionary<String, WellKnownObject> wellKnownObjects = new Dictionary<string, WellKnownObject>();

        /// <summary>
        /// Calls the entry's GetObj on each lookup; an unknown name gives null.
        /// </summary>
        public object GetWellKnowObject(string wellknownName)
        {
            lock (wellKnownObjects)
            {
                if (wellKnownObjects.ContainsKey(wellknownName))
                {
                    return wellKnownObjects[wellknownName].GetObj();
                }
            }
            return null;
        }

        public override void TlgTransfered(BaseTlgClient client, Tlg tlg)
        {
            base.TlgTransfered(client, tlg);
        }

        /// <summary>
        /// Base Free marks the server disposed first; then both maps and the well-known names are
        /// cleared.
        /// </summary>
        protected override void Free(bool canAccessFinalizable)
        {
            base.Free(canAccessFinalizable);

            lock (remobjLock)
            {
                ro2id.Clear();
                id2ro.Clear();
            }

            lock (wellKnownObjects)
            {
                wellKnownObjects.Clear();
            }
        }
    }
}
