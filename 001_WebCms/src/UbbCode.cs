using System;
using System.Text.RegularExpressions;

namespace WebCms
{
    /// <summary>
    /// UbbCode 模拟UbbCode代码,方便在.Net下可以把Ubb转成Html,并具有与php论坛的转换兼容功能.
    /// </summary>
    public class UbbCode
    {
        /// <summary>
        /// UbbCode转Html
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string UbbToHtml(string str)
        {
            return str;
        }

        /// <summary>
        /// Discuz!/phpwind Html转 UbbCode
        /// </summary>
        /// <param name="str"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static string PhpWindHtmlToUbb(string str,int count)
        {
            if (count > 0)
            {
                str = Regex.Replace(str, @"<img[^>]*>", "");                
            }
            else
            {
                str = Regex.Replace(str, @"<img[^>]*src=['""\s]*([^\s'""]+)[^>]*>", "[img]$1[/img]");
            }
            str = Regex.Replace(str, @"<style>[^<]*<\/style>", "");
            str = Regex.Replace(str, @"<meta[^>]*>", "");
            str = Regex.Replace(str, @"<link[^>]*>", "");
            str = Regex.Replace(str, @"<![--]?[^>]*[--]?>", "");
            str = Regex.Replace(str, @"<xml>[.\s]*?<\/xml>", "");

            str = Regex.Replace(str, @"(\r\n|\n|\r)", "");
            str = Regex.Replace(str, @"<p[^>\/]*\/>", "\n");
            str = Regex.Replace(str, @"\[code\](.+?)\[\/code\]", "");
            str = Regex.Replace(str, @"\son[\w]{3,16}\s?=\s*(['""]).+?\1", "");
            str = Regex.Replace(str, @"<hr[^>]*>", "[hr]");
            str = Regex.Replace(str, @"<(sub|sup|u|strike|b|i|pre)(\s[^\/>]*)?>", "[$1]");
            str = Regex.Replace(str, @"<\/(sub|sup|u|strike|b|i|pre)>", "[/$1]");
            str = Regex.Replace(str, @"<(\/)?strong>", "[$1b]");
            str = Regex.Replace(str, @"<(\/)?em>", "[$1i]");
            str = Regex.Replace(str, @"<blockquote[^>]*>[\s\S]*?<div class=""text"">([^<]*?)</div></blockquote>", "[quote]$1[/quote]");
            str = Regex.Replace(str, @"<table cellspacing=""0"" cellpadding=""0"" width=""80%""><tr><td><div class=""c""></div><span class=""f10 s8""><a[^>]*>复制代码</a></span><div[^>]*><ol><li>([^<]*)</li></ol></div></td></tr></table>", "[code]$1[/code]");
            str = Regex.Replace(str, @"<a[^>]*href=['""\s]*mailto:([^\s'""]*)[^>]*>(.+?)<\/a>", @"[email=$1]'+'$2'+'[/email]");
            str = Regex.Replace(str, @"<a[^>]*href=['""\s]*([^\s'""]*)[^>]*>(.+?)<\/a>", "[url=$1]$2[/url]");
            str = Regex.Replace(str, @"<font face=""([^>""]*)"">([^<]*)</font>", "[font=$1]$2[/font]");
            str = Regex.Replace(str, @"<font size=""([^>""]*)"">([^<]*)</font>", "[size=$1]$2[/size]");
            str = Regex.Replace(str, @"<span style=""color:#([^<""]*)"">([^<]*)</span>", "[color=#$1]$2[/color]");
            str = Regex.Replace(str, @"<span style=""background-color:#([^<""]*)"">([^<]*)</span>", "[backcolor=#$1]$2[/backcolor]");
            str = Regex.Replace(str, @"<div align=""([^>""]*)"">([^<]*)</div>", "[align=$1]$2[/align]");
            str = Regex.Replace(str, @"<ol type=""([^""]*)""[^>]*><li>([^<]*)</li></ol>", "[list=$1][li]$2[/li][/list]");
            str = Regex.Replace(str, @"<ul[^>]*><li>([^<]*)</li></ul>", "[list][li]$1[/li][/list]");
            
            str = str.Replace(" ]", "]");
            str = Regex.Replace(str, "&nbsp;", " ");            
            str = Regex.Replace(str, "<br[^>]*>", "\n");
            str = Regex.Replace(str, "<[^>]*?>", "");
            str = Regex.Replace(str, "&amp;", "&");
            str = Regex.Replace(str, "&quot;", "\"");
            str = Regex.Replace(str, "&lt;", "<");
            str = Regex.Replace(str, "&gt;", ">");


            
            return str;
        }

