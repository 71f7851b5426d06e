using System;
using System.Collections.Generic;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
#region Dotnet Specific Classes
using System.Web;
#endregion

namespace norbetix
{
    /// <summary>
    /// Holds one lazily created instance per screen code, indexed instances per code, and the
    /// activity's context values. Because the class is Serializable, every field value, including
    /// each context value, has to be serializable when the object is serialized.
    /// </summary>
    [Serializable]
    public class activity : CActivity
    {
        #region ILBO instances
        /// <summary>
        /// ILBO Instance variable
        /// </summary>
        private velleno_u_cdcnrev m_ovelleno_u_cdcnrev;
        private velleno_u_cdcnsrev m_ovelleno_u_cdcnsrev;
        #endregion

        #region Context Objects
        /// <summary>
        /// Hold the global context items
        /// </summary>
        private Dictionary<string, object> htContextItems = new Dictionary<string, object>();
        #endregion

        #region Cyclic ILBO instances
        /// <summary>
        /// Indexed ILBO instances
        /// </summary>
        private Dictionary<long, velleno_u_cdcnrev> m_ovelleno_u_cdcnrev_Cyclic = new Dictionary<long, velleno_u_cdcnrev>();
        private Dictionary<long, velleno_u_cdcnsrev> m_ovelleno_u_cdcnsrev_Cyclic = new Dictionary<long, velleno_u_cdcnsrev>();
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public activity()
        {
            // ActivityName is the name Program authorizes. BeginExecuteService passes the same two
            // names to SetExecutionContext, with the component in lower case.
            this.ComponentName = "NCDCN";

            this.ActivityName = "norbetix";
        }
        #endregion
        
        #region ILBO services
        /// <summary>
        /// Create a single instance ILBO if it is not created and
        /// set to the called ILBO and returns a reference to it.
        /// </summary>
        /// <param name="sILBOCode">ILBO Code or Name</param>
        /// <returns>IILBO - Instance of called ILBO</returns>
        public override IILBO GetILBO(string sILBOCode)
        {
            // Codes not listed in the switch fall through to CActivity.
            IILBO oILBO = null;
            try
            {
                switch (sILBOCode)
                {
                    case "velleno_u_cdcnrev":
						// The instance is created on first request and reused until DisposeILBO,
						// so a screen keeps its data between calls.
						if(m_ovelleno_u_cdcnrev == null)
						{
							m_ovelleno_u_cdcnrev = new velleno_u_cdcnrev();
						}
						oILBO = m_ovelleno_u_cdcnrev;
						break;
                    case "velleno_u_cdcnsrev":
						if(m_ovelleno_u_cdcnsrev == null)
						{
							m_ovelleno_u_cdcnsrev = new velleno_u_cdcnsrev();
						}
						oILBO = m_ovelleno_u_cdcnsrev;
						break;
                    default:
                        oILBO = base.GetILBO(sILBOCode);
                        break;
                }
            }
            catch (Exception exp)
            {
                // The message is recorded first. The error is then rethrown wrapped, with the same
                // text and the original as inner exception.
                this.FillMessageObject(
                    "activity : GetILBO( sILBOCode = \"" + sILBOCode + "\")",
                    "Act0001",
                    exp.Message);
                throw new Exception(exp.Message, exp);
            }

            return oILBO;
        }

