// Stand-in for the single-file SimpleJSON library, only what SentinelLib calls (WebBrowserLink): JSON.Parse(text)
// gives a JSONNode whose AsArray enumerates the array's items, and JSON.JSONScript is a browser script that defines
// JSON.stringify in pages whose engine lacks it.
using System;
using System.Globalization;
using System.Text;

namespace SimpleJSON
{
    public static class JSON
    {
        public const string JSONScript =
            "if(typeof JSON!=='object'){JSON={};}" +
            "if(typeof JSON.stringify!=='function'){JSON.stringify=function(v){" +
            "var t=typeof v;if(v===null||t==='undefined'||t==='function')return 'null';" +
            "if(t==='number'||t==='boolean')return String(v);" +
            "if(t==='string')return '\"'+v.replace(/[\\\\\"]/g,function(c){return '\\\\'+c;}).replace(/\\n/g,'\\\\n').replace(/\\r/g,'\\\\r').replace(/\\t/g,'\\\\t')+'\"';" +
            "var a=[],k;if(Object.prototype.toString.call(v)==='[object Array]'){for(k=0;k<v.length;k++)a.push(JSON.stringify(v[k]));return '['+a.join(',')+']';}" +
            "for(k in v)if(Object.prototype.hasOwnProperty.call(v,k))a.push(JSON.stringify(String(k))+':'+JSON.stringify(v[k]));return '{'+a.join(',')+'}';};}";

        public static JSONNode Parse(string text)
        {
            int i = 0;
            var node = ReadValue(text, ref i);
            SkipWs(text, ref i);
            if (i != text.Length) throw new FormatException("JSON: text after the value at " + i);
            return node;
        }

        private static void SkipWs(string s, ref int i)
        {
            while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
        }

        private static JSONNode ReadValue(string s, ref int i)
        {
            SkipWs(s, ref i);
            if (i >= s.Length) throw new FormatException("JSON: value expected at " + i);
            char c = s[i];
            if (c == '[')
            {
                var a = new JSONArray();
                i++;
                SkipWs(s, ref i);
                if (i < s.Length && s[i] == ']') { i++; return a; }
                while (true)
                {
                    a.Add(ReadValue(s, ref i));
                    SkipWs(s, ref i);
                    if (i < s.Length && s[i] == ',') { i++; continue; }
                    if (i < s.Length && s[i] == ']') { i++; return a; }
                    throw new FormatException("JSON: ',' or ']' expected at " + i);
                }
            }
            if (c == '{')
            {
                var o = new JSONObject();
                i++;
                SkipWs(s, ref i);
                if (i < s.Length && s[i] == '}') { i++; return o; }
                while (true)
                {
                    SkipWs(s, ref i);
                    string key = ReadString(s, ref i);
                    SkipWs(s, ref i);
                    if (i >= s.Length || s[i] != ':') throw new FormatException("JSON: ':' expected at " + i);
                    i++;
                    o[key] = ReadValue(s, ref i);
                    SkipWs(s, ref i);
                    if (i < s.Length && s[i] == ',') { i++; continue; }
                    if (i < s.Length && s[i] == '}') { i++; return o; }
                    throw new FormatException("JSON: ',' or '}' expected at " + i);
                }
            }
            if (c == '"') return new JSONNode(ReadString(s, ref i), true);
            int start = i;
            while (i < s.Length && ",]} \t\r\n".IndexOf(s[i]) < 0) i++;
            string word = s.Substring(start, i - start);
            if (word == "null") return new JSONNode(null, false);
            if (word == "true" || word == "false") return new JSONNode(word, false);
            double d;
            if (double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return new JSONNode(word, false);
            throw new FormatException("JSON: unknown value '" + word + "' at " + start);
        }

        private static string ReadString(string s, ref int i)
        {
            if (i >= s.Length || s[i] != '"') throw new FormatException("JSON: '\"' expected at " + i);
            var sb = new StringBuilder();
            for (i++; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '"') { i++; return sb.ToString(); }
                if (c != '\\') { sb.Append(c); continue; }
                c = s[++i];
                switch (c)
                {
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'u': sb.Append((char)int.Parse(s.Substring(i + 1, 4), NumberStyles.HexNumber)); i += 4; break;
                    default: sb.Append(c); break;
                }
            }
            throw new FormatException("JSON: unterminated string");
        }
    }
}
