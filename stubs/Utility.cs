// Stand-in for the Ramco VirtualWorks runtime: the UI utilities (see README). The features the runtime reads from its
// own metadata (control extensions, dynamic links, data-driven tasks, language content, glossary, client events,
// custom URLs) have nothing configured here: they answer false, empty or null.
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.Web.Core;

namespace Plf.Ui.Ramco.Utility
{
    /// <summary>Remembers, per ILBO, the last service, its next task and the state-control value, and hands them to the browser.</summary>
    public class ControlState
    {
        private readonly Dictionary<string, string[]> states = new Dictionary<string, string[]>();

        public void ProcessState(string sComponent, string sActivity, string sILBO, string sOutMTD, string sService, string sNextTask, string sStateValue) =>
            states[sILBO] = new[] { sService, sNextTask, sStateValue };

        public void UpdateTaskDataState(string sILBO, string sTabName, string sTaskName, string sUser, ref XmlNode nodeScreenInfo)
        {
            if (!states.TryGetValue(sILBO, out var state))
                return;
            XmlElement element = nodeScreenInfo.OwnerDocument.CreateElement("state");
            element.SetAttribute("service", state[0]);
            element.SetAttribute("task", state[1]);
            element.SetAttribute("value", state[2]);
            nodeScreenInfo.AppendChild(element);
        }

        public void Clear() => states.Clear();
    }

    /// <summary>The report server (a renderer): only the report parameters are filled.</summary>
    public class EzReport
    {
        public void PopulateReportParameter(IILBO oILBO, string sComponent, string sActivity, string sILBO, string sEventDetails,
            ref string sReportId, ref string sReportParamValue, ref string sReportPath)
        {
            sReportId = sEventDetails;
            sReportParamValue = (string)oILBO.GetContextValue("ICT_ILBOCODE");
            sReportPath = sComponent + "/" + sActivity;
        }
    }

    public class CustomURL
    {
        public bool IsCustomised(ref IContext oContext, string sComponent, string sActivity, string sILBO) => false;
    }

    public class ControlExtensions
    {
        public bool InitializeCETable(string sComponent, string sActivity, string sILBO, string sOU) => false;
        public string GetCEDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName, long nInstance) => string.Empty;
        public long GetCEDataItemIntstances(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName) => 0;
        public void SetCEDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName, long nInstance, string sValue) { }
        public bool ExecuteCETask(IILBO oILBO, string sActivity, string sILBO, string sControlID, string sEventDetails, ref string sTargetURL) => false;
        public string GetCEIconDetails(string sType, string sComponent, string sActivity, string sILBO, string sOU) => string.Empty;
        public void GetTaskData(IILBO oILBO, string sTabName, string sTaskName, XmlNode nodeControlInfo) { }
    }

    public class DynamicLink
    {
        public bool InitializeLinkData(string sComponent, string sActivity, string sILBO) => false;
        public string GetDynamicLinkDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName, long nInstance) => string.Empty;
        public long GetDynamicLinkDataItemIntstances(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName) => 0;
        public void SetDynamicLinkDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName, long nInstance, string sValue) { }
        public bool ExecuteDynamicLinkTask(string sActivity, string sILBO, string sControlID, string sTaskName, string sDetails, ref string sTargetURL) => false;
        public Hashtable GetIlboTasks(string sComponent, string sActivity, string sILBO, string sLanguage, string sOU) => null;
        public XmlNode GetIlboTaskData(string sComponent, string sActivity, string sILBO, string sLanguage, string sOU) => null;
        public void GetTaskData(IILBO oILBO, string sTabName, string sTaskName, XmlNode nodeControlInfo) { }
        public void Clear() { }
    }

    public class DataDrivenTask
    {
        public string GetDDTDetails(string sType, string sComponent, string sActivity, string sILBO) => string.Empty;
    }

    public class MLLaunchState
    {
        public string GetLaunchContent(string sComponent, string sActivity, string sILBO, string sTabName, object oContext) => string.Empty;
        public void Clear() { }
    }

    public class Glossary
    {
        public string GetGlossaryContent(string sComponent, string sActivity, string sILBO, string sTabName, string sLanguage, object oContext) => string.Empty;
        public void Clear() { }
    }

    public class DynamicClientEvent
    {
        public string GetEventDetails(string sComponent, string sActivity, string sILBO) => string.Empty;
        public void Clear() { }
    }
}
