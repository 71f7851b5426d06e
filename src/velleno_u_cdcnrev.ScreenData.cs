/*
 * Builds the XML that tells the browser what this screen and its controls contain. GetScreenData
 * fills in the full screen description when the tab name is empty, and GetTaskData fills in
 * control data for one task. Both read session state from the SessionManager stored in the HTTP
 * session and append child elements to the passed nodeScreenInfo. Both let ctrlState add state
 * information, and send any non-empty tab name to the base class or fail. When bActEx is set,
 * objActEx is called at the start, at the end and on error, and every failure is recorded through
 * FillMessageObject and rethrown wrapped.
 */
namespace norbetix
{
    using System;
    using System.Xml;
    using Ramco.VW.RT.Web;
    using Ramco.VW.RT.Web.Controls;
    using Plf.Ramco.WebCallout.Interface;

    /// <summary>
    /// This ILBO, contains all functions required to operate business logic on Velleno_u_cdcnrev. 
    /// </summary> 
    internal sealed partial class velleno_u_cdcnrev: Ramco.VW.RT.Web.Core.CILBO
    {
        #region ILBO Service Routines
    
    /// <summary>
        /// This function is used to pass XMl containing Information about the Tab and all of it's controls to Browser.
        /// </summary>
        /// <param name="sTabName">
        /// Passed as Empty String.
        /// </param>
        /// <param name="nodeScreenInfo">
        /// Passed as a Empty Xml.
        /// </param>
        public override void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            // The children of nodeScreenInfo are built in a fixed order: ii, an optional dlink,
            // dti, ci, the state data, and then, on a first load only, callout, st, glossary,
            // controlextensions, ddt and dce. AppendChild always adds at the end, so moving a
            // block changes where it sits in the XML the browser reads.
            try
            {
                // The start hook gets the tab name, the target node and the context items by ref,
                // so it can replace them before anything below reads them.
                if (this.bActEx == true)
                {
                    this.objActEx.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
                }

                // Every element is created from the owner document of nodeScreenInfo, because an
                // element from a different document cannot be appended to it.
                System.Xml.XmlDocument document = nodeScreenInfo.OwnerDocument;
                System.Xml.XmlElement xmlElement;
                Ramco.VW.RT.Web.Core.IContext context;
                Ramco.VW.RT.Web.Core.IAuthorizedActivitiesAndOULists authorizedActivitiesAndOULists;

                // A missing SessionManager entry leaves sessionManager null, so the next call
                // throws and control goes to the outer catch.
                Ramco.VW.RT.Web.Core.ISessionManager sessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                // context holds session-wide values (SCT_ keys), while this.GetContextValue and
                // this.SetContextValue work on this screen's own values (ICT_ keys); both stores
                // are used below.
                context = sessionManager.GetContextObject();
                authorizedActivitiesAndOULists = sessionManager.GetAuthorizedInfoObject();

                // The ii element is appended at once, but its attributes are filled in across the
                // method: dst, at and ttype here, then fc, ihsp and ivsp further down.
                xmlElement = document.CreateElement("ii");
                nodeScreenInfo.AppendChild(xmlElement);

                xmlElement.SetAttribute("dst", "0");
                context.SetContextValue("SCT_SETPAGE_STATUS", "0");
                // An empty tab name means the whole screen is being loaded; only then are the
                // active tab, help mode and linked tasks sent.
                if (sTabName == string.Empty)
                {
                    xmlElement.SetAttribute("at", (string)this.GetContextValue("ICT_ACTIVE_TAB"));

                    // Help mode is copied from the session only once. That happens when the last
                    // task run in the session was HELP, this screen has a parent ILBO, and this
                    // screen has no help type stored yet; later calls reuse the stored value.
                    if ((string)context.GetContextValue("SCT_LASTTASK_TYPE") == "HELP" && this.GetContextValue("ICT_PARENTILBO") != null && context.GetContextValue("ICT_HELPTASK_TYPE") == null)
                    {
                        this.SetContextValue("ICT_HELPTASK_TYPE", context.GetContextValue("SCT_LASTTASK_TYPE"));
                    }

                    // A screen marked HELP sends ttype HELP and clears the session's last task
                    // type, so the next screen opened does not inherit help mode through the check
                    // above. Any other value is overwritten with NOTHELP.
                    if ((string)this.GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
                    {
                        xmlElement.SetAttribute("ttype", "HELP");
                        context.SetContextValue("SCT_LASTTASK_TYPE", "");
                    }
                    else
                    {
                        this.SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
                        xmlElement.SetAttribute("ttype", "NOTHELP");
                    }


                    // Linked tasks are fetched only when oDlink is set, in the session's login
                    // language; if SCT_LOGINLANGID is absent, the ToString call throws into the
                    // outer catch.
                    if (oDlink != null)
                    {
                        System.Collections.Hashtable htTasks = oDlink.GetIlboTasks("NCDCN", "norbetix", "velleno_u_cdcnrev",
                            context.GetContextValue("SCT_LOGINLANGID").ToString(), string.Empty);
                        if (htTasks != null && htTasks.Count > 0)
                        {
                            // Keys are copied from index 1 and slot 0 stays null, so list items
                            // are numbered from 1. For example, three tasks give an array of
                            // length 4 and items 1 to 3. The order follows the Hashtable's
                            // enumeration, which is not sorted.
                            string[] arrKeys = new string[htTasks.Count + 1];
                            htTasks.Keys.CopyTo(arrKeys, 1);
                            for (int nLength = arrKeys.Length, count = 1; count < nLength; count++)
                            {
                                // Each task key goes into itk_select_link_hv and its value into
                                // itk_select_link under the same index, so the two lists stay
                                // paired by position.
                                this.m_conitk_select_link.AddListItem("itk_select_link_hv", count, arrKeys[count].ToString());
                                this.m_conitk_select_link.AddListItem("itk_select_link", count, htTasks[arrKeys[count]].ToString());
                            }
                        }
                        // The task data XML is wrapped whole, including its outer element, inside
                        // a new dlink element.
                        System.Xml.XmlNode xmlTasksData = oDlink.GetIlboTaskData("NCDCN", "norbetix", "velleno_u_cdcnrev", 
                            context.GetContextValue("SCT_LOGINLANGID").ToString(), string.Empty);
                        if (xmlTasksData != null)
                        {
                            System.Xml.XmlElement xmlElementDlink = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
                            xmlElementDlink.InnerXml = xmlTasksData.OuterXml;
                            nodeScreenInfo.AppendChild(xmlElementDlink);
                        }
                    }

                }

                // dti gets one t element, named after a link control, for each of the two
                // navigations the user is not authorized for. If both are allowed, dti is appended
                // empty.
                System.Xml.XmlElement dtiElement = document.CreateElement("dti");
                nodeScreenInfo.AppendChild(dtiElement);
                if ((!(authorizedActivitiesAndOULists.IsNavigationAuthorized("norbetix", "CdcnAddDcn"))))
                {
                    System.Xml.XmlElement tElement = document.CreateElement("t");
                    tElement.SetAttribute("n", "CDCmainsnAccounLk");
                    dtiElement.AppendChild(tElement);
                }
                if ((!(authorizedActivitiesAndOULists.IsNavigationAuthorized("norbetix", "VELLENO_CdcnAddDcn"))))
                {
                    System.Xml.XmlElement tElement = document.CreateElement("t");
                    tElement.SetAttribute("n", "CDCmainsnViewAcLk");
                    dtiElement.AppendChild(tElement);
                }
                // ci is always appended, but it is filled with rendered controls only when the tab
                // name is empty; for a named tab it stays empty unless the base class adds to it.
                System.Xml.XmlElement ciElement = document.CreateElement("ci");
                nodeScreenInfo.AppendChild(ciElement);

                //*Get state information 
                ctrlState.UpdateTaskDataState("velleno_u_cdcnrev", sTabName, string.Empty, "USER", ref nodeScreenInfo);
                sTabName.ToLower();

                // This repeats the empty-tab check, because the state call above had to run for
                // every tab in between.
                if (sTabName == string.Empty)
                {
                    // The scroll positions are sent once: each is read into ii and then reset to
                    // "0", so a later load sends 0 unless something stores a new value.
                    xmlElement.SetAttribute("fc", (string)this.GetContextValue("ICT_FOCUSCONTROL"));
                    xmlElement.SetAttribute("ihsp", (string)this.GetContextValue("ICT_ILBOHSP"));
                    this.SetContextValue("ICT_ILBOHSP", "0");
                    xmlElement.SetAttribute("ivsp", (string)this.GetContextValue("ICT_ILBOVSP"));
                    this.SetContextValue("ICT_ILBOVSP", "0");




                    // Every control is rendered in full into ci in this order, which fixes the
                    // order of their entries in the XML.
                    m_concmbnotypeno.RenderAsXML(RenderType.FULL, ciElement);
                    m_concmbreasoncode.RenderAsXML(RenderType.FULL, ciElement);
                    m_condspcreationby.RenderAsXML(RenderType.FULL, ciElement);
                    m_condspcreationdate.RenderAsXML(RenderType.FULL, ciElement);
                    m_condspcurrency.RenderAsXML(RenderType.FULL, ciElement);
                    m_condspcustomercode.RenderAsXML(RenderType.FULL, ciElement);
                    m_condspcustomername.RenderAsXML(RenderType.FULL, ciElement);
                    m_condspdoctype.RenderAsXML(RenderType.FULL, ciElement);
                    m_condspdocumentdate.RenderAsXML(RenderType.FULL, ciElement);
                    m_condspdocumentno.RenderAsXML(RenderType.FULL, ciElement);
                    m_condspfinancebook.RenderAsXML(RenderType.FULL, ciElement);
                    m_condspgenerationtype.RenderAsXML(RenderType.FULL, ciElement);
                    m_condsplastmodificationby.RenderAsXML(RenderType.FULL, ciElement);
                    m_condsplastmodifieddate.RenderAsXML(RenderType.FULL, ciElement);
                    m_condsppurpose.RenderAsXML(RenderType.FULL, ciElement);
                    m_condspreferencecode.RenderAsXML(RenderType.FULL, ciElement);
                    m_condspschemecode.RenderAsXML(RenderType.FULL, ciElement);
                    m_condspschemename.RenderAsXML(RenderType.FULL, ciElement);
                    m_condspstatus.RenderAsXML(RenderType.FULL, ciElement);
                    m_condsptotalamount.RenderAsXML(RenderType.FULL, ciElement);
                    m_conhdnguid.RenderAsXML(RenderType.FULL, ciElement);
                    m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.FULL, ciElement);
                    m_conhdnhidden_control1.RenderAsXML(RenderType.FULL, ciElement);
                    m_conhdnhidden_control2.RenderAsXML(RenderType.FULL, ciElement);
                    m_conhdnhidden3.RenderAsXML(RenderType.FULL, ciElement);
                    m_conhdnhidden4.RenderAsXML(RenderType.FULL, ciElement);
                    m_conhdnouinstid.RenderAsXML(RenderType.FULL, ciElement);
                    m_conhdntimestamp.RenderAsXML(RenderType.FULL, ciElement);

                    m_conitk_date_01.RenderAsXML(RenderType.FULL, ciElement);
                    m_conitk_date_02.RenderAsXML(RenderType.FULL, ciElement);
                    m_conitk_datetime_01.RenderAsXML(RenderType.FULL, ciElement);
                    m_conitk_datetime_02.RenderAsXML(RenderType.FULL, ciElement);
                    m_conitk_longtext_01.RenderAsXML(RenderType.FULL, ciElement);
                    m_conitk_numeric_01.RenderAsXML(RenderType.FULL, ciElement);
                    m_conitk_numeric_02.RenderAsXML(RenderType.FULL, ciElement);
                    m_conitk_numeric_03.RenderAsXML(RenderType.FULL, ciElement);
                    m_conitk_numeric_04.RenderAsXML(RenderType.FULL, ciElement);
                    m_conitk_text_01.RenderAsXML(RenderType.FULL, ciElement);
                    m_conitk_text_02.RenderAsXML(RenderType.FULL, ciElement);
                    m_conitk_text_03.RenderAsXML(RenderType.FULL, ciElement);
                    m_conitk_text_04.RenderAsXML(RenderType.FULL, ciElement);
                    m_conitk_text_05.RenderAsXML(RenderType.FULL, ciElement);
                    m_contxtrevdocno.RenderAsXML(RenderType.FULL, ciElement);
                    m_contxtreversaldate.RenderAsXML(RenderType.FULL, ciElement);
                    m_contxtrevremarks.RenderAsXML(RenderType.FULL, ciElement);
                    // The select link is rendered after its list items were added in the
                    // linked-task step above, so those items are part of its output.
                    m_conitk_select_link.RenderAsXML(RenderType.FULL, ciElement);

                    // When iEDKEIExists is set, the base class adds its own screen data to the
                    // same node after the controls.
                    if (this.iEDKEIExists)
                    {
                        base.GetScreenData(sTabName, nodeScreenInfo);
                    }
                    // Each remaining block is fetched for this component and screen and appended
                    // only if it has content, except st, which is always appended. An exception in
                    // any block is caught just below, so the blocks after it are skipped and the
                    // method goes on to the end hook.
                    try
                    {
                        if (this.bClientEx == true)
                        {
                            // callout is added only when bClientEx is true, so its enabled
                            // attribute always holds bool.ToString() of true, which is "True".
                            System.Xml.XmlElement callout = nodeScreenInfo.OwnerDocument.CreateElement("callout");
                            callout.SetAttribute("enabled", this.bClientEx.ToString());
                            nodeScreenInfo.AppendChild(callout);
                        }

                        //Multi Language
                        string mlBlock = string.Empty;

                        Plf.Ui.Ramco.Utility.MLLaunchState MlDynamic = new Plf.Ui.Ramco.Utility.MLLaunchState();
                        mlBlock = MlDynamic.GetLaunchContent("NCDCN", "norbetix", "velleno_u_cdcnrev", sTabName, null);
                        MlDynamic.Clear();
                        // Null or empty launch content becomes "", so st is appended as an empty
                        // element rather than left out.
                        if (string.IsNullOrEmpty(mlBlock))
                        {
                            mlBlock = "";
                        }

                        System.Xml.XmlElement stElement = nodeScreenInfo.OwnerDocument.CreateElement("st");
                        // InnerXml parses the string as XML, so content that is not well-formed
                        // throws here and the remaining blocks are skipped.
                        stElement.InnerXml = mlBlock;
                        nodeScreenInfo.AppendChild(stElement);

                        //Glossary
                        string gloBlock = string.Empty;
                        Plf.Ui.Ramco.Utility.Glossary gloDynamic = new Plf.Ui.Ramco.Utility.Glossary();
                        // The glossary is requested in the session's login language; the cast
                        // throws if SCT_LOGINLANGID holds something other than a string.
                        gloBlock = gloDynamic.GetGlossaryContent("NCDCN", "norbetix", "velleno_u_cdcnrev", sTabName, ((string)context.GetContextValue("SCT_LOGINLANGID")), null);
                        gloDynamic.Clear();
                        if (!string.IsNullOrEmpty(gloBlock))
                        {

                            System.Xml.XmlElement gloElement = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
                            gloElement.InnerXml = gloBlock;
                            nodeScreenInfo.AppendChild(gloElement);
                        }

                        //Control Extension(CE) Dynamic Icon
                        string ceBlock = string.Empty;
                        // Control extension icons and data driven tasks are both requested with
                        // "1" as the first argument, and each gets its own element only when its
                        // content is non-empty.
                        ceBlock = this.oCE.GetCEIconDetails("1", "NCDCN", "norbetix", "velleno_u_cdcnrev", string.Empty);
                        if (!string.IsNullOrEmpty(ceBlock))
                        {
                            System.Xml.XmlElement ceElement = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
                            ceElement.InnerXml = ceBlock;
                            nodeScreenInfo.AppendChild(ceElement);
                        }

                        //Data Driven Task (DDT)
                        string ceBlockTask = string.Empty;
                        ceBlockTask = this.oDDTask.GetDDTDetails("1", "NCDCN", "norbetix", "velleno_u_cdcnrev");

                        if (!string.IsNullOrEmpty(ceBlockTask))
                        {
                            System.Xml.XmlElement ceElementTask = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
                            ceElementTask.InnerXml = ceBlockTask;
                            nodeScreenInfo.AppendChild(ceElementTask);
                        }

                        string clientEventBlock = string.Empty;
                        Plf.Ui.Ramco.Utility.DynamicClientEvent clientEventDynamic = new Plf.Ui.Ramco.Utility.DynamicClientEvent();
                        // dce carries the dynamic client event details; the helper is cleared
                        // after use, as the multi-language and glossary helpers are.
                        clientEventBlock = clientEventDynamic.GetEventDetails("NCDCN", "norbetix", "velleno_u_cdcnrev");
                        clientEventDynamic.Clear();
                        if (!string.IsNullOrEmpty(clientEventBlock))
                        {
                            System.Xml.XmlElement clientEventElement = nodeScreenInfo.OwnerDocument.CreateElement("dce");
                            clientEventElement.InnerXml = clientEventBlock;
                            nodeScreenInfo.AppendChild(clientEventElement);
                        }
                    }
                    catch (Exception)
                    {
                    }

                }
                else
                {
                    // A non-empty tab name is handled only by the base class. Without it, the call
                    // fails with "Invalid TabName", which the outer catch records and rethrows.
                    if (this.iEDKEIExists)
                    {
                        base.GetScreenData(sTabName, nodeScreenInfo);
                    }
                    else
                    {
                        throw new Exception("Invalid TabName");
                    }
                }

                // The end hook runs after all the XML has been built, so it sees and can change
                // the complete result.
                if (this.bActEx == true)
                {
                    this.objActEx.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
                }
            }
            catch (Exception err)
            {
                // On error the extension's handler runs first. Then the failure is recorded under
                // ILBO0016 with the tab name and the XML built so far, and it is rethrown wrapped,
                // with the same message and the original exception as inner exception.
                if (this.bActEx == true)
                {
                    this.objActEx.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref err);
                }
                FillMessageObject("velleno_u_cdcnrev : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", err.Message);
                throw new Exception(err.Message, err);
            }
        }

        /// <summary>
        /// This function is used to pass XMl containing Information about the Task and all of it's controls to Browser.
        /// </summary>
        /// <param name="sTabName">
        /// Passed as Empty String.
        /// </param>
        /// <param name="sTaskName">Passed the current Taskname.
        /// </param>
        /// <param name="nodeScreenInfo">
        /// Passed as a Empty Xml.
        /// </param>
        public override void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
        {

            // This method fills ci with control data for a single task, then lets the end hook,
            // control extensions and links add to it. Unlike GetScreenData, it sends no screen
            // attributes, authorization list or optional blocks, and its hooks get no context
            // items.
            try
            {
                if (this.bActEx == true)
                {
                    this.objActEx.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
                }

                Ramco.VW.RT.Web.Core.ISessionManager sessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                Ramco.VW.RT.Web.Core.IContext context = sessionManager.GetContextObject();
                //We will use System.Xml.XmlDocument.CreateElement function to create a System.Xml.XmlElement 
                System.Xml.XmlDocument document = nodeScreenInfo.OwnerDocument;
                // ci is the first child added here, so anything appended later by the state call
                // or the base class follows it.
                System.Xml.XmlElement ciElement = document.CreateElement("ci");
                nodeScreenInfo.AppendChild(ciElement);

                //*Get state information 
                ctrlState.UpdateTaskDataState("velleno_u_cdcnrev", sTabName, sTaskName, "USER", ref nodeScreenInfo);

                sTabName.ToLower();
                if (sTabName == string.Empty)
                {
                    // Task names are compared in lower case, so "CDCmainsnDocumEtr" matches the
                    // first case. Only the two listed tasks re-render every control in full; any
                    // other task goes to the base class when iEDKEIExists is set, and otherwise
                    // adds nothing to ci.
                    switch (sTaskName.ToLower())
                    {
                        case "cdcmainsndocumetr":
                        case "cdcmainsnreveretr":
                            m_concmbnotypeno.RenderAsXML(RenderType.FULL, ciElement);
                            m_concmbreasoncode.RenderAsXML(RenderType.FULL, ciElement);
                            m_condspcreationby.RenderAsXML(RenderType.FULL, ciElement);
                            m_condspcreationdate.RenderAsXML(RenderType.FULL, ciElement);
                            m_condspcurrency.RenderAsXML(RenderType.FULL, ciElement);
                            m_condspcustomercode.RenderAsXML(RenderType.FULL, ciElement);
                            m_condspcustomername.RenderAsXML(RenderType.FULL, ciElement);
                            m_condspdoctype.RenderAsXML(RenderType.FULL, ciElement);
                            m_condspdocumentdate.RenderAsXML(RenderType.FULL, ciElement);
                            m_condspdocumentno.RenderAsXML(RenderType.FULL, ciElement);
                            m_condspfinancebook.RenderAsXML(RenderType.FULL, ciElement);
                            m_condspgenerationtype.RenderAsXML(RenderType.FULL, ciElement);
                            m_condsplastmodificationby.RenderAsXML(RenderType.FULL, ciElement);
                            m_condsplastmodifieddate.RenderAsXML(RenderType.FULL, ciElement);
                            m_condsppurpose.RenderAsXML(RenderType.FULL, ciElement);
                            m_condspreferencecode.RenderAsXML(RenderType.FULL, ciElement);
                            m_condspschemecode.RenderAsXML(RenderType.FULL, ciElement);
                            m_condspschemename.RenderAsXML(RenderType.FULL, ciElement);
                            m_condspstatus.RenderAsXML(RenderType.FULL, ciElement);
                            m_condsptotalamount.RenderAsXML(RenderType.FULL, ciElement);
                            m_conhdnguid.RenderAsXML(RenderType.FULL, ciElement);
                            m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.FULL, ciElement);
                            m_conhdnhidden_control1.RenderAsXML(RenderType.FULL, ciElement);
                            m_conhdnhidden_control2.RenderAsXML(RenderType.FULL, ciElement);
                            m_conhdnhidden3.RenderAsXML(RenderType.FULL, ciElement);
                            m_conhdnhidden4.RenderAsXML(RenderType.FULL, ciElement);
                            m_conhdnouinstid.RenderAsXML(RenderType.FULL, ciElement);
                            m_conhdntimestamp.RenderAsXML(RenderType.FULL, ciElement);
                            m_conitk_date_01.RenderAsXML(RenderType.FULL, ciElement);
                            m_conitk_date_02.RenderAsXML(RenderType.FULL, ciElement);
                            m_conitk_datetime_01.RenderAsXML(RenderType.FULL, ciElement);
                            m_conitk_datetime_02.RenderAsXML(RenderType.FULL, ciElement);
                            m_conitk_longtext_01.RenderAsXML(RenderType.FULL, ciElement);
                            m_conitk_numeric_01.RenderAsXML(RenderType.FULL, ciElement);
                            m_conitk_numeric_02.RenderAsXML(RenderType.FULL, ciElement);
                            m_conitk_numeric_03.RenderAsXML(RenderType.FULL, ciElement);
                            m_conitk_numeric_04.RenderAsXML(RenderType.FULL, ciElement);
                            m_conitk_text_01.RenderAsXML(RenderType.FULL, ciElement);
                            m_conitk_text_02.RenderAsXML(RenderType.FULL, ciElement);
                            m_conitk_text_03.RenderAsXML(RenderType.FULL, ciElement);
                            m_conitk_text_04.RenderAsXML(RenderType.FULL, ciElement);
                            m_conitk_text_05.RenderAsXML(RenderType.FULL, ciElement);
                            m_contxtrevdocno.RenderAsXML(RenderType.FULL, ciElement);
                            m_contxtreversaldate.RenderAsXML(RenderType.FULL, ciElement);
                            m_contxtrevremarks.RenderAsXML(RenderType.FULL, ciElement);

                            break;
                        default:
                            if (this.iEDKEIExists)
                            {
                                base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
                            }
                            break;
                    }
                }
                else
                {
                    // A non-empty tab name is served by the base class alone, or rejected with
                    // "Invalid TabName", which the catch below records and rethrows.
                    if (this.iEDKEIExists)
                    {
                        base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
                    }
                    else
                    {
                        throw new Exception("Invalid TabName");
                    }
                }
                // The end hook runs before the control extension and link data are added, so it
                // sees ci without them.
                if (this.bActEx == true)
                {
                    this.objActEx.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
                }
                // bCE and bLink decide whether oCE and oDlink add their data for this task to ci;
                // both receive this screen object together with the tab and task names.
                if (bCE)
                {
                    oCE.GetTaskData(this, sTabName, sTaskName, ciElement);
                }
                if (bLink)
                {
                    oDlink.GetTaskData(this, sTabName, sTaskName, ciElement);
                }


            }
            catch (Exception err)
            {
                // Errors are recorded under ILBO0017 with both names and the XML built so far,
                // then rethrown wrapped in the same way as in GetScreenData.
                if (this.bActEx == true)
                {
                    this.objActEx.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref err);
                }
                FillMessageObject("velleno_u_cdcnrev : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", err.Message);
                throw new Exception(err.Message, err);
            }
        }

        #endregion
    }
}
