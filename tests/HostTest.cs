/*
 * Gives every test a new host and small helpers. xUnit makes a new instance per test, so each test
 * gets its own Program and session, and the assembly attribute runs the tests one at a time. Tests
 * write with Post and read back with Value, Cell, Messages, or with Xml and Attr.
 */
using System;
using System.Linq;
using System.Xml;
using norbetix.example;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace norbetix.tests
{
    /// <summary>Each test runs in a new user session that the start (example/) makes, as the runtime would.</summary>
    public abstract class HostTest
    {
        /// <summary>
        /// false is the value Job10 passes for its synchronous run.
        /// </summary>
        protected readonly Program Host = new Program(false);
        protected SessionManager Session => Host.Session;
        protected IILBO Screen => Host.Screen;
        protected string[] Messages => Session.Messages.All.Select(m => m.Number).ToArray();

        protected string Value(string sControlID, string sViewName = null) => Screen.GetControl(sControlID).GetControlValue(sViewName ?? sControlID);

        protected string Cell(string sColumn, long lRow) => Screen.GetControl("mlmlsearchresults").GetControlValue(sColumn, lRow);

        protected void Post(params string[] values)
        {
            foreach (string value in values)
                Host.Post(value);
        }

        /// <summary>
        /// Gives GetScreenData and GetTaskData an empty screen root to write into, and returns it
        /// for XPath queries.
        /// </summary>
        protected static XmlElement Xml(Action<XmlElement> fill)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml("<screen/>");
            fill(document.DocumentElement);
            return document.DocumentElement;
        }

        /// <summary>
        /// Null when the path matches nothing.
        /// </summary>
        protected static string Attr(XmlNode root, string sXPath) => root.SelectSingleNode(sXPath)?.Value;

        protected static XmlDocument Answer(string sXml)
        {
            XmlDocument answer = new XmlDocument();
            answer.LoadXml(sXml);
            return answer;
        }
    }
}
