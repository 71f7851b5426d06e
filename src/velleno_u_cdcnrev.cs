/*
 * Builds and runs the server-side controls of one screen in the CILBO framework, always identified
 * by the codes "NCDCN", "norbetix" and "velleno_u_cdcnrev". The constructor creates the control
 * objects and sets up dynamic links and control extensions. It also loads an optional activity
 * extension, chosen by a callout flag string, and publishes descriptive context values. Then it
 * loads the screen definition and calls AddViewInfo, then InitializeControls. AddViewInfo binds
 * each control to named views with a data type, and numeric views take a precision from the
 * session context. InitializeControls gives each control its identity and type, and ResetControls
 * empties the controls and reruns InitializeControls.
 */
using System;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;

using Plf.Ramco.WebCallout.Interface;
using Plf.Ui.Ramco.Utility;

using System.Web;

using System.Collections.Generic;
using Plf.Itk.Ramco.Callout;


namespace norbetix {
    [Serializable]
    internal sealed partial class velleno_u_cdcnrev : CILBO {
        
	#region Member Variables

        /// <summary>
        /// Activity extension object; it is only created, and only called, when the first character
        /// of the callout data is "y" and it can be loaded.
        /// </summary>
        IIlboCallOut objActEx;
        ApplicationCallOut oAppCallOut;
        /// <summary>
        /// Guards every call to objActEx. It is set to true only after the callout flag check, and
        /// set back to false if the extension type cannot be created, so objActEx is never used
        /// while null.
        /// </summary>
        bool bActEx;
        /// <summary>
        /// Set from the second character of the callout data; it is only written in the code shown
        /// here.
        /// </summary>
        bool bClientEx;
        
		private EzReport oReportCtrl;
		private ControlState ctrlState;
		private CustomURL oCustomURL;
		
		private ControlExtensions oCE;
        /// <summary>
        /// Result of InitializeCETable in the constructor, kept along with oCE.
        /// </summary>
        bool bCE;

        private DynamicLink oDlink;
        /// <summary>
        /// Result of InitializeLinkData in the constructor. Clear releases oDlink but leaves this
        /// flag as it was.
        /// </summary>
        bool bLink;
        
	#endregion

	#region Constructor