        /// <summary>
        /// Clears the specified ILBO.
        /// </summary>
        /// <param name="sILBOCode">ILBO Code or Name.</param>
        public override void DisposeILBO(string sILBOCode)
        {
            try
            {
                switch (sILBOCode)
                {
                    case "velleno_u_cdcnrev":
						// The null check makes a second dispose, or one before any GetILBO, a
						// no-op. Setting the field to null makes the next GetILBO build a fresh
						// instance.
						if( m_ovelleno_u_cdcnrev != null )
						{
							m_ovelleno_u_cdcnrev.Clear();
							m_ovelleno_u_cdcnrev = null;
						}
						break;
                    case "velleno_u_cdcnsrev":
						if( m_ovelleno_u_cdcnsrev != null )
						{
							m_ovelleno_u_cdcnsrev.Clear();
							m_ovelleno_u_cdcnsrev = null;
						}
						break;
                    default:
                        base.DisposeILBO(sILBOCode);
                        break;
                }

            }
            catch (Exception exp)
            {
                this.FillMessageObject(
                    "activity : DisposeILBO( sILBOCode = \"" + sILBOCode + "\")",
                    "Act0002",
                    exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Create an indexed ILBO instance if it is not created and
        /// returns a reference to it.
        /// </summary>
        /// <param name="sILBOCode">ILBO Code or Name</param>
        /// <param name="lILBOIndex">ILBO Index</param>
        /// <returns>IILBO - Instance of called ILBO</returns>
        public override IILBO GetILBOEx(string sILBOCode, long lILBOIndex)
        {
            IILBO oILBO = null;
            try
            {
                switch (sILBOCode)
                {
                    case "velleno_u_cdcnrev":
						// The index is 1-based for callers and 0-based as a key: index 1 is stored
						// under 0, index 3 under 2. Indexed instances are kept apart from the
						// single instance GetILBO returns.
						if( ! m_ovelleno_u_cdcnrev_Cyclic.ContainsKey(lILBOIndex - 1))
						{
							m_ovelleno_u_cdcnrev_Cyclic.Add(lILBOIndex - 1, new velleno_u_cdcnrev());
						}
						oILBO = m_ovelleno_u_cdcnrev_Cyclic[lILBOIndex - 1];
						break;
                    case "velleno_u_cdcnsrev":
						if( ! m_ovelleno_u_cdcnsrev_Cyclic.ContainsKey(lILBOIndex - 1))
						{
							m_ovelleno_u_cdcnsrev_Cyclic.Add(lILBOIndex - 1, new velleno_u_cdcnsrev());
						}
						oILBO = m_ovelleno_u_cdcnsrev_Cyclic[lILBOIndex - 1];
						break;
                    default:
                        oILBO = base.GetILBOEx(sILBOCode, lILBOIndex);
                        break;
                }
            }
            catch (Exception exp)
            {
                this.FillMessageObject(
                    "activity : GetILBOEx( sILBOCode = \"" + sILBOCode + "\")",
                    "Act0001",
                    exp.Message);
                throw new Exception(exp.Message, exp);
            }

            return oILBO;
        }

        /// <summary>
        /// Clears the specified indexed ILBO, or all of them when the index is not positive.
        /// </summary>
        /// <param name="sILBOCode">ILBO Code or Name.</param>
        /// <param name="lILBOIndex">ILBO Index.</param>
        public override void DisposeILBOEx(string sILBOCode, long lILBOIndex)
        {
            try
            {
                switch (sILBOCode)
                {
                    case "velleno_u_cdcnrev":
						// Only a positive index names one instance. An index with no instance
						// throws KeyNotFoundException, which is recorded as Act0002 and rethrown.
						if(lILBOIndex > 0)
						{
							m_ovelleno_u_cdcnrev_Cyclic[lILBOIndex - 1].Clear();
							m_ovelleno_u_cdcnrev_Cyclic.Remove(lILBOIndex - 1);
						}
						else
						{
							// Zero or a negative index empties the whole indexed set for this
							// code.
							m_ovelleno_u_cdcnrev_Cyclic.Clear();
						}
						break;
                    case "velleno_u_cdcnsrev":
						if(lILBOIndex > 0)
						{
							m_ovelleno_u_cdcnsrev_Cyclic[lILBOIndex - 1].Clear();
							m_ovelleno_u_cdcnsrev_Cyclic.Remove(lILBOIndex - 1);
						}
						else
						{
							m_ovelleno_u_cdcnsrev_Cyclic.Clear();
						}
						break;
                    default:
                        base.DisposeILBOEx(sILBOCode, lILBOIndex);
                        break;
                }

            }
            catch (Exception exp)
            {
                this.FillMessageObject(
                    "activity : DisposeILBOEx( sILBOCode = \"" + sILBOCode + "\")",
                    "Act0002",
                    exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        #endregion
        
        #region Context services
        /// <summary>
        /// Gets the context value.
        /// </summary>
        /// <param name="sContextName">Name of the context.</param>
        /// <returns>Context Value</returns>
        public override object GetContextValue(string sContextName)
        {
            try
            {
                // An unknown name throws KeyNotFoundException rather than returning null, and is
                // recorded as Act0003 before being rethrown.
                return this.htContextItems[sContextName];
            }
            catch (Exception exp)
            {
                FillMessageObject("activity : GetContextValue(sContextName = \"" + sContextName + "\")", "Act0003", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Sets the context.
        /// </summary>
        /// <param name="sContextName">Name of the context.</param>
        /// <param name="sContextValue">The context value.</param>
        public override void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {
                // Assigning through the indexer overwrites an existing value instead of failing on
                // a duplicate name.
                this.htContextItems[sContextName] = sContextValue;

            }
            catch (Exception exp)
            {
                // sContextValue is concatenated into the text, so a null value shows as empty.
                FillMessageObject("activity : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "Act0004", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        #endregion
        
        #region Private Methods
        /// <summary>
        /// Exception handler. Fill message object and throw to upper layer
        /// </summary>
        /// <param name="sMethod">Method Name</param>
        /// <param name="sErrNumber">Error Number</param>
        /// <param name="sErrMessage">Error Message</param>
        private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // The empty catch keeps a failure to record from replacing the exception the caller is
            // about to rethrow.
            try
            {
                // Outside an ASP.NET request HttpContext.Current is null. The exception that
                // follows is swallowed, so no message is stored.
                ISessionManager oSessMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IMessage oMsg = oSessMgr.GetMessageObject();

                oMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
