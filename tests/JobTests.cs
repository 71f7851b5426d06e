/*
 * Drives the activity's two screens end to end: the search screen velleno_u_cdcnsrev and the
 * reversal screen velleno_u_cdcnrev, through the host each test gets from HostTest. A test opens a
 * screen with Host.Open, posts control values and performs a task. It then checks what the screen
 * renders, the last service answer from GetLastOutMTD, or the newest link on the data broker.
 * Unless a test sets an answer, the application server echoes posted inputs back as outputs, so
 * the values asserted in an answer are the ones the test posted. Only Job10 builds its own hosts,
 * to compare the synchronous and asynchronous runs.
 */
using System.Linq;
using System.Xml;
using norbetix.example;
using Xunit;

namespace norbetix.tests
{
    /// <summary>One short test for each job of the activity (shared/jobs.md).</summary>
    public class JobTests : HostTest
    {
        private static string[] All(XmlNode root, string sXPath) => root.SelectNodes(sXPath).Cast<XmlNode>().Select(n => n.InnerText).ToArray();

        [Fact]
        public void Job1_the_activity_hands_out_its_screens_and_keeps_context_values()
        {
            // Both URLs are norbetix_ followed by the screen code and .htm.
            Assert.Equal("norbetix_velleno_u_cdcnsrev.htm", Host.Activity.GetILBO("velleno_u_cdcnsrev").GetDisplayURL(""));
            Assert.Equal("norbetix_velleno_u_cdcnrev.htm", Host.Activity.GetILBO("velleno_u_cdcnrev").GetDisplayURL(""));
            Host.Activity.SetContextValue("ICT_CALLER", "hub");
            Assert.Equal("hub", Host.Activity.GetContextValue("ICT_CALLER"));
        }

        [Fact]
        public void Job2_opening_the_search_screen_runs_its_services_and_renders_every_control()
        {
            // Replaces the echo for the init service only. The executor finds values by the
            // segment name and data item name alone, so the answer needs no service attribute, and
            // its two values arrive with instances 1 and 2.
            Session.ServiceExecutor.Server.SetAnswer("cdcrvdrcrsrinit", request =>
                Answer("<response><segment n='statuscbseg'><di n='status'><v i='1'>Open</v><v i='2'>Reversed</v></di></segment></response>"));
            Host.Open("velleno_u_cdcnsrev");

            XmlElement screen = Xml(root => Screen.GetScreenData("", root));
            Assert.Equal("NOTHELP", Attr(screen, "ii/@ttype"));
            Assert.NotNull(screen.SelectSingleNode("dti"));
            // The count of rendered controls on the search screen, so adding or removing a control
            // changes it.
            Assert.Equal(39, screen.SelectNodes("ci/c").Count);
            Assert.Equal(new[] { "Open", "Reversed" }, All(screen, "ci/c[@n='cmbstatus']/l"));
            // Six grid columns, whose view names run from 10 to 15, are rendered hidden.
            Assert.Equal(new[] { "10", "11", "12", "13", "14", "15" }, All(screen, "st/mlmlsearchresults/views/vw[@visible='n']/@n"));
            // The state element carries the last service recorded for this ILBO, which after
            // opening is cdcrvdrcrsrfet, not the init service answered above.
            Assert.Equal("cdcrvdrcrsrfet", Attr(screen, "state/@service"));
        }

        [Fact]
        public void Job3_searching_sends_the_criteria_to_the_service_and_renders_its_answer()
        {
            Host.Open("velleno_u_cdcnsrev");
            Post("txtnotenumber=CN-1001", "cmbstatus=Open", "txtnotedatefrom=2026-01-01", "txtnoteamountfrom=100", "cmbnotetypeenn=CN");

            // A task that stays on the screen gives true and an empty URL.
            Assert.True(Screen.PerformTask("cdcmaincrcdcnretr", "cdcmaincrcdcnretr", "", out string url));
            Assert.Equal("", url);
            XmlElement task = Xml(root => Screen.GetTaskData("", "cdcmaincrcdcnretr", root));
            Assert.Equal("CN-1001", task.SelectSingleNode("ci/c[@n='txtnotenumber']/v").InnerText);
            Assert.Equal("Open", task.SelectSingleNode("ci/c[@n='cmbstatus']/v").InnerText);
            Assert.Equal("cdcrvdrcrsrcdcnre", Attr(task, "state/@service"));
            // The answer holds notedatefrom only because the server echoes the posted date into an
            // output item of that name; i='1' because a single-instance binding sends one value.
            Assert.Contains("<di n=\"notedatefrom\"><v i=\"1\">2026-01-01</v></di>", Session.ServiceExecutor.GetLastOutMTD());
        }

