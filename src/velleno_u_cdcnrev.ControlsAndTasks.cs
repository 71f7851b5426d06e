/*
 * Maps this screen's control IDs and data items onto its control fields, and routes user tasks
 * either to services or to linked screens. GetControl and SetDataItem check names against the
 * local controls first, while GetDataItem, GetDataItemInstances and GetVariable answer only
 * through the bCE, bLink or iEDKEIExists paths. PerformTask reads the session manager from the
 * current HTTP session. It then either runs a named service, or subscribes a link, binds screen
 * controls as inputs and launches the target screen, returning its URL. When bActEx is set,
 * objActEx hooks run at the start, around services and on errors, and each method reports failures
 * through FillMessageObject with its own ILBO code.
 */
using System;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;

namespace norbetix
{
	#region Class Definition
	internal sealed partial class velleno_u_cdcnrev : CILBO
	{
		#region Control and Databroker Methods
		/// <summary>
		/// Returns the control field for a control ID. When bActEx is set, the start hook runs
		/// before the try block and receives sControlID by ref, so it can change which ID is looked
		/// up.
		/// </summary>
		public override IControl GetControl(string sControlID)
		{
			if(bActEx)
			{
				objActEx.GetControl_Start(ref htContextItems,ref sControlID);
			}
			try
			{
				// Lookup uses the lower-cased ID, so "TxtReportId" and "txtreportid" both return
				// m_contxtreportid. A null ID throws here and is handled by the catch below.
				switch (sControlID.ToLower())
				{
					case "txtreportid" : 
					
						return m_contxtreportid;
				
					case "txtreportparamvalue" : 
					
						return m_contxtreportparamvalue;
				
					case "txtreportpath" : 
					
						return m_contxtreportpath;
				
					case "cmbnotypeno" : 
					
						return m_concmbnotypeno;
				
					case "cmbreasoncode" : 
					
						return m_concmbreasoncode;
				
					case "dspcreationby" : 
					
						return m_condspcreationby;
				
					case "dspcreationdate" : 
					
						return m_condspcreationdate;
				
					case "dspcurrency" : 
					
						return m_condspcurrency;
				
					case "dspcustomercode" : 
					
						return m_condspcustomercode;
				
					case "dspcustomername" : 
					
						return m_condspcustomername;
				
					case "dspdoctype" : 
					
						return m_condspdoctype;
				
					case "dspdocumentdate" : 
					
						return m_condspdocumentdate;
				
					case "dspdocumentno" : 
					
						return m_condspdocumentno;
				
					case "dspfinancebook" : 
					
						return m_condspfinancebook;
				
					case "dspgenerationtype" : 
					
						return m_condspgenerationtype;
				
					case "dsplastmodificationby" : 
					
						return m_condsplastmodificationby;
				
					case "dsplastmodifieddate" : 
					
						return m_condsplastmodifieddate;
				
					case "dsppurpose" : 
					
						return m_condsppurpose;
				
					case "dspreferencecode" : 
					
						return m_condspreferencecode;
				
					case "dspschemecode" : 
					
						return m_condspschemecode;
				
					case "dspschemename" : 
					
						return m_condspschemename;
				
					case "dspstatus" : 
					
						return m_condspstatus;
				
					case "dsptotalamount" : 
					
						return m_condsptotalamount;
				
					case "hdnguid" : 
					
						return m_conhdnguid;
				
					case "hdnhdnrt_stcontrol" : 
					
						return m_conhdnhdnrt_stcontrol;
				
					case "hdnhidden_control1" : 
					
						return m_conhdnhidden_control1;
				
					case "hdnhidden_control2" : 
					
						return m_conhdnhidden_control2;
				
					case "hdnhidden3" : 
					
						return m_conhdnhidden3;
				
					case "hdnhidden4" : 
					
						return m_conhdnhidden4;
				
					case "hdnouinstid" : 
					
						return m_conhdnouinstid;
				
					case "hdntimestamp" : 
					
						return m_conhdntimestamp;
				
					case "itk_date_01" : 
					
						return m_conitk_date_01;
				
					case "itk_date_02" : 
					
						return m_conitk_date_02;
				
					case "itk_datetime_01" : 
					
						return m_conitk_datetime_01;
				
					case "itk_datetime_02" : 
					
						return m_conitk_datetime_02;
				
					case "itk_longtext_01" : 
					
						return m_conitk_longtext_01;
				
					case "itk_numeric_01" : 
					
						return m_conitk_numeric_01;
				
					case "itk_numeric_02" : 
					
						return m_conitk_numeric_02;
				
					case "itk_numeric_03" : 
					
						return m_conitk_numeric_03;
				
					case "itk_numeric_04" : 
					
						return m_conitk_numeric_04;
				
					case "itk_select_link" : 
					
						return m_conitk_select_link;
				
					case "itk_text_01" : 
					
						return m_conitk_text_01;
				
					case "itk_text_02" : 
					
						return m_conitk_text_02;
				
					case "itk_text_03" : 
					
						return m_conitk_text_03;
				
					case "itk_text_04" : 
					
						return m_conitk_text_04;
				
					case "itk_text_05" : 
					
						return m_conitk_text_05;
				
					case "txtrevdocno" : 
					
						return m_contxtrevdocno;
				
					case "txtreversaldate" : 
					
						return m_contxtreversaldate;
				
					case "txtrevremarks" : 
					
						return m_contxtrevremarks;
				
					case "plfrt_glv_ctrlpublish" : 
					
						return plfrt_glv_ctrlpublish;
				
					case "rvwrt_cctxt_component" : 
					
						return m_conrvwrt_cctxt_component;
				
					case "rvwrt_cctxt_ou" : 
					
						return m_conrvwrt_cctxt_ou;
				
					case "rvwrt_lctxt_ou" : 
					
						return m_conrvwrt_lctxt_ou;
				
					default :
						// Unknown IDs go to the base class only when iEDKEIExists is set;
						// otherwise the break leads to the throw below.
						if(iEDKEIExists) { return base.GetControl(sControlID); } break;
				}
				// This method's own catch handles this throw, so the caller only sees it as a
				// wrapped exception after ILBO0004 is recorded.
				throw (new System.Exception("Invalid ControlID"));
			}
			catch (System.Exception objException)
			{
				if(bActEx)
				{
					objActEx.GetControl_ErrHdlr(ref htContextItems,ref sControlID,ref objException);
				}
				FillMessageObject("velleno_u_cdcnrev : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004",objException.Message);
				// The new exception keeps the original as InnerException and copies its message,
				// so an unknown ID and any other failure reach the caller as the same exception
				// type.
				throw (new System.Exception(objException.Message,objException));
			}
		}