		public velleno_u_cdcnrev()
		{
            

            #region Initialize Component

            // Every control is created before any hook or base call runs, because AddViewInfo,
            // InitializeControls and ResetControls dereference these fields without null checks.
            m_conrvwrt_cctxt_component = new Ramco.VW.RT.Web.Controls.Edit();
            m_conrvwrt_cctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
            m_conrvwrt_lctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
            m_contxtreportid = new Ramco.VW.RT.Web.Controls.Edit();
            m_contxtreportparamvalue = new Ramco.VW.RT.Web.Controls.Edit();
            m_contxtreportpath = new Ramco.VW.RT.Web.Controls.Edit();
            m_concmbnotypeno = new Ramco.VW.RT.Web.Controls.Combo();
            m_concmbreasoncode = new Ramco.VW.RT.Web.Controls.Combo();
            m_condspcreationby = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspcreationdate = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspcurrency = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspcustomercode = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspcustomername = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspdoctype = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspdocumentdate = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspdocumentno = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspfinancebook = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspgenerationtype = new Ramco.VW.RT.Web.Controls.Edit();
            m_condsplastmodificationby = new Ramco.VW.RT.Web.Controls.Edit();
            m_condsplastmodifieddate = new Ramco.VW.RT.Web.Controls.Edit();
            m_condsppurpose = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspreferencecode = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspschemecode = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspschemename = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspstatus = new Ramco.VW.RT.Web.Controls.Edit();
            m_condsptotalamount = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdnguid = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdnhdnrt_stcontrol = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdnhidden_control1 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdnhidden_control2 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdnhidden3 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdnhidden4 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdnouinstid = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdntimestamp = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_date_01 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_date_02 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_datetime_01 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_datetime_02 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_longtext_01 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_numeric_01 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_numeric_02 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_numeric_03 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_numeric_04 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_select_link = new Ramco.VW.RT.Web.Controls.Combo();
            m_conitk_text_01 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_text_02 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_text_03 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_text_04 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_text_05 = new Ramco.VW.RT.Web.Controls.Edit();
            m_contxtrevdocno = new Ramco.VW.RT.Web.Controls.Edit();
            m_contxtreversaldate = new Ramco.VW.RT.Web.Controls.Edit();
            m_contxtrevremarks = new Ramco.VW.RT.Web.Controls.Edit();
            // Property bag shared with the activity extension. Each hook receives it by ref, so
            // the extension may replace or fill it between calls.
            htContextItems = new Dictionary<string, object>();
            plfrt_glv_ctrlpublish = new Ramco.VW.RT.Web.Controls.Edit();
            oDDTask = new DataDrivenTask();

            // The three preprocess flags are set on the base before the definition is loaded at
            // the end of the constructor.
            base.IsPreProcess1 = true;
            base.IsPreProcess2 = true;
            base.IsPreProcess3 = true;
            #endregion
            	#region Dynamic Link Initialization

				// The dynamic link data and the control extension table are keyed by the same
				// component, activity and screen codes used throughout the class.
				oDlink = new DynamicLink();
                   bLink = oDlink.InitializeLinkData("NCDCN", "norbetix", "velleno_u_cdcnrev");

			#endregion 

                #region Control Extensions

                    oCE = new ControlExtensions();
                    // The empty string fills the fourth argument of InitializeCETable.
                    bCE = oCE.InitializeCETable("NCDCN", "norbetix", "velleno_u_cdcnrev", string.Empty);

                #endregion

			#region Callout Data

			            // The callout string is read as positional flags: character 0 turns on the
			            // activity extension and character 1 turns on the client extension, both
			            // compared without case. For example, "Yn" loads the extension but leaves
			            // bClientEx false, and an empty or null result leaves both flags false.
			            string sCallOutData = string.Empty;
			oAppCallOut = new ApplicationCallOut();
			sCallOutData = oAppCallOut.GetApplicationCallOut("NCDCN", "norbetix", string.Empty, "velleno_u_cdcnrev", 0, null);

			if (!string.IsNullOrEmpty(sCallOutData)) {
                if (string.Compare(sCallOutData.Substring(0, 1),  "y", true) == 0) {
                    bActEx = true;
                    try {
                        // Loads the type "norbetix_.velleno_u_cdcnrev" from the assembly
                        // "norbetix_" by name and unwraps the handle. Any failure is swallowed and
                        // only turns bActEx off, so the screen still builds without the extension.
                        objActEx = (IIlboCallOut)Activator.CreateInstance("norbetix_", "norbetix_.velleno_u_cdcnrev").Unwrap();
                    } catch (Exception) {
                        bActEx = false;
                    }
                }

                // Checked even when character 0 was not "y", so the two flags are independent.
                if (string.Compare(sCallOutData.Substring(1, 1),  "y", true) == 0) {
                    bClientEx = true;
                }
            }

			// The callout object is only needed to read the flag string, so it is released here,
			// before any hook runs.
			oAppCallOut.Dispose();

			#endregion
			
            // Hook order in the constructor is Start, After_AddViewInfo, After_InitializeControls,
            // End. All four run before LoadILBODefinition, AddViewInfo and InitializeControls are
            // called below.
            if (bActEx) {
                objActEx.Constructor_Start(ref htContextItems);
            }

            try
            {
                // ctrlState is created here and released by Clear. oReportCtrl is created here and
                // only assigned in the code shown.
                ctrlState = new ControlState();
                oReportCtrl = new EzReport();

                if (bActEx) {
                    objActEx.Constructor_After_AddViewInfo(ref htContextItems);
                }

                if (bActEx) {
                    objActEx.Constructor_After_InitializeControls(ref htContextItems);
                }

				// These six context values describe the screen, and they are set before
				// Constructor_End so the extension can see them in that hook.
				SetContextValue("ICT_COMPONENTNAME", "NCDCN");
				SetContextValue("ICT_COMPONENTDESCRIPTION", "VELLENO Customer Credit Debit Note");
				SetContextValue("ICT_ACTIVITYNAME", "norbetix");
				SetContextValue("ICT_ACTIVITYDESCRIPTION", "Reverse Debit/Credit Note");
				SetContextValue("ICT_ILBOCODE", "velleno_u_cdcnrev");
				SetContextValue("ICT_ILBODESCRIPTION", "Reverse Debit/Credit Note");
	
				
                if (bActEx) {
	                objActEx.Constructor_End(ref htContextItems);
                }
                // The session must already hold an ISessionManager under "SessionManager". Without
                // an active session, or with a different object there, this line throws, and the
                // catch below rewraps the error.
                ISessionManager oManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];   
                IContext oContext = oManager.GetContextObject(); 
                oCustomURL = new CustomURL();
                // The context is passed by ref, so IsCustomised may change or replace the caller's
                // context reference.
                oCustomURL.IsCustomised(ref oContext, "NCDCN", "norbetix", "velleno_u_cdcnrev");
                   

				// The definition is loaded first, then views are added, then identities are set.
				// AddViewInfo also calls base.AddViewInfo, and InitializeControls calls
				// base.InitializeControls, when iEDKEIExists is set.
				base.LoadILBODefinition("NCDCN", "norbetix", "velleno_u_cdcnrev");
					AddViewInfo();
					InitializeControls();
			}
			catch (Exception e)
			{
				// The rethrown exception keeps the same message and holds the original as its
				// inner exception, so callers lose no detail.
				throw new Exception(e.Message, e);
			}
		}
		#endregion

