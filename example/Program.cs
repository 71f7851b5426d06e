// The start: does the VirtualWorks runtime's part for one user session, and no more (see README).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Ramco.VW.RT.AsyncResult;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;

namespace norbetix.example
{
    /// <summary>
    /// Holds one runtime session and the screen currently open in it; Main feeds it command-line
    /// arguments one at a time, and each argument opens a screen, posts a value or performs a task.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Screens come from this activity's GetILBO in Open, and a single activity instance serves
        /// the whole run.
        /// </summary>
        public activity Activity { get; } = new activity();
        /// <summary>
        /// When true, Open and Perform call the Begin/End pairs, passing a fresh request state;
        /// when false, they call the synchronous methods.
        /// </summary>
        private readonly bool async;
        public SessionManager Session { get; }
        /// <summary>
        /// Stays null until the first Open, so a post or task argument given before any screen
        /// argument throws, and Main reports it as an error.
        /// </summary>
        public IILBO Screen { get; private set; }

        /// <summary>The login context the runtime seeds for the user: language and precisions.</summary>
        public static Dictionary<string, object> Login => new Dictionary<string, object>
        {
            ["SCT_LOGINLANGID"] = "1", ["SCT_PAMT_PRECISION"] = "2",
            ["SCT_ITKPR_1_PRECISION"] = "2", ["SCT_ITKPR_2_PRECISION"] = "2", ["SCT_ITKPR_3_PRECISION"] = "2", ["SCT_ITKPR_4_PRECISION"] = "2",
            ["SCT_ITKPR_G1_PRECISION"] = "2", ["SCT_ITKPR_G2_PRECISION"] = "2",
        };

        public Program(bool async)
        {
            this.async = async;
            // Login is an expression-bodied property, so each read builds a new dictionary and the
            // session gets one that no other caller shares.
            Session = new SessionManager(Activity, Login).Start();
            Session.Authorization.Authorize("norbetix", "CdcnAddDcn");
        }

        public static int Main(string[] args)
        {
            // Only the first argument can switch on async mode; a later "--async" falls through to
            // Perform as a task name.
            bool async = args.FirstOrDefault() == "--async";
            Program host = new Program(async);
            bool ok = true;
            try
            {
                // Arguments run strictly in order, so "--async velleno_u_a name=x save" skips the
                // flag, opens velleno_u_a, posts x to name, then performs save.
                foreach (string arg in args.Skip(async ? 1 : 0))
                {
                    // The "=" test comes first, so "velleno_u_a=1" is a post, not a screen to
                    // open.
                    if (arg.Contains("="))
                        host.Post(arg);
                    else if (arg.StartsWith("velleno_u_"))
                        host.Open(arg);
                    else
                        ok &= host.Perform(arg);
                }
            }
            catch (Exception e)
            {
                // The first exception abandons all remaining arguments, but the session's messages
                // are still printed below.
                Console.WriteLine("error: " + e.Message);
                ok = false;
            }
            Console.WriteLine("messages:" + (host.Session.Messages.All.Count == 0 ? " none" : ""));
            host.Session.Messages.All.ForEach(message => Console.WriteLine("  " + message));
            // Exit code 0 needs both no exception and a true result from every performed task.
            return ok ? 0 : 1;
        }

        /// <summary>Opens a screen: GetILBO, the preprocessing its flags ask for, then its URL and screen data.</summary>
        public void Open(string sILBOCode)
        {
            // The new screen replaces the previous one, which Program no longer references.
            Screen = Activity.GetILBO(sILBOCode);
            // Preprocessing runs in the order 1, 2, 3, each only if the screen's flag is set; only
            // the results of 2 and 3 are printed.
            if (Screen.IsPreProcess1)
                Screen.PreProcess1();
            if (Screen.IsPreProcess2)
                Console.WriteLine("PreProcess2: " + (async ? Screen.EndPreProcess2(Screen.BeginPreProcess2(null, NewRequest(null))) : Screen.PreProcess2()));
            if (Screen.IsPreProcess3)
                Console.WriteLine("PreProcess3: " + (async ? Screen.EndPreProcess3(Screen.BeginPreProcess3(null, NewRequest(null))) : Screen.PreProcess3()));
            Console.WriteLine("screen: " + Screen.GetDisplayURL(string.Empty));
            Console.WriteLine(Show(root => Screen.GetScreenData(string.Empty, root)));
        }

