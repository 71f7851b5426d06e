/*
 * Runs task dispatch and screen loading for the velleno_u_cdcnrev screen object. BeginPerformTask
 * starts the work for a task name and EndPerformTask finishes it; both switch on reqState.TaskName
 * over the same set of names. Transaction tasks name a service and run it, while link tasks map
 * controls to a target screen through the data broker and launch that screen. UpdateScreenData
 * copies incoming XML into control fields, the PreProcess methods run the init and fetch services,
 * and Get/SetContextValue send three context names to hidden controls and keep every other name in
 * htContextItems. Each method calls objActEx hooks when bActEx is set, and each catch records a
 * message through FillMessageObject.
 */
using System;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Ramco.VW.RT.AsyncResult;

namespace norbetix
{
    // ILBO Uses these namespace declarations, please put all "using" statements here
    using Plf.Ramco.WebCallout.Interface;
    using Plf.Itk.Ramco.Callout;
    using Plf.Ui.Ramco.Utility;


    internal sealed partial class velleno_u_cdcnrev :CILBO
    {
         #region Begin Methods

        /// <summary>
        /// Starts the asynchronous part of a task and returns its IAsyncResult. EndPerformTask must
        /// later be called with that result, and it handles the same task names.
        /// </summary>
        public override IAsyncResult BeginPerformTask(AsyncCallback cb, VWRequestState reqState)
        {
			// These three strings are filled by reference only in the report case. They stay empty
			// for every other task.
			string sReportID = string.Empty;
			string sReportParamValue = string.Empty;
			string sReportPath = string.Empty;
			try
            {
				if(bActEx)
						objActEx.BeginPerformTask_Start(cb, reqState,ref htContextItems);

				// SetContextValue stores ordinary names in htContextItems, so this replaces any
				// earlier link id with an empty string before dispatch. EndPerformTask clears it
				// the same way.
				if (bCE)
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);

				if (bLink)
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);

				long lSubscriptionID;

				IDataBroker dataBroker;
				IScreenObjectLauncher screenLauncher;
				IMessage msgInfo;
				IReportManager objReportManager; 
				// The session manager is read from the HTTP session under "SessionManager". If it
				// is missing, the call on the next line throws, and the catch below records the
				// error and rethrows it.
				Ramco.VW.RT.Web.Core.ISessionManager objSm = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				dataBroker = objSm.GetDataBroker();
				screenLauncher = objSm.GetScreenObjectLauncher();
				msgInfo = objSm.GetMessageObject();
				// objReportManager and context both come from GetContextObject, so they are the
				// same session context object seen through two interfaces.
				objReportManager = (IReportManager)objSm.GetContextObject();
				Ramco.VW.RT.Web.Core.IContext context = objSm.GetContextObject();
			
