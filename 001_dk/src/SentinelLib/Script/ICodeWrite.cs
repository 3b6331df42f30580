/*
 * Declares an internal contract for objects that write themselves through an ICodeWriter.
 */
namespace SentinelLib.Script
{
    interface ICodeWrite
    {

        void ToCode(ICodeWriter codeWriter);

    }
}
