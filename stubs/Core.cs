// Stand-in for the Ramco VirtualWorks runtime: the core types that src/ builds on (see README).
using System;
using System.Xml;
using Ramco.VW.RT.State;

namespace Ramco.VW.RT.Web.Core
{
    public enum FlowAttribute { INPUT, OUTPUT, INOUT, BOTH = INOUT }

    public enum TransferDirection { INPUT, InputOutput }

    public interface IControl
    {
        string GetControlValue(string sViewName);
        string GetControlValue(string sViewName, long lInstance);
        void SetControlValue(string sViewName, string sValue, long lInstance);
    }

    public interface IGlobalVariable { }

    public interface IReportManager { }

    public interface IContext
    {
        object GetContextValue(string sContextName);
        void SetContextValue(string sContextName, object oContextValue);
    }

    public interface IAuthorizedActivitiesAndOULists
    {
        bool IsNavigationAuthorized(string sActivity, string sILBO);
    }

    public interface IMessage
    {
        void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sSeverity);
    }

    public interface IServiceExecutor
    {
        void SetExecutionContext(string sComponent, string sService, string sActivity, string sILBO);
        void SetSegmentContext(string sSegment, string sSequence, bool bMultiInstance, FlowAttribute flow, bool bFillList);
        void SetServiceDataSource(string sDataItem, FlowAttribute flow, string sILBO, string sControlID, string sViewName, string sPrecisionType);
        bool ExecuteService();
        IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState);
        bool EndExecuteService(IAsyncResult ar);
        string GetLastOutMTD();
    }

    public interface IDataBroker
    {
        long SubscribeLink(string sSourceActivity, string sSourceILBO, string sTargetActivity, string sTargetILBO, string sLinkID);
        void SubscribeData(long lLink, string sDataItem, FlowAttribute flow, bool bMultiInstance, string sILBO, string sControlID, string sViewName);
        void Transfer(TransferDirection direction, string sActivity, string sILBO);
    }

    public interface IScreenObjectLauncher
    {
        string LaunchScreenObject(string sTargetActivity, string sTargetILBO, string sSourceActivity, string sSourceILBO, string sControlID);
        IAsyncResult BeginLaunchScreenObject(AsyncCallback cb, VWRequestState reqState);
        string EndLaunchScreenObject(IAsyncResult ar);
    }

    public interface ISessionManager
    {
        IContext GetContextObject();
        IMessage GetMessageObject();
        IServiceExecutor GetServiceExecutor();
        IDataBroker GetDataBroker();
        IScreenObjectLauncher GetScreenObjectLauncher();
        IAuthorizedActivitiesAndOULists GetAuthorizedInfoObject();
        IAsyncResult SetAsyncCompleted(VWResponseState response);
    }

    public interface IILBO
    {
        bool IsPreProcess1 { get; }
        bool IsPreProcess2 { get; }
        bool IsPreProcess3 { get; }
        bool PreProcess1();
        bool PreProcess2();
        IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState);
        bool EndPreProcess2(IAsyncResult ar);
        bool PreProcess3();
        IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState);
        bool EndPreProcess3(IAsyncResult ar);
        string GetDisplayURL(string sTabName);
        void GetScreenData(string sTabName, XmlNode nodeScreenInfo);
        void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo);
        bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
        IAsyncResult BeginPerformTask(AsyncCallback cb, VWRequestState reqState);
        bool EndPerformTask(IAsyncResult ar);
        void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo);
        IControl GetControl(string sControlID);
        string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
        void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
        long GetDataItemInstances(string sLinkID, string sDataItemName);
        IGlobalVariable GetVariable(string sVariable);
        object GetContextValue(string sContextName);
        void SetContextValue(string sContextName, object sContextValue);
        void ResetControls();
    }

    /// <summary>The activity base: src/ overrides every member for the codes it knows.</summary>
    [Serializable]
    public abstract class CActivity
    {
        public string ComponentName { get; set; }
        public string ActivityName { get; set; }

        public virtual IILBO GetILBO(string sILBOCode) => throw new Exception("Invalid ILBO");
        public virtual IILBO GetILBOEx(string sILBOCode, long lILBOIndex) => throw new Exception("Invalid ILBO");
        public virtual void DisposeILBO(string sILBOCode) => throw new Exception("Invalid ILBO");
        public virtual void DisposeILBOEx(string sILBOCode, long lILBOIndex) => throw new Exception("Invalid ILBO");
        public abstract object GetContextValue(string sContextName);
        public abstract void SetContextValue(string sContextName, object sContextValue);
    }

    /// <summary>The ILBO base. With no EDK layer (iEDKEIExists is false) its members are not reached; they throw.</summary>
    [Serializable]
    public abstract class CILBO : IILBO
    {
        protected bool iEDKEIExists => false;
        public bool IsPreProcess1 { get; protected set; }
        public bool IsPreProcess2 { get; protected set; }
        public bool IsPreProcess3 { get; protected set; }
        public string ComponentName { get; private set; }
        public string ActivityName { get; private set; }
        public string ILBOCode { get; private set; }

        protected void LoadILBODefinition(string sComponent, string sActivity, string sILBO)
        {
            ComponentName = sComponent;
            ActivityName = sActivity;
            ILBOCode = sILBO;
        }

        protected void InitializeControls() => throw new NotSupportedException();
        protected void AddViewInfo() => throw new NotSupportedException();
        protected void UpdateControlData(XmlNode node) => throw new NotSupportedException();
        protected bool ExecuteService(IServiceExecutor executor, string sServiceName) => throw new NotSupportedException();
        protected IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState, IServiceExecutor executor) => throw new NotSupportedException();
        protected virtual bool ExecuteService(string sServiceName) => throw new NotSupportedException();
        protected virtual IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState) => throw new NotSupportedException();
        protected virtual bool EndExecuteService(IAsyncResult ar) => throw new NotSupportedException();

        public virtual bool PreProcess1() => throw new NotSupportedException();
        public virtual bool PreProcess2() => throw new NotSupportedException();
        public virtual IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState) => throw new NotSupportedException();
        public virtual bool EndPreProcess2(IAsyncResult ar) => throw new NotSupportedException();
        public virtual bool PreProcess3() => throw new NotSupportedException();
        public virtual IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState) => throw new NotSupportedException();
        public virtual bool EndPreProcess3(IAsyncResult ar) => throw new NotSupportedException();
        public virtual string GetDisplayURL(string sTabName) => throw new NotSupportedException();
        public virtual void GetScreenData(string sTabName, XmlNode nodeScreenInfo) => throw new NotSupportedException();
        public virtual void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo) => throw new NotSupportedException();
        public virtual bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL) => throw new NotSupportedException();
        public virtual IAsyncResult BeginPerformTask(AsyncCallback cb, VWRequestState reqState) => throw new NotSupportedException();
        public virtual bool EndPerformTask(IAsyncResult ar) => throw new NotSupportedException();
        public virtual void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo) => throw new NotSupportedException();
        public virtual IControl GetControl(string sControlID) => throw new NotSupportedException();
        public virtual string GetDataItem(string sLinkID, string sDataItemName, long nInstance) => throw new NotSupportedException();
        public virtual void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue) => throw new NotSupportedException();
        public virtual long GetDataItemInstances(string sLinkID, string sDataItemName) => throw new NotSupportedException();
        public virtual IGlobalVariable GetVariable(string sVariable) => throw new NotSupportedException();
        public virtual object GetContextValue(string sContextName) => throw new NotSupportedException();
        public virtual void SetContextValue(string sContextName, object sContextValue) => throw new NotSupportedException();
        public virtual void ResetControls() => throw new NotSupportedException();
    }
}

namespace Ramco.VW.RT.Web.Core.proxy
{
    /// <summary>Placeholder: src/ imports this namespace and uses none of it.</summary>
    internal static class Placeholder { }
}

namespace Ramco.VW.RT.Web
{
    /// <summary>Placeholder: src/ imports this namespace and uses none of it.</summary>
    internal static class Placeholder { }
}
