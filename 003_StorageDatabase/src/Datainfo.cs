/*
 * Two static helpers that share no state and can be called on their own. ReplaceTrans makes a
 * string HTML-safe by replacing &, <, >, ' and " with entities. Estimate_Key filters a KeyPress
 * event so that only digits, and optionally one decimal point, reach a control.
 */
using System;
using System.Windows.Forms;

namespace Storage_Database
{
    internal class Datainfo
	{
        /// <summary>
        /// 替换不可显示的HTML字符
        /// </summary>
        /// <param name="str">转换内容</param>
        /// <returns></returns>
        public static string ReplaceTrans(string str)
        {
            string s;
            //是否为空
            if (str == "" || str == null)
            {
                return "";
            }
            else
            {
                s = "";
                //类型匹配,是个对象
                if (System.Text.RegularExpressions.Regex.IsMatch(str, @"['""<>&]"))
                {
                    System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex("&", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    // & must be escaped first, or the & in entities added by later steps would be
                    // escaped again, e.g. "<" would end as "&amp;lt;". With this order "a<b" gives
                    // "a&lt;b".
                    str = re.Replace(str, "&amp;");
                     re = null;
                    re = new System.Text.RegularExpressions.Regex("<", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    str = re.Replace(str, "&lt;");
                    re = null;
                    re = new System.Text.RegularExpressions.Regex(">", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    str = re.Replace(str, "&gt;");
                    re = null;
                    re = new System.Text.RegularExpressions.Regex("'", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    str = re.Replace(str, "&apos;");
                     re = null;
                    re = new System.Text.RegularExpressions.Regex("\"", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    str = re.Replace(str, "&quot;");
                     re = null;
                     s = str;
                }
                else
                {
                     s = str;
                }
                return s;
            }
        }


        //n: 0 只允许整数, 1 允许小数
	    public static void  Estimate_Key(System.Windows.Forms.KeyPressEventArgs e,string s,int n)
	    {
	        // With n equal to 0, only digits, Enter and Backspace pass; setting Handled to true
	        // drops the key before the control sees it. Any n other than 0 or 1 filters nothing.
	        if (n == 0)
	        {
	            if ((((e.KeyChar > '9') || (e.KeyChar < '0')) && (e.KeyChar != '\r')) && (e.KeyChar != '\b'))
	            {
                    e.Handled = true;
	            }
	        }
	        if (n == 1)
	        {
	            if ((((e.KeyChar > '9') || (e.KeyChar < '0')) && ((e.KeyChar != '.') && (e.KeyChar != '\r'))) & (e.KeyChar != '\b'))
	            {
                    e.Handled = true;
	            }
	            else
	            {
	                // A point is accepted only when s, the text passed by the caller, is non-empty
	                // and has no point yet: with s "12" it passes, with "" or "1.5" it is dropped.
	                if (e.KeyChar == '.')
	                {
                        if (s == "")
                        {
                            e.Handled = true;
                        } 
                        else if (s.Length>0)
                        {
                            int blankNum;

                            blankNum = s.IndexOf(".");

                            // IndexOf gives -1 when s has no point, so any other value means a
                            // point already exists.
                            if (blankNum > -1)
                            {
                                e.Handled = true;
                            }
                        }
	                }
	            }
	        }

	    }
	 }

}
