using System;
using System.Collections.Generic;
using System.Linq;
using dk.welvelio.SystemEx;
using dk.welvelio.Sockets.Remoting.Tlgs;

namespace dk.welvelio.Sockets.Remoting
{
    /// <summary>
    /// One end of a telegram connection: sends telegrams and pairs requests with their responses.
    /// </summary>
    public abstract class BaseTlgClient : BaseDisposable
    {
        public Guid? clientId;

        /// <summary>
        /// Free for the service that uses the client (RemotingServer keeps its RemotingClientHandler here).
        /// </summary>
        public object UserData { get; set; }

        private Dictionary<long, RequestResponse> pending = new Dictionary<long, RequestResponse>();

        public abstract void SendTlg(Tlg tlg);

        /// <summary>
        /// Sends the request and waits for its response (or only until it is sent). After each timeoutMs without an
        /// answer it gives up if cancelIfTimeout, else it waits on while the client is open.
        /// </summary>
        public Tlg SynchReqResp(RequestTlg tlg, bool onlyWaitForTransferred, int timeoutMs, bool cancelIfTimeout)
        {
            CheckDisposedWithException();
            RequestResponse requestResponse = new RequestResponse(tlg, onlyWaitForTransferred);
            lock (pending)
            {
                pending.Add(tlg.Id, requestResponse);
            }
            try
            {
                SendTlg(tlg);
                while (!requestResponse.Finished.WaitOne(timeoutMs))
                {
                    if (cancelIfTimeout) throw new TimeoutException("No response to telegram " + tlg.Id + " within " + timeoutMs + " ms");
                    CheckDisposedWithException();
                }
                if (!onlyWaitForTransferred && requestResponse.Response == null)
                {
                    throw new ObjectDisposedException(ToString(), "Closed while waiting for the response to telegram " + tlg.Id);
                }
                return requestResponse.Response;
            }
            finally
            {
                lock (pending)
                {
                    pending.Remove(tlg.Id);
                }
                requestResponse.Dispose();
            }
        }

        /// <summary>
        /// Hands a response to the request waiting for it; false if no request waits for it.
        /// </summary>
        protected bool ResponseReceived(Tlg tlg)
        {
            ResponseTlg response = tlg as ResponseTlg;
            if (response == null) return false;
            RequestResponse requestResponse;
            lock (pending)
            {
                if (!pending.TryGetValue(response.OrighinalTlgId, out requestResponse)) return false;
                requestResponse.ResponseReceived(response);
            }
            return true;
        }

        protected void RequestTransfered(Tlg tlg)
        {
            lock (pending)
            {
                RequestResponse requestResponse;
                if (pending.TryGetValue(tlg.Id, out requestResponse)) requestResponse.RequestTransfered();
            }
        }

        /// <summary>
        /// Ends every wait with no response (the connection is gone).
        /// </summary>
        protected void CancelPending()
        {
            lock (pending)
            {
                foreach (RequestResponse requestResponse in pending.Values.ToList())
                {
                    requestResponse.ResponseReceived(null);
                }
            }
        }

        protected override void Free(bool canAccessFinalizable)
        {
            base.Free(canAccessFinalizable);
            CancelPending();
        }
    }
}
