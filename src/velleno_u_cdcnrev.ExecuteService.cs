/*
 * Routes a named service request from the page to a service executor and then updates page state
 * with the result. ExecuteService lowercases the name and compares it with four known service
 * names. Each matching branch sets the execution context and registers segments, along with the
 * page controls bound to each field and a flow direction. It then runs the service, through the
 * base class when iEDKEIExists is set or through the executor directly otherwise. On success it
 * hands the executor's last output and a next-task name to ctrlState.ProcessState. The optional
 * objActEx hooks bracket the work: Start before dispatch, End after a matched branch completes and
 * ErrHdlr on any exception, while unknown names go to the base class or raise an error that the
 * catch block records and rethrows wrapped.
 */
#region System defined namespace
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
#endregion

#region Ramco defined namespace
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
#endregion

namespace norbetix 
{
    #region velleno_u_cdcnrev
    /// <summary>
    /// Standard class velleno_u_cdcnrev - contains methods to handle service requests from the EDK / EDK+ Layer.
    /// </summary>
    /// <remarks>
    /// Inherits Ramco.VW.RT.Web.Core.CILBO class and implements methods to handle requests for various tasks referred in the class.
    /// Contains methods to handle services to initialize and clear webpart, initial page load, execute biz.objects and return response.
    /// </remarks>
    internal sealed partial class velleno_u_cdcnrev : CILBO //AS PER STANDARDS : User component
    {
        /// <summary>
        /// This method is used to execute a service sync or async in C# mode.
        /// </summary>
        /// <param name="sServiceName">
        /// Service name in string format. 
        /// </param>
        protected override bool ExecuteService(string sServiceName) //AS PER STANDARDS
        {
            // Holds the output read from GetLastOutMTD after a run; it stays null for names that
            // reach the final else branch, which never reads it.
            string sOutContext = null;
            // Starts as true and is not changed before dispatch, so in every branch the else-if
            // guarding oExecutor.ExecuteService passes whenever iEDKEIExists is false.
            bool bServiceOutcome = true;
			// Each matched branch assigns its own next-task name here; for unmatched names it
			// stays null.
			string sNextTask = null;
            try
            {
				/// Call Started in Core. 
	            /// Invokes the Btn_Start method of the sub class, if defined.
	            if (bActEx) 
	            { 
                	// sServiceName is passed by ref, so the Start hook can replace the name before
                	// the comparisons below. The name it leaves is the one matched, passed to
                	// ProcessState and reported by the catch block.
                	objActEx.ExecuteService_Start(ref sServiceName);
				}
				
                // Reads the object stored in session under the key SessionManager. If that entry
                // is absent the cast yields null and the next line throws NullReferenceException.
                // Outside a request HttpContext.Current is null, which also fails here; both cases
                // end in the catch block.
                ISessionManager objSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];                    
                // The executor returned here is the one the matched branch configures and runs;
                // names that fall through to the final else branch never use it.
                IServiceExecutor oExecutor = objSessionManager.GetServiceExecutor();                   
                
			// Matching uses ToLower, so any casing selects this branch, for example
			// CDCRevSrDocume. A null name throws NullReferenceException at this comparison and
			// goes to the catch block, where the null concatenates as empty text.
			if (sServiceName.ToLower() == "cdcrevsrdocume")
            {	
			// On success this name is handed to ProcessState as the task to follow.
			sNextTask = @"cdcmainsndocumetr";

 				// The context takes a lowercase ncdcn, the service name, the namespace and the
 				// component name, while ProcessState below gets an uppercase NCDCN for the same
 				// component. Keep both spellings as they stand when editing either call.
 				oExecutor.SetExecutionContext("ncdcn", "cdcrevsrdocume", "norbetix", "velleno_u_cdcnrev");
				// Opens the _hseg segment with INOUT flow, and the header field bindings follow it
				// up to the next SetSegmentContext. A new header field belongs among these lines,
				// not after a later segment call.
				oExecutor.SetSegmentContext("_hseg", "2", false, FlowAttribute.INOUT, false);

				// Each call names the service field first, then the flow and this component, then
				// the control twice, here dspcreationby. The control names carry prefixes such as
				// dsp, txt, cmb and hdn, while the service field names do not.
				oExecutor.SetServiceDataSource("creationby", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcreationby", "dspcreationby", string.Empty);
				oExecutor.SetServiceDataSource("creationdate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcreationdate", "dspcreationdate", string.Empty);
				oExecutor.SetServiceDataSource("currency", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcurrency", "dspcurrency", string.Empty);
				oExecutor.SetServiceDataSource("customercode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcustomercode", "dspcustomercode", string.Empty);
				oExecutor.SetServiceDataSource("customername", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcustomername", "dspcustomername", string.Empty);
				oExecutor.SetServiceDataSource("doctype", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspdoctype", "dspdoctype", string.Empty);
				oExecutor.SetServiceDataSource("documentdate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspdocumentdate", "dspdocumentdate", string.Empty);
				oExecutor.SetServiceDataSource("documentno", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspdocumentno", "dspdocumentno", string.Empty);
				oExecutor.SetServiceDataSource("financebook", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspfinancebook", "dspfinancebook", string.Empty);
				oExecutor.SetServiceDataSource("generationtype", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspgenerationtype", "dspgenerationtype", string.Empty);
				oExecutor.SetServiceDataSource("guid", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnguid", "hdnguid", string.Empty);
				oExecutor.SetServiceDataSource("hidden_control1", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden_control1", "hdnhidden_control1", string.Empty);
				oExecutor.SetServiceDataSource("hidden_control2", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden_control2", "hdnhidden_control2", string.Empty);
				oExecutor.SetServiceDataSource("hidden3", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden3", "hdnhidden3", string.Empty);
				oExecutor.SetServiceDataSource("hidden4", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden4", "hdnhidden4", string.Empty);
				oExecutor.SetServiceDataSource("lastmodificationby", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsplastmodificationby", "dsplastmodificationby", string.Empty);
				oExecutor.SetServiceDataSource("lastmodifieddate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsplastmodifieddate", "dsplastmodifieddate", string.Empty);
				oExecutor.SetServiceDataSource("notypeno", FlowAttribute.INOUT, "velleno_u_cdcnrev", "cmbnotypeno", "cmbnotypeno", string.Empty);
				oExecutor.SetServiceDataSource("ouinstid", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnouinstid", "hdnouinstid", string.Empty);
				oExecutor.SetServiceDataSource("purpose", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsppurpose", "dsppurpose", string.Empty);
				oExecutor.SetServiceDataSource("reasoncode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "cmbreasoncode", "cmbreasoncode", string.Empty);
				oExecutor.SetServiceDataSource("referencecode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspreferencecode", "dspreferencecode", string.Empty);
				oExecutor.SetServiceDataSource("revdocno", FlowAttribute.INOUT, "velleno_u_cdcnrev", "txtrevdocno", "txtrevdocno", string.Empty);
				oExecutor.SetServiceDataSource("reversaldate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "txtreversaldate", "txtreversaldate", string.Empty);
				oExecutor.SetServiceDataSource("revremarks", FlowAttribute.INOUT, "velleno_u_cdcnrev", "txtrevremarks", "txtrevremarks", string.Empty);
				oExecutor.SetServiceDataSource("schemecode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspschemecode", "dspschemecode", string.Empty);
				oExecutor.SetServiceDataSource("schemename", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspschemename", "dspschemename", string.Empty);
				oExecutor.SetServiceDataSource("status", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspstatus", "dspstatus", string.Empty);
				oExecutor.SetServiceDataSource("timestamp", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdntimestamp", "hdntimestamp", string.Empty);
				// totalamount is the only header field whose last argument is not string.Empty (it
				// passes PAMT). The same argument appears for this field in every branch, so keep
				// them in step.
				oExecutor.SetServiceDataSource("totalamount", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsptotalamount", "dsptotalamount", @"PAMT");
				// Opens le__hdrseg for the itk_ fields below; its flow stays INOUT in every
				// branch, including the init branch where the header is INPUT.
				oExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);

				// The itk_ fields use the same text for the service field and the control, unlike
				// the header fields, whose controls add a prefix.
				oExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_date_01", "itk_date_01", string.Empty);
				oExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_date_02", "itk_date_02", string.Empty);
				oExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_datetime_01", "itk_datetime_01", string.Empty);
				oExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_datetime_02", "itk_datetime_02", string.Empty);
				oExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_longtext_01", "itk_longtext_01", string.Empty);
				// The four numeric itk_ fields pass ITKPR_1 through ITKPR_4 as the last argument,
				// one per field. The date, datetime and text fields pass string.Empty.
				oExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_01", "itk_numeric_01", @"ITKPR_1");
				oExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_02", "itk_numeric_02", @"ITKPR_2");
				oExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_03", "itk_numeric_03", @"ITKPR_3");
				oExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_04", "itk_numeric_04", @"ITKPR_4");
				oExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_01", "itk_text_01", string.Empty);
				oExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_02", "itk_text_02", string.Empty);
				oExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_03", "itk_text_03", string.Empty);
				oExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_04", "itk_text_04", string.Empty);
				oExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_05", "itk_text_05", string.Empty);

				// This segment carries a single field, bound to the hdnhdnrt_stcontrol control,
				// whose value is read again for ProcessState after the run.
				oExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
				oExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				// With iEDKEIExists set, the base class receives the fully configured executor.
				// The direct executor call below runs only when the flag is false.
				if (iEDKEIExists) 
				{ 
					// The base class gets the executor after all bindings are registered, so every
					// SetSegmentContext and SetServiceDataSource call must come before this line.
					bServiceOutcome = base.ExecuteService(oExecutor, sServiceName); 
				} 
				else if (bServiceOutcome) 
				{ 
					// Runs the service with the bindings registered above. A false result skips
					// ProcessState but still reaches the End hook and is returned to the caller.
					bServiceOutcome = oExecutor.ExecuteService(); 
				}
				// The last output is read whether or not the run succeeded, but only ProcessState
				// uses it, and only on success.
				sOutContext = oExecutor.GetLastOutMTD();
                if (bServiceOutcome) 
                { 
                    // Passes the uppercase NCDCN, the namespace, the component and the service
                    // output. It also passes the service name as possibly altered by the Start
                    // hook, the next task cdcmainsndocumetr and the current text of the
                    // hdnhdnrt_stcontrol control.
                    ctrlState.ProcessState("NCDCN", "norbetix", "velleno_u_cdcnrev", sOutContext, sServiceName, sNextTask, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                }
                /// Call Ended in Core. 
	            /// Invokes the Btn_End method of the sub class, if defined.
	            if (bActEx) 
	            { 
                	// Runs after a completed run, whether it succeeded or failed. It is skipped
                	// when anything above throws, because control then jumps to the catch block.
                	objActEx.ExecuteService_End(ref sServiceName); 
				}
				
                // Each matched branch returns from inside the try, so nothing after the if-chain
                // runs for it. A false return means the service reported failure without throwing,
                // so callers must check it as well as catch exceptions.
                return bServiceOutcome;
            }

           
			else if (sServiceName.ToLower() == "cdcrevsrfet")
            {	
			sNextTask = @"cdcmainsnfth";

 				// The fetch branch registers the same segments and fields as the cdcrevsrdocume
 				// and cdcrevsrrevere branches, field for field, all INOUT. Only the service name
 				// and the next task differ, so a field change usually has to be repeated in all
 				// three.
 				oExecutor.SetExecutionContext("ncdcn", "cdcrevsrfet", "norbetix", "velleno_u_cdcnrev");
				oExecutor.SetSegmentContext("_hseg", "2", false, FlowAttribute.INOUT, false);

				oExecutor.SetServiceDataSource("creationby", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcreationby", "dspcreationby", string.Empty);
				oExecutor.SetServiceDataSource("creationdate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcreationdate", "dspcreationdate", string.Empty);
				oExecutor.SetServiceDataSource("currency", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcurrency", "dspcurrency", string.Empty);
				oExecutor.SetServiceDataSource("customercode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcustomercode", "dspcustomercode", string.Empty);
				oExecutor.SetServiceDataSource("customername", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcustomername", "dspcustomername", string.Empty);
				oExecutor.SetServiceDataSource("doctype", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspdoctype", "dspdoctype", string.Empty);
				oExecutor.SetServiceDataSource("documentdate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspdocumentdate", "dspdocumentdate", string.Empty);
				oExecutor.SetServiceDataSource("documentno", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspdocumentno", "dspdocumentno", string.Empty);
				oExecutor.SetServiceDataSource("financebook", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspfinancebook", "dspfinancebook", string.Empty);
				oExecutor.SetServiceDataSource("generationtype", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspgenerationtype", "dspgenerationtype", string.Empty);
				oExecutor.SetServiceDataSource("guid", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnguid", "hdnguid", string.Empty);
				oExecutor.SetServiceDataSource("hidden_control1", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden_control1", "hdnhidden_control1", string.Empty);
				oExecutor.SetServiceDataSource("hidden_control2", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden_control2", "hdnhidden_control2", string.Empty);
				oExecutor.SetServiceDataSource("hidden3", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden3", "hdnhidden3", string.Empty);
				oExecutor.SetServiceDataSource("hidden4", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden4", "hdnhidden4", string.Empty);
				oExecutor.SetServiceDataSource("lastmodificationby", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsplastmodificationby", "dsplastmodificationby", string.Empty);
				oExecutor.SetServiceDataSource("lastmodifieddate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsplastmodifieddate", "dsplastmodifieddate", string.Empty);
				oExecutor.SetServiceDataSource("notypeno", FlowAttribute.INOUT, "velleno_u_cdcnrev", "cmbnotypeno", "cmbnotypeno", string.Empty);
				oExecutor.SetServiceDataSource("ouinstid", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnouinstid", "hdnouinstid", string.Empty);
				oExecutor.SetServiceDataSource("purpose", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsppurpose", "dsppurpose", string.Empty);
				oExecutor.SetServiceDataSource("reasoncode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "cmbreasoncode", "cmbreasoncode", string.Empty);
				oExecutor.SetServiceDataSource("referencecode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspreferencecode", "dspreferencecode", string.Empty);
				oExecutor.SetServiceDataSource("revdocno", FlowAttribute.INOUT, "velleno_u_cdcnrev", "txtrevdocno", "txtrevdocno", string.Empty);
				oExecutor.SetServiceDataSource("reversaldate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "txtreversaldate", "txtreversaldate", string.Empty);
				oExecutor.SetServiceDataSource("revremarks", FlowAttribute.INOUT, "velleno_u_cdcnrev", "txtrevremarks", "txtrevremarks", string.Empty);
				oExecutor.SetServiceDataSource("schemecode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspschemecode", "dspschemecode", string.Empty);
				oExecutor.SetServiceDataSource("schemename", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspschemename", "dspschemename", string.Empty);
				oExecutor.SetServiceDataSource("status", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspstatus", "dspstatus", string.Empty);
				oExecutor.SetServiceDataSource("timestamp", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdntimestamp", "hdntimestamp", string.Empty);
				oExecutor.SetServiceDataSource("totalamount", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsptotalamount", "dsptotalamount", @"PAMT");
				oExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);

				oExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_date_01", "itk_date_01", string.Empty);
				oExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_date_02", "itk_date_02", string.Empty);
				oExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_datetime_01", "itk_datetime_01", string.Empty);
				oExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_datetime_02", "itk_datetime_02", string.Empty);
				oExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_longtext_01", "itk_longtext_01", string.Empty);
				oExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_01", "itk_numeric_01", @"ITKPR_1");
				oExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_02", "itk_numeric_02", @"ITKPR_2");
				oExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_03", "itk_numeric_03", @"ITKPR_3");
				oExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_04", "itk_numeric_04", @"ITKPR_4");
				oExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_01", "itk_text_01", string.Empty);
				oExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_02", "itk_text_02", string.Empty);
				oExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_03", "itk_text_03", string.Empty);
				oExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_04", "itk_text_04", string.Empty);
				oExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_05", "itk_text_05", string.Empty);

				oExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
				oExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				if (iEDKEIExists) 
				{ 
					bServiceOutcome = base.ExecuteService(oExecutor, sServiceName); 
				} 
				else if (bServiceOutcome) 
				{ 
					bServiceOutcome = oExecutor.ExecuteService(); 
				}
				sOutContext = oExecutor.GetLastOutMTD();
                if (bServiceOutcome) 
                { 
                    // The next task passed to ProcessState here is the literal tskstdscreeninit,
                    // the same value the init branch passes.
                    ctrlState.ProcessState("NCDCN", "norbetix", "velleno_u_cdcnrev", sOutContext, sServiceName, @"tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                }
                /// Call Ended in Core. 
	            /// Invokes the Btn_End method of the sub class, if defined.
	            if (bActEx) 
	            { 
                	objActEx.ExecuteService_End(ref sServiceName); 
				}
				
                return bServiceOutcome;
            }

         
            else if (sServiceName.ToLower() == "cdcrevsrinit")//service name
            {	
			// The init service differs from the others in its bindings. Its header fields are
			// INPUT only, the two combo fields come through their own OUTPUT segments, and no
			// plf_state_segment is registered.
			sNextTask = @"cdcmainsninit";

 				oExecutor.SetExecutionContext("ncdcn", "cdcrevsrinit", "norbetix", "velleno_u_cdcnrev");
				// _hseg here is INPUT, and notypeno and reasoncode are left out of this list
				// because they are bound separately further down.
				oExecutor.SetSegmentContext("_hseg", "2", false, FlowAttribute.INPUT, false);

				oExecutor.SetServiceDataSource("creationby", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspcreationby", "dspcreationby", string.Empty);
				oExecutor.SetServiceDataSource("creationdate", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspcreationdate", "dspcreationdate", string.Empty);
				oExecutor.SetServiceDataSource("currency", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspcurrency", "dspcurrency", string.Empty);
				oExecutor.SetServiceDataSource("customercode", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspcustomercode", "dspcustomercode", string.Empty);
				oExecutor.SetServiceDataSource("customername", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspcustomername", "dspcustomername", string.Empty);
				oExecutor.SetServiceDataSource("doctype", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspdoctype", "dspdoctype", string.Empty);
				oExecutor.SetServiceDataSource("documentdate", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspdocumentdate", "dspdocumentdate", string.Empty);
				oExecutor.SetServiceDataSource("documentno", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspdocumentno", "dspdocumentno", string.Empty);
				oExecutor.SetServiceDataSource("financebook", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspfinancebook", "dspfinancebook", string.Empty);
				oExecutor.SetServiceDataSource("generationtype", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspgenerationtype", "dspgenerationtype", string.Empty);
				oExecutor.SetServiceDataSource("guid", FlowAttribute.INPUT, "velleno_u_cdcnrev", "hdnguid", "hdnguid", string.Empty);
				oExecutor.SetServiceDataSource("hidden_control1", FlowAttribute.INPUT, "velleno_u_cdcnrev", "hdnhidden_control1", "hdnhidden_control1", string.Empty);
				oExecutor.SetServiceDataSource("hidden_control2", FlowAttribute.INPUT, "velleno_u_cdcnrev", "hdnhidden_control2", "hdnhidden_control2", string.Empty);
				oExecutor.SetServiceDataSource("hidden3", FlowAttribute.INPUT, "velleno_u_cdcnrev", "hdnhidden3", "hdnhidden3", string.Empty);
				oExecutor.SetServiceDataSource("hidden4", FlowAttribute.INPUT, "velleno_u_cdcnrev", "hdnhidden4", "hdnhidden4", string.Empty);
				oExecutor.SetServiceDataSource("lastmodificationby", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dsplastmodificationby", "dsplastmodificationby", string.Empty);
				oExecutor.SetServiceDataSource("lastmodifieddate", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dsplastmodifieddate", "dsplastmodifieddate", string.Empty);
				oExecutor.SetServiceDataSource("ouinstid", FlowAttribute.INPUT, "velleno_u_cdcnrev", "hdnouinstid", "hdnouinstid", string.Empty);
				oExecutor.SetServiceDataSource("purpose", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dsppurpose", "dsppurpose", string.Empty);
				oExecutor.SetServiceDataSource("referencecode", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspreferencecode", "dspreferencecode", string.Empty);
				oExecutor.SetServiceDataSource("revdocno", FlowAttribute.INPUT, "velleno_u_cdcnrev", "txtrevdocno", "txtrevdocno", string.Empty);
				oExecutor.SetServiceDataSource("reversaldate", FlowAttribute.INPUT, "velleno_u_cdcnrev", "txtreversaldate", "txtreversaldate", string.Empty);
				oExecutor.SetServiceDataSource("revremarks", FlowAttribute.INPUT, "velleno_u_cdcnrev", "txtrevremarks", "txtrevremarks", string.Empty);
				oExecutor.SetServiceDataSource("schemecode", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspschemecode", "dspschemecode", string.Empty);
				oExecutor.SetServiceDataSource("schemename", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspschemename", "dspschemename", string.Empty);
				oExecutor.SetServiceDataSource("status", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspstatus", "dspstatus", string.Empty);
				oExecutor.SetServiceDataSource("timestamp", FlowAttribute.INPUT, "velleno_u_cdcnrev", "hdntimestamp", "hdntimestamp", string.Empty);
				// totalamount keeps its PAMT argument even when bound as INPUT.
				oExecutor.SetServiceDataSource("totalamount", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dsptotalamount", "dsptotalamount", @"PAMT");
				// Unlike the header above it, the itk_ block keeps INOUT flow in this branch.
				oExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);

				oExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_date_01", "itk_date_01", string.Empty);
				oExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_date_02", "itk_date_02", string.Empty);
				oExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_datetime_01", "itk_datetime_01", string.Empty);
				oExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_datetime_02", "itk_datetime_02", string.Empty);
				oExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_longtext_01", "itk_longtext_01", string.Empty);
				oExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_01", "itk_numeric_01", @"ITKPR_1");
				oExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_02", "itk_numeric_02", @"ITKPR_2");
				oExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_03", "itk_numeric_03", @"ITKPR_3");
				oExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_04", "itk_numeric_04", @"ITKPR_4");
				oExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_01", "itk_text_01", string.Empty);
				oExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_02", "itk_text_02", string.Empty);
				oExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_03", "itk_text_03", string.Empty);
				oExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_04", "itk_text_04", string.Empty);
				oExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_05", "itk_text_05", string.Empty);

				// notypecbseg is opened with true in the third and fifth arguments and OUTPUT
				// flow, where the header segments use false with INOUT or INPUT. It holds only
				// notypeno, bound to the cmbnotypeno control.
				oExecutor.SetSegmentContext("notypecbseg", "1", true, FlowAttribute.OUTPUT, true);
				oExecutor.SetServiceDataSource("notypeno", FlowAttribute.OUTPUT, "velleno_u_cdcnrev", "cmbnotypeno", "cmbnotypeno", string.Empty);

				// reasoncbseg follows the same pattern for reasoncode and the cmbreasoncode
				// control.
				oExecutor.SetSegmentContext("reasoncbseg", "1", true, FlowAttribute.OUTPUT, true);
				oExecutor.SetServiceDataSource("reasoncode", FlowAttribute.OUTPUT, "velleno_u_cdcnrev", "cmbreasoncode", "cmbreasoncode", string.Empty);

				if (iEDKEIExists) 
				{ 
					bServiceOutcome = base.ExecuteService(oExecutor, sServiceName); 
				} 
				else if (bServiceOutcome) 
				{ 
					bServiceOutcome = oExecutor.ExecuteService(); 
				}
				sOutContext = oExecutor.GetLastOutMTD();
                if (bServiceOutcome) 
                { 
                    // No plf_state_segment is bound in this branch, yet the current text of
                    // hdnhdnrt_stcontrol is still read from the page and passed to ProcessState.
                    ctrlState.ProcessState("NCDCN", "norbetix", "velleno_u_cdcnrev", sOutContext, sServiceName, @"tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                }
                /// Call Ended in Core. 
	            /// Invokes the Btn_End method of the sub class, if defined.
	            if (bActEx) 
	            { 
                	objActEx.ExecuteService_End(ref sServiceName); 
				}
				
                return bServiceOutcome;
            }
			
	          else if (sServiceName.ToLower() == "cdcrevsrrevere")
            {	
			// The reversal branch matches the cdcrevsrdocume branch binding for binding, with its
			// own service name and the next task cdcmainsnreveretr.
			sNextTask = @"cdcmainsnreveretr";

 				oExecutor.SetExecutionContext("ncdcn", "cdcrevsrrevere", "norbetix", "velleno_u_cdcnrev");
				oExecutor.SetSegmentContext("_hseg", "2", false, FlowAttribute.INOUT, false);

				oExecutor.SetServiceDataSource("creationby", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcreationby", "dspcreationby", string.Empty);
				oExecutor.SetServiceDataSource("creationdate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcreationdate", "dspcreationdate", string.Empty);
				oExecutor.SetServiceDataSource("currency", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcurrency", "dspcurrency", string.Empty);
				oExecutor.SetServiceDataSource("customercode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcustomercode", "dspcustomercode", string.Empty);
				oExecutor.SetServiceDataSource("customername", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcustomername", "dspcustomername", string.Empty);
				oExecutor.SetServiceDataSource("doctype", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspdoctype", "dspdoctype", string.Empty);
				oExecutor.SetServiceDataSource("documentdate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspdocumentdate", "dspdocumentdate", string.Empty);
				oExecutor.SetServiceDataSource("documentno", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspdocumentno", "dspdocumentno", string.Empty);
				oExecutor.SetServiceDataSource("financebook", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspfinancebook", "dspfinancebook", string.Empty);
				oExecutor.SetServiceDataSource("generationtype", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspgenerationtype", "dspgenerationtype", string.Empty);
				oExecutor.SetServiceDataSource("guid", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnguid", "hdnguid", string.Empty);
				oExecutor.SetServiceDataSource("hidden_control1", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden_control1", "hdnhidden_control1", string.Empty);
				oExecutor.SetServiceDataSource("hidden_control2", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden_control2", "hdnhidden_control2", string.Empty);
				oExecutor.SetServiceDataSource("hidden3", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden3", "hdnhidden3", string.Empty);
				oExecutor.SetServiceDataSource("hidden4", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden4", "hdnhidden4", string.Empty);
				oExecutor.SetServiceDataSource("lastmodificationby", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsplastmodificationby", "dsplastmodificationby", string.Empty);
				oExecutor.SetServiceDataSource("lastmodifieddate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsplastmodifieddate", "dsplastmodifieddate", string.Empty);
				// Here notypeno and reasoncode sit inside the header list as INOUT fields, whereas
				// the init branch receives them through separate OUTPUT segments.
				oExecutor.SetServiceDataSource("notypeno", FlowAttribute.INOUT, "velleno_u_cdcnrev", "cmbnotypeno", "cmbnotypeno", string.Empty);
				oExecutor.SetServiceDataSource("ouinstid", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnouinstid", "hdnouinstid", string.Empty);
				oExecutor.SetServiceDataSource("purpose", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsppurpose", "dsppurpose", string.Empty);
				oExecutor.SetServiceDataSource("reasoncode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "cmbreasoncode", "cmbreasoncode", string.Empty);
				oExecutor.SetServiceDataSource("referencecode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspreferencecode", "dspreferencecode", string.Empty);
				oExecutor.SetServiceDataSource("revdocno", FlowAttribute.INOUT, "velleno_u_cdcnrev", "txtrevdocno", "txtrevdocno", string.Empty);
				oExecutor.SetServiceDataSource("reversaldate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "txtreversaldate", "txtreversaldate", string.Empty);
				oExecutor.SetServiceDataSource("revremarks", FlowAttribute.INOUT, "velleno_u_cdcnrev", "txtrevremarks", "txtrevremarks", string.Empty);
				oExecutor.SetServiceDataSource("schemecode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspschemecode", "dspschemecode", string.Empty);
				oExecutor.SetServiceDataSource("schemename", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspschemename", "dspschemename", string.Empty);
				oExecutor.SetServiceDataSource("status", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspstatus", "dspstatus", string.Empty);
				oExecutor.SetServiceDataSource("timestamp", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdntimestamp", "hdntimestamp", string.Empty);
				oExecutor.SetServiceDataSource("totalamount", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsptotalamount", "dsptotalamount", @"PAMT");
				oExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);

				oExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_date_01", "itk_date_01", string.Empty);
				oExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_date_02", "itk_date_02", string.Empty);
				oExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_datetime_01", "itk_datetime_01", string.Empty);
				oExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_datetime_02", "itk_datetime_02", string.Empty);
				oExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_longtext_01", "itk_longtext_01", string.Empty);
				oExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_01", "itk_numeric_01", @"ITKPR_1");
				oExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_02", "itk_numeric_02", @"ITKPR_2");
				oExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_03", "itk_numeric_03", @"ITKPR_3");
				oExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_04", "itk_numeric_04", @"ITKPR_4");
				oExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_01", "itk_text_01", string.Empty);
				oExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_02", "itk_text_02", string.Empty);
				oExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_03", "itk_text_03", string.Empty);
				oExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_04", "itk_text_04", string.Empty);
				oExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_05", "itk_text_05", string.Empty);

				oExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
				oExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

				if (iEDKEIExists) 
				{ 
					bServiceOutcome = base.ExecuteService(oExecutor, sServiceName); 
				} 
				else if (bServiceOutcome) 
				{ 
					bServiceOutcome = oExecutor.ExecuteService(); 
				}
				sOutContext = oExecutor.GetLastOutMTD();
                if (bServiceOutcome) 
                { 
                    // Like the cdcrevsrdocume branch, this one passes the next task assigned at
                    // the start of the branch.
                    ctrlState.ProcessState("NCDCN", "norbetix", "velleno_u_cdcnrev", sOutContext, sServiceName, sNextTask, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                }
                /// Call Ended in Core. 
	            /// Invokes the Btn_End method of the sub class, if defined.
	            if (bActEx) 
	            { 
                	objActEx.ExecuteService_End(ref sServiceName); 
				}
				
                return bServiceOutcome;
            }

			
			else
            {
                //VW will by default send all custom events to C# layer. 
	            // However developer can use the following approach to send custom events to EDK layer instead if they need to.
	            if (iEDKEIExists) 
				{ 
					// An unmatched name goes to the base class with a null executor, and its
					// result is returned as is. No ProcessState call and no End hook run for it.
					return base.ExecuteService(null, sServiceName); 
				}
				else
                {
                    // Without iEDKEIExists an unmatched name throws. The catch block records it
                    // and rethrows it wrapped, so callers see the message Invalid Service with
                    // this exception as the inner one.
                    throw new Exception("Invalid Service");
                }
			}
            
			}
            catch (Exception oException)
            {
                if (bActEx) {
                   // The error hook receives both the name and the exception by ref. If it
                   // replaces oException, the message recorded and rethrown below comes from the
                   // replacement.
                   objActEx.ExecuteService_ErrHdlr(ref sServiceName, ref oException);
                }
                // Records the component name, the quoted service name and the exception message
                // under code ILBO0019. For example, a null name is shown as sServiceName = "".
                FillMessageObject("velleno_u_cdcnrev" + " : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", oException.Message);
                // Throws a new Exception with the same message and the caught exception as
                // InnerException, so the first stack trace is reached through InnerException
                // rather than the top-level exception.
                throw new Exception(oException.Message, oException);
            }
	}
    }
    #endregion velleno_u_cdcnrev
}
