/*
 * A small test runner: every public static method marked [Test] runs on the UI thread under Xvfb;
 * the run ends with the line "N passed, N failed". Message boxes that the code under test shows
 * are answered and their texts kept (Dialogs), and a local web site on 127.0.0.1 stands for the
 * publishing sites and template servers (TestSite).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace Tests
{
    [AttributeUsage(AttributeTargets.Method)]
    public class TestAttribute : Attribute
    {
    }

    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            WebRequest.DefaultWebProxy = null;
            Dialogs.Start();
            int passed = 0, failed = 0;
            var tests = typeof(Program).Assembly.GetTypes()
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .Where(m => m.GetCustomAttributes(typeof(TestAttribute), false).Length > 0)
                .Where(m => args.Length == 0 || (m.DeclaringType.Name + "." + m.Name).Contains(args[0]))
                .OrderBy(m => m.DeclaringType.Name).ThenBy(m => m.MetadataToken);
            foreach (MethodInfo test in tests)
            {
                string name = test.DeclaringType.Name + "." + test.Name;
                Dialogs.Texts.Clear();
                Dialogs.Answer = DialogResult.OK;
                try
                {
                    test.Invoke(null, null);
                    passed++;
                    Console.WriteLine("PASS " + name);
                }
                catch (TargetInvocationException e)
                {
                    failed++;
                    Console.WriteLine("FAIL " + name + ": " + e.InnerException);
                }
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    form.Dispose();
            }
            Console.WriteLine(passed + " passed, " + failed + " failed");
            return failed == 0 ? 0 : 1;
        }
    }

    public static class Assert
    {
        public static void Equal(object expected, object actual, string what = "")
        {
            if (!Equals(expected, actual))
                throw new Exception(what + " expected <" + expected + "> but was <" + actual + ">");
        }

        public static void True(bool condition, string what)
        {
            if (!condition)
                throw new Exception("not true: " + what);
        }

        public static T Throws<T>(Action action) where T : Exception
        {
            try
            {
                action();
            }
            catch (T e)
            {
                return e;
            }
            throw new Exception("expected " + typeof(T).Name);
        }
    }

    /// <summary>
    /// Answers every message box shown during a test with Answer and keeps its text; a file dialog
    /// gets FileName typed in and opened, and a modal prompt gets Typed typed in and accepted.
    /// </summary>
    public static class Dialogs
    {
        public static readonly List<string> Texts = new List<string>();
        public static DialogResult Answer = DialogResult.OK;
        public static string FileName;
        public static string Typed;
        private static System.Windows.Forms.Timer timer;

        public static void Start()
        {
            timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Texts.Add(text.GetValue(form) + "");
                        form.DialogResult = Answer;
                    }
                    else if (form.GetType().Name == "DialogForm" && FileName != null)
                    {
                        object dialog = Ui.Get<object>(form, "owner");
                        FieldInfo box = typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance);
                        FieldInfo open = typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance);
                        ((ComboBox)box.GetValue(dialog)).Text = FileName;
                        FileName = null;
                        ((Button)open.GetValue(dialog)).PerformClick();
                    }
                    else if (form.Modal && form.AcceptButton != null && Typed != null)
                    {
                        form.Controls.OfType<TextBox>().First().Text = Typed;
                        Typed = null;
                        form.AcceptButton.PerformClick();
                    }
                }
            };
            timer.Start();
        }

        public static string All
        {
            get { return string.Join(" | ", Texts.ToArray()); }
        }
    }

    /// <summary>
    /// Reaches the private members the forms' handlers work on, as a user's clicks and typing do.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, Any).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, Any).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A fresh WebCms database made from WebCms.sql beside the test program, where conString points.
    /// </summary>
    public static class Db
    {
        public static string Path
        {
            get { return AppDomain.CurrentDomain.BaseDirectory + "WebCms.db"; }
        }

        public static void Reset()
        {
            File.Delete(Path);
            SqliteConnection.CreateFile(Path);
            Execute(File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "WebCms.sql"));
        }

        public static void Execute(string sql)
        {
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + Path))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                    cmd.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// A web site on 127.0.0.1 answering each request through the handler, which writes the
    /// response and returns the body text (utf-8). Requests are kept with their bodies.
    /// </summary>
    public class TestSite : IDisposable
    {
        public readonly string Root;
        public readonly List<string> Requests = new List<string>();
        private readonly HttpListener listener = new HttpListener();
        private readonly Func<HttpListenerRequest, string, HttpListenerResponse, object> handler;

        public TestSite(Func<HttpListenerRequest, string, HttpListenerResponse, object> handler)
        {
            this.handler = handler;
            int port = new Random().Next(20000, 40000);
            Root = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Root);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Host
        {
            get { return new Uri(Root).Authority; }
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                lock (Requests)
                    Requests.Add(context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " " + body + " cookie:" + context.Request.Headers["Cookie"]);
                object reply = handler(context.Request, body, context.Response);
                byte[] data = reply as byte[] ?? Encoding.UTF8.GetBytes(reply + "");
                if (context.Response.ContentType == null)
                    context.Response.ContentType = "text/html; charset=utf-8";
                context.Response.ContentLength64 = data.Length;
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            }
        }

        public string Last(string start)
        {
            lock (Requests)
                return Requests.LastOrDefault(r => r.StartsWith(start));
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
        }
    }
}