        [Fact]
        public void Job4_the_typed_note_and_the_selected_row_open_the_reversal_screen()
        {
            Host.Open("velleno_u_cdcnsrev");
            Post("txtnotenumber=CN-1001");
            // The link task gives the reversal screen's URL, but the typed note shows in
            // dspdocumentno only once that screen is opened.
            Assert.True(Screen.PerformTask("cdcmaincrcdcnrvlk", "cdcmaincrcdcnrvlk", "", out string url));
            Assert.Equal("norbetix_velleno_u_cdcnrev.htm", url);
            Host.Open("velleno_u_cdcnrev");
            Assert.Equal("CN-1001", Value("dspdocumentno"));

            Host.Open("velleno_u_cdcnsrev");
            // Row 2 gets CN-2002 in view 3 and DN in view 1, and the bare grid name posted with 2
            // leaves row 2 selected. The broker exports the selected row's cells, so CN-2002 and
            // DN arrive, not row 1's CN-2001.
            Post("mlmlsearchresults.1.3=CN-2001", "mlmlsearchresults.2.3=CN-2002", "mlmlsearchresults.2.1=DN", "mlmlsearchresults=2");
            Assert.True(Screen.PerformTask("cdcmaincrnotenelk", "cdcmaincrnotenelk", "", out url));
            Assert.Equal("norbetix_velleno_u_cdcnrev.htm", url);
            Host.Open("velleno_u_cdcnrev");
            Assert.Equal("CN-2002", Value("dspdocumentno"));
            Assert.Equal("DN", Value("dspdoctype"));
        }

        [Fact]
        public void Job5_opening_the_reversal_screen_lists_the_navigations_the_user_lacks()
        {
            Host.Open("velleno_u_cdcnrev");

            Assert.Equal("norbetix_velleno_u_cdcnrev.htm", Screen.GetDisplayURL(""));
            XmlElement screen = Xml(root => Screen.GetScreenData("", root));
            // The mixed-case name is kept as rendered; Job8 performs the same navigation under the
            // lower-case task name cdcmainsnviewaclk.
            Assert.Equal(new[] { "CDCmainsnViewAcLk" }, All(screen, "dti/t/@n"));
            // 46 rendered controls here, against 39 on the search screen in Job2.
            Assert.Equal(46, screen.SelectNodes("ci/c").Count);
            Assert.Equal("cdcrevsrfet", Attr(screen, "state/@service"));
        }

        [Fact]
        public void Job6_reversing_sends_the_reversal_details_to_the_service()
        {
            Host.Open("velleno_u_cdcnrev");
            Post("txtrevdocno=RV-1", "txtreversaldate=2026-12-10", "txtrevremarks=Duplicate", "cmbreasoncode=DUP");

            Assert.True(Screen.PerformTask("cdcmainsnreveretr", "cdcmainsnreveretr", "", out string url));
            string answer = Session.ServiceExecutor.GetLastOutMTD();
            // The answer names the service the task ran, and reasoncode comes back with the posted
            // DUP.
            Assert.Contains("service=\"cdcrevsrrevere\"", answer);
            Assert.Contains("<di n=\"reasoncode\"><v i=\"1\">DUP</v></di>", answer);
            // Task data renders the posted values back under ci/c/v.
            XmlElement task = Xml(root => Screen.GetTaskData("", "cdcmainsnreveretr", root));
            Assert.Equal("Duplicate", task.SelectSingleNode("ci/c[@n='txtrevremarks']/v").InnerText);
            Assert.Equal("2026-12-10", task.SelectSingleNode("ci/c[@n='txtreversaldate']/v").InnerText);
        }

        [Fact]
        public void Job7_documenting_runs_its_service()
        {
            Host.Open("velleno_u_cdcnrev");
            Post("txtrevdocno=RV-9");

            Assert.True(Screen.PerformTask("cdcmainsndocumetr", "cdcmainsndocumetr", "", out string url));
            // The posted revdocno is echoed with instance 1.
            Assert.Contains("<di n=\"revdocno\"><v i=\"1\">RV-9</v></di>", Session.ServiceExecutor.GetLastOutMTD());
            XmlElement task = Xml(root => Screen.GetTaskData("", "cdcmainsndocumetr", root));
            Assert.Equal("cdcrevsrdocume", Attr(task, "state/@service"));
            Assert.Equal("RV-9", task.SelectSingleNode("ci/c[@n='txtrevdocno']/v").InnerText);
        }

