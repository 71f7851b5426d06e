/*
 * Prepares and starts the asynchronous service call for the velleno_u_cdcnrev screen, choosing
 * among four service names carried in the request state. For each known name it takes the service
 * executor from the object in the session's "SessionManager" entry and sets the execution context.
 * It then declares segments one after another, each followed by the data items that bind that
 * segment's fields to screen controls with a flow direction. Control then passes either to the
 * base class, which receives the configured executor, or straight to the executor, depending on
 * iEDKEIExists. Optional hooks on objActEx run at the start and on error, and failures raised
 * inside the try block are reported through FillMessageObject and rethrown wrapped.
 */
namespace norbetix
{
    using System;
    using System.Web;
    using Ramco.VW.RT.Web.Core;
    using Ramco.VW.RT.State;
    using Plf.Itk.Ramco.Callout;
    using Plf.Ramco.WebCallout.Interface;
    using Plf.Ui.Ramco.Utility;
    
    internal sealed partial class velleno_u_cdcnrev : Ramco.VW.RT.Web.Core.CILBO
    {
        /// <summary>
        /// Returns the IAsyncResult produced by whichever launch route runs; cb and reqState are
        /// passed on unchanged. The request state supplies only the service name used for
        /// branching. If reqState is null, the failure inside the try reaches the catch block, and
        /// that block's own read of reqState.ServiceName throws a new NullReferenceException before
        /// FillMessageObject can run.
        /// </summary>
        protected override IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState)
        {
            // The start hook, the session lookup and every executor call sit inside this try, so
            // an exception from any of them reaches the common handler below and is recorded with
            // the requested service name.
            try
            {
                // The start hook runs before the service name is examined, so it fires for unknown
                // names too, and it gets the same cb and reqState that are later handed to the
                // executor or the base class.
                if (bActEx)
                { objActEx.BeginExecuteService_Start(cb, reqState); }
                // The cast is a direct cast, so an entry of another type raises
                // InvalidCastException, and a missing entry leaves objSessionManager null, so the
                // next line throws NullReferenceException; both end in the catch block.
                // HttpContext.Current must be set, so this has to run on a thread that carries the
                // request context.
                ISessionManager objSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                // A branch below makes all of its Set calls on this one executor before starting
                // it, so the configuration must be complete before the BeginExecuteService call at
                // the end of that branch.
                IServiceExecutor sexec = objSessionManager.GetServiceExecutor();
                // Branch selection uses C# string equality, which is ordinal and case-sensitive,
                // so "CDCREVSRDOCUME" would fall through to the final else. The cdcrevsrdocume,
                // cdcrevsrfet and cdcrevsrrevere branches bind the same data items with the same
                // directions, and only the second argument of SetExecutionContext differs between
                // them.
                if (reqState.ServiceName == "cdcrevsrdocume")
                {
                    // The second argument repeats the service name tested above, and the other
                    // three arguments are the same in all four branches, so a new service branch
                    // would copy them and change only that second value.
                    sexec.SetExecutionContext("ncdcn", "cdcrevsrdocume", "norbetix", "velleno_u_cdcnrev");
                    // Opens the _hseg segment with the tag "2" and INOUT flow. The
                    // SetServiceDataSource calls that follow carry no segment name, so they are
                    // grouped under this segment only by their position before the next
                    // SetSegmentContext call. Moving a line across such a call puts it in a
                    // different group.
                    sexec.SetSegmentContext("_hseg", "2", false, FlowAttribute.INOUT, false);
                    // Each binding gives the data item, its flow, the screen name
                    // velleno_u_cdcnrev, the same control name twice (here dspcreationby), and a
                    // sixth string. That sixth string is empty for all but five items in this
                    // branch. All 30 items under _hseg here use INOUT, matching the segment.
                    sexec.SetServiceDataSource("creationby", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcreationby", "dspcreationby", "");
                    sexec.SetServiceDataSource("creationdate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcreationdate", "dspcreationdate", "");
                    sexec.SetServiceDataSource("currency", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcurrency", "dspcurrency", "");
                    sexec.SetServiceDataSource("customercode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcustomercode", "dspcustomercode", "");
                    sexec.SetServiceDataSource("customername", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcustomername", "dspcustomername", "");
                    sexec.SetServiceDataSource("doctype", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspdoctype", "dspdoctype", "");
                    sexec.SetServiceDataSource("documentdate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspdocumentdate", "dspdocumentdate", "");
                    sexec.SetServiceDataSource("documentno", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspdocumentno", "dspdocumentno", "");
                    sexec.SetServiceDataSource("financebook", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspfinancebook", "dspfinancebook", "");
                    sexec.SetServiceDataSource("generationtype", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspgenerationtype", "dspgenerationtype", "");
                    sexec.SetServiceDataSource("guid", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnguid", "hdnguid", "");
                    sexec.SetServiceDataSource("hidden_control1", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden_control1", "hdnhidden_control1", "");
                    sexec.SetServiceDataSource("hidden_control2", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden_control2", "hdnhidden_control2", "");
                    sexec.SetServiceDataSource("hidden3", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden3", "hdnhidden3", "");
                    sexec.SetServiceDataSource("hidden4", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden4", "hdnhidden4", "");
                    sexec.SetServiceDataSource("lastmodificationby", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsplastmodificationby", "dsplastmodificationby", "");
                    sexec.SetServiceDataSource("lastmodifieddate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsplastmodifieddate", "dsplastmodifieddate", "");
                    // notypeno and reasoncode are bound here as INOUT header items, whereas
                    // cdcrevsrinit leaves them out of the header and binds each as OUTPUT in a
                    // segment of its own.
                    sexec.SetServiceDataSource("notypeno", FlowAttribute.INOUT, "velleno_u_cdcnrev", "cmbnotypeno", "cmbnotypeno", "");
                    sexec.SetServiceDataSource("ouinstid", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnouinstid", "hdnouinstid", "");
                    sexec.SetServiceDataSource("purpose", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsppurpose", "dsppurpose", "");
                    sexec.SetServiceDataSource("reasoncode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "cmbreasoncode", "cmbreasoncode", "");
                    sexec.SetServiceDataSource("referencecode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspreferencecode", "dspreferencecode", "");
                    sexec.SetServiceDataSource("revdocno", FlowAttribute.INOUT, "velleno_u_cdcnrev", "txtrevdocno", "txtrevdocno", "");
                    sexec.SetServiceDataSource("reversaldate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "txtreversaldate", "txtreversaldate", "");
                    sexec.SetServiceDataSource("revremarks", FlowAttribute.INOUT, "velleno_u_cdcnrev", "txtrevremarks", "txtrevremarks", "");
                    sexec.SetServiceDataSource("schemecode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspschemecode", "dspschemecode", "");
                    sexec.SetServiceDataSource("schemename", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspschemename", "dspschemename", "");
                    sexec.SetServiceDataSource("status", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspstatus", "dspstatus", "");
                    sexec.SetServiceDataSource("timestamp", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdntimestamp", "hdntimestamp", "");
                    // totalamount is the only _hseg item with a non-empty sixth argument, "PAMT",
                    // and all four branches pass that same value for it. Editing it in one branch
                    // would leave the branches different.
                    sexec.SetServiceDataSource("totalamount", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsptotalamount", "dsptotalamount", "PAMT");
                    // Switches to le__hdrseg, tagged "3" and INOUT in all four branches,
                    // cdcrevsrinit included. Each of its 14 items uses one name for the data item
                    // and both control arguments, for example itk_date_01 three times.
                    sexec.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
                    sexec.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_date_01", "itk_date_01", "");
                    sexec.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_date_02", "itk_date_02", "");
                    sexec.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_datetime_01", "itk_datetime_01", "");
                    sexec.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_datetime_02", "itk_datetime_02", "");
                    sexec.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_longtext_01", "itk_longtext_01", "");
                    // Each of the four numeric items carries a sixth argument whose suffix matches
                    // its own: itk_numeric_01 gets ITKPR_1, and so on through itk_numeric_04 with
                    // ITKPR_4. The date, datetime, text and long-text items pass an empty string.
                    sexec.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    sexec.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    sexec.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    sexec.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    sexec.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_01", "itk_text_01", "");
                    sexec.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_02", "itk_text_02", "");
                    sexec.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_03", "itk_text_03", "");
                    sexec.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_04", "itk_text_04", "");
                    sexec.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_05", "itk_text_05", "");
                    // plf_state_segment, tagged "1", holds a single item, hdnrt_stcontrol, bound
                    // to control hdnhdnrt_stcontrol. Three of the four branches declare it;
                    // cdcrevsrinit does not.
                    sexec.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
                    sexec.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
                    // iEDKEIExists picks the launch route once configuration is done. When true,
                    // the configured executor goes to the base class overload; when false, the
                    // executor is started directly. Either way the resulting IAsyncResult is
                    // returned straight to the caller.
                    if ( iEDKEIExists)
                    {
                        // The base overload receives sexec together with cb and reqState, so
                        // anything it does runs with all the bindings above already set on the
                        // executor.
                        return base.BeginExecuteService(cb, reqState, sexec);
                    }
                    else
                    {
                        // On the direct route the executor is begun with only the callback and
                        // request state, and no base class code is involved.
                        return sexec.BeginExecuteService(cb, reqState);
                    }
                }
                else if (reqState.ServiceName == "cdcrevsrfet")
                {
                    // Configured item for item like cdcrevsrdocume, with only this service name
                    // changed. A binding altered in one of the three matching branches leaves them
                    // different unless it is altered in all three.
                    sexec.SetExecutionContext("ncdcn", "cdcrevsrfet", "norbetix", "velleno_u_cdcnrev");
                    sexec.SetSegmentContext("_hseg", "2", false, FlowAttribute.INOUT, false);
                    sexec.SetServiceDataSource("creationby", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcreationby", "dspcreationby", "");
                    sexec.SetServiceDataSource("creationdate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcreationdate", "dspcreationdate", "");
                    sexec.SetServiceDataSource("currency", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcurrency", "dspcurrency", "");
                    sexec.SetServiceDataSource("customercode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcustomercode", "dspcustomercode", "");
                    sexec.SetServiceDataSource("customername", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcustomername", "dspcustomername", "");
                    sexec.SetServiceDataSource("doctype", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspdoctype", "dspdoctype", "");
                    sexec.SetServiceDataSource("documentdate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspdocumentdate", "dspdocumentdate", "");
                    sexec.SetServiceDataSource("documentno", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspdocumentno", "dspdocumentno", "");
                    sexec.SetServiceDataSource("financebook", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspfinancebook", "dspfinancebook", "");
                    sexec.SetServiceDataSource("generationtype", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspgenerationtype", "dspgenerationtype", "");
                    sexec.SetServiceDataSource("guid", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnguid", "hdnguid", "");
                    sexec.SetServiceDataSource("hidden_control1", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden_control1", "hdnhidden_control1", "");
                    sexec.SetServiceDataSource("hidden_control2", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden_control2", "hdnhidden_control2", "");
                    sexec.SetServiceDataSource("hidden3", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden3", "hdnhidden3", "");
                    sexec.SetServiceDataSource("hidden4", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden4", "hdnhidden4", "");
                    sexec.SetServiceDataSource("lastmodificationby", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsplastmodificationby", "dsplastmodificationby", "");
                    sexec.SetServiceDataSource("lastmodifieddate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsplastmodifieddate", "dsplastmodifieddate", "");
                    sexec.SetServiceDataSource("notypeno", FlowAttribute.INOUT, "velleno_u_cdcnrev", "cmbnotypeno", "cmbnotypeno", "");
                    sexec.SetServiceDataSource("ouinstid", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnouinstid", "hdnouinstid", "");
                    sexec.SetServiceDataSource("purpose", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsppurpose", "dsppurpose", "");
                    sexec.SetServiceDataSource("reasoncode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "cmbreasoncode", "cmbreasoncode", "");
                    sexec.SetServiceDataSource("referencecode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspreferencecode", "dspreferencecode", "");
                    sexec.SetServiceDataSource("revdocno", FlowAttribute.INOUT, "velleno_u_cdcnrev", "txtrevdocno", "txtrevdocno", "");
                    sexec.SetServiceDataSource("reversaldate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "txtreversaldate", "txtreversaldate", "");
                    sexec.SetServiceDataSource("revremarks", FlowAttribute.INOUT, "velleno_u_cdcnrev", "txtrevremarks", "txtrevremarks", "");
                    sexec.SetServiceDataSource("schemecode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspschemecode", "dspschemecode", "");
                    sexec.SetServiceDataSource("schemename", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspschemename", "dspschemename", "");
                    sexec.SetServiceDataSource("status", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspstatus", "dspstatus", "");
                    sexec.SetServiceDataSource("timestamp", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdntimestamp", "hdntimestamp", "");
                    sexec.SetServiceDataSource("totalamount", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsptotalamount", "dsptotalamount", "PAMT");
                    sexec.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
                    sexec.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_date_01", "itk_date_01", "");
                    sexec.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_date_02", "itk_date_02", "");
                    sexec.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_datetime_01", "itk_datetime_01", "");
                    sexec.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_datetime_02", "itk_datetime_02", "");
                    sexec.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_longtext_01", "itk_longtext_01", "");
                    sexec.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    sexec.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    sexec.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    sexec.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    sexec.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_01", "itk_text_01", "");
                    sexec.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_02", "itk_text_02", "");
                    sexec.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_03", "itk_text_03", "");
                    sexec.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_04", "itk_text_04", "");
                    sexec.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_05", "itk_text_05", "");
                    sexec.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
                    sexec.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
                    if ( iEDKEIExists)
                    {
                        return base.BeginExecuteService(cb, reqState, sexec);
                    }
                    else
                    {
                        // Same launch choice as the first branch; the IAsyncResult returned here
                        // ends the method for cdcrevsrfet.
                        return sexec.BeginExecuteService(cb, reqState);
                    }
                }
                else if (reqState.ServiceName == "cdcrevsrinit")
                {
                    // Unlike the other three branches, cdcrevsrinit sends the header segment as
                    // INPUT, leaves notypeno and reasoncode out of it, declares no
                    // plf_state_segment, and ends with two single-item segments declared OUTPUT.
                    sexec.SetExecutionContext("ncdcn", "cdcrevsrinit", "norbetix", "velleno_u_cdcnrev");
                    // _hseg keeps its tag "2" but takes INPUT flow here, and every item under it
                    // is INPUT as well. These 28 items are the 30 of the other branches minus
                    // notypeno and reasoncode.
                    sexec.SetSegmentContext("_hseg", "2", false, FlowAttribute.INPUT, false);
                    sexec.SetServiceDataSource("creationby", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspcreationby", "dspcreationby", "");
                    sexec.SetServiceDataSource("creationdate", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspcreationdate", "dspcreationdate", "");
                    sexec.SetServiceDataSource("currency", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspcurrency", "dspcurrency", "");
                    sexec.SetServiceDataSource("customercode", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspcustomercode", "dspcustomercode", "");
                    sexec.SetServiceDataSource("customername", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspcustomername", "dspcustomername", "");
                    sexec.SetServiceDataSource("doctype", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspdoctype", "dspdoctype", "");
                    sexec.SetServiceDataSource("documentdate", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspdocumentdate", "dspdocumentdate", "");
                    sexec.SetServiceDataSource("documentno", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspdocumentno", "dspdocumentno", "");
                    sexec.SetServiceDataSource("financebook", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspfinancebook", "dspfinancebook", "");
                    sexec.SetServiceDataSource("generationtype", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspgenerationtype", "dspgenerationtype", "");
                    sexec.SetServiceDataSource("guid", FlowAttribute.INPUT, "velleno_u_cdcnrev", "hdnguid", "hdnguid", "");
                    sexec.SetServiceDataSource("hidden_control1", FlowAttribute.INPUT, "velleno_u_cdcnrev", "hdnhidden_control1", "hdnhidden_control1", "");
                    sexec.SetServiceDataSource("hidden_control2", FlowAttribute.INPUT, "velleno_u_cdcnrev", "hdnhidden_control2", "hdnhidden_control2", "");
                    sexec.SetServiceDataSource("hidden3", FlowAttribute.INPUT, "velleno_u_cdcnrev", "hdnhidden3", "hdnhidden3", "");
                    sexec.SetServiceDataSource("hidden4", FlowAttribute.INPUT, "velleno_u_cdcnrev", "hdnhidden4", "hdnhidden4", "");
                    sexec.SetServiceDataSource("lastmodificationby", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dsplastmodificationby", "dsplastmodificationby", "");
                    sexec.SetServiceDataSource("lastmodifieddate", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dsplastmodifieddate", "dsplastmodifieddate", "");
                    // The list goes from lastmodifieddate straight to ouinstid because notypeno is
                    // bound further down in notypecbseg. Adding it here as well would bind
                    // cmbnotypeno twice in this branch.
                    sexec.SetServiceDataSource("ouinstid", FlowAttribute.INPUT, "velleno_u_cdcnrev", "hdnouinstid", "hdnouinstid", "");
                    sexec.SetServiceDataSource("purpose", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dsppurpose", "dsppurpose", "");
                    // reasoncode is left out between purpose and referencecode for the same
                    // reason; it is bound as OUTPUT in reasoncbseg below.
                    sexec.SetServiceDataSource("referencecode", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspreferencecode", "dspreferencecode", "");
                    sexec.SetServiceDataSource("revdocno", FlowAttribute.INPUT, "velleno_u_cdcnrev", "txtrevdocno", "txtrevdocno", "");
                    sexec.SetServiceDataSource("reversaldate", FlowAttribute.INPUT, "velleno_u_cdcnrev", "txtreversaldate", "txtreversaldate", "");
                    sexec.SetServiceDataSource("revremarks", FlowAttribute.INPUT, "velleno_u_cdcnrev", "txtrevremarks", "txtrevremarks", "");
                    sexec.SetServiceDataSource("schemecode", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspschemecode", "dspschemecode", "");
                    sexec.SetServiceDataSource("schemename", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspschemename", "dspschemename", "");
                    sexec.SetServiceDataSource("status", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dspstatus", "dspstatus", "");
                    sexec.SetServiceDataSource("timestamp", FlowAttribute.INPUT, "velleno_u_cdcnrev", "hdntimestamp", "hdntimestamp", "");
                    // totalamount keeps the "PAMT" argument even though its flow in this branch is
                    // INPUT.
                    sexec.SetServiceDataSource("totalamount", FlowAttribute.INPUT, "velleno_u_cdcnrev", "dsptotalamount", "dsptotalamount", "PAMT");
                    // le__hdrseg stays INOUT here while _hseg above is INPUT, so during init only
                    // the header fields change direction compared with the other branches.
                    sexec.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
                    sexec.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_date_01", "itk_date_01", "");
                    sexec.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_date_02", "itk_date_02", "");
                    sexec.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_datetime_01", "itk_datetime_01", "");
                    sexec.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_datetime_02", "itk_datetime_02", "");
                    sexec.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_longtext_01", "itk_longtext_01", "");
                    sexec.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    sexec.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    sexec.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    sexec.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    sexec.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_01", "itk_text_01", "");
                    sexec.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_02", "itk_text_02", "");
                    sexec.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_03", "itk_text_03", "");
                    sexec.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_04", "itk_text_04", "");
                    sexec.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_05", "itk_text_05", "");
                    // notypecbseg is declared with "1", both booleans set to true, and OUTPUT
                    // flow. It and reasoncbseg are the only segments whose booleans are true, and
                    // it carries just notypeno bound to cmbnotypeno.
                    sexec.SetSegmentContext("notypecbseg", "1", true, FlowAttribute.OUTPUT, true);
                    sexec.SetServiceDataSource("notypeno", FlowAttribute.OUTPUT, "velleno_u_cdcnrev", "cmbnotypeno", "cmbnotypeno", "");
                    // reasoncbseg mirrors notypecbseg for reasoncode and cmbreasoncode. Both
                    // output segments come after the last le__hdrseg item, so the itk bindings
                    // above stay grouped under le__hdrseg.
                    sexec.SetSegmentContext("reasoncbseg", "1", true, FlowAttribute.OUTPUT, true);
                    sexec.SetServiceDataSource("reasoncode", FlowAttribute.OUTPUT, "velleno_u_cdcnrev", "cmbreasoncode", "cmbreasoncode", "");
                    // Launch follows the same iEDKEIExists choice as the other branches, so both
                    // output segments are declared before either route starts the call.
                    if ( iEDKEIExists)
                    {
                        return base.BeginExecuteService(cb, reqState, sexec);
                    }
                    else
                    {
                        return sexec.BeginExecuteService(cb, reqState);
                    }
                }
                else if (reqState.ServiceName == "cdcrevsrrevere")
                {
                    // cdcrevsrrevere repeats the cdcrevsrdocume configuration apart from this
                    // name, including the INOUT header, the 14 le__hdrseg items and
                    // plf_state_segment.
                    sexec.SetExecutionContext("ncdcn", "cdcrevsrrevere", "norbetix", "velleno_u_cdcnrev");
                    sexec.SetSegmentContext("_hseg", "2", false, FlowAttribute.INOUT, false);
                    sexec.SetServiceDataSource("creationby", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcreationby", "dspcreationby", "");
                    sexec.SetServiceDataSource("creationdate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcreationdate", "dspcreationdate", "");
                    sexec.SetServiceDataSource("currency", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcurrency", "dspcurrency", "");
                    sexec.SetServiceDataSource("customercode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcustomercode", "dspcustomercode", "");
                    sexec.SetServiceDataSource("customername", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspcustomername", "dspcustomername", "");
                    sexec.SetServiceDataSource("doctype", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspdoctype", "dspdoctype", "");
                    sexec.SetServiceDataSource("documentdate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspdocumentdate", "dspdocumentdate", "");
                    sexec.SetServiceDataSource("documentno", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspdocumentno", "dspdocumentno", "");
                    sexec.SetServiceDataSource("financebook", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspfinancebook", "dspfinancebook", "");
                    sexec.SetServiceDataSource("generationtype", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspgenerationtype", "dspgenerationtype", "");
                    sexec.SetServiceDataSource("guid", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnguid", "hdnguid", "");
                    sexec.SetServiceDataSource("hidden_control1", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden_control1", "hdnhidden_control1", "");
                    sexec.SetServiceDataSource("hidden_control2", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden_control2", "hdnhidden_control2", "");
                    sexec.SetServiceDataSource("hidden3", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden3", "hdnhidden3", "");
                    sexec.SetServiceDataSource("hidden4", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhidden4", "hdnhidden4", "");
                    sexec.SetServiceDataSource("lastmodificationby", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsplastmodificationby", "dsplastmodificationby", "");
                    sexec.SetServiceDataSource("lastmodifieddate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsplastmodifieddate", "dsplastmodifieddate", "");
                    sexec.SetServiceDataSource("notypeno", FlowAttribute.INOUT, "velleno_u_cdcnrev", "cmbnotypeno", "cmbnotypeno", "");
                    sexec.SetServiceDataSource("ouinstid", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnouinstid", "hdnouinstid", "");
                    sexec.SetServiceDataSource("purpose", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsppurpose", "dsppurpose", "");
                    sexec.SetServiceDataSource("reasoncode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "cmbreasoncode", "cmbreasoncode", "");
                    sexec.SetServiceDataSource("referencecode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspreferencecode", "dspreferencecode", "");
                    sexec.SetServiceDataSource("revdocno", FlowAttribute.INOUT, "velleno_u_cdcnrev", "txtrevdocno", "txtrevdocno", "");
                    sexec.SetServiceDataSource("reversaldate", FlowAttribute.INOUT, "velleno_u_cdcnrev", "txtreversaldate", "txtreversaldate", "");
                    sexec.SetServiceDataSource("revremarks", FlowAttribute.INOUT, "velleno_u_cdcnrev", "txtrevremarks", "txtrevremarks", "");
                    sexec.SetServiceDataSource("schemecode", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspschemecode", "dspschemecode", "");
                    sexec.SetServiceDataSource("schemename", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspschemename", "dspschemename", "");
                    sexec.SetServiceDataSource("status", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dspstatus", "dspstatus", "");
                    sexec.SetServiceDataSource("timestamp", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdntimestamp", "hdntimestamp", "");
                    sexec.SetServiceDataSource("totalamount", FlowAttribute.INOUT, "velleno_u_cdcnrev", "dsptotalamount", "dsptotalamount", "PAMT");
                    sexec.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);
                    sexec.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_date_01", "itk_date_01", "");
                    sexec.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_date_02", "itk_date_02", "");
                    sexec.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_datetime_01", "itk_datetime_01", "");
                    sexec.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_datetime_02", "itk_datetime_02", "");
                    sexec.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_longtext_01", "itk_longtext_01", "");
                    sexec.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    sexec.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    sexec.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    sexec.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    sexec.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_01", "itk_text_01", "");
                    sexec.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_02", "itk_text_02", "");
                    sexec.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_03", "itk_text_03", "");
                    sexec.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_04", "itk_text_04", "");
                    sexec.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT, "velleno_u_cdcnrev", "itk_text_05", "itk_text_05", "");
                    sexec.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
                    sexec.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT, "velleno_u_cdcnrev", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
                    if ( iEDKEIExists)
                    {
                        return base.BeginExecuteService(cb, reqState, sexec);
                    }
                    else
                    {
                        return sexec.BeginExecuteService(cb, reqState);
                    }
                }
                else
                {
                    // An unrecognised service name is either passed on or refused. With
                    // iEDKEIExists set, the base class gets the request; otherwise the name is
                    // rejected with an exception.
                    if (iEDKEIExists)
                    {
                        // null is passed instead of sexec, so the base class receives no executor
                        // for this name, and the sexec fetched above goes unused on this route.
                        return base.BeginExecuteService(cb, reqState, null);
                    }
                    else
                    {
                        // Thrown inside the try, so it is caught below. For a service name "abc",
                        // FillMessageObject records "abc", and the caller finally receives an
                        // Exception with message "Invalid Service" whose inner exception is this
                        // one.
                        throw new Exception("Invalid Service");
                    }
                }
            }                             
            catch (Exception exp)
            {
                // The error hook gets the exception by ref, so it may replace exp; the message
                // recorded and rethrown below comes from whatever exp holds after the hook
                // returns.
                if (bActEx)
                { objActEx.BeginExecuteService_ErrHdlr(cb, reqState, ref exp); }
                // Records the failure with a context string naming the screen and service, the
                // code ILBO0019, and the exception message. For service "cdcrevsrfet" the first
                // argument reads velleno_u_cdcnrev : BeginExecuteService(sServiceName =
                // "cdcrevsrfet").
                FillMessageObject("velleno_u_cdcnrev : BeginExecuteService(sServiceName = \"" + reqState.ServiceName + "\")", "ILBO0019", exp.Message);
                // Rethrows as a plain Exception with the same message and the caught exception as
                // InnerException. Callers therefore see System.Exception whatever the original
                // type was, and the original type and stack trace are found only on
                // InnerException.
                throw new Exception(exp.Message, exp);
            }
        } 
    }
}
