/*
 * Completes the asynchronous service calls for the velleno_u_cdcnrev screen. EndExecuteService
 * picks a branch by the request's service name, ends the call on the session's service executor
 * and reads its last output. On success it passes that output to ctrlState.ProcessState with the
 * hidden control's value. When bActEx is set, objActEx gets an end hook on each handled path and
 * an error hook on failure. Errors are recorded through FillMessageObject and then rethrown.
 */
namespace norbetix {
#region Using

using System;
using System.Web;

using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Core.proxy;
using Plf.Ramco.WebCallout.Interface;
using Plf.Itk.Ramco.Callout;
using T = Plf.Itk.Ramco.Callout.ITKConstants;

#endregion

    internal sealed partial class velleno_u_cdcnrev : Ramco.VW.RT.Web.Core.CILBO
    {
        protected override bool EndExecuteService(IAsyncResult ar)
        {
            string xmlOut = null;
            bool   bRes   = true;

            // The request state supplies the ServiceName that selects the branch and the TaskName
            // that some branches pass on.
            VWRequestState objRqsState = ar.AsyncState as VWRequestState;

            try
            {
                // Needs a current HttpContext with a session holding the manager under the key
                // "SessionManager".
                ISessionManager SessMan = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IServiceExecutor serviceExecutor = SessMan.GetServiceExecutor();

                // Start of service specific code
                if (objRqsState.ServiceName == "cdcrevsrdocume")
                {
                    // bRes starts true, so the executor's end call always runs, and its result
                    // becomes the method's return value.
                    if (bRes == true)
                        bRes = serviceExecutor.EndExecuteService(ar);
                    // The output is read even when ending failed, but ProcessState only receives
                    // it on success.
                    xmlOut = serviceExecutor.GetLastOutMTD();
                    if (bRes == true)
                        ctrlState.ProcessState("NCDCN", "norbetix", "velleno_u_cdcnrev", xmlOut, objRqsState.ServiceName, objRqsState.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));

                    if (bActEx == true)
                    {
                        objActEx.EndExecuteService_End(ref ar);
                    }

                    return bRes;
                }
                if (objRqsState.ServiceName == "cdcrevsrfet")
                {
                    if (bRes == true)
                        bRes = serviceExecutor.EndExecuteService(ar);
                    xmlOut = serviceExecutor.GetLastOutMTD();
                    // The fetch and init branches pass the fixed task name "tskstdscreeninit"
                    // instead of the request's TaskName.
                    if (bRes == true)
                        ctrlState.ProcessState("NCDCN", "norbetix", "velleno_u_cdcnrev", xmlOut, objRqsState.ServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));

                    if (bActEx == true)
                    {
                        objActEx.EndExecuteService_End(ref ar);
                    }

                    return bRes;
                }
                if (objRqsState.ServiceName == "cdcrevsrinit")
                {
                    if (bRes == true)
                        bRes = serviceExecutor.EndExecuteService(ar);
                    xmlOut = serviceExecutor.GetLastOutMTD();
                    if (bRes == true)
                        ctrlState.ProcessState("NCDCN", "norbetix", "velleno_u_cdcnrev", xmlOut, objRqsState.ServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));

                    if (bActEx == true)
                    {
                        objActEx.EndExecuteService_End(ref ar);
                    }

                    return bRes;
                }
                // Same pattern as the document branch, including use of the request's own
                // TaskName.
                if (objRqsState.ServiceName == "cdcrevsrrevere")
                {
                    if (bRes == true)
                        bRes = serviceExecutor.EndExecuteService(ar);
                    xmlOut = serviceExecutor.GetLastOutMTD();
                    if (bRes == true)
                        ctrlState.ProcessState("NCDCN", "norbetix", "velleno_u_cdcnrev", xmlOut, objRqsState.ServiceName, objRqsState.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));

                    if (bActEx == true)
                    {
                        objActEx.EndExecuteService_End(ref ar);
                    }

                    return bRes;
                }
                // End of service specific code

                if (iEDKEIExists == true)
                    return base.EndExecuteService(ar);
                // Service names that match no branch report success unless iEDKEIExists defers
                // them to the base class.
                return true;
            }
            catch (Exception ex)
            {
                if (bActEx == true)
                {
                    // The extension sees the exception by reference before the message is
                    // recorded.
                    objActEx.EndExecuteService_ErrHdlr(ref ar, ref ex);
                }
                FillMessageObject("velleno_u_cdcnrev : EndExecuteService(sServiceName = \"" + objRqsState.ServiceName + "\")", "ILBO0019", ex.Message);
                // Wraps the original exception as the inner exception, so its stack trace is kept
                // for the caller.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Forwards the error to objActEx when bActEx is set, then adds it to the session's message
        /// object. Any exception here is swallowed, so reporting cannot replace the exception the
        /// caller is about to throw.
        /// </summary>
        private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            try
            {
                if (bActEx == true)
                {
                    objActEx.FillMessageObject(sMethod, sErrNumber, sErrMessage);
                }
                // Get the server resource
                ISessionManager SessMan = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IMessage objMessage = SessMan.GetMessageObject();

                // Arguments go in this order: error number, message text, method description, an
                // empty string, then "5".
                objMessage.AddMessage(sErrNumber,
                    sErrMessage,
                    sMethod, string.Empty,
                    "5");
            }
            catch (Exception)
            {
            }
        }
    }
//eof
}