        [Fact]
        public void Job8_the_account_links_export_the_note_and_give_their_urls()
        {
            Host.Open("velleno_u_cdcnrev");

            Assert.True(Screen.PerformTask("cdcmainsnaccounlk", "cdcmainsnaccounlk", "", out string url));
            Assert.Equal("cdcnadddcn_cdcnaddaccinfomain.htm", url);
            // Links only grow during a session, so Last is the link that the task just performed
            // subscribed.
            var link = Session.DataBroker.Links.Last();
            Assert.Equal("711", link.LinkID);
            // The three exported data items, in the order they were subscribed.
            Assert.Equal(new[] { "guid", "hdnnotenumber", "hdnnotetype" }, link.Exports.Select(e => e.DataItem));

            Assert.True(Screen.PerformTask("cdcmainsnviewaclk", "cdcmainsnviewaclk", "", out url));
            // The launcher's URL is the target activity, an underscore, the target ILBO and .htm.
            Assert.Equal("velleno_cdcnadddcn_velleno_cdcnaddaccmain.htm", url);
            link = Session.DataBroker.Links.Last();
            Assert.Equal("335055", link.LinkID);
            // Of the eight exports, hidden_control2 is read from dspschemecode.
            Assert.Equal("dspschemecode", link.Exports.Single(e => e.DataItem == "hidden_control2").ControlID);
            Assert.Equal(8, link.Exports.Count);
        }

        [Fact]
        public void Job9_the_report_link_fills_the_report_parameters_on_both_screens()
        {
            // Each screen must fill the report parameters the same way.
            foreach (string code in new[] { "velleno_u_cdcnsrev", "velleno_u_cdcnrev" })
            {
                Host.Open(code);
                // The event details RPT-7 become the report ID.
                Assert.True(Screen.PerformTask("tskstdezreport", "tskstdezreport", "RPT-7", out string url));
                Assert.Equal("ezreports_ezreports.htm", url);
                Assert.Equal("RPT-7", Value("txtreportid"));
                // The parameter value is the ILBO's ICT_ILBOCODE context value, which equals the
                // code of the screen that was opened.
                Assert.Equal(code, Value("txtreportparamvalue"));
                var link = Session.DataBroker.Links.Last();
                Assert.Equal("12429", link.LinkID);
                Assert.Equal(new[] { "reportid", "reportparamvalue", "reportpath" }, link.Exports.Select(e => e.DataItem));
            }
        }

        [Fact]
        public void Job10_the_asynchronous_pipeline_gives_the_same_outcome()
        {
            string Run(bool async)
            {
                // Each run gets a host of its own, so the two runs share no session.
                Program host = new Program(async);
                host.Open("velleno_u_cdcnsrev");
                host.Post("txtnotenumber=CN-1001");
                Assert.True(host.Perform("cdcmaincrcdcnretr"));
                Assert.True(host.Perform("cdcmaincrcdcnrvlk"));
                host.Post("txtrevremarks=Duplicate");
                Assert.True(host.Perform("cdcmainsnreveretr"));
                // Neither run may raise a message, or the XML compared below could match while
                // both runs fail alike.
                Assert.Empty(host.Session.Messages.All);
                return Xml(root => host.Screen.GetScreenData("", root)).OuterXml;
            }

            string sync = Run(false);
            Assert.Contains("<v n=\"dspdocumentno\">CN-1001</v>", sync);
            Assert.Contains("<v n=\"txtrevremarks\">Duplicate</v>", sync);
            // The asynchronous run must render exactly the same screen XML, character for
            // character.
            Assert.Equal(sync, Run(true));
        }

        [Fact]
        public void Job11_the_screen_answers_the_runtime_contract()
        {
            Host.Open("velleno_u_cdcnrev");
            Post("txtrevremarks=Duplicate");
            Assert.Equal("Duplicate", Screen.GetControl("txtrevremarks").GetControlValue("txtrevremarks"));

            // Setting the status data item of link 335060 shows it in dspstatus.
            Screen.SetDataItem("335060", "status", 1, "Open");
            Assert.Equal("Open", Value("dspstatus"));
            // Reading the data item back still gives an empty value and no instances.
            Assert.Equal("", Screen.GetDataItem("335060", "status", 1));
            Assert.Equal(0, Screen.GetDataItemInstances("335060", "status"));
            Assert.Null(Screen.GetVariable("anything"));

            Screen.ResetControls();
            // ResetControls empties the posted remarks.
            Assert.Equal("", Value("txtrevremarks"));
            foreach (string task in new[] { "tskstdlink", "tskstdclink", "nosuchtask" })
            {
                // Both standard link tasks and an unknown task name give true and an empty URL.
                Assert.True(Screen.PerformTask(task, task, "", out string url));
                Assert.Equal("", url);
            }
            // None of these calls adds a message.
            Assert.Empty(Messages);
        }
    }
}
