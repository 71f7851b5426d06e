// Stand-in for the Ramco VirtualWorks runtime: the callout hooks. No callout assembly is configured (see README).
using System;
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;

namespace Plf.Ramco.WebCallout.Interface
{
    /// <summary>The hooks a callout assembly ("norbetix_") may implement around each ILBO member.</summary>
    public interface IIlboCallOut
    {
        void Constructor_Start(ref Dictionary<string, object> htContextItems);
        void Constructor_After_AddViewInfo(ref Dictionary<string, object> htContextItems);
        void Constructor_After_InitializeControls(ref Dictionary<string, object> htContextItems);
        void Constructor_End(ref Dictionary<string, object> htContextItems);
        void InitializeControls_Start(ref Dictionary<string, object> htContextItems);
        void InitializeControls_End(ref Dictionary<string, object> htContextItems);
        void InitializeControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception e);
        void ResetControls_Start(ref Dictionary<string, object> htContextItems);
        void ResetControls_End(ref Dictionary<string, object> htContextItems);
        void ResetControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception e);
        void AddViewInfo_Start(ref Dictionary<string, object> htContextItems);
        void AddViewInfo_After_Context(ref Dictionary<string, object> htContextItems, ref ISessionManager oSessionMgr, ref IContext oContext);
        void AddViewInfo_End(ref Dictionary<string, object> htContextItems, ref ISessionManager oSessionMgr, ref IContext oContext);
        void GetControl_Start(ref Dictionary<string, object> htContextItems, ref string sControlID);
        void GetControl_ErrHdlr(ref Dictionary<string, object> htContextItems, ref string sControlID, ref Exception e);
        void GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems);
        void GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems, ref Exception e);
        void GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems);
        void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems);
        void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems);
        void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems, ref Exception e);
        void GetVariable(ref string sVariable, ref Dictionary<string, object> htContextItems);
        void PerformTask_Start(string sControlID, string sEventName, string sEventDetails, ref string sTargetURL, ref Dictionary<string, object> htContextItems);
        void PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, ref string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext oContext, ref ISessionManager oSessionMgr, ref IMessage oMsgObj, ref IScreenObjectLauncher oSOL, ref IDataBroker oDataBroker);
        void PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, ref string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext oContext, ref ISessionManager oSessionMgr, ref IMessage oMsgObj, ref IScreenObjectLauncher oSOL, ref IDataBroker oDataBroker);
        void PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, ref string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext oContext, ref ISessionManager oSessionMgr, ref IMessage oMsgObj, ref IScreenObjectLauncher oSOL, ref IDataBroker oDataBroker, ref bool bResult);
        void PerformTask_End(string sControlID, string sEventName, string sEventDetails, ref string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext oContext, ref ISessionManager oSessionMgr, ref IMessage oMsgObj, ref IScreenObjectLauncher oSOL, ref IDataBroker oDataBroker, ref bool bResult);
        void PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, ref string sTargetURL, ref Dictionary<string, object> htContextItems, ref Exception e);
        void BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems);
        void BeginPerformTask_After_Context(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext oContext, ref ISessionManager oSessionMgr, ref IMessage oMsgObj, ref IScreenObjectLauncher oSOL, ref IDataBroker oDataBroker);
        void BeginPerformTask_Before_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext oContext, ref ISessionManager oSessionMgr, ref IMessage oMsgObj, ref IScreenObjectLauncher oSOL, ref IDataBroker oDataBroker);
        void BeginPerformTask_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref Exception e);
        void EndPerformTask_After_ExecuteService(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext oContext, ref ISessionManager oSessionMgr, ref IMessage oMsgObj, ref IScreenObjectLauncher oSOL, ref IDataBroker oDataBroker, ref bool bResult);
        void EndPerformTask_End(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext oContext, ref ISessionManager oSessionMgr, ref IMessage oMsgObj, ref IScreenObjectLauncher oSOL, ref IDataBroker oDataBroker, ref bool bResult);
        void EndPerformTask_ErrHdlr(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref Exception e);
        void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems);
        void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems);
        void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems);
        void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception e);
        void PreProcess1_Start(ref Dictionary<string, object> htContextItems);
        void PreProcess1_End(ref Dictionary<string, object> htContextItems);
        void PreProcess1_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception e);
        void PreProcess2_Start(ref Dictionary<string, object> htContextItems);
        void PreProcess2_After_ExecuteService(ref Dictionary<string, object> htContextItems);
        void PreProcess2_End(ref Dictionary<string, object> htContextItems);
        void PreProcess2_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception e);
        void PreProcess3_Start(ref Dictionary<string, object> htContextItems);
        void PreProcess3_After_ExecuteService(ref Dictionary<string, object> htContextItems);
        void PreProcess3_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception e);
        void GetContextValue_Start(ref string sContextName, ref Dictionary<string, object> htContextItems);
        void GetContextValue_ErrHdlr(ref string sContextName, ref Dictionary<string, object> htContextItems, ref Exception e);
        void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems);
        void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems);
        void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems, ref Exception e);
        void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems);
        void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems);
        void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception e);
        void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo);
        void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo);
        void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception e);
        void GetDisplayURL_Start(ref string sTabName);
        void GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception e);
        void ExecuteService_Start(ref string sServiceName);
        void ExecuteService_End(ref string sServiceName);
        void ExecuteService_ErrHdlr(ref string sServiceName, ref Exception e);
        void BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState);
        void BeginExecuteService_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Exception e);
        void EndExecuteService_End(ref IAsyncResult ar);
        void EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception e);
        void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage);
    }
}

namespace Plf.Itk.Ramco.Callout
{
    public class ITKConstants { }

    /// <summary>Reads which callouts are configured for a screen: none are, so the answer is empty.</summary>
    public class ApplicationCallOut : IDisposable
    {
        public string GetApplicationCallOut(string sComponent, string sActivity, string sOU, string sILBO, int nType, object oContext) => string.Empty;
        public void Dispose() { }
    }
}