        /// <summary>
        /// Posts control=value, or grid.ROW.COLUMN=value for a grid cell. A grid takes its selected row from "sr"
        /// (so grid=ROW selects a row), the other controls their value from the view named as the control.
        /// </summary>
        public void Post(string sArg)
        {
            // The limit of 2 keeps any further "=" in the value: "a=b=c" posts "b=c" to a.
            string[] nameValue = sArg.Split(new[] { '=' }, 2);
            // "grid.2.col=7" gives <c n="grid"><r i="2"><v n="col">7</v></r></c>. "name=abc" gives
            // <c n="name" sr="abc"><v n="name">abc</v></c>.
            string[] path = nameValue[0].Split('.');
            XmlDocument post = new XmlDocument();
            post.LoadXml("<x fc=\"\" ihsp=\"0\" ivsp=\"0\"><c><c/></c></x>");
            XmlElement control = (XmlElement)post.DocumentElement.FirstChild.FirstChild;
            control.SetAttribute("n", path[0]);
            XmlElement holder = control;
            // Only a path of exactly three parts gets a row element; any other length sets sr and
            // names the view after the last part.
            if (path.Length == 3)
            {
                holder = (XmlElement)control.AppendChild(post.CreateElement("r"));
                holder.SetAttribute("i", path[1]);
            }
            else
                control.SetAttribute("sr", nameValue[1]);
            XmlElement view = (XmlElement)holder.AppendChild(post.CreateElement("v"));
            view.SetAttribute("n", path[path.Length - 1]);
            view.InnerText = nameValue[1];
            Screen.UpdateScreenData(string.Empty, post.DocumentElement);
        }

        /// <summary>Performs a task of the current screen; where it leads to one of the activity's screens, that screen opens.</summary>
        public bool Perform(string sTask)
        {
            bool result;
            string url;
            if (async)
            {
                // TargetURL is read from the result's ResponseState, so the cast below throws if
                // the result is not a VWAsyncResult.
                IAsyncResult ar = Screen.BeginPerformTask(null, NewRequest(sTask));
                result = Screen.EndPerformTask(ar);
                url = ((VWAsyncResult)ar).ResponseState.TargetURL;
            }
            else
                result = Screen.PerformTask(sTask, sTask, string.Empty, out url);
            Console.WriteLine("task " + sTask + ": " + result + ", url: " + url);
            Console.WriteLine(Show(root => Screen.GetTaskData(string.Empty, sTask, root)));
            // A null URL becomes empty so Regex.Match does not throw.
            // "norbetix_velleno_u_main.htm" opens velleno_u_main; any other URL leaves the current
            // screen open.
            Match screen = Regex.Match(url ?? string.Empty, "^norbetix_(velleno_u_\\w+)\\.htm$");
            if (screen.Success)
                Open(screen.Groups[1].Value);
            // The task's own result is returned; an exception from the follow-up Open propagates
            // to Main instead.
            return result;
        }

        private VWRequestState NewRequest(string sTask)
        {
            // The request is stored on the session and also returned, so Begin calls receive the
            // same object the session holds.
            Session.Request = new VWRequestState { TaskName = sTask, Control = sTask, EventName = sTask, EventDetails = string.Empty };
            return Session.Request;
        }

        private static string Show(Action<XmlElement> fill)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml("<screen/>");
            fill(document.DocumentElement);
            StringBuilder text = new StringBuilder();
            // Disposing the writer flushes it into the StringBuilder before ToString reads the
            // text.
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
                document.Save(writer);
            return text.ToString();
        }
    }
}