		/// <summary>
		/// Reads a data item without consulting the local controls. bCE takes precedence over
		/// bLink, and bLink over the base class; with none of them set the result is an empty
		/// string.
		/// </summary>
		public override string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
				if(bActEx)
				{
					objActEx.GetDataItem_Start(ref sLinkID,ref sDataItemName,ref nInstance,ref htContextItems);
				}
				if(bCE)
				{
					return oCE.GetCEDataItem(this,"norbetix","velleno_u_cdcnrev",sLinkID,sDataItemName,nInstance);
				}
				if(bLink)
				{
					return oDlink.GetDynamicLinkDataItem(this,"norbetix","velleno_u_cdcnrev",sLinkID,sDataItemName,nInstance);
				}
				// For example, with bCE, bLink and iEDKEIExists all false, any link and item name
				// yields string.Empty rather than an error.
				if(iEDKEIExists) { return base.GetDataItem(sLinkID, sDataItemName,nInstance); } return string.Empty;
			}
			catch (System.Exception objException)
			{
				if(bActEx)
				{
					objActEx.GetDataItem_ErrHdlr(ref sLinkID,ref sDataItemName,ref nInstance,ref htContextItems,ref objException);
				}
				FillMessageObject("velleno_u_cdcnrev : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005",objException.Message);
				throw (new System.Exception(objException.Message,objException));
			}
		}

		/// <summary>
		/// Counts the instances of a data item with the same precedence as GetDataItem: bCE, then
		/// bLink, then the base class when iEDKEIExists is set, otherwise 0.
		/// </summary>
		public override long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
				if(bActEx)
				{
					objActEx.GetDataItemInstances_Start(ref sLinkID,ref sDataItemName,ref htContextItems);
				}
				if(bCE)
				{
					return oCE.GetCEDataItemIntstances(this,"norbetix","velleno_u_cdcnrev",sLinkID,sDataItemName);
				}
				if(bLink)
				{
					return oDlink.GetDynamicLinkDataItemIntstances(this,"norbetix","velleno_u_cdcnrev",sLinkID,sDataItemName);
				}
				if(iEDKEIExists) { return base.GetDataItemInstances(sLinkID, sDataItemName); } return 0;
			}
			catch (System.Exception objException)
			{
				// The catch here calls no objActEx handler; it only records ILBO0006 and rethrows
				// the exception wrapped.
				FillMessageObject("velleno_u_cdcnrev : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006",objException.Message);
				throw (new System.Exception(objException.Message,objException));
			}
		}

		/// <summary>
		/// Writes an incoming value into this screen. Link "335060" is mapped onto local controls,
		/// and any other link is passed on to whichever of the base class, bCE and bLink are
		/// enabled.
		/// </summary>
		public override void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
				if(bActEx)
				{
					objActEx.SetDataItem_Start(ref sLinkID,ref sDataItemName,ref nInstance,ref sValue,ref htContextItems);
				}

				// Link IDs are compared exactly, unlike the lower-cased control IDs in GetControl.
				switch (sLinkID)
				{
					// Every match in this branch writes instance 0, and nInstance is not used. For
					// example, SetDataItem("335060", "status", 3, "Open") sets dspstatus instance
					// 0 to "Open". A name with no matching if, including a different spelling
					// case, is ignored without error.
					case "335060" :

						if(sDataItemName=="creationby")
						{
							m_condspcreationby.SetControlValue("dspcreationby", sValue, 0);
						}

						if(sDataItemName=="creationdate")
						{
							m_condspcreationdate.SetControlValue("dspcreationdate", sValue, 0);
						}

						// The data item "csou" is written to the rvwrt_lctxt_ou control, not to a
						// control named after it.
						if(sDataItemName=="csou")
						{
							m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue, 0);
						}

						if(sDataItemName=="currency")
						{
							m_condspcurrency.SetControlValue("dspcurrency", sValue, 0);
						}

						if(sDataItemName=="customercode")
						{
							m_condspcustomercode.SetControlValue("dspcustomercode", sValue, 0);
						}

						if(sDataItemName=="customername")
						{
							m_condspcustomername.SetControlValue("dspcustomername", sValue, 0);
						}

						if(sDataItemName=="doctype")
						{
							m_condspdoctype.SetControlValue("dspdoctype", sValue, 0);
						}

						if(sDataItemName=="documentdate")
						{
							m_condspdocumentdate.SetControlValue("dspdocumentdate", sValue, 0);
						}

						if(sDataItemName=="documentno")
						{
							m_condspdocumentno.SetControlValue("dspdocumentno", sValue, 0);
						}

						if(sDataItemName=="financebook")
						{
							m_condspfinancebook.SetControlValue("dspfinancebook", sValue, 0);
						}

						if(sDataItemName=="generationtype")
						{
							m_condspgenerationtype.SetControlValue("dspgenerationtype", sValue, 0);
						}

						if(sDataItemName=="guid")
						{
							m_conhdnguid.SetControlValue("hdnguid", sValue, 0);
						}

						if(sDataItemName=="hidden_control1")
						{
							m_conhdnhidden_control1.SetControlValue("hdnhidden_control1", sValue, 0);
						}

						if(sDataItemName=="hidden_control2")
						{
							m_conhdnhidden_control2.SetControlValue("hdnhidden_control2", sValue, 0);
						}

						if(sDataItemName=="hidden3")
						{
							m_conhdnhidden3.SetControlValue("hdnhidden3", sValue, 0);
						}

						if(sDataItemName=="hidden4")
						{
							m_conhdnhidden4.SetControlValue("hdnhidden4", sValue, 0);
						}

						if(sDataItemName=="lastmodificationby")
						{
							m_condsplastmodificationby.SetControlValue("dsplastmodificationby", sValue, 0);
						}

						if(sDataItemName=="lastmodifieddate")
						{
							m_condsplastmodifieddate.SetControlValue("dsplastmodifieddate", sValue, 0);
						}

						if(sDataItemName=="notypeno")
						{
							m_concmbnotypeno.SetControlValue("cmbnotypeno", sValue, 0);
						}

						if(sDataItemName=="ouinstid")
						{
							m_conhdnouinstid.SetControlValue("hdnouinstid", sValue, 0);
						}

						if(sDataItemName=="purpose")
						{
							m_condsppurpose.SetControlValue("dsppurpose", sValue, 0);
						}

						if(sDataItemName=="reasoncode")
						{
							m_concmbreasoncode.SetControlValue("cmbreasoncode", sValue, 0);
						}

						if(sDataItemName=="referencecode")
						{
							m_condspreferencecode.SetControlValue("dspreferencecode", sValue, 0);
						}

						if(sDataItemName=="revdocno")
						{
							m_contxtrevdocno.SetControlValue("txtrevdocno", sValue, 0);
						}

						if(sDataItemName=="reversaldate")
						{
							m_contxtreversaldate.SetControlValue("txtreversaldate", sValue, 0);
						}

						if(sDataItemName=="revremarks")
						{
							m_contxtrevremarks.SetControlValue("txtrevremarks", sValue, 0);
						}

						if(sDataItemName=="schemecode")
						{
							m_condspschemecode.SetControlValue("dspschemecode", sValue, 0);
						}

						if(sDataItemName=="schemename")
						{
							m_condspschemename.SetControlValue("dspschemename", sValue, 0);
						}

						if(sDataItemName=="status")
						{
							m_condspstatus.SetControlValue("dspstatus", sValue, 0);
						}

						if(sDataItemName=="timestamp")
						{
							m_conhdntimestamp.SetControlValue("hdntimestamp", sValue, 0);
						}

						if(sDataItemName=="totalamount")
						{
							m_condsptotalamount.SetControlValue("dsptotalamount", sValue, 0);
						}

					break;
				
					default :

						// These three checks are independent, so one call can forward a value to
						// the base class, to oCE and to oDlink.
						if(iEDKEIExists) { base.SetDataItem(sLinkID, sDataItemName, nInstance, sValue); }
						if(bCE)
						{
							oCE.SetCEDataItem(this,"norbetix","velleno_u_cdcnrev",sLinkID,sDataItemName,nInstance,sValue);
						}
						if(bLink)
						{
							oDlink.SetDynamicLinkDataItem(this,"norbetix","velleno_u_cdcnrev",sLinkID,sDataItemName,nInstance,sValue);
						}
						break;
				}
				// The end hook runs after both branches. It is skipped when an exception is
				// thrown, and the error hook below runs instead.
				if(bActEx)
				{
					objActEx.SetDataItem_End(ref sLinkID,ref sDataItemName,ref nInstance,ref sValue,ref htContextItems);
				}
			}
			catch (System.Exception objException)
			{
				if(bActEx)
				{
					objActEx.SetDataItem_ErrHdlr(ref sLinkID,ref sDataItemName,ref nInstance,ref sValue,ref htContextItems,ref objException);
				}
				FillMessageObject("velleno_u_cdcnrev : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007",objException.Message);
				throw (new System.Exception(objException.Message,objException));
			}
		}

		/// <summary>
		/// This screen holds no global variables of its own; the result comes from the base class
		/// when iEDKEIExists is set, otherwise it is null.
		/// </summary>
		public override IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				if(bActEx)
				{
					objActEx.GetVariable(ref sVariable, ref htContextItems);
				}
				if(iEDKEIExists) { return base.GetVariable(sVariable); } return null;
			}
			catch (System.Exception objException)
			{
				FillMessageObject("velleno_u_cdcnrev : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008",objException.Message);
				throw (new System.Exception(objException.Message,objException));
			}
		}

		/// <summary>
		/// Runs the task for an event name and returns whether it succeeded. For link tasks,
		/// sTargetURL receives the URL of the launched screen; for service tasks it stays empty
		/// unless an objActEx hook sets it.
		/// </summary>
		public override bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			// The out parameter is set first so that it holds a value even when the catch below
			// returns false.
			sTargetURL = string.Empty;
			string sReportID = string.Empty;
			string sReportParamValue = string.Empty;
			string sReportPath = string.Empty;
			long lSubscriptionID;
			bool bstatus;
			IDataBroker objDataBroker;
			IScreenObjectLauncher objSOL;
			IMessage objMessage;
			IContext objContext;
			ISessionManager objSessionManager;
			bool bResult;

			try
			{
				if(bActEx)
				{
					objActEx.PerformTask_Start(sControlID,sEventName,sEventDetails, ref sTargetURL, ref htContextItems);
				}
				// Both context values are cleared before dispatch, so each task starts with them
				// empty; tskstdlink sets ICT_DYNAMIC_EVENTNAME again further down.
				if(bCE)
				{
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
				}
				if(bLink)
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}
				lSubscriptionID = 0;
				bstatus=false;
				// The session manager is taken from the current HTTP session. If the context, the
				// session or the entry is missing, the following calls throw, and the catch makes
				// the method return false.
				objSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				objDataBroker = objSessionManager.GetDataBroker();
				objSOL =  objSessionManager.GetScreenObjectLauncher();
				objMessage = objSessionManager.GetMessageObject();
				// The context object is cast to IReportManager; if it does not implement that
				// interface, the cast throws and the task fails through the catch.
				IReportManager objReportManager = (IReportManager)objSessionManager.GetContextObject();
				objContext = objSessionManager.GetContextObject();

				switch (sEventName)
				{
					case "tskstdezreport":

						// Report task: the report parameters are resolved for "NCDCN" and written
						// into the three txtreport controls. Those controls are then subscribed as
						// INPUT under reportid, reportparamvalue and reportpath for the ezreports
						// screen.
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						lSubscriptionID = objDataBroker.SubscribeLink("norbetix", "velleno_u_cdcnrev", "ezreports", "ezreports", "12429");
						oReportCtrl.PopulateReportParameter(this, "NCDCN", "norbetix", "velleno_u_cdcnrev", sEventDetails, ref sReportID, ref sReportParamValue, ref sReportPath);
						m_contxtreportid.SetControlValue("txtreportid", sReportID);
						m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sReportParamValue);
						m_contxtreportpath.SetControlValue("txtreportpath", sReportPath);
						objDataBroker.SubscribeData(lSubscriptionID, "reportid", FlowAttribute.INPUT, false, "velleno_u_cdcnrev", "txtreportid", "txtreportid");
						objDataBroker.SubscribeData(lSubscriptionID, "reportparamvalue", FlowAttribute.INPUT, false, "velleno_u_cdcnrev", "txtreportparamvalue", "txtreportparamvalue");
						objDataBroker.SubscribeData(lSubscriptionID, "reportpath", FlowAttribute.INPUT, false, "velleno_u_cdcnrev", "txtreportpath", "txtreportpath");

						// bResult is set to true once the launch returns; only an exception makes
						// this task return false.
						sTargetURL = objSOL.LaunchScreenObject("ezreports","ezreports","norbetix","velleno_u_cdcnrev",sControlID);
						bResult = true;
						break;

					case "cdcmainsndocumetr":

						// Transaction task: the after-context hook and the before-service hook run
						// in that order, then the service "cdcrevsrdocume" runs.
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						if(bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID,sEventName,sEventDetails, ref sTargetURL, ref htContextItems,ref objContext, ref objSessionManager, ref objMessage, ref objSOL, ref objDataBroker);
						}

						if(bActEx)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID,sEventName,sEventDetails, ref sTargetURL, ref htContextItems,ref objContext, ref objSessionManager, ref objMessage, ref objSOL, ref objDataBroker);
						}

						bstatus = ExecuteService("cdcrevsrdocume");
						if(bActEx)
						{
							// bstatus is passed by ref, so the after-service hook can change the
							// service result before bResult is decided.
							objActEx.PerformTask_After_ExecuteService(sControlID,sEventName,sEventDetails, ref sTargetURL, ref htContextItems, ref objContext, ref objSessionManager, ref objMessage, ref objSOL, ref objDataBroker, ref bstatus);
						}
						// bResult mirrors bstatus, and a false service result is returned as false
						// without throwing.
						if(!bstatus)
						{
							bResult = false;
						}
						else
						{
							bResult = true;
						}
						break;

					case "cdcmainsnreveretr":

						// Same sequence as the previous case, but this one runs the service
						// "cdcrevsrrevere".
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						if(bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID,sEventName,sEventDetails, ref sTargetURL, ref htContextItems,ref objContext, ref objSessionManager, ref objMessage, ref objSOL, ref objDataBroker);
						}

						if(bActEx)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID,sEventName,sEventDetails, ref sTargetURL, ref htContextItems,ref objContext, ref objSessionManager, ref objMessage, ref objSOL, ref objDataBroker);
						}

						bstatus = ExecuteService("cdcrevsrrevere");
						if(bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID,sEventName,sEventDetails, ref sTargetURL, ref htContextItems, ref objContext, ref objSessionManager, ref objMessage, ref objSOL, ref objDataBroker, ref bstatus);
						}
						if(!bstatus)
						{
							bResult = false;
						}
						else
						{
							bResult = true;
						}
						break;

					case "cdcmainsnaccounlk":

						// Link task to cdcnaddaccinfomain. hdnguid, dspdocumentno and dspdoctype
						// are bound as INPUT under the target names guid, hdnnotenumber and
						// hdnnotetype.
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						lSubscriptionID = objDataBroker.SubscribeLink("norbetix", "velleno_u_cdcnrev", "cdcnadddcn", "cdcnaddaccinfomain", "711");
						objDataBroker.SubscribeData(lSubscriptionID, "guid", FlowAttribute.INPUT, false, "velleno_u_cdcnrev", "hdnguid", "hdnguid");
						objDataBroker.SubscribeData(lSubscriptionID, "hdnnotenumber", FlowAttribute.INPUT, false, "velleno_u_cdcnrev", "dspdocumentno", "dspdocumentno");
						objDataBroker.SubscribeData(lSubscriptionID, "hdnnotetype", FlowAttribute.INPUT, false, "velleno_u_cdcnrev", "dspdoctype", "dspdoctype");

						sTargetURL = objSOL.LaunchScreenObject("cdcnadddcn","cdcnaddaccinfomain","norbetix","velleno_u_cdcnrev",sControlID);
						bResult = true;
						break;
			
					case "cdcmainsnviewaclk":

						objContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						// Link task to velleno_cdcnaddaccmain with eight INPUT bindings. In each
						// call, the second argument is the target's data item and the last two
						// name this screen's control.
						lSubscriptionID = objDataBroker.SubscribeLink("norbetix", "velleno_u_cdcnrev", "velleno_cdcnadddcn", "velleno_cdcnaddaccmain", "335055");
						objDataBroker.SubscribeData(lSubscriptionID, "doctype", FlowAttribute.INPUT, false, "velleno_u_cdcnrev", "dspdoctype", "dspdoctype");
						objDataBroker.SubscribeData(lSubscriptionID, "documentno", FlowAttribute.INPUT, false, "velleno_u_cdcnrev", "dspdocumentno", "dspdocumentno");
						objDataBroker.SubscribeData(lSubscriptionID, "financebook", FlowAttribute.INPUT, false, "velleno_u_cdcnrev", "dspfinancebook", "dspfinancebook");
						objDataBroker.SubscribeData(lSubscriptionID, "guid", FlowAttribute.INPUT, false, "velleno_u_cdcnrev", "hdnguid", "hdnguid");
						objDataBroker.SubscribeData(lSubscriptionID, "hidden_control1", FlowAttribute.INPUT, false, "velleno_u_cdcnrev", "hdnhidden_control1", "hdnhidden_control1");
						// The target's hidden_control2 is fed from dspschemecode, not from the
						// hdnhidden_control2 control.
						objDataBroker.SubscribeData(lSubscriptionID, "hidden_control2", FlowAttribute.INPUT, false, "velleno_u_cdcnrev", "dspschemecode", "dspschemecode");
						objDataBroker.SubscribeData(lSubscriptionID, "ouinstid", FlowAttribute.INPUT, false, "velleno_u_cdcnrev", "hdnouinstid", "hdnouinstid");
						objDataBroker.SubscribeData(lSubscriptionID, "purpose", FlowAttribute.INPUT, false, "velleno_u_cdcnrev", "dsppurpose", "dsppurpose");

						sTargetURL = objSOL.LaunchScreenObject("velleno_cdcnadddcn","velleno_cdcnaddaccmain","norbetix","velleno_u_cdcnrev",sControlID);
						bResult = true;
						break;
			
					// Control-extension task. With bCE set, the result and the URL come from oCE;
					// otherwise only the end hook runs and the task counts as succeeded.
					case "tskstdclink":
						sTargetURL = string.Empty;
						if(bCE)
						{
							bResult = oCE.ExecuteCETask(this, "norbetix", "velleno_u_cdcnrev",sControlID, sEventDetails, ref sTargetURL);
						}
						else
						{
							if(bActEx)
							{
								// bstatus is still false at this point because no service ran in
								// this case.
								objActEx.PerformTask_End(sControlID,sEventName,sEventDetails, ref sTargetURL, ref htContextItems,ref objContext, ref objSessionManager, ref objMessage, ref objSOL, ref objDataBroker, ref bstatus);
							}
							bResult = true;
						}
						break;
			
					case "tskstdlink":
						sTargetURL = string.Empty;
						if(bLink)
						{
							// The hidden value of itk_select_link is read twice: once to store as
							// ICT_DYNAMIC_EVENTNAME in the context, and once to pass as the link
							// to execute.
							SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							bResult = oDlink.ExecuteDynamicLinkTask("norbetix", "velleno_u_cdcnrev", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"),string.Empty,ref  sTargetURL);
						}
						else
						{
							if(bActEx)
							{
								objActEx.PerformTask_End(sControlID,sEventName,sEventDetails, ref sTargetURL, ref htContextItems,ref objContext, ref objSessionManager, ref objMessage, ref objSOL, ref objDataBroker, ref bstatus);
							}
							bResult = true;
						}
						break;
			
					default :
						// With iEDKEIExists set, unknown events go to the base class, which also
						// sets sTargetURL. Otherwise the end hook runs and the event reports
						// success.
						if(iEDKEIExists) { bResult = base.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL); }
						else
						{
							if(bActEx)
							{
								objActEx.PerformTask_End(sControlID,sEventName,sEventDetails, ref sTargetURL, ref htContextItems,ref objContext, ref objSessionManager, ref objMessage, ref objSOL, ref objDataBroker, ref bstatus);
							}
							bResult = true;
						}
						break;
				}
			}
			catch (System.Exception objException)
			{
				// Failures here are not rethrown, unlike in the data methods. The error hook runs,
				// ILBO0009 is recorded, and false is returned with whatever value sTargetURL held.
				if(bActEx)
				{
					objActEx.PerformTask_ErrHdlr(sControlID,sEventName,sEventDetails, ref sTargetURL, ref htContextItems,ref objException);
				}
				FillMessageObject("velleno_u_cdcnrev : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",objException.Message);
				bResult = false;
			}
			return bResult;
		}
		#endregion
	}
	#endregion
}
