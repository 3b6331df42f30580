/*
 * Internal direction of a dump: Sending or Receiving.
 */
namespace dk.dalvilix.SoapDumper
{
    enum DumpType
    {
        Sending, 
        Receiving
    }
}
