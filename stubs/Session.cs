// Stand-in for the Ramco VirtualWorks runtime: the user's session and the objects it hands out (see README).
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;
using Ramco.VW.RT.AsyncResult;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Controls;

namespace Ramco.VW.RT.Web.Core
{
    /// <summary>One signed-in user's session: one context, message object, executor, broker, launcher and authorization.</summary>
    public class SessionManager : ISessionManager
    {
        public SessionManager(CActivity activity, IDictionary<string, object> loginContext)
        {
            Activity = activity;
            Context = new Context(loginContext);
            ServiceExecutor = new ServiceExecutor(activity);
            DataBroker = new DataBroker(activity);
        }

        public CActivity Activity { get; }
        public Context Context { get; }
        public MessageObject Messages { get; } = new MessageObject();
        public ServiceExecutor ServiceExecutor { get; }
        public DataBroker DataBroker { get; }
        public ScreenObjectLauncher Launcher { get; } = new ScreenObjectLauncher();
        public Authorization Authorization { get; } = new Authorization();

        /// <summary>The request the host is processing.</summary>
        public VWRequestState Request { get; set; }

        /// <summary>Makes HttpContext.Current a request of a new session whose "SessionManager" is this one.</summary>
        public SessionManager Start()
        {
            HttpContext http = new HttpContext(new HttpRequest(string.Empty, "http://localhost/", string.Empty), new HttpResponse(TextWriter.Null));
            SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer("vw", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = http;
            http.Session["SessionManager"] = this;
            return this;
        }

        public IContext GetContextObject() => Context;
        public IMessage GetMessageObject() => Messages;
        public IServiceExecutor GetServiceExecutor() => ServiceExecutor;
        public IDataBroker GetDataBroker() => DataBroker;
        public IScreenObjectLauncher GetScreenObjectLauncher() => Launcher;
        public IAuthorizedActivitiesAndOULists GetAuthorizedInfoObject() => Authorization;
        public IAsyncResult SetAsyncCompleted(VWResponseState response) => new VWAsyncResult(Request, response);
    }

    /// <summary>The session context, seeded with the login values.</summary>
    public class Context : IContext, IReportManager
    {
        private readonly Dictionary<string, object> values;

        public Context(IDictionary<string, object> loginContext) => values = new Dictionary<string, object>(loginContext);

        public object GetContextValue(string sContextName) => values.TryGetValue(sContextName, out var value) ? value : null;
        public void SetContextValue(string sContextName, object oContextValue) => values[sContextName] = oContextValue;
    }

    public class Message
    {
        public string Number, Text, Method, Severity;
        public override string ToString() => Number + " " + Text + " (" + Method + ")";
    }

    /// <summary>Keeps every message in the order it was added.</summary>
    public class MessageObject : IMessage
    {
        public List<Message> All { get; } = new List<Message>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sSeverity) =>
            All.Add(new Message { Number = sErrNumber, Text = sErrMessage, Method = sMethod, Severity = sSeverity });
    }

    /// <summary>The navigations (activity, ILBO) the host authorized for the user.</summary>
    public class Authorization : IAuthorizedActivitiesAndOULists
    {
        private readonly HashSet<string> authorized = new HashSet<string>();

        public void Authorize(string sActivity, string sILBO) => authorized.Add(sActivity + "/" + sILBO);
        public bool IsNavigationAuthorized(string sActivity, string sILBO) => authorized.Contains(sActivity + "/" + sILBO);
    }

    /// <summary>Moves a link's exports from the source screen into the target screen.</summary>
    public class DataBroker : IDataBroker
    {
        public class Export { public string DataItem, ILBO, ControlID, ViewName; }

        public class Link
        {
            public string TargetActivity, TargetILBO, LinkID;
            public bool Delivered;
            public List<Export> Exports = new List<Export>();
        }

        private readonly CActivity activity;
        private readonly List<Link> links = new List<Link>();

        /// <summary>The links subscribed so far, oldest first.</summary>
        public IReadOnlyList<Link> Links => links;

        public DataBroker(CActivity activity) => this.activity = activity;

        public long SubscribeLink(string sSourceActivity, string sSourceILBO, string sTargetActivity, string sTargetILBO, string sLinkID)
        {
            links.Add(new Link { TargetActivity = sTargetActivity, TargetILBO = sTargetILBO, LinkID = sLinkID });
            return links.Count;
        }

        public void SubscribeData(long lLink, string sDataItem, FlowAttribute flow, bool bMultiInstance, string sILBO, string sControlID, string sViewName) =>
            links[(int)lLink - 1].Exports.Add(new Export { DataItem = sDataItem, ILBO = sILBO, ControlID = sControlID, ViewName = sViewName });

        public void Transfer(TransferDirection direction, string sActivity, string sILBO)
        {
            Link link = links.FindLast(l => l.TargetActivity == sActivity && l.TargetILBO == sILBO);
            if (link == null || link.Delivered)
                return;
            link.Delivered = true;
            IILBO target = activity.GetILBO(sILBO);
            foreach (Export export in link.Exports)
            {
                IControl control = activity.GetILBO(export.ILBO).GetControl(export.ControlID);
                string value = control is Multiline grid ? grid.GetControlValue(export.ViewName, grid.SelectedRow) : control.GetControlValue(export.ViewName);
                target.SetDataItem(link.LinkID, export.DataItem, 1, value);
            }
        }
    }

    /// <summary>Gives the URL of the screen a task goes to.</summary>
    public class ScreenObjectLauncher : IScreenObjectLauncher
    {
        public string LaunchScreenObject(string sTargetActivity, string sTargetILBO, string sSourceActivity, string sSourceILBO, string sControlID) =>
            sTargetActivity + "_" + sTargetILBO + ".htm";

        public IAsyncResult BeginLaunchScreenObject(AsyncCallback cb, VWRequestState reqState)
        {
            VWAsyncResult ar = new VWAsyncResult(reqState, new VWResponseState { TargetURL = LaunchScreenObject(reqState.TargetActivity, reqState.TargetILBO, null, null, null) });
            cb?.Invoke(ar);
            return ar;
        }

        public string EndLaunchScreenObject(IAsyncResult ar) => ((VWAsyncResult)ar).ResponseState.TargetURL;
    }
}
