/*
 * Wraps HttpWebRequest to fetch pages as text, post form data, load a captcha image, and pull
 * pieces out of the returned text with regular expressions. Overloads take either a cookie string,
 * parsed into a fresh container for that call and tied to rootUrl, or a caller-owned
 * CookieContainer that the framework also fills from each response. Passing one container through
 * LoginData, GetImg, PostData and GetHtml therefore carries a session from call to call. Both
 * GetHtml overloads swallow every error and return whatever text they hold, while the post, login
 * and image methods let exceptions reach the caller. GetHtml can also flatten line breaks and cut
 * out the text between two markers, and GetString, GetStrings, GetParam and GetLabelkey mine that
 * text further.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using Microsoft.CSharp;

namespace WebCms
{
    /// <summary>
    /// 采集类
    /// </summary>
    public class WebPage
    {

        public WebPage()
        {
        }
        #region 获取页面信息

        /// <summary>
        /// 获取页面HTML代码
        /// </summary>
        /// <param name="rootUrl">来源地址</param>
        /// <param name="url">页面路径</param>
        /// <param name="webCode">字符编码</param>
        /// <param name="cookie">cookie</param>
        /// <param name="startPos">截前文本</param>
        /// <param name="endPos">截后文本</param>
        /// <param name="IsCutnr">是否去除回车</param>
        public string GetHtml(string rootUrl, string url, string webCode, string cookie, string startPos, string endPos,bool IsCutnr)
        {
            // read stays empty unless the whole body was read, because the catch returns read as
            // it stands. If anything throws after that, such as an invalid marker pattern, the
            // full uncut page is returned.
            string read = "";
            HttpWebResponse rp = null;
            try
            {
                //实例化HttpWebRequest
                HttpWebRequest rq = (HttpWebRequest)HttpWebRequest.Create(url);
                rq.Accept = "*/*";
                rq.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; GTB6; .NET CLR 2.0.50727; CIBA)";
                rq.Method = "GET";
                rq.ContentType = "application/x-www-form-urlencoded";
                // 12000 ms, so GetResponse gives up after 12 seconds and the method returns "".
                rq.Timeout = 12000;
                rq.Referer = rootUrl;
                rq.KeepAlive = true;
                rq.UseDefaultCredentials = true;
                // A new container is made on every call, so cookies set by the server's reply are
                // dropped when the method returns.
                CookieContainer dd = new CookieContainer();
                // An empty string leaves CookieContainer unset and the request goes out with no
                // cookies. A null string throws inside the try, so the result is "".
                if(cookie!="")
                {
                    // Each ';'-separated piece goes to SetCookies as its own cookie for rootUrl,
                    // so "a=1;b=2" becomes two cookies. They are only sent when url's host matches
                    // rootUrl's domain.
                    string[] ls=cookie.Split(";".ToCharArray());
                    foreach (string d in ls)
                    {
                        dd.SetCookies(new Uri(rootUrl), d);
                    }
                    rq.CookieContainer = dd;
                }
                rp = (HttpWebResponse)rq.GetResponse();
                Stream rps = rp.GetResponseStream();
                // Under .NET Framework, Encoding.Default is the system ANSI code page. An empty or
                // unknown webCode falls back to it instead of failing.
                Encoding ed = Encoding.Default;
                if (webCode != string.Empty)
                {
                    try
                    {
                        ed = Encoding.GetEncoding(webCode);
                    }
                    catch
                    {
                        ed = Encoding.Default;
                    }
                }
                StreamReader rpsr = new StreamReader(rps, ed);
                read = rpsr.ReadToEnd();
                rpsr.Close();
                rpsr.Dispose();
                // Trace of the first pattern on "a\r\n  b": [\r\n] takes "\r" and [\s]+ takes "\n
                // ", giving "ab". The next pattern drops any "\n" left alone, but a lone "\r"
                // before a non-space stays. The two Replace calls then work on literal text:
                // backslash-r-backslash-n is removed and backslash-quote becomes a plain quote.
                if (IsCutnr == true)
                {
                    //去除回车
                    read = Regex.Replace(read, @"([\r\n])[\s]+", "", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    read = Regex.Replace(read, @"\n", "", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    read = read.Replace("\\r\\n", "");
                    read = read.Replace("\\\"", "\"");
                }
                // Both markers must be non-empty, and they go into the pattern unescaped, so
                // characters like "(" or "." act as regex syntax. The lazy group takes text from
                // the first startPos up to the next endPos. With "<b>x</b><b>y</b>" and markers
                // "<b>" and "</b>", the result is "x". If nothing matches, the whole page is kept.
                if (startPos != "" && endPos != "")
                {
                    string regEx = "" + startPos + "(?<title>[\\s\\S]+?)" + endPos + "";
                    Match m = Regex.Match(read, regEx);
                    if (m.Success)
                    {
                        read = m.Groups["title"].Value;
                    }
                }
            }
            catch (System.Exception)
            {
                if (rp != null)
                {
                    rp.Close();
                }
            }
            return read;
        }
        /// <summary>
        /// 获取页面HTML代码
        /// </summary>
        /// <param name="url">页面路径</param>
        /// <param name="webCode">字符编码</param>
        public string GetHtml(string url, string webCode, CookieContainer cookie,string startPos, string endPos, bool IsCutnr,bool referer)
        {
            // The caller owns the container: the request sends what it holds for url, and cookies
            // set in the reply are added to it. Reusing the container from LoginData or PostData
            // therefore keeps a logged-in session. Errors are swallowed as in the other overload.
            string read = "";
            HttpWebResponse rp = null;
            try
            {
                Encoding encoding = Encoding.Default;
                //实例化HttpWebRequest
                HttpWebRequest rq = (HttpWebRequest)HttpWebRequest.Create(url);
                rq.Accept = "*/*";
                rq.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; GTB6; .NET CLR 2.0.50727; CIBA)";
                rq.Method = "GET";
                rq.ContentType = "application/x-www-form-urlencoded";
                rq.Timeout = 12000;
                rq.CookieContainer = cookie;
                if (referer==true)
                {
                    // When asked for, the Referer is the requested page's own address.
                    rq.Referer = url;
                }
                rq.KeepAlive = true;
                rq.UseDefaultCredentials = true;
                rp = (HttpWebResponse)rq.GetResponse();
                Stream rps = rp.GetResponseStream();
                if (webCode != string.Empty)
                {
                    try
                    {
                        encoding = Encoding.GetEncoding(webCode);
                    }
                    catch
                    {
                        encoding = Encoding.Default;
                    }
                }
                StreamReader rpsr = new StreamReader(rps, encoding);
                read = rpsr.ReadToEnd();
                rpsr.Close();
                rpsr.Dispose();
                // Line-break removal and the marker cut behave exactly as in the string-cookie
                // overload.
                if (IsCutnr == true)
                {
                    //去除回车
                    read = Regex.Replace(read, @"([\r\n])[\s]+", "", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    read = Regex.Replace(read, @"\n", "", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    read = read.Replace("\\r\\n", "");
                    read = read.Replace("\\\"", "\"");
                }
                if (startPos != "" && endPos != "")
                {
                    string regEx = "" + startPos + "(?<title>[\\s\\S]+?)" + endPos + "";
                    Match m = Regex.Match(read, regEx);
                    if (m.Success)
                    {
                        read = m.Groups["title"].Value;
                    }
                }
            }
            catch (System.Exception)
            {
                if (rp != null)
                {
                    rp.Close();
                }
            }
            return read;
        }

        #endregion



        #region 模拟登录

        /// <summary>
        /// 发送post数据
        /// </summary>
        /// <param name="rootUrl">来源地址</param>
        /// <param name="postUrl">发送地址</param>
        /// <param name="cookieHead">cookie</param>
        /// <param name="encoding">字符编码</param>
        /// <param name="data">数据</param>
        public string PostData(string rootUrl, string postUrl, string cookieHead, string encoding,string data)
        {
            // Unlike GetHtml, there is no empty check and no try here. An unparsable cookie piece,
            // an unknown encoding name or a failed request throws to the caller.
            CookieContainer myCookie = new CookieContainer();
            string[] cs = cookieHead.Split(";".ToCharArray());
            foreach (string ck in cs)
            {
                myCookie.SetCookies(new Uri(rootUrl),ck);
            }
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(postUrl);
            // ContentLength must be the byte count in the chosen encoding, not the character
            // count. For example, "名=x" is 3 characters but 5 bytes in UTF-8.
            byte[] bs = Encoding.GetEncoding(encoding).GetBytes(data);
            request.Method = "POST";
            request.Accept = "*/*";
            request.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; GTB6; .NET CLR 2.0.50727; CIBA)";
            request.Referer = rootUrl;
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = bs.Length;
            request.CookieContainer = myCookie;
            request.KeepAlive = true;
            request.UseDefaultCredentials = true;
            // The body has to be written and its stream closed before GetResponse. Writing a
            // different number of bytes than ContentLength declares makes the request fail.
            Stream reqstream = request.GetRequestStream();
            reqstream.Write(bs, 0, bs.Length);
            reqstream.Close();
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            // The reply is decoded with the same encoding used for the body. The default
            // HttpWebRequest timeout applies, since none is set.
            StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(encoding));
            string retString = sr.ReadToEnd();
            sr.Close();
            response.Close();
            request.Abort();

            return retString;

        }

        /// <summary>
        /// 发送post数据
        /// </summary>
        /// <param name="url">发送地址</param>
        /// <param name="cookieHead">cookie</param>
        /// <param name="encoding">字符编码</param>
        /// <param name="data">数据</param>
        public string PostData(string url, CookieContainer cookieHead, string encoding, string data,bool referer)
        {
            // data is sent exactly as given under a form-urlencoded content type, so it must
            // already be encoded, e.g. "user=a&pwd=b". Any cookies the reply sets, such as a
            // session id after login, are stored in cookieHead for later calls.
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
            byte[] bs = Encoding.GetEncoding(encoding).GetBytes(data);
            request.Method = "POST";
            request.Accept = "*/*";
            request.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; GTB6; .NET CLR 2.0.50727; CIBA)";
            if (referer == true)
            {
                request.Referer = url;
            }
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = bs.Length;
            request.CookieContainer = cookieHead;
            request.KeepAlive = true;
            request.UseDefaultCredentials = true;
            Stream reqstream = request.GetRequestStream();
            reqstream.Write(bs, 0, bs.Length);
            reqstream.Close();
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(encoding));
            string retString = sr.ReadToEnd();
            sr.Close();
            response.Close();
            request.Abort();

            return retString;

        }

        #endregion

        #region 登录

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="url">登录地址</param>
        /// <param name="myCookie">cookie</param>
        /// <param name="encoding">编码</param>
        public string LoginData(string url, CookieContainer myCookie, string encoding,bool referer)
        {
            
            // Besides returning the page text, this GET fills myCookie with whatever the server
            // sets. A GetImg or PostData call given the same container then presents the same
            // session.
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
            request.Method = "GET";
            request.Accept = "*/*";
            request.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; GTB6; .NET CLR 2.0.50727; CIBA)";           
            request.CookieContainer = myCookie;
            if (referer == true)
            {
                request.Referer = url;
            }
            request.ContentType = "application/x-www-form-urlencoded";
            
            request.KeepAlive = true;
            request.UseDefaultCredentials = true;
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            // An unknown encoding name throws here, after the response has been opened; there is
            // no fallback to Encoding.Default.
            StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(encoding));
            string retString = sr.ReadToEnd();
            sr.Close();
            response.Close();
            request.Abort();
            return retString;
        }

        #endregion

        #region 下载验证码

        /// <summary>
        /// 下载验证码
        /// </summary>
        /// <param name="url">验证码地址</param>
        /// <param name="encoding">编码</param>
        /// <param name="myCookie">获取cookie</param>
        public System.Drawing.Image GetImg(string url, string encoding, CookieContainer myCookie)
        {
            System.Drawing.Image img = null;
            // The image is requested with the cookies myCookie holds, and any cookie the image
            // reply sets is added to it.
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
            request.Credentials = CredentialCache.DefaultCredentials;
            request.CookieContainer = myCookie;
            request.Accept = "*/*";
            request.Method = "GET";
            request.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; GTB6; .NET CLR 2.0.50727; CIBA)";
            request.ContentType = "application/x-www-form-urlencoded";
            request.KeepAlive = true;
            request.UseDefaultCredentials = true;
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            System.IO.Stream stream = response.GetResponseStream();
            // The image is decoded directly from the network stream. A body in an unsupported
            // image format makes FromStream throw ArgumentException to the caller.
            img = Image.FromStream(stream);
            StreamReader sr = new StreamReader(stream, Encoding.GetEncoding(encoding));
            string retString = sr.ReadToEnd();
            // The caller gets a copy, so the response can be closed: an image read from a stream
            // needs that stream for as long as it lives.
            System.Drawing.Image copy = new Bitmap(img);
            img.Dispose();
            response.Close();
            return copy;
        }

        #endregion









        #region 通用方法


        /// <summary>
        /// 匹配标签
        /// </summary>
        public List<string> GetLabelkey(string param)
        {
            
            //取采集参数
            List<string> keys = new List<string>();
            // Bracketed tokens are matched with their brackets kept, so "a[title]b[body]" gives
            // "[title]" and "[body]", in order and with duplicates kept. "[]" is skipped because
            // at least one character is required. "[a[b]" comes back whole because "[" is allowed
            // inside.
            string Labelkeys = "(?<key>\\[[^\\]]+\\])";
            MatchCollection Matchkeys = Regex.Matches(param, Labelkeys);
            foreach (Match m in Matchkeys)
            {
                if (m.Success)
                {
                    keys.Add(m.Groups["key"].Value);
                }
            }
            return keys;
        }

        /// <summary>
        /// 匹配数据
        /// </summary>
        /// <param name="param">要匹配数据</param>
        /// <param name="pattern">匹配表达式</param>
        public string GetString(string param, string pattern)
        {
            // Only the first match counts, and its group 1 is returned. A pattern with no group 1
            // yields "" on a match. With no match, the input comes back unchanged.
            Match m = Regex.Match(param, pattern);
            if (m.Success)
            {
                return m.Groups[1].Value;
                
            }
            return param;
        }

        /// <summary>
        /// pattern must define named groups "name" and "id"; a missing group gives "". A match with
        /// name "&amp;nbsp;News" and id "5" becomes "News  [id=5]", with two spaces. Only
        /// "&amp;nbsp;" is removed; other entities stay.
        /// </summary>
        public List<string> GetStrings(string param, string pattern)
        {
            //匹配名字和ID
            List<string> catLists = new List<string> { };
            MatchCollection catList = Regex.Matches(param, pattern);
            foreach (Match c in catList)
            {
                if (c.Success)
                {
                    catLists.Add(c.Groups["name"].Value.Replace("&nbsp;", "") + "  [id=" + c.Groups["id"].Value + "]");
                }
            }
            return catLists;
        }


        /// <summary>
        /// pattern must define named groups "value" and "key". Each ListItem gets the value capture
        /// first and the key capture second, one per match in text order. No match gives an empty
        /// list.
        /// </summary>
        public List<ListItem> GetParam(string param, string pattern)
        {
            List<ListItem> catLists = new List<ListItem> { };
            MatchCollection catList = Regex.Matches(param, pattern);
            ListItem item = null;
            foreach (Match c in catList)
            {
                if (c.Success)
                {
                    
                     item = new ListItem(c.Groups["value"].Value, c.Groups["key"].Value) ;
                     catLists.Add(item);
                }
            }
            return catLists;
        }
        #endregion
    }
}
