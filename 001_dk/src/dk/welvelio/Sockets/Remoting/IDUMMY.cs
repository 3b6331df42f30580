/*
 * Sample remoting interface whose calls mix string, int, float, DateTime, bool and IDUMMY-typed
 * arguments.
 */
using System;

namespace dk.welvelio.Sockets.Remoting
{
    public interface IDUMMY
    {

        string SayHello(string toWho);

        bool Init(string a,int b, float c, DateTime d, IDUMMY e, bool f);

        void SetName(string name);
        string GetName();
        string SayHelloTo(IDUMMY me);
    }

}
