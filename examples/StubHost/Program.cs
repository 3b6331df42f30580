using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

// The EPJ host's part: create the COM class Sentinel.SentinelInterface and call it late-bound, one call per line of
// standard input: a method name and its arguments ("" for an empty one), e.g.  systemLogin2 EPJ EPJ 1.0
static class Program
{
    static int Main()
    {
        Type type = Type.GetType("Sentinel.SentinelInterface, SentinelStub", true);
        object sentinel = Activator.CreateInstance(type);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Cast<Match>()
                .Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value).ToArray();
            if (words.Length == 0)
                continue;
            MethodInfo method = type.GetMethods().FirstOrDefault(m => m.Name == words[0] && m.GetParameters().Length == words.Length - 1);
            if (method == null)
            {
                Console.WriteLine("no method " + words[0] + " with " + (words.Length - 1) + " arguments");
                continue;
            }
            object[] args = method.GetParameters().Select((p, i) => Convert.ChangeType(words[i + 1], p.ParameterType)).ToArray();
            object result = type.InvokeMember(words[0], BindingFlags.InvokeMethod, null, sentinel, args);
            Console.WriteLine(result == null ? "null" : result is string ? "\"" + result + "\"" : result.ToString());
        }
        return 0;
    }
}
