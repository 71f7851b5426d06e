// Stand-in for the Ramco VirtualWorks runtime: the service executor and the application server it calls (see README).
// A request is <request service="s"><segment n="seg"><di n="item" flow="in|out|inout"><v i="1">value</v></di></segment></request>;
// an answer is <response service="s"> with the same segments, holding the output items that have values.
using System;
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.AsyncResult;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Controls;

namespace Ramco.VW.RT.Web.Core
{
    /// <summary>Reads a screen's bound views into a request, has the application server answer it and writes the answer back.</summary>
    public class ServiceExecutor : IServiceExecutor
    {
        private class Binding { public string DataItem, ControlID, ViewName; public FlowAttribute Flow; }

        private class Segment
        {
            public string Name;
            public bool MultiInstance;
            public List<Binding> Bindings = new List<Binding>();
        }

        private readonly CActivity activity;
        private List<Segment> segments = new List<Segment>();
        private string service, ilbo, lastOut;

        public ServiceExecutor(CActivity activity) => this.activity = activity;

        public ApplicationServer Server { get; } = new ApplicationServer();

        public void SetExecutionContext(string sComponent, string sService, string sActivity, string sILBO)
        {
            service = sService;
            ilbo = sILBO;
            segments = new List<Segment>();
        }

        public void SetSegmentContext(string sSegment, string sSequence, bool bMultiInstance, FlowAttribute flow, bool bFillList) =>
            segments.Add(new Segment { Name = sSegment, MultiInstance = bMultiInstance });

        public void SetServiceDataSource(string sDataItem, FlowAttribute flow, string sILBO, string sControlID, string sViewName, string sPrecisionType) =>
            segments[segments.Count - 1].Bindings.Add(new Binding { DataItem = sDataItem, Flow = flow, ControlID = sControlID, ViewName = sViewName });

        public bool ExecuteService()
        {
            IILBO screen = activity.GetILBO(ilbo);
            XmlDocument request = new XmlDocument();
            XmlElement root = request.CreateElement("request");
            root.SetAttribute("service", service);
            request.AppendChild(root);
            foreach (Segment segment in segments)
            {
                XmlElement seg = Append(root, "segment", "n", segment.Name);
                foreach (Binding binding in segment.Bindings)
                {
                    XmlElement item = Append(seg, "di", "n", binding.DataItem);
                    item.SetAttribute("flow", binding.Flow == FlowAttribute.INPUT ? "in" : binding.Flow == FlowAttribute.OUTPUT ? "out" : "inout");
                    if (binding.Flow == FlowAttribute.OUTPUT)
                        continue;
                    IControl control = screen.GetControl(binding.ControlID);
                    long count = segment.MultiInstance && control is Multiline grid ? grid.RowCount : 1;
                    for (long i = 1; i <= count; i++)
                        Append(item, "v", "i", i.ToString()).InnerText = control.GetControlValue(binding.ViewName, i);
                }
            }

            XmlDocument answer = Server.Answer(request);
            lastOut = answer.OuterXml;
            foreach (Segment segment in segments)
            {
                HashSet<Multiline> emptied = new HashSet<Multiline>();
                foreach (Binding binding in segment.Bindings)
                {
                    XmlNodeList values = answer.SelectNodes("/response/segment[@n='" + segment.Name + "']/di[@n='" + binding.DataItem + "']/v");
                    if (binding.Flow == FlowAttribute.INPUT || values.Count == 0)
                        continue;
                    IControl control = screen.GetControl(binding.ControlID);
                    if (segment.MultiInstance && control is Combo combo)
                    {
                        combo.ClearList(binding.ViewName);
                        foreach (XmlElement value in values)
                            combo.AddListItem(binding.ViewName, long.Parse(value.GetAttribute("i")), value.InnerText);
                        continue;
                    }
                    if (segment.MultiInstance && control is Multiline grid && emptied.Add(grid))
                        grid.Clear();
                    foreach (XmlElement value in values)
                        control.SetControlValue(binding.ViewName, value.InnerText, long.Parse(value.GetAttribute("i")));
                }
            }
            return true;
        }

        public IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState)
        {
            VWAsyncResult ar = new VWAsyncResult(reqState, null);
            try
            {
                ar.Outcome = ExecuteService();
            }
            catch (Exception e)
            {
                ar.Error = e;
            }
            cb?.Invoke(ar);
            return ar;
        }

        public bool EndExecuteService(IAsyncResult ar)
        {
            VWAsyncResult result = (VWAsyncResult)ar;
            if (result.Error != null)
                throw new Exception(result.Error.Message, result.Error);
            return result.Outcome;
        }

        public string GetLastOutMTD() => lastOut;

        internal static XmlElement Append(XmlElement parent, string sName, string sAttribute, string sValue)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(sName);
            element.SetAttribute(sAttribute, sValue);
            parent.AppendChild(element);
            return element;
        }
    }

    /// <summary>
    /// The application server: it echoes. Each output item gets the values the request carried for the same data item,
    /// from its own segment when it is in-out, else from an input item of the request. A test may hand it another answer.
    /// </summary>
    public class ApplicationServer
    {
        private readonly Dictionary<string, Func<XmlDocument, XmlDocument>> answers = new Dictionary<string, Func<XmlDocument, XmlDocument>>();

        public void SetAnswer(string sService, Func<XmlDocument, XmlDocument> answer) => answers[sService] = answer;

        public XmlDocument Answer(XmlDocument request)
        {
            string service = request.DocumentElement.GetAttribute("service");
            if (answers.TryGetValue(service, out var answer))
                return answer(request);

            XmlDocument response = new XmlDocument();
            XmlElement root = response.CreateElement("response");
            root.SetAttribute("service", service);
            response.AppendChild(root);
            foreach (XmlElement segment in request.DocumentElement.SelectNodes("segment"))
            {
                XmlElement seg = ServiceExecutor.Append(root, "segment", "n", segment.GetAttribute("n"));
                foreach (XmlElement item in segment.SelectNodes("di[@flow!='in']"))
                {
                    XmlElement source = item.GetAttribute("flow") == "inout" ? item
                        : (XmlElement)request.SelectSingleNode("/request/segment/di[@flow='in'][@n='" + item.GetAttribute("n") + "']");
                    if (source == null || !source.HasChildNodes)
                        continue;
                    XmlElement echo = ServiceExecutor.Append(seg, "di", "n", item.GetAttribute("n"));
                    foreach (XmlNode value in source.SelectNodes("v"))
                        echo.AppendChild(response.ImportNode(value, true));
                }
            }
            return response;
        }
    }
}