				switch (reqState.TaskName)
				{
					// Report link: oReportCtrl fills the three report strings by reference, and
					// each is written into its hidden text control. Each control is then
					// subscribed as INPUT under the matching name (reportid, reportparamvalue,
					// reportpath) for the ezreports screen.
					case "tskstdezreport":
						context.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						// SubscribeLink returns the id that ties the SubscribeData calls below to
						// this one link.
						lSubscriptionID = dataBroker.SubscribeLink("norbetix",
                                      "velleno_u_cdcnrev",
										"ezreports",
										"ezreports",
										"12429");
						oReportCtrl.PopulateReportParameter(this, "NCDCN","norbetix", "velleno_u_cdcnrev", reqState.EventDetails, ref sReportID, ref sReportParamValue, ref sReportPath);
						this.m_contxtreportid.SetControlValue("txtreportid",sReportID);
						this.m_contxtreportparamvalue.SetControlValue("txtreportparamvalue",sReportParamValue);
						this.m_contxtreportpath.SetControlValue("txtreportpath",sReportPath);
						dataBroker.SubscribeData(lSubscriptionID,"reportid",FlowAttribute.INPUT,false,"velleno_u_cdcnrev","txtreportid","txtreportid");
						dataBroker.SubscribeData(lSubscriptionID,"reportparamvalue",FlowAttribute.INPUT,false,"velleno_u_cdcnrev","txtreportparamvalue","txtreportparamvalue");
						dataBroker.SubscribeData(lSubscriptionID,"reportpath",FlowAttribute.INPUT,false,"velleno_u_cdcnrev","txtreportpath","txtreportpath");
						// SetTraversal records the target component and screen along with this
						// screen as the source. The launch that follows runs asynchronously and is
						// completed by EndLaunchScreenObject in EndPerformTask.
						reqState.SetTraversal("ezreports", "ezreports", "norbetix", "velleno_u_cdcnrev");
						return screenLauncher.BeginLaunchScreenObject(cb, reqState);
					// Transaction task: the task type is marked TRANS, and the after-context hook
					// runs before the before-service hook. The service name and TASK transaction
					// scope are set on reqState, which BeginExecuteService then uses.
					case "cdcmainsndocumetr":
						context.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						if (bActEx)
						{
							objActEx.BeginPerformTask_After_Context(cb, reqState,ref htContextItems, ref context, ref objSm, ref msgInfo , ref screenLauncher, ref dataBroker);
						}

						if (bActEx)
						{
							objActEx.BeginPerformTask_Before_ExecuteService(cb, reqState,ref htContextItems, ref context, ref objSm, ref msgInfo , ref screenLauncher, ref dataBroker);
						}
										// Service Name
										reqState.ServiceName = "cdcrevsrdocume";
										// Service Transaction Scope
										reqState.TransactionScope = VWTransScope.TASK;
									
						return BeginExecuteService(cb, reqState);
					// Same sequence as the task above, but it runs the cdcrevsrrevere service
					// instead of cdcrevsrdocume.
					case "cdcmainsnreveretr":
						context.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						if (bActEx)
						{
							objActEx.BeginPerformTask_After_Context(cb, reqState,ref htContextItems, ref context, ref objSm, ref msgInfo , ref screenLauncher, ref dataBroker);
						}

						if (bActEx)
						{
							objActEx.BeginPerformTask_Before_ExecuteService(cb, reqState,ref htContextItems, ref context, ref objSm, ref msgInfo , ref screenLauncher, ref dataBroker);
						}
										// Service Name
										reqState.ServiceName = "cdcrevsrrevere";
										// Service Transaction Scope
										reqState.TransactionScope = VWTransScope.TASK;
									
						return BeginExecuteService(cb, reqState);
					// Links to the account-information screen with three mappings. The target
					// names differ from the source controls: dspdocumentno feeds hdnnotenumber and
					// dspdoctype feeds hdnnotetype.
					case "cdcmainsnaccounlk":
						context.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						lSubscriptionID = dataBroker.SubscribeLink("norbetix",
                                      "velleno_u_cdcnrev",
										"cdcnadddcn",
										"cdcnaddaccinfomain",
										"711");
						dataBroker.SubscribeData(lSubscriptionID,"guid",FlowAttribute.INPUT,false,"velleno_u_cdcnrev", "hdnguid","hdnguid");
						dataBroker.SubscribeData(lSubscriptionID,"hdnnotenumber",FlowAttribute.INPUT,false,"velleno_u_cdcnrev", "dspdocumentno","dspdocumentno");
						dataBroker.SubscribeData(lSubscriptionID,"hdnnotetype",FlowAttribute.INPUT,false,"velleno_u_cdcnrev", "dspdoctype","dspdoctype");
						reqState.SetTraversal("cdcnadddcn", "cdcnaddaccinfomain", "norbetix", "velleno_u_cdcnrev");
						return screenLauncher.BeginLaunchScreenObject(cb, reqState);
					// Links to a second account screen with eight INPUT mappings. Most target
					// names match their control names with the prefix dropped, but hidden_control2
					// is fed from dspschemecode, not from hdnhidden_control2.
					case "cdcmainsnviewaclk":
						context.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						lSubscriptionID = dataBroker.SubscribeLink("norbetix",
                                      "velleno_u_cdcnrev",
										"velleno_cdcnadddcn",
										"velleno_cdcnaddaccmain",
										"335055");
						dataBroker.SubscribeData(lSubscriptionID,"doctype",FlowAttribute.INPUT,false,"velleno_u_cdcnrev", "dspdoctype","dspdoctype");
						dataBroker.SubscribeData(lSubscriptionID,"documentno",FlowAttribute.INPUT,false,"velleno_u_cdcnrev", "dspdocumentno","dspdocumentno");
						dataBroker.SubscribeData(lSubscriptionID,"financebook",FlowAttribute.INPUT,false,"velleno_u_cdcnrev", "dspfinancebook","dspfinancebook");
						dataBroker.SubscribeData(lSubscriptionID,"guid",FlowAttribute.INPUT,false,"velleno_u_cdcnrev", "hdnguid","hdnguid");
						dataBroker.SubscribeData(lSubscriptionID,"hidden_control1",FlowAttribute.INPUT,false,"velleno_u_cdcnrev", "hdnhidden_control1","hdnhidden_control1");
						dataBroker.SubscribeData(lSubscriptionID,"hidden_control2",FlowAttribute.INPUT,false,"velleno_u_cdcnrev", "dspschemecode","dspschemecode");
						dataBroker.SubscribeData(lSubscriptionID,"ouinstid",FlowAttribute.INPUT,false,"velleno_u_cdcnrev", "hdnouinstid","hdnouinstid");
						dataBroker.SubscribeData(lSubscriptionID,"purpose",FlowAttribute.INPUT,false,"velleno_u_cdcnrev", "dsppurpose","dsppurpose");
						reqState.SetTraversal("velleno_cdcnadddcn", "velleno_cdcnaddaccmain", "norbetix", "velleno_u_cdcnrev");
						return screenLauncher.BeginLaunchScreenObject(cb, reqState);
						
					// Both generic link tasks complete at once with an empty response state. Their
					// real work runs in EndPerformTask.
					case "tskstdclink": return objSm.SetAsyncCompleted(new VWResponseState());
					case "tskstdlink": return objSm.SetAsyncCompleted(new VWResponseState());					
					// Unknown task names go to the base class when iEDKEIExists is set. Otherwise
					// they complete at once with a null response state.
					default:
						if(iEDKEIExists)
							return base.BeginPerformTask(cb, reqState);
						else
							return objSm.SetAsyncCompleted((VWResponseState)null);
				}
            }
            catch (Exception e)
            {
				
				// The hook receives the exception by reference before the message is built from
				// the control, event name and event details under code ILBO0009.
				if(bActEx)
						objActEx.BeginPerformTask_ErrHdlr(cb, reqState,ref htContextItems, ref e);

				FillMessageObject("velleno_u_cdcnrev : BeginPerformTask(sControlID = \"" + reqState.Control + "\",  sEventName = \"" + reqState.EventName + "\", sEventDetails = \"" + reqState.EventDetails + "\")", "ILBO0009", e.Message);
                throw e;
            }
        }
		#endregion Begin Methods
		#region End Methods
        /// <summary>
        /// Completes the task started by BeginPerformTask and reports success as a bool. Errors
        /// here are recorded and turned into false rather than rethrown.
        /// </summary>
        public override bool EndPerformTask(IAsyncResult ar)
        {
			// The as-cast gives null for any other IAsyncResult type. The next line would then
			// throw before the try block, so the catch below would not run.
			Ramco.VW.RT.AsyncResult.VWAsyncResult asyncResult = ar as Ramco.VW.RT.AsyncResult.VWAsyncResult;

            VWRequestState reqState = asyncResult.AsyncState as VWRequestState;
			try
            {

				if (bCE)
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);

				if (bLink)
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				VWResponseState objVWResponseState;
				bool bExecService = false;
				IDataBroker dataBroker;
				IScreenObjectLauncher screenLauncher;
				IMessage msgInfo;
				IReportManager objReportManager; 
				Ramco.VW.RT.Web.Core.ISessionManager objSm = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				dataBroker = objSm.GetDataBroker();
				screenLauncher = objSm.GetScreenObjectLauncher();
				msgInfo = objSm.GetMessageObject();
				objReportManager = (IReportManager)objSm.GetContextObject();
				Ramco.VW.RT.Web.Core.IContext context = objSm.GetContextObject();
				// Link cases write their target URL into this response state, which belongs to the
				// async result.
				objVWResponseState = asyncResult.ResponseState;
				switch (reqState.TaskName)
				{
					// Completes the report screen launch and reports success.
					case "tskstdezreport":
						string toURI;
						toURI = screenLauncher.EndLaunchScreenObject(ar);
						return true;
					// The after-service hook gets bExecService by reference and can change it. The
					// value returned is the one left after the hook, not always the raw service
					// result.
					case "cdcmainsndocumetr":
						bExecService = EndExecuteService(ar);
						if (bActEx)
						{
							objActEx.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref context, ref objSm, ref msgInfo , ref screenLauncher, ref dataBroker, ref bExecService);
						}
						if (bExecService == false)
						{
							return false;

						}
						return true;
					case "cdcmainsnreveretr":
						bExecService = EndExecuteService(ar);
						if (bActEx)
						{
							objActEx.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref context, ref objSm, ref msgInfo , ref screenLauncher, ref dataBroker, ref bExecService);
						}
						if (bExecService == false)
						{
							return false;

						}
						return true;
					// The URL returned by the launcher becomes the response's TargetURL.
					case "cdcmainsnaccounlk":
						objVWResponseState.TargetURL = screenLauncher.EndLaunchScreenObject(ar);
						return true;
					case "cdcmainsnviewaclk":
						objVWResponseState.TargetURL = screenLauncher.EndLaunchScreenObject(ar);
						return true;
					// A URL is produced only when bCE is set: oCE.ExecuteCETask fills it by
					// reference. Otherwise TargetURL is left unchanged and the task still returns
					// true.
					case "tskstdclink":
						string tskstdclinkURL = string.Empty;
						if (bCE == true)
						{
							oCE.ExecuteCETask(this, "norbetix", "velleno_u_cdcnrev", reqState.Control, reqState.EventDetails, ref tskstdclinkURL);
							objVWResponseState.TargetURL = tskstdclinkURL;
						}
						return true;
					// The same value from itk_select_link_hv is first stored as
					// ICT_DYNAMIC_EVENTNAME and then passed as the event to oDlink. The resulting
					// URL becomes TargetURL. The clear done at the top of this method comes before
					// this set.
					case "tskstdlink":
						string tskstdlinkURL =  string.Empty;
						if (bLink == true)
						{

							SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));

							oDlink.ExecuteDynamicLinkTask("norbetix", "velleno_u_cdcnrev", reqState.Control, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty,  ref tskstdlinkURL);
							objVWResponseState.TargetURL = tskstdlinkURL;
						}
						return true;							
					// Unhandled names defer to the base class when iEDKEIExists is set. Otherwise
					// the end hook runs, and this is the only branch that calls it, before
					// returning true.
					default:
						if(iEDKEIExists)
							return base.EndPerformTask(ar);
						else
						{
							if(bActEx)
									objActEx.EndPerformTask_End(ar,ref htContextItems, ref context, ref objSm, ref msgInfo , ref screenLauncher, ref dataBroker, ref bExecService);

							return true;
						}
				}
            }
            catch (Exception e)
            {
				// The message uses the label PerformTask and code ILBO0009. The method then
				// returns false, so callers see an error as an ordinary failed task.
				if(bActEx)
						objActEx.EndPerformTask_ErrHdlr(ar, ref htContextItems, ref e);

				FillMessageObject("velleno_u_cdcnrev : PerformTask(sControlID = \"" + reqState.Control + "\",  sEventName = \"" + reqState.EventName + "\", sEventDetails = \"" + reqState.EventDetails + "\")", "ILBO0009", e.Message);
				return false;
            }
        }
        #endregion End Methods

    
		 #region UpdateScreenData
        /// <summary>
        /// Copies control values from screen XML into the matching control fields. nodeScreenInfo's
        /// first child holds one node per control, and each node's "n" attribute names its control.
        /// </summary>
        public override void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {

            try
            {		
				if(bActEx)
						objActEx.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo,ref htContextItems);


				XmlNode node;
				XmlNode nodeData;
				Ramco.VW.RT.Web.Core.ISessionManager sessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				Ramco.VW.RT.Web.Core.IContext context = sessionManager.GetContextObject();
				string currentTask = (string)context.GetContextValue("SCT_CURRENT_TASK");

				// An empty tab name means the main screen. Here the focus control and the two
				// scroll positions are read from the fc, ihsp and ivsp attributes. If any of them
				// is missing, the .Value access throws and the catch wraps the error.
				if (sTabName == string.Empty)
                {
					if(bActEx )
						objActEx.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo,ref htContextItems);


					SetContextValue("ICT_FOCUSCONTROL", nodeScreenInfo.Attributes["fc"].Value);
					SetContextValue("ICT_ILBOHSP", nodeScreenInfo.Attributes["ihsp"].Value);
					SetContextValue("ICT_ILBOVSP", nodeScreenInfo.Attributes["ivsp"].Value);
		
				}
				else
				{
                    // For a named tab, the base class stores the context values instead.
                    base.UpdateScreenData(sTabName, nodeScreenInfo); //-This sets all the context variable set
				}
				 // Only ChildNodes[0] is read, so any further children of nodeScreenInfo are
				 // ignored.
				 nodeData = nodeScreenInfo.ChildNodes[0];
				 
	        	for( int counter = 0 ; counter < nodeData.ChildNodes.Count ; counter ++)
				{
					node = nodeData.ChildNodes[counter];  

					// Each control name maps to its own field, usually m_con plus the name.
					// plfrt_glv_ctrlpublish is the exception and has no prefix. Adding a control
					// to the screen needs a new case here.
					switch(node.Attributes["n"].Value)
					{
						case "cmbnotypeno" :
							 m_concmbnotypeno.UpdateControlData(node);					
							break;
						case "cmbreasoncode" :
							 m_concmbreasoncode.UpdateControlData(node);					
							break;
						case "dspcreationby" :
							 m_condspcreationby.UpdateControlData(node);					
							break;
						case "dspcreationdate" :
							 m_condspcreationdate.UpdateControlData(node);					
							break;
						case "dspcurrency" :
							 m_condspcurrency.UpdateControlData(node);					
							break;
						case "dspcustomercode" :
							 m_condspcustomercode.UpdateControlData(node);					
							break;
						case "dspcustomername" :
							 m_condspcustomername.UpdateControlData(node);					
							break;
						case "dspdoctype" :
							 m_condspdoctype.UpdateControlData(node);					
							break;
						case "dspdocumentdate" :
							 m_condspdocumentdate.UpdateControlData(node);					
							break;
						case "dspdocumentno" :
							 m_condspdocumentno.UpdateControlData(node);					
							break;
						case "dspfinancebook" :
							 m_condspfinancebook.UpdateControlData(node);					
							break;
						case "dspgenerationtype" :
							 m_condspgenerationtype.UpdateControlData(node);					
							break;
						case "dsplastmodificationby" :
							 m_condsplastmodificationby.UpdateControlData(node);					
							break;
						case "dsplastmodifieddate" :
							 m_condsplastmodifieddate.UpdateControlData(node);					
							break;
						case "dsppurpose" :
							 m_condsppurpose.UpdateControlData(node);					
							break;
						case "dspreferencecode" :
							 m_condspreferencecode.UpdateControlData(node);					
							break;
						case "dspschemecode" :
							 m_condspschemecode.UpdateControlData(node);					
							break;
						case "dspschemename" :
							 m_condspschemename.UpdateControlData(node);					
							break;
						case "dspstatus" :
							 m_condspstatus.UpdateControlData(node);					
							break;
						case "dsptotalamount" :
							 m_condsptotalamount.UpdateControlData(node);					
							break;
						case "hdnguid" :
							 m_conhdnguid.UpdateControlData(node);					
							break;
						case "hdnhdnrt_stcontrol" :
							 m_conhdnhdnrt_stcontrol.UpdateControlData(node);					
							break;
						case "hdnhidden_control1" :
							 m_conhdnhidden_control1.UpdateControlData(node);					
							break;
						case "hdnhidden_control2" :
							 m_conhdnhidden_control2.UpdateControlData(node);					
							break;
						case "hdnhidden3" :
							 m_conhdnhidden3.UpdateControlData(node);					
							break;
						case "hdnhidden4" :
							 m_conhdnhidden4.UpdateControlData(node);					
							break;
						case "hdnouinstid" :
							 m_conhdnouinstid.UpdateControlData(node);					
							break;
						case "hdntimestamp" :
							 m_conhdntimestamp.UpdateControlData(node);					
							break;
						case "itk_date_01" :
							 m_conitk_date_01.UpdateControlData(node);					
							break;
						case "itk_date_02" :
							 m_conitk_date_02.UpdateControlData(node);					
							break;
						case "itk_datetime_01" :
							 m_conitk_datetime_01.UpdateControlData(node);					
							break;
						case "itk_datetime_02" :
							 m_conitk_datetime_02.UpdateControlData(node);					
							break;
						case "itk_longtext_01" :
							 m_conitk_longtext_01.UpdateControlData(node);					
							break;
						case "itk_numeric_01" :
							 m_conitk_numeric_01.UpdateControlData(node);					
							break;
						case "itk_numeric_02" :
							 m_conitk_numeric_02.UpdateControlData(node);					
							break;
						case "itk_numeric_03" :
							 m_conitk_numeric_03.UpdateControlData(node);					
							break;
						case "itk_numeric_04" :
							 m_conitk_numeric_04.UpdateControlData(node);					
							break;
						case "itk_select_link" :
							 m_conitk_select_link.UpdateControlData(node);					
							break;
						case "itk_text_01" :
							 m_conitk_text_01.UpdateControlData(node);					
							break;
						case "itk_text_02" :
							 m_conitk_text_02.UpdateControlData(node);					
							break;
						case "itk_text_03" :
							 m_conitk_text_03.UpdateControlData(node);					
							break;
						case "itk_text_04" :
							 m_conitk_text_04.UpdateControlData(node);					
							break;
						case "itk_text_05" :
							 m_conitk_text_05.UpdateControlData(node);					
							break;
						case "txtrevdocno" :
							 m_contxtrevdocno.UpdateControlData(node);					
							break;
						case "txtreversaldate" :
							 m_contxtreversaldate.UpdateControlData(node);					
							break;
						case "txtrevremarks" :
							 m_contxtrevremarks.UpdateControlData(node);					
							break;
						case "plfrt_glv_ctrlpublish" :
							plfrt_glv_ctrlpublish.UpdateControlData(node);					
							break;
						// An unknown name goes to the base class when iEDKEIExists is set, and
						// otherwise throws. A throw stops the loop with earlier nodes already
						// applied and later ones skipped.
						default:
							if(iEDKEIExists)
								base.UpdateControlData(node);
							else
								throw new Exception("Invalid ControlID");
							break;
					}
				}
				
				// The end hook runs only after every node has been handled without error.
				if(bActEx)
						objActEx.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo,ref htContextItems);
           	}
            catch (Exception e)
            {

				if(bActEx)
						objActEx.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo,ref htContextItems, ref e);

				// The message includes the full OuterXml of nodeScreenInfo under code ILBO0010.
				// The error is rethrown as a new Exception with the original as its inner
				// exception.
				FillMessageObject("velleno_u_cdcnrev : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        #endregion UpdateScreenData

	    #region PreProcess
        /// <summary>
        /// First load step: clears ctrlState and moves data in both directions between this screen
        /// and the data broker. It returns the base result when iEDKEIExists is set, and true
        /// otherwise.
        /// </summary>
        public override bool PreProcess1()
        {
            try
            {
				if (ctrlState != null)
				{
					ctrlState.Clear(); 
				}
			
				if(bActEx)
						objActEx.PreProcess1_Start(ref htContextItems);

				IDataBroker dataBroker;
				Ramco.VW.RT.Web.Core.ISessionManager sessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				dataBroker = sessionManager.GetDataBroker();
 				// If this first transfer fails, the error goes to the outer catch and is rethrown.
 				// A failure in the repeated transfer just below is swallowed.
 				dataBroker.Transfer(TransferDirection.InputOutput, "norbetix", "velleno_u_cdcnrev");
				try
				{
					dataBroker.Transfer(TransferDirection.InputOutput, "norbetix", "velleno_u_cdcnrev");
				}
				catch (Exception)
				{
					//ignore exceptions
				}


				if(bActEx)
						objActEx.PreProcess1_End(ref htContextItems);

				if(iEDKEIExists)
					return base.PreProcess1();
				else
					return true;
            }
              catch (Exception e)
            {
				if(bActEx)
						objActEx.PreProcess1_ErrHdlr(ref htContextItems, ref e);

                FillMessageObject("velleno_u_cdcnrev : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

		
		/// <summary>
		/// Synchronous second load step. It runs cdcrevsrinit, calls the hook, transfers data in
		/// both directions and then calls the end hook.
		/// </summary>
		public override bool PreProcess2()
        {
			bool bRetVal = false;
            try
            {				
				if (bActEx)
				{
					objActEx.PreProcess2_Start(ref htContextItems);
				}

				IDataBroker dataBroker;
				Ramco.VW.RT.Web.Core.ISessionManager sessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				dataBroker = sessionManager.GetDataBroker();

					bRetVal = ExecuteService("cdcrevsrinit");
				
				if (bActEx)
				{
					objActEx.PreProcess2_After_ExecuteService(ref htContextItems);
				}

				// The transfer runs even when the service returned false.
				dataBroker.Transfer(TransferDirection.InputOutput, "norbetix", "velleno_u_cdcnrev");

				if (bActEx)
				{
					objActEx.PreProcess2_End(ref htContextItems);
				}

				// When iEDKEIExists is set, the base result replaces the service result. For
				// example, a false from cdcrevsrinit followed by a true from the base makes the
				// method return true.
				if(iEDKEIExists)
					bRetVal = base.PreProcess2();

				return bRetVal;
				
			}
            catch (Exception e)
            {

				if(bActEx)
						objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref e);

                FillMessageObject("velleno_u_cdcnrev : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }
		 #region Begin Methods

		/// <summary>
		/// Asynchronous start of the second load step. It names cdcrevsrinit with SEGMENT scope and
		/// runs only the start hook; EndPreProcess2 does the rest.
		/// </summary>
		public override IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState)
        {
            try
            {
				if (bActEx)
				{
					objActEx.PreProcess2_Start(ref htContextItems);
				}

					
					// Service Name
					reqState.ServiceName = "cdcrevsrinit";
					// Service Transaction Scope
					reqState.TransactionScope = VWTransScope.SEGMENT;
                return BeginExecuteService(cb, reqState);
			}
            catch (Exception e)
            {
				
				if(bActEx)
						objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref e);

				FillMessageObject("velleno_u_cdcnrev : BeginPreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }
		#endregion Begin Methods
		#region End Methods
		/// <summary>
		/// Completes the work started by BeginPreProcess2. With bActEx set, PreProcess2_Start runs
		/// here again, so it fires twice in one async cycle. The returned value is the service
		/// result alone, because the base class is not called here.
		/// </summary>
		public override bool EndPreProcess2(IAsyncResult ar)
        {
			bool bRetVal = false;
            try
            {
				
				if (bActEx)
				{
					objActEx.PreProcess2_Start(ref htContextItems);
				}

				IDataBroker dataBroker;
				Ramco.VW.RT.Web.Core.ISessionManager sessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				dataBroker = sessionManager.GetDataBroker();

					bRetVal = EndExecuteService(ar);

				
				if (bActEx)
				{
					objActEx.PreProcess2_After_ExecuteService(ref htContextItems);
				}

				
				// As in PreProcess2, the data transfer runs whatever the service returned.
				dataBroker.Transfer(TransferDirection.InputOutput, "norbetix", "velleno_u_cdcnrev");



				if (bActEx)
				{
					objActEx.PreProcess2_End(ref htContextItems);
				}

				return bRetVal;
				
			}
            catch (Exception e)
            {

				if(bActEx)
						objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref e);

                FillMessageObject("velleno_u_cdcnrev : EndPreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }
		#endregion End Methods

		/// <summary>
		/// Synchronous third load step. It runs the cdcrevsrfet service with no data transfer
		/// afterwards. When iEDKEIExists is set, the base result replaces the service result.
		/// </summary>
		public override bool PreProcess3()
        {
			bool bRetVal = false;
            try
            {				
				if (bActEx)
				{
					objActEx.PreProcess3_Start(ref htContextItems);
				}

					bRetVal = ExecuteService("cdcrevsrfet");
				
				if (bActEx)
				{
					objActEx.PreProcess3_After_ExecuteService(ref htContextItems);
				}

				if(iEDKEIExists)
					bRetVal = base.PreProcess3();

				return bRetVal;
				
			}
            catch (Exception e)
            {

				if(bActEx)
						objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref e);

                FillMessageObject("velleno_u_cdcnrev : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }
		 #region Begin Methods

		/// <summary>
		/// Starts cdcrevsrfet asynchronously with SEGMENT scope. EndPreProcess3 completes it.
		/// </summary>
		public override IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState)
        {
            try
            {
				if (bActEx)
				{
					objActEx.PreProcess3_Start(ref htContextItems);
				}

					
					// Service Name
					reqState.ServiceName = "cdcrevsrfet";
					// Service Transaction Scope
					reqState.TransactionScope = VWTransScope.SEGMENT;
                return BeginExecuteService(cb, reqState);
			}
            catch (Exception e)
            {
				
				if(bActEx)
						objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref e);

				FillMessageObject("velleno_u_cdcnrev : BeginPreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }
		#endregion Begin Methods
		#region End Methods
		/// <summary>
		/// Runs the start hook again and then returns the service result directly. No transfer is
		/// made and the base class is not called.
		/// </summary>
		public override bool EndPreProcess3(IAsyncResult ar)
        {
			bool bRetVal = false;
            try
            {
				
				if (bActEx)
				{
					objActEx.PreProcess3_Start(ref htContextItems);
				}

					bRetVal = EndExecuteService(ar);

				
				if (bActEx)
				{
					objActEx.PreProcess3_After_ExecuteService(ref htContextItems);
				}


				return bRetVal;
				
			}
            catch (Exception e)
            {

				if(bActEx)
						objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref e);

                FillMessageObject("velleno_u_cdcnrev : EndPreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }
		#endregion End Methods

		#endregion PreProcess


       
		#region GetContextValue

        /// <summary>
        /// Returns a context value by name. Three names are read live from hidden controls, and
        /// every other name comes from htContextItems.
        /// </summary>
        public override object GetContextValue(string sContextName)
        {
            try
            {
				if(bActEx)
						objActEx.GetContextValue_Start(ref sContextName,ref htContextItems);


				// For ordinary names, a missing key yields null rather than an exception. For
				// example, asking for ICT_FOCUSCONTROL before UpdateScreenData has set it returns
				// null.
				if (sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
                {
					if (htContextItems.ContainsKey(sContextName))
				         return htContextItems[sContextName];
					else
					     return null;
				}

			 
                // The parent component, parent OU and launching OU are kept in hidden controls
                // rather than in htContextItems. This way they travel with the screen's control
                // data.
                if (sContextName == "ICT_PARENTCOMPONENT")
                    return this.m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
                
				if (sContextName == "ICT_PARENTOU")
                    return this.m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");

				if (sContextName == "ICT_LAUNCHINGOU")
                    return this.m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");

                return null;
                

            }
               catch (Exception e)
            {
				if(bActEx)
						objActEx.GetContextValue_ErrHdlr(ref sContextName,ref htContextItems, ref e);

                FillMessageObject("velleno_u_cdcnrev : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);


            }
        }

		#endregion GetContextValue

		#region SetContextValue

        /// <summary>
        /// Stores a context value by name. The three OU and component names are written into hidden
        /// controls, and every other name is stored in htContextItems, replacing any earlier value.
        /// </summary>
        public override void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {
				if(bActEx)
						objActEx.SetContextValue_Start(ref sContextName, ref sContextValue,ref htContextItems);

				if (sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
                {
					htContextItems[sContextName] = sContextValue;
				}

			
                // The value is cast to string, so a non-string value for these three names throws
                // and is wrapped by the catch. These branches return early, so SetContextValue_End
                // never runs for them.
                if (sContextName == "ICT_PARENTCOMPONENT")
                {
                    this.m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue);
                    return;
                }
                else if (sContextName == "ICT_PARENTOU")
                {
                    this.m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue);
                    return;
                }
                else if (sContextName == "ICT_LAUNCHINGOU")
                {
                    this.m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue);
                    return;
                }

				if (bActEx)
				{
					objActEx.SetContextValue_End(ref sContextName, ref sContextValue,ref htContextItems);
				}
				return;
			}
               catch (Exception e)
            {
				if(bActEx)
					objActEx.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContextItems, ref e);

                // The value is concatenated into the message, and a null value appears as empty
                // text. The code used is ILBO0015.
                FillMessageObject("velleno_u_cdcnrev : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);


            }
        }

		#endregion SetContextValue
    }
}