        /// <summary>
        /// Discuz!论坛Html转 UbbCode
        /// </summary>
        /// <param name="str"></param>
        /// <param name="count"></param> >0的情况时,去除图片
        /// <returns></returns>
        public static string DiscuzHtmlToUbb(string str,int count)
        {			
			if (count > 0)
			{
				str = Regex.Replace(str, @"<img[^>]*>", "");                
			}
			else
			{
				str = Regex.Replace(str, @"<img src=""([^""]*)""[^/>]*/>", "[img]$1[/img]");
			}
            str = Regex.Replace(str, @"(\r\n|\n|\r)", "");
			str = Regex.Replace(str, @"<strong>([^<]*)</strong>", "[b]$1[/b]");
			str = Regex.Replace(str, @"<(sub|sup|u|strike|b|i|pre)(\s[^\/>]*)?>", "[$1]");
			str = Regex.Replace(str, @"<\/(sub|sup|u|strike|b|i|pre)>", "[/$1]");
			str = Regex.Replace(str, @"<P>([^<]*)</P>", "$1\n");
			str = Regex.Replace(str, @"<font face=""([^>""]*)"">([^<]*)</font>", "[font=$1]$2[/font]");
			str = Regex.Replace(str, @"<font size=""([^>""]*)"">([^<]*)</font>", "[size=$1]$2[/size]");
			str = Regex.Replace(str, @"<font color=""([^>""]*)"">([^<]*)</font>", "[color=$1]$2[/color]");
			str = Regex.Replace(str, @"<span style=""background-color:#([^<""]*)"">([^<]*)</span>", "[backcolor=#$1]$2[/backcolor]");
			str = Regex.Replace(str, @"<div align=""([^>""]*)"">([^<]*)</div>", "[align=$1]$2[/align]");
			str = Regex.Replace(str, @"<div class=""blockcode""><div[^>]*><ol><li>([^<]*)</ol></div><em[^>]*>复制代码</em></div>", "[code]$1[/code]");
			str = Regex.Replace(str, @"<div class=""quote""><blockquote>([^<]*)</blockquote></div>", "[quote]$1[/quote]");
			str = Regex.Replace(str, @"<p align=""([^>""]*)"">([^<]*)</p>", "[align=$1]$2[/align]");            
			str = Regex.Replace(str, "&nbsp;", " ");            
			str = Regex.Replace(str, "<br[^>]*>", "\n");
			str = Regex.Replace(str, "<[^>]*?>", "");
			str = Regex.Replace(str, "&amp;", "&");
			str = Regex.Replace(str, "&quot;", "\"");
			str = Regex.Replace(str, "&lt;", "<");
			str = Regex.Replace(str, "&gt;", ">");


            str = str.Replace("<ul type=\"1\" class=\"litype_1\">", "[list=1]").Replace("<li>", "[*]").Replace("<br />", "").Replace("</ul>", "[/list]");
            str = str.Replace("<ul>", "[list=1]").Replace("<li>", "[*]").Replace("<br />", "").Replace("</ul>", "[/list]");
            return str;
        }


        /// <summary>
        /// Dvbbs8.1.9或dvbbs7相同数据结构(同一个作者)
        /// </summary>
        /// <param name="str"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static string DvbbstmlToUbb(string str,int count)
         {
            if (count > 0)
            {
                str = Regex.Replace(str, @"<img[^>]*>", "");
            }
            //替换回车换行                 
            str = Regex.Replace(str, @"(\r\n|\n|\r)", "");

            //加入换行
            str = Regex.Replace(str, @"<p[^>]*>([^<]*)</p>", "<br />$1");
            str = Regex.Replace(str, @"<p[^>\/]*\/>", "<br />$1");

            str = Regex.Replace(str, @"<(sub|sup|u|strike|b|i|pre)(\s[^\/>]*)?>", "[$1]");
            str = Regex.Replace(str, @"<\/(sub|sup|u|strike|b|i|pre)>", "[/$1]");
            str = Regex.Replace(str, @"<font size=""([^>""]*)"">([^<]*)</font>", @"<span class=""Apple-style-span"" style=""font-size: $1;"">$2</span>");
            
            str = Regex.Replace(str, @"<div[^>]*>([^<]*)</div>", @"<br />$1");
            str = Regex.Replace(str, @"<br[^>]*>", @"[br]");
            str = Regex.Replace(str, "&nbsp;", " ");            
            str = Regex.Replace(str, "&lt;", @"<");
            str = Regex.Replace(str, "&gt;", @">");
            str = Regex.Replace(str, "&amp;", "&");
            str = Regex.Replace(str, "&quot;", "\"");

            str = str.Replace(@"[br]", @"<br />");

            return str;
        }


        /// <summary>
        /// leadbbs相同数据结构(同一个作者)
        /// </summary>
        /// <param name="str"></param>
        /// <param name="count"></param> >0的情况时,去除图片
        /// <returns></returns>
        public static string LeadbbsHtmlToUbb(string str,int count)
        {            
            if (count > 0)
            {
                str = Regex.Replace(str, @"<img[^>]*>", "");
            }
            str = Regex.Replace(str, @"(\r\n|\n|\r)", "");
            str = Regex.Replace(str, @"<p[^>\/]*\/>", "\n");
            str = Regex.Replace(str, @"\[code\](.+?)\[\/code\]", "");
            str = Regex.Replace(str, @"\son[\w]{3,16}\s?=\s*(['""]).+?\1", "");
            str = Regex.Replace(str, @"<hr[^>]*>", "[hr]");
            str = Regex.Replace(str, @"<(sub|sup|u|strike|b|i|pre)(\s[^\/>]*)?>", "[$1]");
            str = Regex.Replace(str, @"<\/(sub|sup|u|strike|b|i|pre)>", "[/$1]");
            str = Regex.Replace(str, @"<(\/)?strong>", "[$1b]");            
            str = Regex.Replace(str, @"<img[^>]*src=['""\s]*([^\s'""]+)[^>]*>", "[img]$1[/img]");            
            str = Regex.Replace(str, "&nbsp;", " ");
            str = Regex.Replace(str, "<br[^>]*>", "\n");
            str = Regex.Replace(str, "<[^>]*?>", "");
            str = Regex.Replace(str, "&amp;", "&");
            str = Regex.Replace(str, "&quot;", "\"");
            str = Regex.Replace(str, "&lt;", "<");
            str = Regex.Replace(str, "&gt;", ">");
			return str;
        }
    }
}