	#region Control Declarations


			private Edit m_conrvwrt_cctxt_component ;
			private Edit m_conrvwrt_cctxt_ou ;
			private Edit m_conrvwrt_lctxt_ou ;
			private Edit m_contxtreportid ;
			private Edit m_contxtreportparamvalue ;
			private Edit m_contxtreportpath ;
			private Combo m_concmbnotypeno ;
			private Combo m_concmbreasoncode ;
			private Edit m_condspcreationby ;
			private Edit m_condspcreationdate ;
			private Edit m_condspcurrency ;
			private Edit m_condspcustomercode ;
			private Edit m_condspcustomername ;
			private Edit m_condspdoctype ;
			private Edit m_condspdocumentdate ;
			private Edit m_condspdocumentno ;
			private Edit m_condspfinancebook ;
			private Edit m_condspgenerationtype ;
			private Edit m_condsplastmodificationby ;
			private Edit m_condsplastmodifieddate ;
			private Edit m_condsppurpose ;
			private Edit m_condspreferencecode ;
			private Edit m_condspschemecode ;
			private Edit m_condspschemename ;
			private Edit m_condspstatus ;
			private Edit m_condsptotalamount ;
			private Edit m_conhdnguid ;
			private Edit m_conhdnhdnrt_stcontrol ;
			private Edit m_conhdnhidden_control1 ;
			private Edit m_conhdnhidden_control2 ;
			private Edit m_conhdnhidden3 ;
			private Edit m_conhdnhidden4 ;
			private Edit m_conhdnouinstid ;
			private Edit m_conhdntimestamp ;
			private Edit m_conitk_date_01 ;
			private Edit m_conitk_date_02 ;
			private Edit m_conitk_datetime_01 ;
			private Edit m_conitk_datetime_02 ;
			private Edit m_conitk_longtext_01 ;
			private Edit m_conitk_numeric_01 ;
			private Edit m_conitk_numeric_02 ;
			private Edit m_conitk_numeric_03 ;
			private Edit m_conitk_numeric_04 ;
			private Combo m_conitk_select_link ;
			private Edit m_conitk_text_01 ;
			private Edit m_conitk_text_02 ;
			private Edit m_conitk_text_03 ;
			private Edit m_conitk_text_04 ;
			private Edit m_conitk_text_05 ;
			private Edit m_contxtrevdocno ;
			private Edit m_contxtreversaldate ;
			private Edit m_contxtrevremarks ;
			/// <summary>
			/// Passed by ref to every extension hook; created in the constructor.
			/// </summary>
			Dictionary<string, object> htContextItems;
			private Edit plfrt_glv_ctrlpublish ;
			private DataDrivenTask oDDTask;
	#endregion
	
	#region IDisposable Members

       /// <summary>
       /// Releases the control state and dynamic link data. Each field is set to null after its own
       /// Clear, so a second call does nothing. The other controls and the extension object are not
       /// touched here.
       /// </summary>
       public void Clear() {
			if ((ctrlState != null)) {
				ctrlState.Clear();
				ctrlState = null;
			}
			if ((oDlink != null)) {
                oDlink.Clear();
                oDlink = null;
			}
		}

	#endregion

	#region Initialize Controls

