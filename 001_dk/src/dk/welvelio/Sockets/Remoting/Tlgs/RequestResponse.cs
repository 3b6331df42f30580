/*
 * Tracks one outgoing request until it is finished. Finished is signalled when a response arrives,
 * or as soon as the request is transferred if onlyWaitForTransferred is set, in which case
 * Response stays null.
 */
using dk.welvelio.SystemEx;
using System.Threading;

namespace dk.welvelio.Sockets.Remoting.Tlgs
{
    public class RequestResponse : BaseDisposable
    {
        private bool onlyWaitForTransferred;

        private ManualResetEvent finished = new ManualResetEvent(false);
        public WaitHandle Finished { get { return finished; } }

        public RequestTlg Request { get; private set; }
        public ResponseTlg Response { get; private set; }

        public RequestResponse(RequestTlg tlg, bool onlyWaitForTransferred)
        {
            this.onlyWaitForTransferred = onlyWaitForTransferred;
            Request = tlg;
        }

        public void RequestTransfered()
        {
            if(onlyWaitForTransferred)
                finished.Set();
        }

        public void ResponseReceived(ResponseTlg tlg)
        {
            Response = tlg;
            finished.Set();
        }

        /// <summary>
        /// Closes the wait handle, so Finished must not be waited on after Dispose.
        /// </summary>
        protected override void Free(bool canAccessFinalizable)
        {
            base.Free(canAccessFinalizable);
            finished.Close();
        }
    }
}
