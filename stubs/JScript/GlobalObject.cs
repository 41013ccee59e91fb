/*
 * Stand-in for Microsoft.JScript (the JScript .NET runtime, which Mono does not ship):
 * GlobalObject.unescape, which decodes %XX and %uXXXX escapes as the script function does and
 * leaves any other % as it is; and the Microsoft.JScript.Vsa namespace that Webpage.cs imports.
 * Compiled into WebCms.
 */
using System.Globalization;
using System.Text;

namespace Microsoft.JScript
{
    public class GlobalObject
    {
        public static string unescape(object @string)
        {
            string s = @string == null ? "undefined" : @string.ToString();
            StringBuilder result = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                int code;
                if (s[i] == '%' && i + 6 <= s.Length && s[i + 1] == 'u' && int.TryParse(s.Substring(i + 2, 4), NumberStyles.AllowHexSpecifier, null, out code))
                {
                    result.Append((char)code);
                    i += 5;
                }
                else if (s[i] == '%' && i + 3 <= s.Length && int.TryParse(s.Substring(i + 1, 2), NumberStyles.AllowHexSpecifier, null, out code))
                {
                    result.Append((char)code);
                    i += 2;
                }
                else
                {
                    result.Append(s[i]);
                }
            }
            return result.ToString();
        }
    }
}

namespace Microsoft.JScript.Vsa
{
}