		/// <summary>
		/// Runs both at the end of construction and at the end of ResetControls, so everything in
		/// it must be safe to repeat on the same control objects.
		/// </summary>
		private void InitializeControls() {
            if (bActEx) { 
                objActEx.InitializeControls_Start(ref htContextItems);
            }

            try {
			// Each control gets an identity name and type. The report edits are identified as
			// "reportid", "reportparamvalue" and "reportpath", while AddViewInfo gives them views
			// with a "txt" prefix.
			plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", ControlType.Edit);
			m_contxtreportid.SetIdentity("reportid", ControlType.Edit);
			m_contxtreportparamvalue.SetIdentity("reportparamvalue", ControlType.Edit);
			m_contxtreportpath.SetIdentity("reportpath", ControlType.Edit);
			m_concmbnotypeno.SetIdentity("cmbnotypeno", ControlType.Combo);
			m_concmbreasoncode.SetIdentity("cmbreasoncode", ControlType.Combo);
			// All dsp controls are registered as DisplayOnly, which matches the true flag their
			// views get in AddViewInfo.
			m_condspcreationby.SetIdentity("dspcreationby", ControlType.DisplayOnly);
			m_condspcreationdate.SetIdentity("dspcreationdate", ControlType.DisplayOnly);
			m_condspcurrency.SetIdentity("dspcurrency", ControlType.DisplayOnly);
			m_condspcustomercode.SetIdentity("dspcustomercode", ControlType.DisplayOnly);
			m_condspcustomername.SetIdentity("dspcustomername", ControlType.DisplayOnly);
			m_condspdoctype.SetIdentity("dspdoctype", ControlType.DisplayOnly);
			m_condspdocumentdate.SetIdentity("dspdocumentdate", ControlType.DisplayOnly);
			m_condspdocumentno.SetIdentity("dspdocumentno", ControlType.DisplayOnly);
			m_condspfinancebook.SetIdentity("dspfinancebook", ControlType.DisplayOnly);
			m_condspgenerationtype.SetIdentity("dspgenerationtype", ControlType.DisplayOnly);
			m_condsplastmodificationby.SetIdentity("dsplastmodificationby", ControlType.DisplayOnly);
			m_condsplastmodifieddate.SetIdentity("dsplastmodifieddate", ControlType.DisplayOnly);
			m_condsppurpose.SetIdentity("dsppurpose", ControlType.DisplayOnly);
			m_condspreferencecode.SetIdentity("dspreferencecode", ControlType.DisplayOnly);
			m_condspschemecode.SetIdentity("dspschemecode", ControlType.DisplayOnly);
			m_condspschemename.SetIdentity("dspschemename", ControlType.DisplayOnly);
			m_condspstatus.SetIdentity("dspstatus", ControlType.DisplayOnly);
			m_condsptotalamount.SetIdentity("dsptotalamount", ControlType.DisplayOnly);
			m_conhdnguid.SetIdentity("hdnguid", ControlType.Edit);
			m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", ControlType.Edit);
			m_conhdnhidden_control1.SetIdentity("hdnhidden_control1", ControlType.Edit);
			m_conhdnhidden_control2.SetIdentity("hdnhidden_control2", ControlType.Edit);
			m_conhdnhidden3.SetIdentity("hdnhidden3", ControlType.Edit);
			m_conhdnhidden4.SetIdentity("hdnhidden4", ControlType.Edit);
			m_conhdnouinstid.SetIdentity("hdnouinstid", ControlType.Edit);
			m_conhdntimestamp.SetIdentity("hdntimestamp", ControlType.Edit);
			m_conitk_date_01.SetIdentity("itk_date_01", ControlType.Edit);
			m_conitk_date_02.SetIdentity("itk_date_02", ControlType.Edit);
			m_conitk_datetime_01.SetIdentity("itk_datetime_01", ControlType.Edit);
			m_conitk_datetime_02.SetIdentity("itk_datetime_02", ControlType.Edit);
			// itk_longtext_01 and itk_text_01 are the only Edit fields registered as TextView.
			// Their views are still declared as "char" in AddViewInfo.
			m_conitk_longtext_01.SetIdentity("itk_longtext_01", ControlType.TextView);
			m_conitk_numeric_01.SetIdentity("itk_numeric_01", ControlType.Edit);
			m_conitk_numeric_02.SetIdentity("itk_numeric_02", ControlType.Edit);
			m_conitk_numeric_03.SetIdentity("itk_numeric_03", ControlType.Edit);
			m_conitk_numeric_04.SetIdentity("itk_numeric_04", ControlType.Edit);
			m_conitk_select_link.SetIdentity("itk_select_link", ControlType.Combo);
			m_conitk_text_01.SetIdentity("itk_text_01", ControlType.TextView);
			m_conitk_text_02.SetIdentity("itk_text_02", ControlType.Edit);
			m_conitk_text_03.SetIdentity("itk_text_03", ControlType.Edit);
			m_conitk_text_04.SetIdentity("itk_text_04", ControlType.Edit);
			m_conitk_text_05.SetIdentity("itk_text_05", ControlType.Edit);
			m_contxtrevdocno.SetIdentity("txtrevdocno", ControlType.Edit);
			m_contxtreversaldate.SetIdentity("txtreversaldate", ControlType.Edit);
			m_contxtrevremarks.SetIdentity("txtrevremarks", ControlType.Edit);

      // The base initialization runs only when the inherited iEDKEIExists flag is set, and it runs
      // after all identities here are assigned.
      if (iEDKEIExists) { 
        base.InitializeControls();
      }

      if (bActEx) { 
          objActEx.InitializeControls_End(ref htContextItems);
      }
            }
            catch (Exception e) {
                // The extension's error hook gets the exception by ref before the message object
                // is filled, so it may replace the exception whose message is recorded and
                // rethrown.
                if (bActEx) {
                    objActEx.InitializeControls_ErrHdlr(ref htContextItems, ref e);
                }

                // Each method records its own code: ILBO0001 here, ILBO0002 in ResetControls and
                // ILBO0003 in AddViewInfo.
                FillMessageObject("velleno_u_cdcnrev : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
		}

		#endregion

	#region Reset Controls
		/// <summary>
		/// Overrides the base reset. It clears the listed controls and then reinitializes them,
		/// with the extension's ResetControls_Start and ResetControls_End hooks around the work.
		/// </summary>
		public override void ResetControls() {
            if (bActEx) { 
                objActEx.ResetControls_Start(ref htContextItems);
            }

            try {
			// The three rvwrt context edits are not cleared in this list, so any values they hold
			// survive a reset.
			m_contxtreportid.Clear();
			m_contxtreportparamvalue.Clear();
			m_contxtreportpath.Clear();
			m_concmbnotypeno.Clear();
			m_concmbreasoncode.Clear();
			m_condspcreationby.Clear();
			m_condspcreationdate.Clear();
			m_condspcurrency.Clear();
			m_condspcustomercode.Clear();
			m_condspcustomername.Clear();
			m_condspdoctype.Clear();
			m_condspdocumentdate.Clear();
			m_condspdocumentno.Clear();
			m_condspfinancebook.Clear();
			m_condspgenerationtype.Clear();
			m_condsplastmodificationby.Clear();
			m_condsplastmodifieddate.Clear();
			m_condsppurpose.Clear();
			m_condspreferencecode.Clear();
			m_condspschemecode.Clear();
			m_condspschemename.Clear();
			m_condspstatus.Clear();
			m_condsptotalamount.Clear();
			m_conhdnguid.Clear();
			m_conhdnhdnrt_stcontrol.Clear();
			m_conhdnhidden_control1.Clear();
			m_conhdnhidden_control2.Clear();
			m_conhdnhidden3.Clear();
			m_conhdnhidden4.Clear();
			m_conhdnouinstid.Clear();
			m_conhdntimestamp.Clear();
			m_conitk_date_01.Clear();
			m_conitk_date_02.Clear();
			m_conitk_datetime_01.Clear();
			m_conitk_datetime_02.Clear();
			m_conitk_longtext_01.Clear();
			m_conitk_numeric_01.Clear();
			m_conitk_numeric_02.Clear();
			m_conitk_numeric_03.Clear();
			m_conitk_numeric_04.Clear();
			m_conitk_select_link.Clear();
			m_conitk_text_01.Clear();
			m_conitk_text_02.Clear();
			m_conitk_text_03.Clear();
			m_conitk_text_04.Clear();
			m_conitk_text_05.Clear();
			m_contxtrevdocno.Clear();
			m_contxtreversaldate.Clear();
			m_contxtrevremarks.Clear();
			plfrt_glv_ctrlpublish.Clear();
			// Re-establishes identities after clearing. If it throws, it has already filled
			// ILBO0001 and rethrown, and the catch below then also fills ILBO0002 for the same
			// error.
			InitializeControls();

			if (bActEx) { 
                objActEx.ResetControls_End(ref htContextItems);
            }
            }
            catch (Exception e) {
                // Same error order as InitializeControls: extension hook first, then the message
                // object, then a rethrow that wraps the exception.
                if (bActEx) {
                    objActEx.ResetControls_ErrHdlr(ref htContextItems, ref e);
                }

                FillMessageObject("velleno_u_cdcnrev : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
		}
		#endregion

	#region AddViewInfo

		/// <summary>
		/// Registers the views each control is bound to: a view name, a flag, a data type and two
		/// strings, where the last one carries the precision for numeric views. The constructor
		/// calls it once, after LoadILBODefinition and before InitializeControls.
		/// </summary>
		private void AddViewInfo() {
            if (bActEx) { 
                objActEx.AddViewInfo_Start(ref htContextItems);
            }

            try {
                // The session context is fetched here because the numeric views below read their
                // precision from it, and the extension hooks at the end receive both objects by
                // ref.
                ISessionManager oManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];   
                IContext oContext = oManager.GetContextObject(); 


			// The report edits, the rvwrt context edits and plfrt_glv_ctrlpublish pass false as
			// the second argument, and every other view passes true.
			m_contxtreportid.AddView("txtreportid", false, "char", string.Empty, string.Empty);
			m_contxtreportparamvalue.AddView("txtreportparamvalue", false, "char", string.Empty, string.Empty);
			m_contxtreportpath.AddView("txtreportpath", false, "char", string.Empty, string.Empty);
			m_concmbnotypeno.AddView("cmbnotypeno", true, "char", string.Empty, string.Empty);
			m_concmbreasoncode.AddView("cmbreasoncode", true, "char", string.Empty, string.Empty);
			m_condspcreationby.AddView("dspcreationby", true, "char", string.Empty, string.Empty);
			m_condspcreationdate.AddView("dspcreationdate", true, "date", string.Empty, string.Empty);
			m_condspcurrency.AddView("dspcurrency", true, "char", string.Empty, string.Empty);
			m_condspcustomercode.AddView("dspcustomercode", true, "char", string.Empty, string.Empty);
			m_condspcustomername.AddView("dspcustomername", true, "char", string.Empty, string.Empty);
			m_condspdoctype.AddView("dspdoctype", true, "char", string.Empty, string.Empty);
			m_condspdocumentdate.AddView("dspdocumentdate", true, "date", string.Empty, string.Empty);
			m_condspdocumentno.AddView("dspdocumentno", true, "char", string.Empty, string.Empty);
			m_condspfinancebook.AddView("dspfinancebook", true, "char", string.Empty, string.Empty);
			m_condspgenerationtype.AddView("dspgenerationtype", true, "char", string.Empty, string.Empty);
			m_condsplastmodificationby.AddView("dsplastmodificationby", true, "char", string.Empty, string.Empty);
			m_condsplastmodifieddate.AddView("dsplastmodifieddate", true, "date", string.Empty, string.Empty);
			m_condsppurpose.AddView("dsppurpose", true, "char", string.Empty, string.Empty);
			m_condspreferencecode.AddView("dspreferencecode", true, "char", string.Empty, string.Empty);
			m_condspschemecode.AddView("dspschemecode", true, "char", string.Empty, string.Empty);
			m_condspschemename.AddView("dspschemename", true, "char", string.Empty, string.Empty);
			m_condspstatus.AddView("dspstatus", true, "char", string.Empty, string.Empty);
			// The precision comes straight from context value SCT_PAMT_PRECISION, cast to string.
			// If the context holds a non-string object there, the cast throws and the method
			// reports ILBO0003.
			m_condsptotalamount.AddView("dsptotalamount", true, "numeric", string.Empty, ((string)oContext.GetContextValue("SCT_PAMT_PRECISION")));
			m_conhdnguid.AddView("hdnguid", true, "char", string.Empty, string.Empty);
			m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol", true, "char", string.Empty, string.Empty);
			m_conhdnhidden_control1.AddView("hdnhidden_control1", true, "char", string.Empty, string.Empty);
			m_conhdnhidden_control2.AddView("hdnhidden_control2", true, "char", string.Empty, string.Empty);
			m_conhdnhidden3.AddView("hdnhidden3", true, "char", string.Empty, string.Empty);
			m_conhdnhidden4.AddView("hdnhidden4", true, "char", string.Empty, string.Empty);
			m_conhdnouinstid.AddView("hdnouinstid", true, "integer", string.Empty, string.Empty);
			m_conhdntimestamp.AddView("hdntimestamp", true, "integer", string.Empty, string.Empty);
			m_conitk_date_01.AddView("itk_date_01", true, "date", string.Empty, string.Empty);
			m_conitk_date_02.AddView("itk_date_02", true, "date", string.Empty, string.Empty);
			m_conitk_datetime_01.AddView("itk_datetime_01", true, "date-time", string.Empty, string.Empty);
			m_conitk_datetime_02.AddView("itk_datetime_02", true, "date-time", string.Empty, string.Empty);
			m_conitk_longtext_01.AddView("itk_longtext_01", true, "char", string.Empty, string.Empty);
			// Each of the four itk numeric fields reads its own precision key,
			// SCT_ITKPR_1_PRECISION through SCT_ITKPR_4_PRECISION, so their decimal places can
			// differ from each other and from the total amount.
			m_conitk_numeric_01.AddView("itk_numeric_01", true, "numeric", string.Empty, ((string)oContext.GetContextValue("SCT_ITKPR_1_PRECISION")));
			m_conitk_numeric_02.AddView("itk_numeric_02", true, "numeric", string.Empty, ((string)oContext.GetContextValue("SCT_ITKPR_2_PRECISION")));
			m_conitk_numeric_03.AddView("itk_numeric_03", true, "numeric", string.Empty, ((string)oContext.GetContextValue("SCT_ITKPR_3_PRECISION")));
			m_conitk_numeric_04.AddView("itk_numeric_04", true, "numeric", string.Empty, ((string)oContext.GetContextValue("SCT_ITKPR_4_PRECISION")));
			m_conitk_select_link.AddView("itk_select_link", true, "char", string.Empty, string.Empty);
			// The combo is the only control with two views: the shown one with true, and the "_hv"
			// one with false.
			m_conitk_select_link.AddView("itk_select_link_hv", false, "char", string.Empty, string.Empty);
			m_conitk_text_01.AddView("itk_text_01", true, "char", string.Empty, string.Empty);
			m_conitk_text_02.AddView("itk_text_02", true, "char", string.Empty, string.Empty);
			m_conitk_text_03.AddView("itk_text_03", true, "char", string.Empty, string.Empty);
			m_conitk_text_04.AddView("itk_text_04", true, "char", string.Empty, string.Empty);
			m_conitk_text_05.AddView("itk_text_05", true, "char", string.Empty, string.Empty);
			m_contxtrevdocno.AddView("txtrevdocno", true, "char", string.Empty, string.Empty);
			m_contxtreversaldate.AddView("txtreversaldate", true, "date", string.Empty, string.Empty);
			m_contxtrevremarks.AddView("txtrevremarks", true, "char", string.Empty, string.Empty);


			// These three context edits get views here, but they are not given identities in
			// InitializeControls and are not cleared in ResetControls.
			m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou", false, "char", string.Empty, string.Empty);

			m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou", false, "char", string.Empty, string.Empty);

			m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component", false, "char", string.Empty, string.Empty);


			    // The base views are added only when iEDKEIExists is set. plfrt_glv_ctrlpublish is
			    // registered after that call in either case.
			    if (iEDKEIExists)
    			base.AddViewInfo();
 
	plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish", false, "char", string.Empty, string.Empty);

            // Both closing hooks get the manager and context by ref, in the order After_Context
            // then End.
            if (bActEx) {
                objActEx.AddViewInfo_After_Context(ref htContextItems, ref oManager, ref oContext);
            }

            if (bActEx) {
                objActEx.AddViewInfo_End(ref htContextItems, ref oManager, ref oContext);
            }
            }
            catch (Exception e) {
                // Unlike InitializeControls and ResetControls, this handler calls no extension
                // error hook. It only fills ILBO0003 and rethrows the wrapped exception.
                FillMessageObject("velleno_u_cdcnrev : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
		}

		#endregion
	}
}
