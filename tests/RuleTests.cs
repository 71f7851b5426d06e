/*
 * Tests for the screen host, checking rules through its observable results: which screen instances
 * are cached or recreated, which inputs are rejected with a thrown Exception and recorded message
 * numbers, and how values move between posted controls, service requests, answers, linked screens
 * and context. Each class derives from HostTest, which supplies Host, Screen, Session, Messages
 * and the helpers. A typical test opens a screen by code, posts control values, performs a task,
 * then asserts on control values, the captured request and the message numbers in the order they
 * were recorded.
 */
using System;
using System.Linq;
using System.Xml;
using norbetix.example;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace norbetix.tests
{
    /// <summary>The rules and error paths the jobs rest on, grouped by job.</summary>
    public class ActivityRules : HostTest
    {
        [Fact]
        public void A_screen_is_the_same_instance_until_it_is_disposed()
        {
            // GetILBO returns the same reference for a code until DisposeILBO drops it; the next
            // call then builds a new instance.
            IILBO first = Host.Activity.GetILBO("velleno_u_cdcnrev");
            Assert.Same(first, Host.Activity.GetILBO("velleno_u_cdcnrev"));
            Host.Activity.DisposeILBO("velleno_u_cdcnrev");
            Assert.NotSame(first, Host.Activity.GetILBO("velleno_u_cdcnrev"));
        }

        [Fact]
        public void Indexed_screens_are_kept_by_index_and_a_non_positive_index_disposes_all()
        {
            // Indexed instances are kept per code and index, apart from the unindexed one from
            // GetILBO, so three distinct objects exist here.
            IILBO one = Host.Activity.GetILBOEx("velleno_u_cdcnsrev", 1);
            IILBO two = Host.Activity.GetILBOEx("velleno_u_cdcnsrev", 2);
            Assert.Same(one, Host.Activity.GetILBOEx("velleno_u_cdcnsrev", 1));
            Assert.NotSame(one, two);
            Assert.NotSame(one, Host.Activity.GetILBO("velleno_u_cdcnsrev"));

            // Disposing index 1 recreates only that instance; index 2 keeps its reference.
            Host.Activity.DisposeILBOEx("velleno_u_cdcnsrev", 1);
            Assert.NotSame(one, Host.Activity.GetILBOEx("velleno_u_cdcnsrev", 1));
            Assert.Same(two, Host.Activity.GetILBOEx("velleno_u_cdcnsrev", 2));

            // An index of 0 counts as non-positive and disposes every indexed instance of the
            // code, so index 2 is rebuilt too.
            Host.Activity.DisposeILBOEx("velleno_u_cdcnsrev", 0);
            Assert.NotSame(two, Host.Activity.GetILBOEx("velleno_u_cdcnsrev", 2));
        }

        [Fact]
        public void An_unknown_screen_code_or_context_name_is_recorded_and_thrown()
        {
            // Both failures throw a plain Exception and record a message, and Messages keeps them
            // in call order: Act0001 for the screen code, then Act0003 for the context name.
            Assert.Equal("Invalid ILBO", Assert.Throws<Exception>(() => Host.Activity.GetILBO("nosuchilbo")).Message);
            Assert.Throws<Exception>(() => Host.Activity.GetContextValue("NOSUCHNAME"));
            Assert.Equal(new[] { "Act0001", "Act0003" }, Messages);
        }
    }

    public class ScreenDataRules : HostTest
    {
        [Theory]
        [InlineData("velleno_u_cdcnsrev")]
        [InlineData("velleno_u_cdcnrev")]
        public void Another_tab_is_invalid(string code)
        {
            Host.Open(code);
            // Only the screen's own tab is accepted; "tab2" fails in screen data, task data and
            // display URL alike, each recording its own number in call order.
            Assert.Equal("Invalid TabName", Assert.Throws<Exception>(() => Screen.GetScreenData("tab2", Xml(root => { }))).Message);
            Assert.Equal("Invalid TabName", Assert.Throws<Exception>(() => Screen.GetTaskData("tab2", "any", Xml(root => { }))).Message);
            Assert.Equal("Invalid TabName", Assert.Throws<Exception>(() => Screen.GetDisplayURL("tab2")).Message);
            Assert.Equal(new[] { "ILBO0016", "ILBO0017", "ILBO0018" }, Messages);
        }

        [Fact]
        public void The_screen_lists_exactly_the_navigations_the_user_is_not_authorized_for()
        {
            // A separate session started without these grants, so both navigations appear as dti/t
            // nodes; once the plain and VELLENO-prefixed names are authorized, the list is empty.
            SessionManager nobody = new SessionManager(new activity(), Program.Login).Start();
            IILBO screen = nobody.Activity.GetILBO("velleno_u_cdcnrev");
            Assert.Equal(2, Xml(root => screen.GetScreenData("", root)).SelectNodes("dti/t").Count);

            nobody.Authorization.Authorize("norbetix", "CdcnAddDcn");
            nobody.Authorization.Authorize("norbetix", "VELLENO_CdcnAddDcn");
            Assert.Empty(Xml(root => screen.GetScreenData("", root)).SelectNodes("dti/t"));
        }

        [Theory]
        [InlineData("velleno_u_cdcnsrev")]
        [InlineData("velleno_u_cdcnrev")]
        public void A_posted_control_the_screen_lacks_is_recorded_and_thrown(string code)
        {
            Host.Open(code);
            // An id the screen does not have throws at posting time and records only ILBO0010.
            Assert.Equal("Invalid ControlID", Assert.Throws<Exception>(() => Host.Post("nosuchcontrol=1")).Message);
            Assert.Equal(new[] { "ILBO0010" }, Messages);
        }
    }

    public class ServiceRules : HostTest
    {
        [Fact]
        public void The_bound_values_reach_the_service_and_its_answer_lands_in_the_controls_and_the_grid()
        {
            XmlDocument request = null;
            // The fake server captures the request and answers with a header note number and two
            // grid rows, CN-7 and CN-8.
            Session.ServiceExecutor.Server.SetAnswer("cdcrvdrcrsrcdcnre", sent =>
            {
                request = sent;
                return Answer("<response><segment n='_hseg'><di n='notenumber'><v i='1'>CN-9</v></di></segment>"
                    + "<segment n='mlsearmlout'><di n='notenumberml'><v i='1'>CN-7</v><v i='2'>CN-8</v></di></segment></response>");
            });
            Host.Open("velleno_u_cdcnsrev");
            // Grid entries are named list, row, column: row 1 and row 2 fill column 3, and only
            // row 2 fills column 8.
            Post("txtnotenumber=CN-1001", "itk_text_01=extra", "mlmlsearchresults.1.3=CN-1", "mlmlsearchresults.2.3=CN-2", "mlmlsearchresults.2.8=FB2");

            Assert.True(Screen.PerformTask("cdcmaincrcdcnretr", "cdcmaincrcdcnretr", "", out string url));
            Assert.Equal("CN-1001", request.SelectSingleNode("//segment[@n='_hseg']/di[@n='notenumber']/v").InnerText);
            Assert.Equal("extra", request.SelectSingleNode("//segment[@n='le__hdrseg']/di[@n='itk_text_01']/v").InnerText);
            // Column 8 binds to fbml and row 2 keeps index i=2; column 3 binds to notenumberml,
            // giving one v node per row.
            Assert.Equal("FB2", request.SelectSingleNode("//segment[@n='mlsearml']/di[@n='fbml']/v[@i='2']").InnerText);
            Assert.Equal(2, request.SelectNodes("//segment[@n='mlsearml']/di[@n='notenumberml']/v").Count);

            // The answer overwrites txtnotenumber, while itk_text_01, absent from the answer,
            // keeps its posted value.
            Assert.Equal("CN-9", Value("txtnotenumber"));
            Assert.Equal("extra", Value("itk_text_01"));
            Assert.Equal(new[] { "CN-7", "CN-8" }, new[] { Cell("3", 1), Cell("3", 2) });
            // The answer replaces the grid rows, so row 2 column 8 ends empty instead of keeping
            // FB2.
            Assert.Equal("", Cell("8", 2));
        }

        [Fact]
        public void A_failing_service_makes_the_task_return_false_with_its_messages_in_both_pipelines()
        {
            // The thrown exception becomes a false return with ILBO0019 then ILBO0009, and every
            // session message carries its text.
            Session.ServiceExecutor.Server.SetAnswer("cdcrvdrcrsrcdcnre", sent => throw new InvalidOperationException("server down"));
            Host.Open("velleno_u_cdcnsrev");
            Assert.False(Screen.PerformTask("cdcmaincrcdcnretr", "cdcmaincrcdcnretr", "", out string url));
            Assert.Equal(new[] { "ILBO0019", "ILBO0009" }, Messages);
            Assert.All(Session.Messages.All, message => Assert.Equal("server down", message.Text));

            // Program(true) runs the other pipeline; the failing service on the review screen
            // yields the same numbers in the same order.
            Program async = new Program(true);
            async.Session.ServiceExecutor.Server.SetAnswer("cdcrevsrrevere", sent => throw new InvalidOperationException("server down"));
            async.Open("velleno_u_cdcnrev");
            Assert.False(async.Perform("cdcmainsnreveretr"));
            Assert.Equal(new[] { "ILBO0019", "ILBO0009" }, async.Session.Messages.All.Select(m => m.Number));
        }
    }

    public class LinkRules : HostTest
    {
        [Fact]
        public void Link_335060_carries_every_export_once()
        {
            // Performing the link on the search screen fills the review screen, e.g. txtnotenumber
            // CN-1001 to dspdocumentno and cmbnotetypeenn CN to dspdoctype.
            Host.Open("velleno_u_cdcnsrev");
            Post("txtnotenumber=CN-1001", "cmbnotetypeenn=CN", "hdnhidden3=FB1", "hdnhidden4=SC1", "hdnguid=G1",
                "hdnouinstid=2", "hdntimestamp=5", "hdnhidden_control1=H1", "hdnhidden_control2=H2");
            IILBO search = Screen;
            Assert.True(search.PerformTask("cdcmaincrcdcnrvlk", "cdcmaincrcdcnrvlk", "", out string url));
            Host.Open("velleno_u_cdcnrev");

            Assert.Equal(new[] { "CN-1001", "CN", "FB1", "SC1", "G1", "2", "5", "H1", "H2" },
                new[] { "dspdocumentno", "dspdoctype", "dspfinancebook", "dspschemecode", "hdnguid", "hdnouinstid", "hdntimestamp",
                    "hdnhidden_control1", "hdnhidden_control2" }.Select(id => Value(id)));

            // Posting a new number without running the link again leaves dspdocumentno at CN-1001,
            // so exports move only when the link task runs.
            Host.Open("velleno_u_cdcnsrev");
            Post("txtnotenumber=CN-2002");
            Host.Open("velleno_u_cdcnrev");
            Assert.Equal("CN-1001", Value("dspdocumentno"));
        }
    }

    public class ContextRules : HostTest
    {
        [Theory]
        [InlineData("velleno_u_cdcnsrev")]
        [InlineData("velleno_u_cdcnrev")]
        public void Parent_and_launching_context_is_kept_in_hidden_controls(string code)
        {
            Host.Open(code);
            // Three ICT names are mirrored into hidden controls; ICT_CALLER has no control but is
            // still returned, and an unknown name gives null here, unlike the throw from the
            // activity's GetContextValue.
            Screen.SetContextValue("ICT_PARENTOU", "OU1");
            Screen.SetContextValue("ICT_PARENTCOMPONENT", "HUB");
            Screen.SetContextValue("ICT_LAUNCHINGOU", "OU2");
            Screen.SetContextValue("ICT_CALLER", "menu");

            Assert.Equal(new[] { "OU1", "HUB", "OU2" }, new[] { Value("rvwrt_cctxt_ou"), Value("rvwrt_cctxt_component"), Value("rvwrt_lctxt_ou") });
            Assert.Equal("HUB", Screen.GetContextValue("ICT_PARENTCOMPONENT"));
            Assert.Equal("menu", Screen.GetContextValue("ICT_CALLER"));
            Assert.Null(Screen.GetContextValue("ICT_NOSUCHNAME"));
        }
    }
}
