/*
 * Builds and sends one configured HTTP request per action and keeps the reply on the object. Run
 * picks GetHtml or GetImage for GET. For POST it first joins PostString into a form body, then
 * calls PostHtml or PostHtml_Re_image. Each of those four resolves shared-variable placeholders
 * through Replace_Para_Lable, appends QueryString to the path and applies HeaderPara through
 * Set_Header. It then scans the reply headers to copy cookies into the caller's container, detect
 * gzip and pick a text encoding. Text lands in RE_html and images in RE_image, and
 * PublicParameters must be set, as Run does, before any placeholder can be resolved.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using System.Drawing;
using System.IO.Compression;
using System.Xml;

namespace HTTP_Watch
{
    /// <summary>
    /// Holds one recorded request's settings plus the results of its last run. The same instance is
    /// reused, so each run overwrites RE_html, RE_image and possibly the Is_image and Is_text
    /// flags.
    /// </summary>
    public class action
    {
        /// <summary>
        /// Identifier matched by actions.FindById and actions.DeleteById; nothing in this class
        /// checks it for uniqueness.
        /// </summary>
        public int id;
        /// <summary>
        /// Root element of ChuLi_0, created and attached in the constructor, so anything appended
        /// here becomes part of that document.
        /// </summary>
        public XmlElement ChuLi;

        public string Host = "";
        /// <summary>
        /// Path after the host, such as /search; a query built from QueryString is appended after
        /// it.
        /// </summary>
        public string Url = "";
        /// <summary>
        /// Applied after Set_Header runs, so it overrides any Referer entry in HeaderPara.
        /// </summary>
        public string Refere = "";
        /// <summary>
        /// Run acts only on the exact uppercase strings GET and POST; the request methods also copy
        /// it, uppercased, into HttpWebRequest.Method.
        /// </summary>
        public string Request_Type = "";
        /// <summary>
        /// Body name of the system default encoding. It encodes POST bodies and decodes replies
        /// whose Content-Type names no charset.
        /// </summary>
        public string HTML_Default_charset = Encoding.Default.BodyName;
        public string Out_HeaderString = "";
        /// <summary>
        /// Header name/value pairs fed through Set_Header; the constructor seeds defaults, and
        /// names with no special case are added verbatim.
        /// </summary>
        public ParaList HeaderPara = new ParaList();
        /// <summary>
        /// Pairs joined as key=value with &amp; in index order and appended to Url after a question
        /// mark; placeholders in them are resolved after joining.
        /// </summary>
        public ParaList QueryString = new ParaList();
        /// <summary>
        /// Form fields that Run joins into the POST body; when there are none, Run keeps its
        /// postdata argument instead.
        /// </summary>
        public ParaList PostString = new ParaList();


        public XmlDocument ChuLi_0 = new XmlDocument();

        /// <summary>
        /// Chooses the image path in Run. The image methods set it to false and Is_text to true
        /// when a request fails, so the next Run takes the text path.
        /// </summary>
        public bool Is_image = false;
        public bool Is_text = false;
        /// <summary>
        /// Trimmed reply text from the last text request, or the exception text when GetHtml or an
        /// image request fails.
        /// </summary>
        public string RE_html = "";
        /// <summary>
        /// Last decoded image; set to null after any failed or non-OK image request.
        /// </summary>
        public Image RE_image = null;
        /// <summary>
        /// Location header minus its first character, filled only when a POST runs with GetLocation
        /// true.
        /// </summary>
        public string Post_Re_Location = "";
        /// <summary>
        /// Final response URI after any redirects, filled only when a POST runs with
        /// Response_AbsoluteUri true.
        /// </summary>
        public string Post_Re_URI = "";

        /// <summary>
        /// Lookup table for placeholders, assigned by Run. Calling GetHtml or GetImage directly on
        /// text with placeholders before any Run dereferences null.
        /// </summary>
        public PublicParas PublicParameters = null;

        /// <summary>
        /// Seeds HeaderPara with default browser-like headers and creates the ChuLi document root.
        /// </summary>
        public action()
        {
            //自动填写头部分必须按照顺序且使用原始大小写

            HeaderPara.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 2.0.50727; .NET CLR 3.0.04506.648; .NET CLR 3.5.21022)");
            HeaderPara.Add("Accept", "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/msword, application/vnd.ms-excel, application/xaml+xml, application/vnd.ms-xpsdocument, application/x-ms-xbap, application/x-ms-application, application/x-shockwave-flash, */*");
            HeaderPara.Add("Accept-Encoding", "gzip, deflate");
            HeaderPara.Add("Accept-Language", "zh-cn");
            // Sent as a literal header named AutoRedirect. Redirect handling comes only from the
            // AllowAutoRedirect argument of Run, and the KeepAlive entry below is likewise just a
            // header line.
            HeaderPara.Add("AutoRedirect", "true");
            HeaderPara.Add("KeepAlive", "true");
            HeaderPara.Add("Pragma", "no-cache");
            HeaderPara.Add("UA-CPU", "x86");


            // An XmlDocument accepts only one root element, so this append works once per
            // instance.
            ChuLi = ChuLi_0.CreateElement("ChuLi");
            ChuLi_0.AppendChild(ChuLi);
        }

        /// <summary>
        /// Returns only a label: image or text for the branch taken, or an empty string when
        /// Request_Type is neither GET nor POST, including lowercase get or post. The reply itself
        /// is read from RE_html or RE_image. The label follows the branch, not the outcome, so a
        /// failed image request still returns image.
        /// </summary>
        public string Run(bool AllowAutoRedirect, CookieContainer cookies, string postdata, PublicParas pps)
        {
            // Must be set before the request methods run, since Replace_Para_Lable looks names up
            // here.
            PublicParameters = pps;

            string html = "";
            
            switch (Request_Type)
            {
                case "GET":
                    if (Is_image)
                    {
                        // The image lands in RE_image, or the error text in RE_html if the request
                        // fails.
                        GetImage(AllowAutoRedirect, cookies);
                        html = "image";
                    }
                    else
                    {
                        // The page text, or the exception text on failure, lands in RE_html.
                        GetHtml(AllowAutoRedirect, cookies);
                        html = "text";
                    }
                    break;
                case "POST":
                    // Rebuilds postdata from PostString, discarding the argument when at least one
                    // field exists. Example: fields user=a and pw=b give user=a&pw=b; with no
                    // fields the argument passes through unchanged.
                    for (int i = 0; i < PostString.Count; i++)
                    {
                        string key = PostString.GetKey(i).ToString();
                        string value = PostString._GetValueByKey(key).ToString();
                        if (i == 0)
                        {
                            postdata = "" + key + "=" + value + "";
                        }
                        else
                        {
                            postdata = "" + postdata + "&" + key + "=" + value + "";
                        }
                    }

                    if (Is_image)
                    {
                        // Both capture flags are false, so Location and final URI are not recorded
                        // on this path.
                        PostHtml_Re_image(AllowAutoRedirect, cookies, postdata, false, false);
                        html = "image";
                    }
                    else
                    {
                        PostHtml(AllowAutoRedirect, cookies, postdata, false, false);
                        html = "text";
                    }
                    break;
                default:
                    break;
            }
            return html;
        }


        /// <summary>
        /// Replaces each brace-delimited placeholder with the value of the PublicPara of that exact
        /// name. Example: with page set to 3, /list/ followed by a placeholder naming page becomes
        /// /list/3. The first match replaces every copy of that placeholder, and later matches of
        /// the same name find nothing left. Text without placeholders never touches
        /// PublicParameters. An unknown name makes FindByParaName return null, and reading
        /// pp.ParaValue then throws NullReferenceException.
        /// </summary>
        private string Replace_Para_Lable(string aa)
        {
            // The name runs up to the first closing brace and may be empty.
            MatchCollection Mc = System.Text.RegularExpressions.Regex.Matches(aa, @"{全局变量:(?<ParaName>[^\}]*?)}");
            if (Mc.Count > 0)
            {
                foreach (System.Text.RegularExpressions.Match mch in Mc)
                {
                    string ParaName = mch.Groups["ParaName"].Value;
                    PublicPara pp = PublicParameters.FindByParaName(ParaName);
                    aa = aa.Replace("{全局变量:" + ParaName + "}", pp.ParaValue);
                }
            }
            return aa;
        }

        /// <summary>
        /// Sends a GET built from Host, Url and QueryString and returns the trimmed reply text,
        /// also stored in RE_html. On any failure inside the try it returns an empty string while
        /// RE_html holds the exception text. Errors raised before the try, from placeholders or
        /// headers, propagate to the caller.
        /// </summary>
        public string GetHtml(bool AllowAutoRedirect, CookieContainer cookies)
        {
            //获取HTML变量初始化
            string html = "";
            HttpWebRequest http = null;
            // Fallback encoding, replaced later if the reply's Content-Type carries a charset.
            Encoding coding = System.Text.Encoding.GetEncoding(HTML_Default_charset);
            string hostname = Replace_Para_Lable(Host);
            string URL = Replace_Para_Lable(Url);
            string querystr = "";



            //进行请求var类型数据串联
            for (int i = 0; i < QueryString.Count; i++)
            {
                // Example: QueryString pairs a=1 then b=2 build a=1&b=2, and Url /p becomes
                // /p?a=1&b=2.
                string key = QueryString.GetKey(i).ToString();
                string value = QueryString._GetValueByKey(key).ToString();
                if (i == 0)
                {
                    querystr = "" + key + "=" + value + "";
                }
                else
                {
                    querystr = "" + querystr + "&" + key + "=" + value + "";
                }
            }
            if (querystr != "")
            {
                // Placeholders inside keys or values are resolved here, after joining.
                URL = "" + URL + Replace_Para_Lable("?" + querystr);
            }

            // The scheme is always http; Host supplies the name and any port.
            http = (HttpWebRequest)HttpWebRequest.Create("http://" + hostname + URL);
            // Clears the header collection so only HeaderPara entries and the properties set below
            // are sent.
            http.Headers.Clear();

            // Set_Header runs outside the try, so a bad If-Modified-Since or Content-Length value
            // throws out of this method.
            Set_Header(http);

            http.Method = Request_Type.ToUpper();
            http.AllowAutoRedirect = AllowAutoRedirect;
            // With a container attached, HttpWebRequest itself sends matching cookies and stores
            // response cookies. The loop below adds cookies from Set-Cookie headers on top of
            // that.
            http.CookieContainer = cookies;
            try
            {
                // Overrides any Referer set from HeaderPara; a rejected value is ignored so the
                // request still goes out.
                http.Referer = Refere;
            }
            catch
            {
            }

            HttpWebResponse httpr = null;
            StreamReader httpreader = null;
            try
            {

                // GetResponse throws WebException for error statuses and network failures, which
                // lands in the catch and puts the exception text in RE_html.
                httpr = (HttpWebResponse)http.GetResponse();

                // zhuangtai records whether the body is gzip-compressed; charset stays empty
                // unless Content-Type names one.
                int k = 0;
                bool zhuangtai = false;
                string charset = "";
                // Walks the headers by index and compares names case-sensitively, so only the
                // exact spellings Set-Cookie, Content-Encoding and Content-Type are acted on.
                while (k < httpr.Headers.Count)
                {
                    if (httpr.Headers.Keys[k] == "Set-Cookie")
                    {
                        if (httpr.Headers.GetValues(k).LongLength > 0)
                        {
                            long i = httpr.Headers.GetValues(k).LongLength;
                            for (int ss = 0; ss < i; ss++)
                            {
                                string tx = httpr.Headers.GetValues(k)[ss];
                                try
                                {
                                    string[] arrays = tx.Split(';');
                                    // A value with no semicolon has no arrays[1]. The resulting
                                    // IndexOutOfRangeException is swallowed by the inner catch,
                                    // and only that cookie is skipped without stopping the header
                                    // loop.
                                    if (arrays[1].ToLower().Contains("path="))
                                    {
                                        string[] arrays1 = arrays[0].Split('=');
                                        if (arrays1.Length > 1)
                                        {
                                            int t = arrays[0].IndexOf("=");
                                            // The name is the text before the first equals sign
                                            // and the value everything after it, so a=b=c gives
                                            // name a and value b=c. The stored cookie is scoped to
                                            // the request host and root path, whatever path the
                                            // header named.
                                            Cookie c = new Cookie(arrays1[0].Trim(), arrays[0].Substring(t + 1, arrays[0].Length - t - 1));
                                            c.Domain = hostname;
                                            c.Path = "/";
                                            cookies.Add(c);
                                        }
                                    }
                                    else
                                    {
                                        // Without a path attribute, the whole header text is
                                        // handed to the container to parse against the host URI.
                                        cookies.SetCookies(new Uri("http://" + hostname), tx);
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                    if (httpr.Headers.Keys[k] == "Content-Encoding")
                    {
                        if (httpr.Headers.GetValues(k).LongLength > 0)
                        {
                            // Only the first value is checked, and only gzip switches to
                            // decompression; other encodings are read as received.
                            if (httpr.Headers.GetValues(k)[0].ToLower() == "gzip")
                            {
                                zhuangtai = true;
                            }
                        }
                    }
                    if (httpr.Headers.Keys[k] == "Content-Type")
                    {
                        if (httpr.Headers.GetValues(k).LongLength > 0)
                        {
                            string tt = httpr.Headers.GetValues(k)[0].ToLower();
                            if (tt != "")
                            {
                                // Captures everything after charset= to the end of the header.
                                // Example: text/html; charset="UTF-8" is lowercased, matched as
                                // "utf-8", then loses its quotes to give utf-8.
                                MatchCollection tts = System.Text.RegularExpressions.Regex.Matches(tt, @"(?<=charset=)([\s\S].*)");
                                if (tts.Count > 0)
                                {
                                    charset = tts[0].Value.Replace("\"", "").Replace(" ", "").ToLower();
                                    // Any name containing both utf and 8, such as utf8, is
                                    // normalised to utf-8 so GetEncoding accepts it.
                                    if (charset.IndexOf("utf") > -1 && charset.IndexOf("8") > -1)
                                    {
                                        charset = "utf-8";
                                    }
                                }
                            }
                        }
                    }
                    k++;
                }
                // An empty charset keeps the fallback encoding from HTML_Default_charset.
                if (charset != "")
                {
                    // An unknown charset name makes GetEncoding throw, which the catch turns into
                    // exception text in RE_html.
                    coding = System.Text.Encoding.GetEncoding(charset);
                }

                if (zhuangtai == true)
                { //gzip发送和返回的
                    // The decompressor wraps the raw stream, so bytes are inflated before the
                    // StreamReader applies the chosen encoding.
                    Stream httprss = new GZipStream(httpr.GetResponseStream(), CompressionMode.Decompress);
                    httpreader = new StreamReader(httprss, coding);
                    html = httpreader.ReadToEnd().Trim();
                    httpreader.Close();
                    httprss.Close();
                }
                else
                {
                    httpreader = new StreamReader(httpr.GetResponseStream(), coding);
                    html = httpreader.ReadToEnd().Trim();
                    httpreader.Close();
                }
                if (httpr != null)
                {
                    httpr.Close();
                }
                RE_html = html;

            }

            catch (Exception er)
            {
                if (httpr != null)
                {
                    httpr.Close();
                }
                if (httpreader != null)
                {
                    httpreader.Close();
                }
                // The returned html stays empty, so a caller can tell failure from success only
                // through RE_html.
                RE_html = er.ToString();
            }
            finally
            {
                // Abort also runs after success, releasing the request's connection in every case.
                http.Abort();
            }
            return html;
        }

        /// <summary>
        /// Sends the request with postdata as its body and returns the trimmed reply text, also
        /// stored in RE_html. Unlike GetHtml, a failure inside the try leaves RE_html empty instead
        /// of holding the exception text. GetLocation and Response_AbsoluteUri optionally capture
        /// the Location header and the final URI.
        /// </summary>
        private string PostHtml(bool AllowAutoRedirect, CookieContainer cookies, string postdata, bool GetLocation, bool Response_AbsoluteUri)
        {
            //获取HTML变量初始化
            string html = "";
            HttpWebRequest http = null;

            //编码格式
            Encoding coding = Encoding.GetEncoding(HTML_Default_charset);

            string hostname = Replace_Para_Lable(Host);
            string URL = Replace_Para_Lable(Url);
            string querystr = "";

            for (int i = 0; i < QueryString.Count; i++)
            {
                string key = QueryString.GetKey(i).ToString();
                string value = QueryString._GetValueByKey(key).ToString();
                if (i == 0)
                {
                    querystr = "" + key + "=" + value + "";
                }
                else
                {
                    querystr = "" + querystr + "&" + key + "=" + value + "";
                }
            }
            if (querystr != "")
            {
                URL = "" + URL + Replace_Para_Lable("?" + querystr);
            }

            // The body's placeholders are resolved here, so form fields joined by Run can carry
            // shared variables.
            postdata = Replace_Para_Lable(postdata);
            http = (HttpWebRequest)HttpWebRequest.Create("http://" + hostname + URL);
            http.Headers.Clear();

            Set_Header(http);

            // Uses Request_Type, so this method sends whatever method is configured.
            http.Method = Request_Type.ToUpper();
            http.AllowAutoRedirect = AllowAutoRedirect;
            http.CookieContainer = cookies;
            try
            {
                http.Referer = Refere;
            }
            catch
            {
            }

            HttpWebResponse httpr = null;
            StreamReader httpreader = null;
            // Body bytes always use the default charset, never the reply's. With UTF-8, a
            // one-character value such as é becomes two bytes.
            byte[] data = coding.GetBytes(postdata);
            try
            {
                // ContentLength is the byte count, not the character count, and it overrides any
                // Content-Length from HeaderPara; a=1&b=2 gives 7.
                http.ContentLength = data.Length;

                // The body must be written and its stream closed before GetResponse is called.
                Stream newStream = http.GetRequestStream();
                newStream.Write(data, 0, data.Length);
                newStream.Close();

                httpr = (HttpWebResponse)http.GetResponse();

                int k = 0;
                bool zhuangtai = false;
                string charset = "";
                while (k < httpr.Headers.Count)
                {
                    if (httpr.Headers.Keys[k] == "Set-Cookie")
                    {
                        if (httpr.Headers.GetValues(k).LongLength > 0)
                        {
                            long i = httpr.Headers.GetValues(k).LongLength;
                            for (int ss = 0; ss < i; ss++)
                            {
                                string tx = httpr.Headers.GetValues(k)[ss];
                                try
                                {
                                    string[] arrays = tx.Split(';');
                                    if (arrays[1].ToLower().Contains("path="))
                                    {
                                        string[] arrays1 = arrays[0].Split('=');
                                        if (arrays1.Length > 1)
                                        {
                                            int t = arrays[0].IndexOf("=");
                                            Cookie c = new Cookie(arrays1[0].Trim(), arrays[0].Substring(t + 1, arrays[0].Length - t - 1));
                                            c.Domain = hostname;
                                            c.Path = "/";
                                            cookies.Add(c);
                                        }
                                    }
                                    else
                                    {
                                        // Unlike the other methods, only the name=value segment
                                        // before the first semicolon is passed on, so the cookie's
                                        // other attributes are dropped.
                                        cookies.SetCookies(new Uri("http://" + hostname), arrays[0]);
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                    if (httpr.Headers.Keys[k] == "Content-Encoding")
                    {
                        if (httpr.Headers.GetValues(k).LongLength > 0)
                        {
                            if (httpr.Headers.GetValues(k)[0].ToLower() == "gzip")
                            {
                                zhuangtai = true;
                            }
                        }
                    }
                    if (httpr.Headers.Keys[k] == "Content-Type")
                    {
                        if (httpr.Headers.GetValues(k).LongLength > 0)
                        {
                            string tt = httpr.Headers.GetValues(k)[0].ToLower();
                            if (tt != "")
                            {
                                MatchCollection tts = System.Text.RegularExpressions.Regex.Matches(tt, @"(?<=charset=)([\s\S].*)");
                                if (tts.Count > 0)
                                {
                                    charset = tts[0].Value.Replace("\"", "").Replace(" ", "").ToLower();
                                    if (charset.IndexOf("utf") > -1 && charset.IndexOf("8") > -1)
                                    {
                                        charset = "utf-8";
                                    }
                                }
                            }
                        }
                    }
                    k++;
                }
                // Same charset rule as GetHtml.
                if (charset != "") coding = System.Text.Encoding.GetEncoding(charset);
                if (GetLocation)
                {
                    // Without a Location header, Get returns null and the Length check throws,
                    // which the catch turns into an empty result. Example: /next is stored as
                    // next.
                    Post_Re_Location = httpr.Headers.Get("Location");
                    if (Post_Re_Location.Length > 1) Post_Re_Location = Post_Re_Location.Substring(1, Post_Re_Location.Length - 1);
                }
                if (Response_AbsoluteUri)
                {
                    // After automatic redirects this is the last URI reached, not the one
                    // requested.
                    Post_Re_URI = httpr.ResponseUri.AbsoluteUri;
                }

                if (zhuangtai == true)
                { //gzip发送和返回的
                    Stream httprss = new GZipStream(httpr.GetResponseStream(), CompressionMode.Decompress);
                    httpreader = new StreamReader(httprss, coding);
                    html = httpreader.ReadToEnd().Trim();
                    httpreader.Close();
                    httprss.Close();
                }
                else
                {
                    httpreader = new StreamReader(httpr.GetResponseStream(), coding);
                    html = httpreader.ReadToEnd().Trim();
                    httpreader.Close();
                }

                if (httpr != null)
                {
                    httpr.Close();
                }



            }

            catch (Exception)
            {
                if (httpr != null)
                {
                    httpr.Close();
                }
                if (httpreader != null)
                {
                    httpreader.Close();
                }
            }
            finally
            {
                http.Abort();
            }

            // Also runs after the catch, so a failed post leaves RE_html empty.
            RE_html = html;
            return html;
        }

        /// <summary>
        /// Sends the same kind of request as PostHtml but decodes the reply body as an image, which
        /// is stored in RE_image and returned. No charset is read, since the body is binary.
        /// Failures put the exception text in RE_html, set Is_text to true and set Is_image to
        /// false.
        /// </summary>
        private Image PostHtml_Re_image(bool AllowAutoRedirect, CookieContainer cookies, string postdata, bool GetLocation, bool Response_AbsoluteUri)
        {
            //获取HTML变量初始化
            HttpWebRequest http = null;
            // Placeholders in Host, Url, query and body are resolved the same way as in the text
            // methods.
            string hostname = Replace_Para_Lable(Host);
            string URL = Replace_Para_Lable(Url);
            string querystr = "";
            Encoding coding = Encoding.GetEncoding(HTML_Default_charset);
            Image img1 = null;//img这个变量就是响应过来的图片数据;
            Bitmap b = null;


            for (int i = 0; i < QueryString.Count; i++)
            {
                string key = QueryString.GetKey(i).ToString();
                string value = QueryString._GetValueByKey(key).ToString();
                if (i == 0)
                {
                    querystr = "" + key + "=" + value + "";
                }
                else
                {
                    querystr = "" + querystr + "&" + key + "=" + value + "";
                }
            }
            if (querystr != "")
            {
                URL = "" + URL + Replace_Para_Lable("?" + querystr);
            }
            postdata = Replace_Para_Lable(postdata);
            http = (HttpWebRequest)HttpWebRequest.Create("http://" + hostname + URL);
            http.Headers.Clear();

            Set_Header(http);

            http.Method = Request_Type.ToUpper();
            http.AllowAutoRedirect = AllowAutoRedirect;
            http.CookieContainer = cookies;
            try
            {
                http.Referer = Refere;
            }
            catch
            {
            }

            HttpWebResponse httpr = null;
            StreamReader httpreader = null;
            // Encoded with the default charset and sent with its exact byte count, as in PostHtml.
            byte[] data = coding.GetBytes(postdata);
            try
            {
                http.ContentLength = data.Length;

                Stream newStream = http.GetRequestStream();
                newStream.Write(data, 0, data.Length);
                newStream.Close();


                httpr = (HttpWebResponse)http.GetResponse();

                int k = 0;
                bool zhuangtai = false;
                string charset = "";
                // Same header walk as the text methods without the Content-Type step, since image
                // bytes need no charset.
                while (k < httpr.Headers.Count)
                {
                    if (httpr.Headers.Keys[k] == "Set-Cookie")
                    {
                        if (httpr.Headers.GetValues(k).LongLength > 0)
                        {
                            long i = httpr.Headers.GetValues(k).LongLength;
                            for (int ss = 0; ss < i; ss++)
                            {
                                string tx = httpr.Headers.GetValues(k)[ss];
                                try
                                {
                                    string[] arrays = tx.Split(';');
                                    if (arrays[1].ToLower().Contains("path="))
                                    {
                                        string[] arrays1 = arrays[0].Split('=');
                                        if (arrays1.Length > 1)
                                        {
                                            int t = arrays[0].IndexOf("=");
                                            Cookie c = new Cookie(arrays1[0].Trim(), arrays[0].Substring(t + 1, arrays[0].Length - t - 1));
                                            c.Domain = hostname;
                                            c.Path = "/";
                                            cookies.Add(c);
                                        }
                                    }
                                    else
                                    {
                                        cookies.SetCookies(new Uri("http://" + hostname), tx);
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                    if (httpr.Headers.Keys[k] == "Content-Encoding")
                    {
                        if (httpr.Headers.GetValues(k).LongLength > 0)
                        {
                            if (httpr.Headers.GetValues(k)[0].ToLower() == "gzip")
                            {
                                zhuangtai = true;
                            }
                        }
                    }

                    k++;
                }


                // Only an OK status is decoded. Any other status that GetResponse returns without
                // throwing, such as an unfollowed redirect, leaves img1 null.
                if (httpr.StatusCode != HttpStatusCode.OK)
                {
                    string cachePath = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
                    string filename = Url.Split('/')[Url.Split('/').Length - 1].ToString();
                    DirectoryInfo di = new DirectoryInfo(cachePath);
                    FileInfo[] fi = di.GetFiles();
                }
                else
                {
                    if (zhuangtai == true)
                    { //gzip发送和返回的
                        Stream httprss = new GZipStream(httpr.GetResponseStream(), CompressionMode.Decompress);//这个是GZip解压缩图片数据;

                        // Image.FromStream throws if the bytes are not a supported image, and the
                        // catch then records that as error text.
                        img1 = Image.FromStream(httprss);//把响应过来的图片数据字节流还原成图片;

                        b = new Bitmap(img1);
                        img1.Dispose();
                        httprss.Close();
                    }
                    else
                    {
                        // Uncompressed replies are decoded straight from the response stream.
                        img1 = Image.FromStream(httpr.GetResponseStream());//把响应过来的图片数据字节流还原成图片;

                        b = new Bitmap(img1);
                        img1.Dispose();
                    }

                }

                if (httpr != null)
                {
                    httpr.Close();
                }
            }
            catch (Exception er)
            {
                if (httpr != null)
                {
                    httpr.Close();
                }
                if (httpreader != null)
                {
                    httpreader.Close();
                }
                RE_html = er.ToString();
                // Switching the flags makes Run take the text path next time and points readers to
                // RE_html.
                Is_text = true;
                Is_image = false;
            }
            finally
            {
                http.Abort();
            }
            // Null after any failure or non-OK status, clearing the previous image.
            RE_image = b;
            return b;
        }

        /// <summary>
        /// GET counterpart of PostHtml_Re_image. It builds the URL like GetHtml and decodes an OK
        /// reply as an image into RE_image. On failure it records the exception text and switches
        /// the flags to text.
        /// </summary>
        public Image GetImage(bool AllowAutoRedirect, CookieContainer cookies)
        {
            //获取HTML变量初始化
            HttpWebRequest http;
            string hostname = Replace_Para_Lable(Host);
            string URL = Replace_Para_Lable(Url);
            string querystr = "";
            Image img1 = null;//img这个变量就是响应过来的图片数据;
            Bitmap b = null;

            //进行请求var类型数据串联
            for (int i = 0; i < QueryString.Count; i++)
            {
                string key = QueryString.GetKey(i).ToString();
                string value = QueryString._GetValueByKey(key).ToString();
                if (i == 0)
                {
                    querystr = "" + key + "=" + value + "";
                }
                else
                {
                    querystr = "" + querystr + "&" + key + "=" + value + "";
                }
            }

            if (querystr != "")
            {
                URL = "" + URL + Replace_Para_Lable("?" + querystr);
            }

            // Unlike the POST methods, no body is written, so GetResponse follows the header setup
            // directly.
            http = (HttpWebRequest)HttpWebRequest.Create("http://" + hostname + URL);
            http.Headers.Clear();


            Set_Header(http);


            http.Method = Request_Type.ToUpper();
            http.AllowAutoRedirect = AllowAutoRedirect;
            http.CookieContainer = cookies;
            try
            {
                http.Referer = Refere;
            }
            catch
            {
            }

            HttpWebResponse httpr = null;
            StreamReader httpreader = null;
            try
            {
                httpr = (HttpWebResponse)http.GetResponse();

                int k = 0;
                bool zhuangtai = false;
                // Same header walk as PostHtml_Re_image, with no charset step.
                while (k < httpr.Headers.Count)
                {
                    if (httpr.Headers.Keys[k] == "Set-Cookie")
                    {
                        if (httpr.Headers.GetValues(k).LongLength > 0)
                        {
                            long i = httpr.Headers.GetValues(k).LongLength;
                            for (int ss = 0; ss < i; ss++)
                            {
                                string tx = httpr.Headers.GetValues(k)[ss];
                                try
                                {
                                    string[] arrays = tx.Split(';');
                                    if (arrays[1].ToLower().Contains("path="))
                                    {
                                        string[] arrays1 = arrays[0].Split('=');
                                        if (arrays1.Length > 1)
                                        {
                                            int t = arrays[0].IndexOf("=");
                                            Cookie c = new Cookie(arrays1[0].Trim(), arrays[0].Substring(t + 1, arrays[0].Length - t - 1));
                                            c.Domain = hostname;
                                            c.Path = "/";
                                            cookies.Add(c);
                                        }
                                    }
                                    else
                                    {
                                        cookies.SetCookies(new Uri("http://" + hostname), tx);
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                    if (httpr.Headers.Keys[k] == "Content-Encoding")
                    {
                        if (httpr.Headers.GetValues(k).LongLength > 0)
                        {
                            if (httpr.Headers.GetValues(k)[0].ToLower() == "gzip")
                            {
                                zhuangtai = true;
                            }
                        }
                    }

                    k++;
                }


                // Same rule as the image POST: only OK is decoded.
                if (httpr.StatusCode != HttpStatusCode.OK)
                {
                    string cachePath = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
                    string filename = Url.Split('/')[Url.Split('/').Length - 1].ToString();
                    DirectoryInfo di = new DirectoryInfo(cachePath);
                    FileInfo[] fi = di.GetFiles();
                }
                else
                {
                    if (zhuangtai == true)
                    { //gzip发送和返回的
                        // Decompressed first, since Image.FromStream needs the plain image bytes.
                        Stream httprss = new GZipStream(httpr.GetResponseStream(), CompressionMode.Decompress);//这个是GZip解压缩图片数据;

                        img1 = Image.FromStream(httprss);//把响应过来的图片数据字节流还原成图片;

                        b = new Bitmap(img1);
                        img1.Dispose();
                        httprss.Close();
                    }
                    else
                    {
                        img1 = Image.FromStream(httpr.GetResponseStream());//把响应过来的图片数据字节流还原成图片;

                        b = new Bitmap(img1);
                        img1.Dispose();
                    }

                }

                if (httpr != null)
                {
                    httpr.Close();
                }
            }
            catch (Exception er)
            {
                if (httpr != null)
                {
                    httpr.Close();
                }
                if (httpreader != null)
                {
                    httpreader.Close();
                }
                RE_html = er.ToString();
                Is_text = true;
                Is_image = false;
            }
            finally
            {
                http.Abort();
            }
            // Null after any failure or non-OK status.
            RE_image = b;
            return b;
        }

        //设置HTTP的Header
        private void Set_Header(HttpWebRequest Http)
        {
            // Maps each HeaderPara entry to a request property or to Headers.Add. Headers that
            // HttpWebRequest restricts, such as Accept, User-Agent or Content-Type, must go
            // through their properties, because Headers.Add rejects them with ArgumentException.
            for (int s = 0; s < HeaderPara.Count; s++)
            {
                string key = HeaderPara.GetKey(s).ToString();
                string val = HeaderPara.GetByIndex(s).ToString();
                // Set on every pass to 60,000 ms; with an empty HeaderPara the library's default
                // timeout stays.
                Http.Timeout = 1000 * 60;
                switch (key)
                {
                    case "Accept":
                        Http.Accept = val;
                        break;
                    case "Connection":
                        if (val.ToLower() == "keep-alive")
                        {
                            Http.KeepAlive = true;
                            try
                            {
                                Http.Connection = "Keep-Alive";
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            // close becomes KeepAlive false. Any other value goes into Connection
                            // without a guard, so a rejected value throws out of Set_Header.
                            if (val.ToLower() == "close")
                                Http.KeepAlive = false;
                            else
                                Http.Connection = val;
                        }
                        break;
                    case "Proxy-Connection":
                        // Handled like Connection, except that values other than keep-alive or
                        // close are dropped.
                        if (val.ToLower() == "keep-alive")
                        {
                            Http.KeepAlive = true;
                            try
                            {
                                Http.Connection = "Keep-Alive";
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            if (val.ToLower() == "close")
                                Http.KeepAlive = false;
                        }
                        break;
                    case "Content-Length":
                        // Convert.ToInt64 throws on non-numeric text; for POST this value is later
                        // overwritten with the real body length.
                        Http.ContentLength = Convert.ToInt64(val);
                        break;
                    case "Content-Type":
                        Http.ContentType = val;
                        break;
                    case "Expect":
                        Http.Expect = val;
                        break;
                    case "If-Modified-Since":
                        if (val.IndexOf(";") > 0)
                        {
                            // Keeps the text before the first semicolon, dropping an attribute
                            // such as ; length=N. DateTime.Parse then throws out of Set_Header on
                            // unparseable text.
                            val = val.Substring(0, val.IndexOf(";"));
                        }
                        Http.IfModifiedSince = DateTime.Parse(val);
                        break;
                    case "User-Agent":
                        Http.UserAgent = val;
                        break;
                    case "Transfer-Encoding":
                        Http.TransferEncoding = val;
                        break;
                    case "Referer":
                        try
                        {
                            // Ignored if rejected; every request method later replaces it with the
                            // Refere field.
                            Http.Referer = val;
                        }
                        catch
                        {
                        }
                        break;
                    // Host comes from the request URI and cookies from the container, so these
                    // entries are skipped.
                    case "Host":
                        break;
                    case "Cookie":
                        break;
                    default:
                        Http.Headers.Add(key, val);
                        break;
                }
            }
        }
    }
}
