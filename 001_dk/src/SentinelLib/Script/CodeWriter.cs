/*
 * Declares two internal classes with empty constructors and no other members. JavaScriptCodeWriter
 * implements ICodeWriter.
 */
namespace SentinelLib.Script
{
    using System.CodeDom.Compiler;

    internal class IndentedTextWriterr
    {
        public IndentedTextWriterr() 
        {

        }
    }

    internal class JavaScriptCodeWriter :  ICodeWriter
    {
        public JavaScriptCodeWriter()
        {
            
        }


        
    }
}
