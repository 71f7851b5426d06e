/*
 * Server-side model of one data-entry screen: it owns the screen's edit, combo and grid controls,
 * loads them from client XML, renders them back as XML and binds them to three services run by the
 * session's service executor. The init service fills combo lists in PreProcess2, the fetch service
 * loads data in PreProcess3 and the retrieval service runs for task "cdcmaincrcdcnretr"; other
 * tasks open linked screens through the data broker. Synchronous methods and their Begin/End pairs
 * must stay in step. Most methods call hooks on an optional callout object and defer to the base
 * class when iEDKEIExists is set.
 */
using System;
using System.Xml;
using System.Web;
using System.Collections;
using Ramco.VW.RT.State;
using Ramco.VW.RT.AsyncResult;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using System.Collections.Generic;
using Plf.Ramco.WebCallout.Interface;
using Plf.Itk.Ramco.Callout;
using Plf.Ui.Ramco.Utility;
namespace norbetix
{
		/// <summary>
		/// Every control, flag and helper is an instance field. The constructor sets the flags
		/// bActEx, bClientEx, bCE and bLink and no other member changes them, so the routing each
		/// method does on those flags is fixed for the life of the instance.
		/// </summary>
		[Serializable()]
		internal sealed class velleno_u_cdcnsrev : CILBO {
	/// <summary>
	/// Callout object loaded by reflection in the constructor. It is dereferenced only behind
	/// bActEx checks, so it may stay null whenever bActEx is false.
	/// </summary>
	private IIlboCallOut objActEx;
		
	/// <summary>
	/// Used only in the constructor to read the callout flag string, then disposed there; no other
	/// member touches it.
	/// </summary>
	private ApplicationCallOut oAppCallOut;
		
	/// <summary>
	/// True only when the first flag character is 'y' or 'Y' and the callout instance was created.
	/// A failed creation resets it to false, so no hook is ever called on a null object.
	/// </summary>
	private bool bActEx;
		
	/// <summary>
	/// Set from the second flag character; when true, GetScreenData adds a callout element whose
	/// enabled attribute is "True" (the bool's ToString form).
	/// </summary>
	private bool bClientEx;
		
	//Report related declarations
	private EzReport oReportCtrl;
		
	//Reset Functions declarations
	private ControlState ctrlState;
		
	/// <summary>
	/// Created during construction and asked with IsCustomised for this component, activity and
	/// screen; no other member of this class reads it afterwards.
	/// </summary>
	private CustomURL	oCustomURL;
		
	//ControlExtensions declarations
	private ControlExtensions oCE;
		
	/// <summary>
	/// Result of InitializeCETable. When true, data item reads and instance counts are answered
	/// only by oCE, and control-link tasks run through it.
	/// </summary>
	private bool bCE;
		
	//Dynamic Link declarations
	private DynamicLink oDlink;
		
	/// <summary>
	/// Result of InitializeLinkData; it gates dynamic link data items and tasks. GetScreenData
	/// builds the link list whenever oDlink is not null, whatever this flag holds.
	/// </summary>
	private bool bLink;
		
		/// <summary>
		/// Order matters here: controls and htContextItems exist before any callout hook receives
		/// htContextItems by reference, the flags are settled before the hooks run, and the screen
		/// definition is loaded before AddViewInfo and InitializeControls configure the controls.
		/// </summary>
		public velleno_u_cdcnsrev()
		{
			// Every control field is created here, before AddViewInfo and InitializeControls at
			// the end of the constructor configure them. The three rvwrt controls later get views
			// only, never an identity.
			m_conrvwrt_cctxt_component = new Edit();
			m_conrvwrt_cctxt_ou = new Edit();
			m_conrvwrt_lctxt_ou = new Edit();
			m_contxtreportid = new Edit();
			m_contxtreportparamvalue = new Edit();
			m_contxtreportpath = new Edit();
			m_concmbcurrency = new Combo();
			m_concmbdrcrnotetype = new Combo();
			m_concmbfb = new Combo();
			m_concmbgenerationtype = new Combo();
			m_concmbnotetypeenn = new Combo();
			m_concmbstatus = new Combo();
			m_conhdndocumenttype = new Edit();
			m_conhdnguid = new Edit();
			m_conhdnhdnrt_stcontrol = new Edit();
			m_conhdnhidden_control1 = new Edit();
			m_conhdnhidden_control2 = new Edit();
			m_conhdnhidden3 = new Edit();
			m_conhdnhidden4 = new Edit();
			m_conhdnouinstid = new Edit();
			m_conhdntimestamp = new Edit();
			m_conitk_date_01 = new Edit();
			m_conitk_date_02 = new Edit();
			m_conitk_datetime_01 = new Edit();
			m_conitk_datetime_02 = new Edit();
			m_conitk_longtext_01 = new Edit();
			m_conitk_numeric_01 = new Edit();
			m_conitk_numeric_02 = new Edit();
			m_conitk_numeric_03 = new Edit();
			m_conitk_numeric_04 = new Edit();
			m_conitk_select_link = new Combo();
			m_conitk_text_01 = new Edit();
			m_conitk_text_02 = new Edit();
			m_conitk_text_03 = new Edit();
			m_conitk_text_04 = new Edit();
			m_conitk_text_05 = new Edit();
			m_conmlmlsearchresults = new Multiline();
			m_contxtdocumentamountto = new Edit();
			m_contxtnoteamountfrom = new Edit();
			m_contxtnotedatefrom = new Edit();
			m_contxtnotedateto = new Edit();
			m_contxtnotenumber = new Edit();
			m_contxtnotenumberfrom = new Edit();
			m_contxtnotenumberto = new Edit();
			m_contxtuseridentity = new Edit();
			// Must exist before the callout hooks and before SetContextValue runs below, since
			// both write into this dictionary and would fail on null.
			htContextItems = new Dictionary<string, object>();
			plfrt_glv_ctrlpublish = new Edit();
			// Queried by GetScreenData for data driven task XML with the same component and screen
			// codes.
			oDDTask = new DataDrivenTask();
			// Both flags are set on every instance; the PreProcess2 and PreProcess3 overrides in
			// this class run the init and fetch services respectively.
			this.IsPreProcess2 =  true ;
			this.IsPreProcess3 =  true ;
			//Initializing the Dynamic Link Object
			oDlink = new DynamicLink();
			// If link data cannot be initialised, bLink stays false, and GetDataItem, SetDataItem,
			// GetTaskData and the tskstdlink task skip dynamic links.
			bLink = oDlink.InitializeLinkData("NCDCN", "norbetix", "velleno_u_cdcnsrev");
			//Initializing the Control Extensions Object
			oCE = new ControlExtensions();
			// When this returns false, oCE still exists and GetScreenData still asks it for icon
			// XML, but data item routing and control-link tasks bypass it.
			bCE = oCE.InitializeCETable("NCDCN", "norbetix", "velleno_u_cdcnsrev", string.Empty);
			string sAppCtx = string .  Empty;
			oAppCallOut = new  ApplicationCallOut (); 
			// The returned string carries one flag per character: position 0 turns on the server
			// callout object, position 1 the client callout marker. For example, "yn" enables the
			// server hooks only and leaves bClientEx false.
			sAppCtx = oAppCallOut. GetApplicationCallOut("NCDCN", "norbetix", string .  Empty, "velleno_u_cdcnsrev", 0, null);
			if(!string.IsNullOrEmpty(sAppCtx ))
			{
				// Compared with ignoreCase true, so "Y" and "y" both enable the callout; any other
				// character leaves bActEx false.
				if(string.Compare(sAppCtx.Substring( 0, 1),"y", true)==0)
				{
					bActEx =  true;
					try
					{
						// Loads the type velleno_u_cdcnsrev from the assembly named norbetix_,
						// unwraps the handle and casts it to IIlboCallOut. A missing assembly or
						// type, or an object that does not implement the interface, throws and is
						// caught below.
						objActEx =
							
							(IIlboCallOut)
(System.Activator.CreateInstance("norbetix_", "norbetix_.velleno_u_cdcnsrev").Unwrap());
					}
					catch(System.Exception)
					{
						
						// Creation failure disables every callout hook instead of failing the
						// constructor.
						bActEx = false;
					}
				}
				// Independent of the first flag, so the client marker can be on while the server
				// callout failed to load.
				if(string.Compare(sAppCtx.Substring(1,1),"y",true )==0 )
				{
	    			bClientEx = true;
				}
			}
			// Disposed on every path once the flag string has been read.
			oAppCallOut. Dispose();			
			if(bActEx)
			{
				// First hook, run before any control setup so the callout can seed htContextItems.
				objActEx.Constructor_Start( ref htContextItems);
			}
			// Any failure from here on is rethrown with the same message and the original as inner
			// exception, so construction fails as a whole.
			try
			{
				//Initializing Reset Function support
				ctrlState = new ControlState();
				// Report helper used only by the tskstdezreport task to fill the report id,
				// parameter and path.
				oReportCtrl = new EzReport();
				if(bActEx)
				{
					objActEx.Constructor_After_AddViewInfo( ref htContextItems);
				}
				if(bActEx)
				{
					objActEx.Constructor_After_InitializeControls( ref htContextItems);
				}
				// These identity values go through this class's SetContextValue override and so
				// land in htContextItems, where GetContextValue later finds them.
				SetContextValue("ICT_COMPONENTNAME","NCDCN");
				SetContextValue("ICT_COMPONENTDESCRIPTION","VELLENO Customer Credit Debit Note");
				SetContextValue("ICT_ACTIVITYNAME","norbetix");
				SetContextValue("ICT_ACTIVITYDESCRIPTION","Reverse Debit/Credit Note");
				SetContextValue("ICT_ILBOCODE","velleno_u_cdcnsrev");
				SetContextValue("ICT_ILBODESCRIPTION","Select Debit/Credit  Note");
				if(bActEx)
				{
					objActEx.Constructor_End( ref htContextItems);
				}
				// Requires a live HTTP request whose session holds an ISessionManager under the
				// key "SessionManager"; without it the cast or the call below throws and
				// construction fails.
				ISessionManager oSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext =  oSessionMgr.GetContextObject();
				oCustomURL = new CustomURL();
				// Passed by reference so the customisation check works on the session context
				// object itself.
				oCustomURL.IsCustomised(ref oContext, "NCDCN", "norbetix", "velleno_u_cdcnsrev");
				// Loads the screen definition for these codes before views and identities are
				// attached to the controls below.
				base.LoadILBODefinition("NCDCN", "norbetix", "velleno_u_cdcnsrev");
				// Views come before identities; ResetControls later repeats only the identity
				// step.
				this.AddViewInfo();
				this.InitializeControls();
			}
			catch(System.Exception e){
				throw new System.Exception (e.Message, e);
 			}
		}

		/// <summary>
		/// Hold the parent component, parent OU and launching OU; GetContextValue and
		/// SetContextValue route the context names ICT_PARENTCOMPONENT, ICT_PARENTOU and
		/// ICT_LAUNCHINGOU through these controls instead of htContextItems.
		/// </summary>
		private Edit m_conrvwrt_cctxt_component;
		private Edit m_conrvwrt_cctxt_ou;
		private Edit m_conrvwrt_lctxt_ou;
		/// <summary>
		/// Receive the report id, parameter value and path from PopulateReportParameter in the
		/// report task and are then exported to the report screen link; GetScreenData does not
		/// render them.
		/// </summary>
		private Edit m_contxtreportid;
		private Edit m_contxtreportparamvalue;
		private Edit m_contxtreportpath;
		private Combo m_concmbcurrency;
		private Combo m_concmbdrcrnotetype;
		private Combo m_concmbfb;
		private Combo m_concmbgenerationtype;
		private Combo m_concmbnotetypeenn;
		private Combo m_concmbstatus;
		private Edit m_conhdndocumenttype;
		private Edit m_conhdnguid;
		private Edit m_conhdnhdnrt_stcontrol;
		private Edit m_conhdnhidden_control1;
		private Edit m_conhdnhidden_control2;
		private Edit m_conhdnhidden3;
		private Edit m_conhdnhidden4;
		private Edit m_conhdnouinstid;
		private Edit m_conhdntimestamp;
		private Edit m_conitk_date_01;
		private Edit m_conitk_date_02;
		private Edit m_conitk_datetime_01;
		private Edit m_conitk_datetime_02;
		private Edit m_conitk_longtext_01;
		private Edit m_conitk_numeric_01;
		private Edit m_conitk_numeric_02;
		private Edit m_conitk_numeric_03;
		private Edit m_conitk_numeric_04;
		private Combo m_conitk_select_link;
		private Edit m_conitk_text_01;
		private Edit m_conitk_text_02;
		private Edit m_conitk_text_03;
		private Edit m_conitk_text_04;
		private Edit m_conitk_text_05;
		/// <summary>
		/// Grid whose numbered columns are declared in AddViewInfo; its columns feed the retrieval
		/// service input and receive fetch and retrieval output.
		/// </summary>
		private Multiline m_conmlmlsearchresults;
		private Edit m_contxtdocumentamountto;
		private Edit m_contxtnoteamountfrom;
		private Edit m_contxtnotedatefrom;
		private Edit m_contxtnotedateto;
		private Edit m_contxtnotenumber;
		private Edit m_contxtnotenumberfrom;
		private Edit m_contxtnotenumberto;
		private Edit m_contxtuseridentity;
		/// <summary>
		/// Context store for every context name except the three parent/launch names; it is also
		/// handed by reference to each callout hook, so the callout can read and change it.
		/// </summary>
		private Dictionary<string, object> htContextItems;
		/// <summary>
		/// Has an identity and a view and accepts client data in UpdateScreenData, but is neither
		/// rendered by GetScreenData nor bound to any service here.
		/// </summary>
		private Edit plfrt_glv_ctrlpublish;
		private DataDrivenTask oDDTask;

		/// <summary>
		/// Releases the control state and dynamic link helpers and nulls them. GetScreenData,
		/// GetTaskData and the service methods call ctrlState directly, so this must be the last
		/// call on the instance; a second call does nothing.
		/// </summary>
		public void Clear()
		{
			if(ctrlState != null)
			{
				ctrlState.Clear();
				ctrlState = null;
			}
			if(oDlink != null)
			{
				oDlink.Clear();
				oDlink = null;
			}
		}

		/// <summary>
		/// Binds each control to its identity name and control type. Combos are Normal, the grid is
		/// Multiline, itk_longtext_01 and itk_text_01 are LongText and the rest are UserDefined.
		/// ResetControls calls it again after clearing, so identities survive a reset.
		/// </summary>
		private void InitializeControls()
		{
			if(bActEx)
			{
				// The start hook runs before the try, so a failure inside it escapes without the
				// ILBO0001 message.
				objActEx.InitializeControls_Start( ref htContextItems);
			}
			try
			{
				// The report controls take identities without the txt prefix (for example
				// "reportid"), while their views in AddViewInfo and GetControl keep it
				// ("txtreportid").
				plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", ControlType.UserDefined);
				m_contxtreportid.SetIdentity( "reportid", ControlType.UserDefined );
				m_contxtreportparamvalue.SetIdentity( "reportparamvalue", ControlType.UserDefined );
				m_contxtreportpath.SetIdentity( "reportpath", ControlType.UserDefined );
				m_concmbcurrency.SetIdentity( "cmbcurrency", ControlType.Normal );
				m_concmbdrcrnotetype.SetIdentity( "cmbdrcrnotetype", ControlType.Normal );
				m_concmbfb.SetIdentity( "cmbfb", ControlType.Normal );
				m_concmbgenerationtype.SetIdentity( "cmbgenerationtype", ControlType.Normal );
				m_concmbnotetypeenn.SetIdentity( "cmbnotetypeenn", ControlType.Normal );
				m_concmbstatus.SetIdentity( "cmbstatus", ControlType.Normal );
				m_conhdndocumenttype.SetIdentity( "hdndocumenttype", ControlType.UserDefined );
				m_conhdnguid.SetIdentity( "hdnguid", ControlType.UserDefined );
				m_conhdnhdnrt_stcontrol.SetIdentity( "hdnhdnrt_stcontrol", ControlType.UserDefined );
				m_conhdnhidden_control1.SetIdentity( "hdnhidden_control1", ControlType.UserDefined );
				m_conhdnhidden_control2.SetIdentity( "hdnhidden_control2", ControlType.UserDefined );
				m_conhdnhidden3.SetIdentity( "hdnhidden3", ControlType.UserDefined );
				m_conhdnhidden4.SetIdentity( "hdnhidden4", ControlType.UserDefined );
				m_conhdnouinstid.SetIdentity( "hdnouinstid", ControlType.UserDefined );
				m_conhdntimestamp.SetIdentity( "hdntimestamp", ControlType.UserDefined );
				m_conitk_date_01.SetIdentity( "itk_date_01", ControlType.UserDefined );
				m_conitk_date_02.SetIdentity( "itk_date_02", ControlType.UserDefined );
				m_conitk_datetime_01.SetIdentity( "itk_datetime_01", ControlType.UserDefined );
				m_conitk_datetime_02.SetIdentity( "itk_datetime_02", ControlType.UserDefined );
				// itk_longtext_01 and itk_text_01 are the only LongText controls; the other
				// extension text fields are UserDefined.
				m_conitk_longtext_01.SetIdentity( "itk_longtext_01", ControlType.LongText );
				m_conitk_numeric_01.SetIdentity( "itk_numeric_01", ControlType.UserDefined );
				m_conitk_numeric_02.SetIdentity( "itk_numeric_02", ControlType.UserDefined );
				m_conitk_numeric_03.SetIdentity( "itk_numeric_03", ControlType.UserDefined );
				m_conitk_numeric_04.SetIdentity( "itk_numeric_04", ControlType.UserDefined );
				m_conitk_select_link.SetIdentity( "itk_select_link", ControlType.Normal );
				m_conitk_text_01.SetIdentity( "itk_text_01", ControlType.LongText );
				m_conitk_text_02.SetIdentity( "itk_text_02", ControlType.UserDefined );
				m_conitk_text_03.SetIdentity( "itk_text_03", ControlType.UserDefined );
				m_conitk_text_04.SetIdentity( "itk_text_04", ControlType.UserDefined );
				m_conitk_text_05.SetIdentity( "itk_text_05", ControlType.UserDefined );
				// The grid is the only Multiline control; its numbered columns are declared as
				// views in AddViewInfo, not here.
				m_conmlmlsearchresults.SetIdentity( "mlmlsearchresults", ControlType.Multiline );
				m_contxtdocumentamountto.SetIdentity( "txtdocumentamountto", ControlType.UserDefined );
				m_contxtnoteamountfrom.SetIdentity( "txtnoteamountfrom", ControlType.UserDefined );
				m_contxtnotedatefrom.SetIdentity( "txtnotedatefrom", ControlType.UserDefined );
				m_contxtnotedateto.SetIdentity( "txtnotedateto", ControlType.UserDefined );
				m_contxtnotenumber.SetIdentity( "txtnotenumber", ControlType.UserDefined );
				m_contxtnotenumberfrom.SetIdentity( "txtnotenumberfrom", ControlType.UserDefined );
				m_contxtnotenumberto.SetIdentity( "txtnotenumberto", ControlType.UserDefined );
				m_contxtuseridentity.SetIdentity( "txtuseridentity", ControlType.UserDefined );
				// Base initialisation runs only when iEDKEIExists is set, and after this screen's
				// own identities.
				if(base.iEDKEIExists)
				{
				base.InitializeControls();
				}
				if(bActEx)
				{
					objActEx.InitializeControls_End( ref htContextItems);
				}
			}
			catch(System.Exception e)
			{
				if(bActEx)
				{
					// The callout error hook receives the exception by reference before it is
					// logged under code ILBO0001 and rethrown.
					objActEx.InitializeControls_ErrHdlr( ref htContextItems,  ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : InitializeControls()","ILBO0001",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}

		/// <summary>
		/// Clears every control that has an identity, then re-runs InitializeControls. The three
		/// rvwrt controls are left alone, so parent and launching context values survive a reset.
		/// </summary>
		public override void ResetControls()
		{
			if(bActEx)
			{
				// Start hook runs before any control is cleared.
				objActEx.ResetControls_Start( ref htContextItems);
			}
			try
			{
				m_contxtreportid .Clear();
				m_contxtreportparamvalue .Clear();
				m_contxtreportpath .Clear();
				m_concmbcurrency.Clear();
				m_concmbdrcrnotetype.Clear();
				m_concmbfb.Clear();
				m_concmbgenerationtype.Clear();
				m_concmbnotetypeenn.Clear();
				m_concmbstatus.Clear();
				m_conhdndocumenttype.Clear();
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
				// Clearing the grid here also drops any rows the fetch service filled.
				m_conmlmlsearchresults.Clear();
				m_contxtdocumentamountto.Clear();
				m_contxtnoteamountfrom.Clear();
				m_contxtnotedatefrom.Clear();
				m_contxtnotedateto.Clear();
				m_contxtnotenumber.Clear();
				m_contxtnotenumberfrom.Clear();
				m_contxtnotenumberto.Clear();
				m_contxtuseridentity.Clear();
				plfrt_glv_ctrlpublish.Clear();
				// Re-applies identities after the clear. A failure inside is logged twice: first
				// as ILBO0001 by InitializeControls, then as ILBO0002 here.
				InitializeControls();
				if(bActEx)
				{
					objActEx.ResetControls_End( ref htContextItems);
				}
			}
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.ResetControls_ErrHdlr( ref htContextItems,  ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : ResetControls()","ILBO0002",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}

		/// <summary>
		/// Declares each control's views: view name, a flag, data type, an empty string and a
		/// precision. The flag is false only for the report, rvwrt, plfrt and itk_select_link_hv
		/// views. Numeric precisions are read from session context values at this moment, so they
		/// reflect the context when the screen is built.
		/// </summary>
		private void AddViewInfo()
		{
			if(bActEx)
			{
				objActEx.AddViewInfo_Start( ref htContextItems);
			}
			try
			{
				// The session context supplies the precision strings below; each is cast to
				// string, so a non-string context value throws and is reported as ILBO0003.
				ISessionManager oSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext =  oSessionMgr.GetContextObject();
				m_contxtreportid .AddView("txtreportid",  false  ,"char","","");
				m_contxtreportparamvalue .AddView("txtreportparamvalue",  false  ,"char","","");
				m_contxtreportpath .AddView("txtreportpath",  false  ,"char","","");
				m_concmbcurrency.AddView("cmbcurrency",  true  ,"char","","");
				m_concmbdrcrnotetype.AddView("cmbdrcrnotetype",  true  ,"char","","");
				m_concmbfb.AddView("cmbfb",  true  ,"char","","");
				m_concmbgenerationtype.AddView("cmbgenerationtype",  true  ,"char","","");
				m_concmbnotetypeenn.AddView("cmbnotetypeenn",  true  ,"char","","");
				m_concmbstatus.AddView("cmbstatus",  true  ,"char","","");
				m_conhdndocumenttype.AddView("hdndocumenttype",  true  ,"char","","");
				m_conhdnguid.AddView("hdnguid",  true  ,"char","","");
				m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol",  true  ,"char","","");
				m_conhdnhidden_control1.AddView("hdnhidden_control1",  true  ,"char","","");
				m_conhdnhidden_control2.AddView("hdnhidden_control2",  true  ,"char","","");
				m_conhdnhidden3.AddView("hdnhidden3",  true  ,"char","","");
				m_conhdnhidden4.AddView("hdnhidden4",  true  ,"char","","");
				// The OU instance and timestamp hidden fields are the only integer views on the
				// screen.
				m_conhdnouinstid.AddView("hdnouinstid",  true  ,"integer","","");
				m_conhdntimestamp.AddView("hdntimestamp",  true  ,"integer","","");
				m_conitk_date_01.AddView("itk_date_01",  true  ,"date","","");
				m_conitk_date_02.AddView("itk_date_02",  true  ,"date","","");
				// The two datetime extension fields use the "date-time" type, the other date
				// fields plain "date".
				m_conitk_datetime_01.AddView("itk_datetime_01",  true  ,"date-time","","");
				m_conitk_datetime_02.AddView("itk_datetime_02",  true  ,"date-time","","");
				m_conitk_longtext_01.AddView("itk_longtext_01",  true  ,"char","","");
				// Each numeric extension view takes its precision from a context value;
				// itk_numeric_01 uses SCT_ITKPR_1_PRECISION, matching the precision key "ITKPR_1"
				// on its service binding.
				m_conitk_numeric_01.AddView("itk_numeric_01",  true  ,"numeric","",(string)oContext.GetContextValue("SCT_ITKPR_1_PRECISION"));
				m_conitk_numeric_02.AddView("itk_numeric_02",  true  ,"numeric","",(string)oContext.GetContextValue("SCT_ITKPR_2_PRECISION"));
				m_conitk_numeric_03.AddView("itk_numeric_03",  true  ,"numeric","",(string)oContext.GetContextValue("SCT_ITKPR_3_PRECISION"));
				m_conitk_numeric_04.AddView("itk_numeric_04",  true  ,"numeric","",(string)oContext.GetContextValue("SCT_ITKPR_4_PRECISION"));
				m_conitk_select_link.AddView("itk_select_link",  true  ,"char","","");
				// Second view on the same combo. GetScreenData fills itk_select_link_hv with
				// dynamic link task keys and itk_select_link with their descriptions at the same
				// index, and the tskstdlink task reads the chosen key back from
				// itk_select_link_hv.
				m_conitk_select_link.AddView("itk_select_link_hv",  false  ,"char","","");
				m_conitk_text_01.AddView("itk_text_01",  true  ,"char","","");
				m_conitk_text_02.AddView("itk_text_02",  true  ,"char","","");
				m_conitk_text_03.AddView("itk_text_03",  true  ,"char","","");
				m_conitk_text_04.AddView("itk_text_04",  true  ,"char","","");
				m_conitk_text_05.AddView("itk_text_05",  true  ,"char","","");
				// Grid columns are named by number. Columns 1, 3, 4, 5, 6, 8 and 9 are display
				// only and 10 to 15 are edit boxes; no view is declared for column 2 or 7, nor for
				// modeflag, which the retrieval service also binds.
				m_conmlmlsearchresults.AddView("1",  true  ,"char","","");
				// Page row count 15 and visible row count 5, set right after the first column is
				// declared.
				m_conmlmlsearchresults.SetPageRowCount(15);
				m_conmlmlsearchresults.SetVisibleRowCount(5);
				m_conmlmlsearchresults.SetColumnProperties("1","displayonly","");
				m_conmlmlsearchresults.AddView("10",  true  ,"char","","");
				m_conmlmlsearchresults.SetColumnProperties("10","editbox","");
				m_conmlmlsearchresults.AddView("11",  true  ,"char","","");
				m_conmlmlsearchresults.SetColumnProperties("11","editbox","");
				m_conmlmlsearchresults.AddView("12",  true  ,"char","","");
				m_conmlmlsearchresults.SetColumnProperties("12","editbox","");
				// Column 13 is the grid's date extension and columns 10 to 12 its text extensions;
				// the default launch content in GetScreenData hides columns 10 to 15.
				m_conmlmlsearchresults.AddView("13",  true  ,"date","","");
				m_conmlmlsearchresults.SetColumnProperties("13","editbox","");
				// Columns 14 and 15 take the grid precisions G1 and G2, matching the ITKPR_G1 and
				// ITKPR_G2 keys on their service bindings; column 5 and the two amount fields use
				// SCT_PAMT_PRECISION, matching PAMT.
				m_conmlmlsearchresults.AddView("14",  true  ,"numeric","",(string)oContext.GetContextValue("SCT_ITKPR_G1_PRECISION"));
				m_conmlmlsearchresults.SetColumnProperties("14","editbox","");
				m_conmlmlsearchresults.AddView("15",  true  ,"numeric","",(string)oContext.GetContextValue("SCT_ITKPR_G2_PRECISION"));
				m_conmlmlsearchresults.SetColumnProperties("15","editbox","");
				m_conmlmlsearchresults.AddView("3",  true  ,"char","","");
				m_conmlmlsearchresults.SetColumnProperties("3","displayonly","");
				m_conmlmlsearchresults.AddView("4",  true  ,"date","","");
				m_conmlmlsearchresults.SetColumnProperties("4","displayonly","");
				m_conmlmlsearchresults.AddView("5",  true  ,"numeric","",(string)oContext.GetContextValue("SCT_PAMT_PRECISION"));
				m_conmlmlsearchresults.SetColumnProperties("5","displayonly","");
				m_conmlmlsearchresults.AddView("6",  true  ,"char","","");
				m_conmlmlsearchresults.SetColumnProperties("6","displayonly","");
				m_conmlmlsearchresults.AddView("8",  true  ,"char","","");
				m_conmlmlsearchresults.SetColumnProperties("8","displayonly","");
				m_conmlmlsearchresults.AddView("9",  true  ,"char","","");
				m_conmlmlsearchresults.SetColumnProperties("9","displayonly","");
				// Amount range fields share the payment amount precision with grid column 5.
				m_contxtdocumentamountto.AddView("txtdocumentamountto",  true  ,"numeric","",(string)oContext.GetContextValue("SCT_PAMT_PRECISION"));
				m_contxtnoteamountfrom.AddView("txtnoteamountfrom",  true  ,"numeric","",(string)oContext.GetContextValue("SCT_PAMT_PRECISION"));
				m_contxtnotedatefrom.AddView("txtnotedatefrom",  true  ,"date","","");
				m_contxtnotedateto.AddView("txtnotedateto",  true  ,"date","","");
				m_contxtnotenumber.AddView("txtnotenumber",  true  ,"char","","");
				m_contxtnotenumberfrom.AddView("txtnotenumberfrom",  true  ,"char","","");
				m_contxtnotenumberto.AddView("txtnotenumberto",  true  ,"char","","");
				m_contxtuseridentity.AddView("txtuseridentity",  true  ,"char","","");
				// The parent/launch context views are declared last among this screen's own views,
				// with the flag false.
				m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou",  false  ,"char","","");
				m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou",  false  ,"char","","");
				m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component",  false  ,"char","","");
			// Base views are added after the screen's own and before the plfrt view.
			if(base.iEDKEIExists)
			{
			base.AddViewInfo();
			}
				plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish", false, "char", "", "");
				if(bActEx)
				{
					
						// Both end hooks get the session manager and context by reference, after
						// every view exists.
						objActEx.AddViewInfo_After_Context(  ref htContextItems,  ref oSessionMgr,  ref oContext);
				}
				if(bActEx)
				{
					objActEx.AddViewInfo_End( ref htContextItems,  ref oSessionMgr,  ref oContext);
				}
			}
			catch(System.Exception e)
			{
				// This catch logs under ILBO0003 and rethrows without calling a callout error
				// hook.
				FillMessageObject("velleno_u_cdcnsrev : AddViewInfo()","ILBO0003",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}

		/// <summary>
		/// Maps a control id to its control ignoring case: "TXTNOTENUMBER" and "txtnotenumber" both
		/// return m_contxtnotenumber. Ids not listed go to the base class when iEDKEIExists is set;
		/// otherwise "Invalid ControlID" is thrown, logged under ILBO0004 with the id, and
		/// rethrown.
		/// </summary>
		public override IControl GetControl(string sControlID)
		{
			if(bActEx)
			{
				
					// The callout receives the id by reference before the lookup, so it can
					// redirect it to another control.
					objActEx.GetControl_Start(ref htContextItems, ref sControlID);
			}
			try
			{
				switch(sControlID.ToLower())
				{
					// Lookup uses view names, so the report controls answer to "txtreportid" and
					// the like here though their identity is "reportid".
					case "txtreportid":
						return m_contxtreportid;
					case "txtreportparamvalue":
						return m_contxtreportparamvalue;
					case "txtreportpath":
						return m_contxtreportpath;
					case "cmbcurrency":
						return m_concmbcurrency;
					case "cmbdrcrnotetype":
						return m_concmbdrcrnotetype;
					case "cmbfb":
						return m_concmbfb;
					case "cmbgenerationtype":
						return m_concmbgenerationtype;
					case "cmbnotetypeenn":
						return m_concmbnotetypeenn;
					case "cmbstatus":
						return m_concmbstatus;
					case "hdndocumenttype":
						return m_conhdndocumenttype;
					case "hdnguid":
						return m_conhdnguid;
					case "hdnhdnrt_stcontrol":
						return m_conhdnhdnrt_stcontrol;
					case "hdnhidden_control1":
						return m_conhdnhidden_control1;
					case "hdnhidden_control2":
						return m_conhdnhidden_control2;
					case "hdnhidden3":
						return m_conhdnhidden3;
					case "hdnhidden4":
						return m_conhdnhidden4;
					case "hdnouinstid":
						return m_conhdnouinstid;
					case "hdntimestamp":
						return m_conhdntimestamp;
					case "itk_date_01":
						return m_conitk_date_01;
					case "itk_date_02":
						return m_conitk_date_02;
					case "itk_datetime_01":
						return m_conitk_datetime_01;
					case "itk_datetime_02":
						return m_conitk_datetime_02;
					case "itk_longtext_01":
						return m_conitk_longtext_01;
					case "itk_numeric_01":
						return m_conitk_numeric_01;
					case "itk_numeric_02":
						return m_conitk_numeric_02;
					case "itk_numeric_03":
						return m_conitk_numeric_03;
					case "itk_numeric_04":
						return m_conitk_numeric_04;
					case "itk_select_link":
						return m_conitk_select_link;
					case "itk_text_01":
						return m_conitk_text_01;
					case "itk_text_02":
						return m_conitk_text_02;
					case "itk_text_03":
						return m_conitk_text_03;
					case "itk_text_04":
						return m_conitk_text_04;
					case "itk_text_05":
						return m_conitk_text_05;
					case "mlmlsearchresults":
						return m_conmlmlsearchresults;
					case "txtdocumentamountto":
						return m_contxtdocumentamountto;
					case "txtnoteamountfrom":
						return m_contxtnoteamountfrom;
					case "txtnotedatefrom":
						return m_contxtnotedatefrom;
					case "txtnotedateto":
						return m_contxtnotedateto;
					case "txtnotenumber":
						return m_contxtnotenumber;
					case "txtnotenumberfrom":
						return m_contxtnotenumberfrom;
					case "txtnotenumberto":
						return m_contxtnotenumberto;
					case "txtuseridentity":
						return m_contxtuseridentity;
					case "plfrt_glv_ctrlpublish":
						return plfrt_glv_ctrlpublish;
					// The rvwrt controls are reachable by id here even though they carry no
					// identity.
					case "rvwrt_cctxt_component":
						return m_conrvwrt_cctxt_component;
					case "rvwrt_cctxt_ou":
						return m_conrvwrt_cctxt_ou;
					case "rvwrt_lctxt_ou":
						return m_conrvwrt_lctxt_ou;
				default:
				if(base.iEDKEIExists)
				{
				return base.GetControl(sControlID);
				}
				break;
				}
				// Reached only when the default branch found no base class to ask.
				throw new System.Exception("Invalid ControlID");
			}
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.GetControl_ErrHdlr( ref htContextItems,  ref sControlID,  ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}

		/// <summary>
		/// Resolves a linked data item by priority: control extensions when bCE is set, then
		/// dynamic links when bLink is set, then the base class, else an empty string. The first
		/// enabled source answers alone; with bCE true a dynamic link item is never looked up here.
		/// </summary>
		public override string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
				// The start hook runs inside the try, so its failures are logged as ILBO0005 too,
				// and it can rewrite the link id, item name and instance by reference.
				if(bActEx)
				{
					
						objActEx.GetDataItem_Start( ref sLinkID,  ref sDataItemName,  ref nInstance,  ref htContextItems);
				}
				if(bCE)
				{
					//Checking whether the Call is for Control Extensions or not
					return oCE.GetCEDataItem(this, "norbetix", "velleno_u_cdcnsrev", sLinkID, sDataItemName, nInstance);
				}
				if(bLink)
				{
					return oDlink.GetDynamicLinkDataItem(this, "norbetix", "velleno_u_cdcnsrev", sLinkID, sDataItemName, nInstance);
				}
				if(base.iEDKEIExists)
				{
					return base.GetDataItem(sLinkID, sDataItemName, nInstance);
				}
				// With no extension, link or base source the item reads as empty rather than
				// failing.
				return string.Empty;
			}
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.GetDataItem_ErrHdlr( ref sLinkID,  ref sDataItemName,  ref nInstance,  ref htContextItems,  ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance+ ")","ILBO0005",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}

		/// <summary>
		/// Same priority as GetDataItem; with no source enabled the instance count is 0.
		/// </summary>
		public override long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
				if(bActEx)
				{
					
						objActEx.GetDataItemInstances_Start( ref sLinkID,  ref sDataItemName,  ref htContextItems);
				}
				if(bCE)
				{
					//Checking whether the Call is for Control Extensions or not
					return oCE.GetCEDataItemIntstances(this, "norbetix", "velleno_u_cdcnsrev", sLinkID, sDataItemName);
				}
				if(bLink)
				{
					return oDlink.GetDynamicLinkDataItemIntstances(this, "norbetix", "velleno_u_cdcnsrev", sLinkID, sDataItemName);
				}
				if(base.iEDKEIExists)
				{
					return base.GetDataItemInstances(sLinkID, sDataItemName);
				}
				return 0;
			}
			catch(System.Exception e)
			{
				// No callout error hook on this path; the failure is logged as ILBO0006 with both
				// names and rethrown.
				FillMessageObject("velleno_u_cdcnsrev : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName+ "\")","ILBO0006",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}

		/// <summary>
		/// Unlike the getters, a write goes to every enabled target in turn: base class first, then
		/// control extensions, then dynamic links, so one value can land in all three.
		/// </summary>
		public override void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
				if(bActEx)
				{
					
						objActEx.SetDataItem_Start( ref sLinkID,  ref sDataItemName,  ref nInstance,  ref sValue,  ref htContextItems);
				}
				if(base.iEDKEIExists)
				{
					base.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
				}
				if(bCE)
				{
					//Checking whether the Call is for Control Extensions or not
					oCE.SetCEDataItem(this, "norbetix", "velleno_u_cdcnsrev", sLinkID, sDataItemName, nInstance, sValue);
				}
				if(bLink)
				{
					oDlink.SetDynamicLinkDataItem(this, "norbetix", "velleno_u_cdcnsrev", sLinkID, sDataItemName, nInstance, sValue);
				}
			}
			catch(System.Exception e)
			{
				// The logged text includes the value being written as it was passed.
				FillMessageObject("velleno_u_cdcnsrev : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance+ ", sValue = \"" + sValue + "\")","ILBO0007",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}

		/// <summary>
		/// Notifies the callout, then returns the base class variable when iEDKEIExists is set,
		/// otherwise null; this screen defines no variables of its own.
		/// </summary>
		public override IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				if(bActEx)
				{
					objActEx.GetVariable( ref sVariable,  ref htContextItems);
				}
				if(base.iEDKEIExists)
				{
				return base.GetVariable(sVariable);
				}
				return null;
			}
			catch(System.Exception e)
			{
				FillMessageObject("velleno_u_cdcnsrev : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}

		/// <summary>
		/// Runs a task synchronously by event name. Link tasks subscribe a link in the data broker,
		/// export control or grid values to it and launch the target screen, returning true with
		/// its URL in sTargetURL. Only "cdcmaincrcdcnretr" falls through the switch to run the
		/// retrieval service, whose result is returned. Any exception is logged under ILBO0009 and
		/// turns into false rather than a throw.
		/// </summary>
		public override bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			// Assigned first so the out parameter has a value on every path, including the catch.
			sTargetURL = string.Empty;
			string sReportId = string.Empty;
			string sReportParam = string.Empty;
			string sReportPath = string.Empty;
			try
			{
				if(bActEx)
				{
					
						objActEx.PerformTask_Start( sControlID,  sEventName,  sEventDetails,  ref sTargetURL,  ref htContextItems);
				}
				// The extension link id and dynamic event name are blanked on every task so values
				// from an earlier request do not carry over; tskstdlink sets the event name again
				// below.
				if(bCE)
				{
					//Control Extension call
					SetContextValue("ICT_CONTROLEXT_LINKID","");
				}
				if (bLink)
				{
					//Dynamic Link Call
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}
				long iCnt = 0;
				bool bSessionVariable = false;
				ISessionManager oSessionMgr =  (ISessionManager)HttpContext.Current.Session["SessionManager"];
				// Broker, launcher, message object and context are fetched once and passed to the
				// callout end hooks by reference.
				IDataBroker oDataBroker = oSessionMgr.GetDataBroker();
				IScreenObjectLauncher oSOL = oSessionMgr.GetScreenObjectLauncher();
				IMessage oMsgObj = oSessionMgr.GetMessageObject();
				IReportManager _oRptManager = (IReportManager)oSessionMgr.GetContextObject();
				IContext oContext = oSessionMgr.GetContextObject();
				// Matched case-sensitively, unlike GetControl, so event names must arrive exactly
				// as listed.
				switch(sEventName)
				{
					case "tskstdezreport":
						
						
						 // Marks the task as a link; GetScreenData later compares this context
						 // value with "HELP".
						 oContext.SetContextValue ( "SCT_LASTTASK_TYPE" , "LINK") ; 
						//Subscribing the required Link
						iCnt = oDataBroker.SubscribeLink("norbetix", "velleno_u_cdcnsrev", "ezreports", "ezreports", "12429");
				
						// SubscribeLink above returned a handle in iCnt that each SubscribeData
						// below uses. PopulateReportParameter fills the three report strings from
						// the event details; they are copied into the report controls so the
						// broker can export them from there.
						oReportCtrl.PopulateReportParameter (this, "NCDCN", "norbetix", "velleno_u_cdcnsrev", sEventDetails, ref sReportId, ref sReportParam, ref sReportPath);
	        
						m_contxtreportid.SetControlValue("txtreportid", sReportId);
						m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sReportParam);
						m_contxtreportpath.SetControlValue("txtreportpath", sReportPath);

						//Subscribing the required export attributes
				
						//Control Exports
						
						oDataBroker.SubscribeData(iCnt, "reportid", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","txtreportid", "txtreportid");
						// Each export maps a data item of the report screen to a control and view
						// of this screen with INPUT flow, e.g. reportparamvalue from
						// txtreportparamvalue.
						oDataBroker.SubscribeData(iCnt, "reportparamvalue", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","txtreportparamvalue", "txtreportparamvalue");
						oDataBroker.SubscribeData(iCnt, "reportpath", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","txtreportpath", "txtreportpath");
				
						// The launcher returns the report screen's URL, which leaves through
						// sTargetURL.
						sTargetURL = oSOL.LaunchScreenObject("ezreports", "ezreports", "norbetix", "velleno_u_cdcnsrev", sControlID);
						//Returning to either Client side or Server for Post Processing
						return true;
					// The retrieval task: break leaves the switch and continues to the service
					// call after it.
					case "cdcmaincrcdcnretr":
						break;
					case "cdcmaincrcdcnrvlk":
						
						
						
						 // Opens the linked screen with header values. Each export maps a target
						 // data item to a control of this screen, e.g. documentno from
						 // txtnotenumber and doctype from cmbnotetypeenn.
						 oContext.SetContextValue ( "SCT_LASTTASK_TYPE" , "LINK") ; 
						//Subscribing the required Link
						iCnt = oDataBroker.SubscribeLink("norbetix", "velleno_u_cdcnsrev", "norbetix", "velleno_u_cdcnrev", "335060");
				
						//Subscribing the required export attributes
						//Control Exports
						
						oDataBroker.SubscribeData(iCnt, "doctype", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","cmbnotetypeenn", "cmbnotetypeenn");
						oDataBroker.SubscribeData(iCnt, "documentno", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","txtnotenumber", "txtnotenumber");
						// The finance book goes out from hdnhidden3 and the scheme code two lines
						// below from hdnhidden4.
						oDataBroker.SubscribeData(iCnt, "financebook", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnhidden3", "hdnhidden3");
						oDataBroker.SubscribeData(iCnt, "guid", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnguid", "hdnguid");
						oDataBroker.SubscribeData(iCnt, "hidden_control1", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnhidden_control1", "hdnhidden_control1");
						oDataBroker.SubscribeData(iCnt, "hidden_control2", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnhidden_control2", "hdnhidden_control2");
						oDataBroker.SubscribeData(iCnt, "ouinstid", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnouinstid", "hdnouinstid");
						oDataBroker.SubscribeData(iCnt, "schemecode", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnhidden4", "hdnhidden4");
						oDataBroker.SubscribeData(iCnt, "timestamp", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdntimestamp", "hdntimestamp");
				
						// Target and source screen codes are passed with the clicked control id;
						// the resulting URL is returned through sTargetURL.
						sTargetURL = oSOL.LaunchScreenObject("norbetix", "velleno_u_cdcnrev", "norbetix", "velleno_u_cdcnsrev", sControlID);
						//Returning to either Client side or Server for Post Processing
						return true;
					// Same target screen and link id as the task above, but the note type, number
					// and finance book come from grid columns 1, 3 and 8 instead of header
					// controls, while the remaining items still come from hidden header controls.
					case "cdcmaincrnotenelk":
						
						
						 oContext.SetContextValue ( "SCT_LASTTASK_TYPE" , "LINK") ; 
						//Subscribing the required Link
						iCnt = oDataBroker.SubscribeLink("norbetix", "velleno_u_cdcnsrev", "norbetix", "velleno_u_cdcnrev", "335060");
				
						//Subscribing the required export attributes
						//Multiline Exports
						
						oDataBroker.SubscribeData(iCnt, "doctype", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","mlmlsearchresults", "1");
						oDataBroker.SubscribeData(iCnt, "documentno", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","mlmlsearchresults", "3");
						oDataBroker.SubscribeData(iCnt, "financebook", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","mlmlsearchresults", "8");
						//Control Exports
						
						oDataBroker.SubscribeData(iCnt, "guid", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnguid", "hdnguid");
						oDataBroker.SubscribeData(iCnt, "hidden_control1", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnhidden_control1", "hdnhidden_control1");
						oDataBroker.SubscribeData(iCnt, "hidden_control2", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnhidden_control2", "hdnhidden_control2");
						oDataBroker.SubscribeData(iCnt, "ouinstid", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnouinstid", "hdnouinstid");
						oDataBroker.SubscribeData(iCnt, "schemecode", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnhidden3", "hdnhidden3");
						oDataBroker.SubscribeData(iCnt, "timestamp", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdntimestamp", "hdntimestamp");
				
						sTargetURL = oSOL.LaunchScreenObject("norbetix", "velleno_u_cdcnrev", "norbetix", "velleno_u_cdcnsrev", sControlID);
						//Returning to either Client side or Server for Post Processing
						return true;
					// With control extensions on, their task result is returned directly and the
					// callout end hook is skipped; otherwise only the end hook runs and true is
					// returned with an empty URL unless the hook sets one.
					case "tskstdclink":
						//If KE is present then Control Link Call
						sTargetURL = string.Empty;
						if (bCE)
						{
							return oCE.ExecuteCETask(this, "norbetix", "velleno_u_cdcnsrev", sControlID, sEventDetails, ref sTargetURL);
						}
						if(bActEx)
						{
							objActEx.PerformTask_End(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref oContext, ref oSessionMgr, ref oMsgObj, ref oSOL, ref oDataBroker, ref bSessionVariable);
						}
						return true;
					// Reads the chosen task key from itk_select_link_hv, stores it as
					// ICT_DYNAMIC_EVENTNAME and runs that dynamic link task; without dynamic links
					// only the callout end hook runs.
					case "tskstdlink":
						//If KE is present then Dynamic Task
						sTargetURL = string.Empty;
						if (bLink)
						{
							SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							return oDlink.ExecuteDynamicLinkTask("norbetix", "velleno_u_cdcnsrev", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref sTargetURL);
						}
						if(bActEx)
						{
							objActEx.PerformTask_End(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref oContext, ref oSessionMgr, ref oMsgObj, ref oSOL, ref oDataBroker, ref bSessionVariable);
						}
						return true;
				// Unknown events go to the base class when present; otherwise the callout end hook
				// runs and true is returned, so an unknown event is not an error.
				default:
				if(base.iEDKEIExists)
				{
				return base.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL);
				}
				if(bActEx)
				{
					objActEx.PerformTask_End(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref oContext, ref oSessionMgr, ref oMsgObj, ref oSOL, ref oDataBroker, ref bSessionVariable);
				}
				return true;
				}

				// Reached only by the retrieval task; the task type becomes TRANS before the hooks
				// and the service run.
				oContext.SetContextValue ( "SCT_LASTTASK_TYPE" , "TRANS") ; 
				if(bActEx)
				{
					
						objActEx.PerformTask_After_Context(  sControlID,  sEventName,  sEventDetails,  ref sTargetURL,  ref htContextItems,  ref oContext,  ref oSessionMgr,  ref oMsgObj,  ref oSOL,  ref oDataBroker );
				}
				if(bActEx)
				{
					
						objActEx.PerformTask_Before_ExecuteService(  sControlID,  sEventName,  sEventDetails,  ref sTargetURL,  ref htContextItems,  ref oContext,  ref oSessionMgr,  ref oMsgObj,  ref oSOL,  ref oDataBroker );
				}
				// Runs the retrieval service through ExecuteService below; the after-service hook
				// receives the result by reference and can change what is returned.
				bSessionVariable = this.ExecuteService("cdcrvdrcrsrcdcnre");
				if(bActEx)
				{
					
						objActEx.PerformTask_After_ExecuteService(  sControlID,  sEventName,  sEventDetails,  ref sTargetURL,  ref htContextItems,  ref oContext,  ref oSessionMgr,  ref oMsgObj,  ref oSOL,  ref oDataBroker,  ref bSessionVariable);
				}
				if(!bSessionVariable)
				{
					return false;
				}
				return true;
			}
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.PerformTask_ErrHdlr( sControlID,  sEventName,  sEventDetails,  ref sTargetURL,  ref htContextItems, ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : PerformTask(sControlID = \""+sControlID+"\",  sEventName = \""+sEventName+"\", sEventDetails = \""+sEventDetails+"\")","ILBO0009",e.Message);
				// Returns false instead of rethrowing, so callers see a failed task and the
				// message object holds the details.
				return false;
			}
		}

		/// <summary>
		/// Asynchronous form of PerformTask, keyed on reqState.TaskName. Link tasks record the
		/// traversal and start the screen launch, the two standard link tasks complete at once and
		/// do their work in EndPerformTask, and the retrieval task sets the service name and TASK
		/// scope and starts the service. Every case here needs a matching case in EndPerformTask.
		/// </summary>
		public override IAsyncResult BeginPerformTask(AsyncCallback cb , VWRequestState reqState)
		{ 
			string sReportId = string.Empty;
			string sReportParam = string.Empty;
			string sReportPath = string.Empty;
			try
			{
				if(bActEx)
				{
					
						// Start hook sees the callback and request state before any context value
						// is cleared.
						objActEx.BeginPerformTask_Start(cb, reqState, ref htContextItems);
				}
				if(bCE)
				{
					//Control Extension call
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
				}
				if (bLink)
				{
					//Dynamic Link Call
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}
				long iCnt = 0;
				ISessionManager oSessionMgr =  (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker oDataBroker = oSessionMgr.GetDataBroker();
				IScreenObjectLauncher oSOL = oSessionMgr.GetScreenObjectLauncher();
				IMessage oMsgObj = oSessionMgr.GetMessageObject();
				IReportManager _oRptManager = (IReportManager)oSessionMgr.GetContextObject();
				IContext oContext = oSessionMgr.GetContextObject();
				// Keyed on the task name carried in the request state, not on an event argument.
				switch(reqState.TaskName)
				{
					// Same exports as the synchronous report task; SetTraversal records target and
					// source screen for BeginLaunchScreenObject in place of the launcher's direct
					// call.
					case "tskstdezreport":
						 oContext.SetContextValue ( "SCT_LASTTASK_TYPE" , "LINK") ; 

						//Subscribing the required Link
						iCnt = oDataBroker.SubscribeLink("norbetix", "velleno_u_cdcnsrev", "ezreports", "ezreports", "12429");

						oReportCtrl.PopulateReportParameter (this,"NCDCN", "norbetix", "velleno_u_cdcnsrev", reqState.EventDetails, ref sReportId, ref sReportParam, ref sReportPath);
	        
						//Initializing Report Parameters in Controls
						m_contxtreportid.SetControlValue("txtreportid", sReportId);
						m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sReportParam);
						m_contxtreportpath.SetControlValue("txtreportpath", sReportPath);

						//Subscribing the required export attributes
						//Control Exports
						
						oDataBroker.SubscribeData(iCnt, "reportid", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","txtreportid", "txtreportid");
						oDataBroker.SubscribeData(iCnt, "reportparamvalue", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","txtreportparamvalue", "txtreportparamvalue");
						oDataBroker.SubscribeData(iCnt, "reportpath", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","txtreportpath", "txtreportpath");

						reqState.SetTraversal("ezreports", "ezreports", "norbetix", "velleno_u_cdcnsrev");
						return oSOL.BeginLaunchScreenObject(cb, reqState);
					case "cdcmaincrcdcnretr":
						break;
					// Same header exports as the synchronous version; only the launch is split
					// into begin and end.
					case "cdcmaincrcdcnrvlk":
						 oContext.SetContextValue ( "SCT_LASTTASK_TYPE" , "LINK") ; 

						//Subscribing the required Link
						iCnt = oDataBroker.SubscribeLink("norbetix", "velleno_u_cdcnsrev", "norbetix", "velleno_u_cdcnrev", "335060");

						//Subscribing the required export attributes
						//Control Exports
						
						oDataBroker.SubscribeData(iCnt, "doctype", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","cmbnotetypeenn", "cmbnotetypeenn");
						oDataBroker.SubscribeData(iCnt, "documentno", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","txtnotenumber", "txtnotenumber");
						oDataBroker.SubscribeData(iCnt, "financebook", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnhidden3", "hdnhidden3");
						oDataBroker.SubscribeData(iCnt, "guid", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnguid", "hdnguid");
						oDataBroker.SubscribeData(iCnt, "hidden_control1", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnhidden_control1", "hdnhidden_control1");
						oDataBroker.SubscribeData(iCnt, "hidden_control2", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnhidden_control2", "hdnhidden_control2");
						oDataBroker.SubscribeData(iCnt, "ouinstid", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnouinstid", "hdnouinstid");
						oDataBroker.SubscribeData(iCnt, "schemecode", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnhidden4", "hdnhidden4");
						oDataBroker.SubscribeData(iCnt, "timestamp", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdntimestamp", "hdntimestamp");
						reqState.SetTraversal("norbetix", "velleno_u_cdcnrev", "norbetix", "velleno_u_cdcnsrev");
						return oSOL.BeginLaunchScreenObject(cb, reqState);
					// Same grid and header exports as the synchronous version.
					case "cdcmaincrnotenelk":
						 oContext.SetContextValue ( "SCT_LASTTASK_TYPE" , "LINK") ; 

						//Subscribing the required Link
						iCnt = oDataBroker.SubscribeLink("norbetix", "velleno_u_cdcnsrev", "norbetix", "velleno_u_cdcnrev", "335060");

						//Subscribing the required export attributes
						//Multiline Exports
						
						oDataBroker.SubscribeData(iCnt, "doctype", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","mlmlsearchresults", "1");
						oDataBroker.SubscribeData(iCnt, "documentno", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","mlmlsearchresults", "3");
						oDataBroker.SubscribeData(iCnt, "financebook", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","mlmlsearchresults", "8");
						//Control Exports
						
						oDataBroker.SubscribeData(iCnt, "guid", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnguid", "hdnguid");
						oDataBroker.SubscribeData(iCnt, "hidden_control1", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnhidden_control1", "hdnhidden_control1");
						oDataBroker.SubscribeData(iCnt, "hidden_control2", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnhidden_control2", "hdnhidden_control2");
						oDataBroker.SubscribeData(iCnt, "ouinstid", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnouinstid", "hdnouinstid");
						oDataBroker.SubscribeData(iCnt, "schemecode", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdnhidden3", "hdnhidden3");
						oDataBroker.SubscribeData(iCnt, "timestamp", FlowAttribute.INPUT, false, "velleno_u_cdcnsrev","hdntimestamp", "hdntimestamp");
						reqState.SetTraversal("norbetix", "velleno_u_cdcnrev", "norbetix", "velleno_u_cdcnsrev");
						return oSOL.BeginLaunchScreenObject(cb, reqState);
					// Completes immediately with an empty response; the extension task itself runs
					// in EndPerformTask.
					case "tskstdclink":
						//If KE is present then Control Link Call
						return oSessionMgr.SetAsyncCompleted (new VWResponseState ());
					// Completes immediately; the dynamic link task runs in EndPerformTask using
					// the selected key.
					case "tskstdlink":
						//If KE is present then Dynamic Task Call
						return oSessionMgr.SetAsyncCompleted (new VWResponseState ());
				default:
				if(base.iEDKEIExists)
				{
				return base.BeginPerformTask(cb, reqState);
				}
				// With no base class an unknown task completes with a null response state.
				return oSessionMgr.SetAsyncCompleted ((VWResponseState)null);
				}

				 oContext.SetContextValue ( "SCT_LASTTASK_TYPE" , "TRANS") ; 
				if(bActEx)
				{
					
						objActEx.BeginPerformTask_After_Context(  cb,  reqState,  ref htContextItems,  ref oContext,  ref oSessionMgr,  ref oMsgObj,  ref oSOL,  ref oDataBroker );
				}
				if(bActEx)
				{
					
						objActEx.BeginPerformTask_Before_ExecuteService(  cb,  reqState,  ref htContextItems,  ref oContext,  ref oSessionMgr,  ref oMsgObj,  ref oSOL,  ref oDataBroker );
				}
				// TASK scope here, while the pre-process services use SEGMENT scope.
				reqState.ServiceName = "cdcrvdrcrsrcdcnre";
				reqState.TransactionScope = VWTransScope.TASK;
				return this.BeginExecuteService(cb , reqState);
			}
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.BeginPerformTask_ErrHdlr( cb,  reqState,  ref htContextItems,  ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : BeginPerformTask(sControlID = \""+reqState.Control+"\",  sEventName = \""+reqState.EventName+"\", sEventDetails = \""+reqState.EventDetails+"\")","ILBO0009",e.Message);
				// Unlike PerformTask, the asynchronous start rethrows after logging under
				// ILBO0009.
				throw e;
			}
		}

		/// <summary>
		/// Finishes what BeginPerformTask started, keyed on the same task name from the request
		/// state. Link tasks end the launch, the standard link tasks now run the extension or
		/// dynamic link task and put its URL in the response state, and the retrieval task ends the
		/// service and returns its result. Exceptions are logged under ILBO0009 and return false.
		/// </summary>
		public override bool EndPerformTask(IAsyncResult ar)
		{			
			// Both casts run before the try: the result must come from the runtime's async
			// machinery with a VWRequestState as its state, and a failure here is not logged by
			// this method.
			VWAsyncResult vwar = (VWAsyncResult)ar;
			VWRequestState reqState = (VWRequestState)vwar.AsyncState;
			string sTargtURL = string.Empty;
			try
			{
				if(bCE)
				{
					//Control Extension call
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
				}
				if (bLink)
				{
					//Dynamic Link Call
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}
				VWResponseState vwrs;
				bool bExecService = false;
				ISessionManager oSessionMgr =  (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker oDataBroker = oSessionMgr.GetDataBroker();
				IScreenObjectLauncher oSOL = oSessionMgr.GetScreenObjectLauncher();
				IMessage oMsgObj = oSessionMgr.GetMessageObject();
				IReportManager _oRptManager = (IReportManager)oSessionMgr.GetContextObject();
				IContext oContext = oSessionMgr.GetContextObject();
				// Response state whose TargetURL the link cases fill for the caller.
				vwrs =  vwar.ResponseState;
				switch(reqState.TaskName)
				{
					case "tskstdezreport":
						sTargtURL = oSOL.EndLaunchScreenObject(ar);
						return true;
					case "cdcmaincrcdcnretr":
						break;
					case "cdcmaincrcdcnrvlk":
						// The launched screen's URL goes into the response state rather than an
						// out parameter.
						vwrs.TargetURL = oSOL.EndLaunchScreenObject(ar); 
						return true;
					case "cdcmaincrnotenelk":
						vwrs.TargetURL = oSOL.EndLaunchScreenObject(ar); 
						return true;
					case "tskstdclink":
						//If KE is present then Control Link Call
						string sTgtUrl = string.Empty;
						// The extension task runs now, not in BeginPerformTask; its URL goes into
						// the response state, and true is returned even when bCE is false.
						if (bCE)
						{
							oCE.ExecuteCETask(this, "norbetix", "velleno_u_cdcnsrev", reqState.Control , reqState.EventDetails, ref sTgtUrl);
							vwrs.TargetURL = sTgtUrl;
						}
							return true;
					case "tskstdlink":
						//If KE is present then Dynamic Task Call
						string sTargetUrl = string.Empty;
						// As in the synchronous tskstdlink, the selected key from
						// itk_select_link_hv becomes ICT_DYNAMIC_EVENTNAME before the link task
						// runs.
						if (bLink)
						{
							SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							oDlink.ExecuteDynamicLinkTask("norbetix", "velleno_u_cdcnsrev", reqState.Control, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref sTargetUrl);
							vwrs.TargetURL = sTargetUrl;
						}
							return true;
				default:
				if(base.iEDKEIExists)
				{
				return base.EndPerformTask(ar);
				}
				else
				{
					if(bActEx)
					{
						// Without a base class an unknown task still reaches the callout end hook
						// and returns true.
						objActEx.EndPerformTask_End( ar,  ref htContextItems, ref oContext,  ref oSessionMgr,  ref oMsgObj,  ref oSOL,  ref oDataBroker,ref bExecService);
					}
					return true;
				}
				}

				
				// Only the retrieval task reaches here; EndExecuteService finishes the service
				// started in BeginPerformTask and processes control state.
				bExecService = EndExecuteService(ar);
				if(bActEx)
				{
					
						objActEx.EndPerformTask_After_ExecuteService(  ar,  ref htContextItems,  ref oContext,  ref oSessionMgr,  ref oMsgObj,  ref oSOL,  ref oDataBroker,  ref bExecService);
				}
				if(!bExecService)
				{
				return false;
				}
				return true;
			}
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.EndPerformTask_ErrHdlr( ar, ref htContextItems, ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : PerformTask(sControlID = \""+reqState.Control+"\",  sEventName = \""+reqState.EventName+"\", sEventDetails = \""+reqState.EventDetails+"\")","ILBO0009",e.Message);
				return false;
			}
	
		}

		/// <summary>
		/// Applies client screen XML to the controls. For the main tab ("") the fc, ihsp and ivsp
		/// attributes of nodeScreenInfo become the focus and scroll context values, which
		/// GetScreenData writes back out. Then every child of the first child node is routed to a
		/// control by its n attribute.
		/// </summary>
		public override void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
				if(bActEx)
				{
					objActEx.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
				}
				XmlNode nodeControlInfo;
				XmlNode nodeControls;
				ISessionManager oSessMgr =  (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext =  oSessMgr.GetContextObject();
				string sCurrTask = (string) oContext.GetContextValue("SCT_CURRENT_TASK");
				// Only the tab name is lowered; control names in the n attribute below are matched
				// case-sensitively.
				string sTab = sTabName.ToLower();

				switch(sTab)
				{
					case "":
						if(bActEx)
						{
							objActEx.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
						}
						// A missing fc, ihsp or ivsp attribute makes the indexer return null and
						// .Value throw; the error is logged as ILBO0010 and rethrown.
						SetContextValue ( "ICT_FOCUSCONTROL", nodeScreenInfo.Attributes[ "fc" ].Value );
						SetContextValue ( "ICT_ILBOHSP", nodeScreenInfo.Attributes[ "ihsp" ].Value );
						SetContextValue ( "ICT_ILBOVSP", nodeScreenInfo.Attributes[ "ivsp" ].Value );
						break;
					default:
						// Other tab names are handed to the base class as they are.
						base.UpdateScreenData(sTabName, nodeScreenInfo);
						break;
				}//End of Switch of TabName
				// The control nodes are the children of the first child of nodeScreenInfo; a node
				// whose n is "cmbstatus", for example, goes to m_concmbstatus.
				nodeControls = nodeScreenInfo.ChildNodes[ 0 ];
				for( int j=0; j < nodeControls.ChildNodes.Count; j++ )
				{
					nodeControlInfo = nodeControls.ChildNodes[ j ];
					switch(nodeControlInfo.Attributes[ "n" ].Value)
					{
						case "cmbcurrency":
							m_concmbcurrency.UpdateControlData(nodeControlInfo);
							break;
						case "cmbdrcrnotetype":
							m_concmbdrcrnotetype.UpdateControlData(nodeControlInfo);
							break;
						case "cmbfb":
							m_concmbfb.UpdateControlData(nodeControlInfo);
							break;
						case "cmbgenerationtype":
							m_concmbgenerationtype.UpdateControlData(nodeControlInfo);
							break;
						case "cmbnotetypeenn":
							m_concmbnotetypeenn.UpdateControlData(nodeControlInfo);
							break;
						case "cmbstatus":
							m_concmbstatus.UpdateControlData(nodeControlInfo);
							break;
						case "hdndocumenttype":
							m_conhdndocumenttype.UpdateControlData(nodeControlInfo);
							break;
						case "hdnguid":
							m_conhdnguid.UpdateControlData(nodeControlInfo);
							break;
						case "hdnhdnrt_stcontrol":
							m_conhdnhdnrt_stcontrol.UpdateControlData(nodeControlInfo);
							break;
						case "hdnhidden_control1":
							m_conhdnhidden_control1.UpdateControlData(nodeControlInfo);
							break;
						case "hdnhidden_control2":
							m_conhdnhidden_control2.UpdateControlData(nodeControlInfo);
							break;
						case "hdnhidden3":
							m_conhdnhidden3.UpdateControlData(nodeControlInfo);
							break;
						case "hdnhidden4":
							m_conhdnhidden4.UpdateControlData(nodeControlInfo);
							break;
						case "hdnouinstid":
							m_conhdnouinstid.UpdateControlData(nodeControlInfo);
							break;
						case "hdntimestamp":
							m_conhdntimestamp.UpdateControlData(nodeControlInfo);
							break;
						case "itk_date_01":
							m_conitk_date_01.UpdateControlData(nodeControlInfo);
							break;
						case "itk_date_02":
							m_conitk_date_02.UpdateControlData(nodeControlInfo);
							break;
						case "itk_datetime_01":
							m_conitk_datetime_01.UpdateControlData(nodeControlInfo);
							break;
						case "itk_datetime_02":
							m_conitk_datetime_02.UpdateControlData(nodeControlInfo);
							break;
						case "itk_longtext_01":
							m_conitk_longtext_01.UpdateControlData(nodeControlInfo);
							break;
						case "itk_numeric_01":
							m_conitk_numeric_01.UpdateControlData(nodeControlInfo);
							break;
						case "itk_numeric_02":
							m_conitk_numeric_02.UpdateControlData(nodeControlInfo);
							break;
						case "itk_numeric_03":
							m_conitk_numeric_03.UpdateControlData(nodeControlInfo);
							break;
						case "itk_numeric_04":
							m_conitk_numeric_04.UpdateControlData(nodeControlInfo);
							break;
						case "itk_select_link":
							m_conitk_select_link.UpdateControlData(nodeControlInfo);
							break;
						case "itk_text_01":
							m_conitk_text_01.UpdateControlData(nodeControlInfo);
							break;
						case "itk_text_02":
							m_conitk_text_02.UpdateControlData(nodeControlInfo);
							break;
						case "itk_text_03":
							m_conitk_text_03.UpdateControlData(nodeControlInfo);
							break;
						case "itk_text_04":
							m_conitk_text_04.UpdateControlData(nodeControlInfo);
							break;
						case "itk_text_05":
							m_conitk_text_05.UpdateControlData(nodeControlInfo);
							break;
						case "mlmlsearchresults":
							m_conmlmlsearchresults.UpdateControlData(nodeControlInfo);
							break;
						case "txtdocumentamountto":
							m_contxtdocumentamountto.UpdateControlData(nodeControlInfo);
							break;
						case "txtnoteamountfrom":
							m_contxtnoteamountfrom.UpdateControlData(nodeControlInfo);
							break;
						case "txtnotedatefrom":
							m_contxtnotedatefrom.UpdateControlData(nodeControlInfo);
							break;
						case "txtnotedateto":
							m_contxtnotedateto.UpdateControlData(nodeControlInfo);
							break;
						case "txtnotenumber":
							m_contxtnotenumber.UpdateControlData(nodeControlInfo);
							break;
						case "txtnotenumberfrom":
							m_contxtnotenumberfrom.UpdateControlData(nodeControlInfo);
							break;
						case "txtnotenumberto":
							m_contxtnotenumberto.UpdateControlData(nodeControlInfo);
							break;
						case "txtuseridentity":
							m_contxtuseridentity.UpdateControlData(nodeControlInfo);
							break;
						case "plfrt_glv_ctrlpublish":
							plfrt_glv_ctrlpublish.UpdateControlData(nodeControlInfo);
							break;
					// Names not in this list, including the report and rvwrt controls, go to the
					// base class when present; otherwise the update fails with Invalid ControlID,
					// leaving the controls handled earlier in this loop already updated.
					default:
					if(base.iEDKEIExists)
					{
					base.UpdateControlData(nodeControlInfo);
					break;
					}
					throw new System.Exception("Invalid ControlID");
					}
				}
				if(bActEx)
				{
					// The end hook runs only after every control node was applied without error.
					objActEx.UpdateScreenData_End( ref sTabName, ref nodeScreenInfo, ref htContextItems);
				}
			}
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.UpdateScreenData_ErrHdlr( ref sTabName, ref nodeScreenInfo,  ref htContextItems, ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : UpdateScreenData(sTabName = \""+ sTabName  +"\", nodeScreenInfo =\""+ nodeScreenInfo.OuterXml  +"\")","ILBO0010",e.Message);
				throw new System.Exception (e.Message,e);
			}
		}

		/// <summary>
		/// First pre-processing step: clears control state, pulls linked data into this screen
		/// through the data broker, and ends with the base class result or true.
		/// </summary>
		public override bool PreProcess1()
		{
			try
			{
				// Control state from the previous request is cleared before new data arrives,
				// without nulling the field as Clear does.
				if(ctrlState != null)
				{
					ctrlState.Clear();
				}
				if(bActEx)
				{
					objActEx.PreProcess1_Start( ref htContextItems);
				}
			try
			{
				ISessionManager oSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker oDataBroker = oSessionMgr.GetDataBroker();
				// Transfers data for this screen in the INPUT direction; a failure here is caught
				// and ignored, so the screen still opens without linked data.
				oDataBroker.Transfer(TransferDirection.INPUT, "norbetix", "velleno_u_cdcnsrev");
			}//End of try block for OutBroker
			catch(System.Exception) {}
				if(bActEx)
				{
					objActEx.PreProcess1_End( ref htContextItems);
				}
				if(base.iEDKEIExists)
				{
					return base.PreProcess1();
				}
				return true;
			}
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.PreProcess1_ErrHdlr( ref htContextItems,  ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : PreProcess1()","ILBO0011",e.Message);
				throw new System.Exception (e.Message, e);
			}	
		}

		/// <summary>
		/// Runs the init service that fills the combo lists. When iEDKEIExists is set the base
		/// result replaces the service result rather than being combined with it.
		/// </summary>
		public override bool PreProcess2()
		{
			bool bRetVal = false;
			try
			{
				if(bActEx)
				{
					objActEx.PreProcess2_Start( ref htContextItems);
				}
				ISessionManager oSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker oDataBroker = oSessionMgr.GetDataBroker();
				// Synchronous run of the init service configured in ExecuteService below.
				bRetVal = this.ExecuteService("cdcrvdrcrsrinit");
				if(bActEx)
				{
					objActEx.PreProcess2_After_ExecuteService( ref htContextItems);
				}
				if(bActEx)
				{
					objActEx.PreProcess2_End( ref htContextItems);
				}
				if(base.iEDKEIExists)
				{
					bRetVal = base.PreProcess2();	
				}
				return bRetVal;
			}
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.PreProcess2_ErrHdlr( ref htContextItems,  ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : PreProcess2()","ILBO0012",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}

		/// <summary>
		/// Starts the init service asynchronously with SEGMENT scope; EndPreProcess2 completes it.
		/// The callout start hook runs in both halves.
		/// </summary>
		public override IAsyncResult BeginPreProcess2( AsyncCallback cb, VWRequestState reqState)
		{
			try
			{
				if(bActEx)
				{
					objActEx.PreProcess2_Start( ref htContextItems);
				}
				reqState.ServiceName = "cdcrvdrcrsrinit";
				reqState.TransactionScope = VWTransScope.SEGMENT;
				return this.BeginExecuteService(cb , reqState);
			}//End of  try before BeginExecuteService
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.PreProcess2_ErrHdlr( ref htContextItems,  ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : BeginPreProcess2()","ILBO0012",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}

		/// <summary>
		/// Completes the init service. Unlike the synchronous form, the base step runs only when
		/// the service succeeded, so a failed service returns false whatever the base would report.
		/// </summary>
		public override bool EndPreProcess2(IAsyncResult ar)
		{
			bool bRetVal = false;
			try
			{
				if(bActEx)
				{
					objActEx.PreProcess2_Start( ref htContextItems);
				}
				ISessionManager oSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker oDataBroker = oSessionMgr.GetDataBroker();
				bRetVal = EndExecuteService(ar);
				if(bActEx)
				{
					objActEx.PreProcess2_After_ExecuteService( ref htContextItems);
				}
				if(bRetVal)
				{
					if(base.iEDKEIExists)
					{
						bRetVal = base.EndPreProcess2(ar);
					}
				}
				if(bActEx)
				{
					objActEx.PreProcess2_End( ref htContextItems);
				}
				return bRetVal;				 
			}
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.PreProcess2_ErrHdlr( ref htContextItems,  ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : EndPreProcess2()","ILBO0012",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}

		/// <summary>
		/// Runs the fetch service that loads header and grid data; as in PreProcess2, the base
		/// result replaces the service result when iEDKEIExists is set.
		/// </summary>
		public override bool PreProcess3()
		{
			bool bRetVal = false;
			try
			{
				if(bActEx)
				{
					objActEx.PreProcess3_Start( ref htContextItems);
				}
				//Executing PreProcess Service
				bRetVal = this.ExecuteService("cdcrvdrcrsrfet");
				if(bActEx)
				{
					objActEx.PreProcess3_After_ExecuteService( ref htContextItems);
				}
				if(base.iEDKEIExists)
				{
					bRetVal = base.PreProcess3();	
				}
				return bRetVal;
			}
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.PreProcess3_ErrHdlr( ref htContextItems,  ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : PreProcess3()","ILBO0013",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}

		/// <summary>
		/// Starts the fetch service with SEGMENT scope; EndPreProcess3 completes it, and the start
		/// hook runs in both halves.
		/// </summary>
		public override IAsyncResult BeginPreProcess3( AsyncCallback cb, VWRequestState reqState)
		{
			try
			{
				if(bActEx)
				{
					objActEx.PreProcess3_Start( ref htContextItems);
				}
				reqState.ServiceName = "cdcrvdrcrsrfet";
				reqState.TransactionScope = VWTransScope.SEGMENT;
				return this.BeginExecuteService(cb , reqState);
			}//End of  try before BeginExecuteService
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.PreProcess3_ErrHdlr( ref htContextItems,  ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : BeginPreProcess3()","ILBO0013",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}

		/// <summary>
		/// Completes the fetch service and returns its result; this asynchronous form does not
		/// consult the base class.
		/// </summary>
		public override bool EndPreProcess3(IAsyncResult ar)
		{
			bool bRetVal = false;
			try
			{
				if(bActEx)
				{
					objActEx.PreProcess3_Start( ref htContextItems);
				}
				bRetVal = EndExecuteService(ar);
				if(bActEx)
				{
					objActEx.PreProcess3_After_ExecuteService( ref htContextItems);
				}
				return bRetVal;				 
			}
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.PreProcess3_ErrHdlr( ref htContextItems,  ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : EndPreProcess3()","ILBO0013",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}

		/// <summary>
		/// Three names are answered from hidden controls: ICT_PARENTCOMPONENT, ICT_PARENTOU and
		/// ICT_LAUNCHINGOU. Every other name is looked up in htContextItems and yields null when
		/// absent. Names are case-sensitive, so "ict_parentou" is looked up in the dictionary and
		/// not in a control.
		/// </summary>
		public override object GetContextValue(string sContextName)
		{
			try
			{
				if(bActEx)
				{
					objActEx.GetContextValue_Start( ref sContextName,  ref htContextItems);
				}
				if(sContextName =="ICT_PARENTOU" || sContextName =="ICT_PARENTCOMPONENT" || sContextName =="ICT_LAUNCHINGOU")
				{
					if( sContextName =="ICT_PARENTCOMPONENT")
					{
						return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
					}
					if(sContextName =="ICT_PARENTOU")
					{
						return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
					}
					if(sContextName =="ICT_LAUNCHINGOU")
					{
						return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
					}
						return null;
				}
				else
				{
					// Checked first so a missing name returns null instead of throwing
					// KeyNotFoundException.
					if (htContextItems.ContainsKey(sContextName))
					{
						return htContextItems[sContextName];
					}
					else
					{
						return null;
					}
				}
			}
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.GetContextValue_ErrHdlr( ref sContextName,  ref htContextItems,  ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}

		/// <summary>
		/// Mirror of GetContextValue: the three parent/launch names are written into their hidden
		/// controls as strings and the method returns early, skipping the callout end hook; any
		/// other name is stored in htContextItems, replacing an existing value. A non-string value
		/// for the three names fails the cast and is logged as ILBO0015.
		/// </summary>
		public  override void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				if(bActEx)
				{
					
						// The callout may change both name and value by reference before the
						// routing below.
						objActEx.SetContextValue_Start( ref sContextName,  ref sContextValue,  ref htContextItems);
				}
				if(sContextName !="ICT_PARENTOU" && sContextName !="ICT_PARENTCOMPONENT" && sContextName !="ICT_LAUNCHINGOU")
				{
					htContextItems[sContextName] = sContextValue;
				}
				if(sContextName =="ICT_PARENTCOMPONENT")
				{
					m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string) sContextValue);
					return;
				}
				if(sContextName =="ICT_PARENTOU")
				{
					m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string) sContextValue);
					return;
				}
				if(sContextName =="ICT_LAUNCHINGOU")
				{
					m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string) sContextValue);
					return;
				}
				if(bActEx)
				{
					objActEx.SetContextValue_End( ref sContextName,  ref sContextValue,  ref htContextItems);
				}
			}
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.SetContextValue_ErrHdlr( ref sContextName,  ref sContextValue,  ref htContextItems,  ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}

		/// <summary>
		/// Builds the screen XML under nodeScreenInfo: an ii element with tab, help and scroll
		/// attributes, optional dlink data, empty dti and ci elements, then the rendered controls
		/// for the main tab and optional extra sections. Any error outside those extra sections is
		/// logged as ILBO0016 and rethrown.
		/// </summary>
		public override void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{			
			try
			{
				if(bActEx)
				{
					objActEx.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
				}
				XmlDocument xDoc = nodeScreenInfo.OwnerDocument;
				XmlElement nodeScreen,nodeTableInfo,nodeControlInfo;
				ISessionManager oSessMgr =  (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext =  oSessMgr.GetContextObject();
				IAuthorizedActivitiesAndOULists oGlobVar =  oSessMgr.GetAuthorizedInfoObject();
				nodeScreen = xDoc.CreateElement("ii");
                nodeScreenInfo.AppendChild (nodeScreen);
                // Every render reports dst 0 and resets SCT_SETPAGE_STATUS to "0".
                nodeScreen.SetAttribute("dst","0");                                    
                oContext.SetContextValue("SCT_SETPAGE_STATUS","0");
				if(sTabName == string.Empty)
				{ 
					// The active tab comes from this screen's own context store.
					nodeScreen.SetAttribute("at", ( string )GetContextValue("ICT_ACTIVE_TAB"));
					// A screen launched from a parent after a HELP task records that type once in
					// ICT_HELPTASK_TYPE. When it reads "HELP" the screen is marked ttype HELP and
					// the last task type is cleared; otherwise both the context value and the
					// attribute become "NOTHELP".
					if(  ( string )oContext.GetContextValue("SCT_LASTTASK_TYPE")== "HELP" && GetContextValue("ICT_PARENTILBO") != null && oContext.GetContextValue("ICT_HELPTASK_TYPE") == null)
					{
						SetContextValue("ICT_HELPTASK_TYPE", oContext.GetContextValue("SCT_LASTTASK_TYPE")); 
					}
					if(( string )GetContextValue ("ICT_HELPTASK_TYPE") == "HELP")
					{
                        nodeScreen.SetAttribute("ttype",  "HELP");
						oContext.SetContextValue("SCT_LASTTASK_TYPE","");
					}
					else
					{
						SetContextValue("ICT_HELPTASK_TYPE","NOTHELP");
						nodeScreen.SetAttribute("ttype",  "NOTHELP");
					}
					//Generate Dynamic Link XML Data
					if(oDlink != null)
					{
						// Task keys and descriptions come back in a Hashtable keyed by task key,
						// fetched for the login language.
						Hashtable htTasks;
						htTasks = oDlink.GetIlboTasks("NCDCN", "norbetix", "velleno_u_cdcnsrev", oContext.GetContextValue("SCT_LOGINLANGID").ToString(), string.Empty);
						if(htTasks != null && htTasks.Count > 0)
						{
							// Keys are copied from index 1 so list positions start at 1: with two
							// tasks the array has length 3, slot 0 stays null and items 1 and 2
							// are added. Hashtable key order is unspecified, so the list order is
							// not fixed.
							string[] arrKeys = new string[htTasks.Count + 1];
							htTasks.Keys.CopyTo(arrKeys, 1);
							int nLength = arrKeys.Length;
							for(int i = 1; i < nLength; i++)
							{
								// Key and description share index i, which is how tskstdlink maps
								// the visible choice back to its key through itk_select_link_hv.
								m_conitk_select_link.AddListItem("itk_select_link_hv", i, arrKeys[i].ToString());
								m_conitk_select_link.AddListItem("itk_select_link", i, htTasks[arrKeys[i]].ToString());
							}
						}
						XmlNode nodeDLink;
						// Link task data is wrapped in its own dlink element, appended only when
						// the helper returns a node.
						nodeDLink = oDlink.GetIlboTaskData("NCDCN", "norbetix", "velleno_u_cdcnsrev", oContext.GetContextValue("SCT_LOGINLANGID").ToString(), string.Empty);
						if (nodeDLink != null)
						{
							XmlElement nodeDynaLink = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
							nodeDynaLink.InnerXml = nodeDLink.OuterXml;
							nodeScreenInfo.AppendChild(nodeDynaLink);
						}
					}
				}
				// Table and control info elements are appended empty; rendering below fills ci.
				nodeTableInfo = xDoc.CreateElement("dti");
                nodeScreenInfo.AppendChild (nodeTableInfo);
				nodeControlInfo = xDoc.CreateElement("ci");
                nodeScreenInfo.AppendChild (nodeControlInfo);  
				// ctrlState adds its data for this screen and tab into nodeScreenInfo; it gets an
				// empty task name here, while GetTaskData passes the task.
				ctrlState.UpdateTaskDataState("velleno_u_cdcnsrev", sTabName, string.Empty, "USER",  ref nodeScreenInfo);
				string sTab = sTabName.ToLower(); 
				switch(sTab)
				{
					case "":
						// Writes the stored focus and scroll positions out and resets both scroll
						// values to "0", so a later render without a new UpdateScreenData reports
						// 0.
						nodeScreen.SetAttribute("fc", (string)GetContextValue("ICT_FOCUSCONTROL"));
						nodeScreen.SetAttribute("ihsp", (string)GetContextValue("ICT_ILBOHSP"));
						SetContextValue ( "ICT_ILBOHSP", "0" );
						nodeScreen.SetAttribute("ivsp", (string)GetContextValue("ICT_ILBOVSP"));
						SetContextValue ( "ICT_ILBOVSP", "0" );
						// Renders every identity-bearing control except the report controls and
						// plfrt_glv_ctrlpublish; itk_select_link comes last, after its list items
						// were filled above.
						m_concmbcurrency.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_concmbdrcrnotetype.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_concmbfb.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_concmbgenerationtype.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_concmbnotetypeenn.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_concmbstatus.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conhdndocumenttype.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conhdnguid.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conhdnhidden_control1.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conhdnhidden_control2.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conhdnhidden3.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conhdnhidden4.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conhdnouinstid.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conhdntimestamp.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_date_01.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_date_02.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_datetime_01.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_datetime_02.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_longtext_01.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_numeric_01.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_numeric_02.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_numeric_03.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_numeric_04.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_text_01.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_text_02.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_text_03.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_text_04.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_text_05.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conmlmlsearchresults.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_contxtdocumentamountto.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_contxtnoteamountfrom.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_contxtnotedatefrom.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_contxtnotedateto.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_contxtnotenumber.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_contxtnotenumberfrom.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_contxtnotenumberto.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_contxtuseridentity.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_select_link.RenderAsXML(RenderType.FULL, nodeControlInfo);
						if(base.iEDKEIExists)
						{
						base.GetScreenData(sTabName, nodeScreenInfo);
						}
						// The extra sections below are optional: any exception in them is
						// swallowed so the controls already rendered are still returned.
						try
						{
							//To add Client Events Attribute 
							if(bClientEx)
							{
								XmlElement calloutnode  = nodeScreenInfo.OwnerDocument.CreateElement("callout");
								calloutnode.SetAttribute("enabled",bClientEx.ToString());   
								nodeScreenInfo.AppendChild(calloutnode);
							}
							//Fetching language specific content
							string sContent=string.Empty; 
							MLLaunchState oMLLaunchState = new MLLaunchState();
							// Language-specific launch content for this tab; an empty or null
							// answer falls back to the default below.
							sContent=oMLLaunchState.GetLaunchContent("NCDCN", "norbetix", "velleno_u_cdcnsrev", sTabName, null );
							oMLLaunchState.Clear();
							if (string.IsNullOrEmpty(sContent))
							{
								// Fallback when no language content exists: marks grid views 10 to
								// 15, the edit box columns, as not visible.
								sContent = "<mlmlsearchresults><views><vw n='10' visible='n'/><vw n='11' visible='n'/><vw n='12' visible='n'/><vw n='13' visible='n'/><vw n='14' visible='n'/><vw n='15' visible='n'/></views></mlmlsearchresults>"; 
							}
							XmlElement nodeST = nodeScreenInfo.OwnerDocument.CreateElement("st");
							nodeST.InnerXml = sContent;
							nodeScreenInfo.AppendChild(nodeST);
							//To add Glossary Tags
							string sGlossaryContent=string.Empty; 
							Glossary oGlossary = new Glossary();
							// Glossary text is requested for the login language and added only
							// when non-empty.
							sGlossaryContent=oGlossary.GetGlossaryContent("NCDCN", "norbetix", "velleno_u_cdcnsrev", sTabName, (string)oContext.GetContextValue("SCT_LOGINLANGID"), null);
							oGlossary.Clear();
							if(!string.IsNullOrEmpty(sGlossaryContent))
							{
								XmlElement nodeGlossary = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
								nodeGlossary.InnerXml = sGlossaryContent;
								nodeScreenInfo.AppendChild(nodeGlossary);
							}
							//Control Extensions Xml Data
							string sIconXml = string.Empty;
							// Requested even when bCE is false; the section is added only when XML
							// comes back.
							sIconXml = oCE.GetCEIconDetails("1", "NCDCN", "norbetix", "velleno_u_cdcnsrev", string.Empty);
							if (!string.IsNullOrEmpty(sIconXml))
							{
								XmlElement nodeCEs = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
								nodeCEs.InnerXml = sIconXml;
								nodeScreenInfo.AppendChild(nodeCEs);
							}
							//Get declarative data driven tasks  XML
							string sDDTXML = string.Empty;
							// Data driven task XML is added under ddt only when non-empty.
							sDDTXML = oDDTask.GetDDTDetails("1", "NCDCN", "norbetix", "velleno_u_cdcnsrev");
								if (!string.IsNullOrEmpty(sDDTXML))
								{
									XmlElement nodeDDT = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
									nodeDDT.InnerXml = sDDTXML;
									nodeScreenInfo.AppendChild(nodeDDT);
								}
							//Render Dynamic client event details
							string sDCEXml = string.Empty;
							// Client event details are added under dce only when non-empty; the
							// helper is cleared right after use.
							DynamicClientEvent oDCE = new DynamicClientEvent();
							sDCEXml = oDCE.GetEventDetails("NCDCN", "norbetix", "velleno_u_cdcnsrev");
							oDCE.Clear();
							if (!string.IsNullOrEmpty(sDCEXml))
							{
								XmlElement nodeDCEs = nodeScreenInfo.OwnerDocument.CreateElement("dce");
								nodeDCEs.InnerXml = sDCEXml;
								nodeScreenInfo.AppendChild(nodeDCEs);
							}
						}
						catch(System.Exception)
						{							
						}
						break;
					default:
					// Other tabs are rendered by the base class when present, else "Invalid
					// TabName" is thrown and logged.
					if(base.iEDKEIExists)
					{
					base.GetScreenData(sTabName, nodeScreenInfo);
					break;
					}
						throw new System.Exception("Invalid TabName");
				}//End of Switch of TabName
				if(bActEx)
				{
					objActEx.GetScreenData_End( ref sTabName, ref nodeScreenInfo,  ref htContextItems);
				}
			}
			catch(Exception e)
			{
				if(bActEx)
				{
					objActEx.GetScreenData_ErrHdlr( ref sTabName, ref nodeScreenInfo,  ref htContextItems, ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : GetScreenData(sTabName = \""+ sTabName  +"\", nodeScreenInfo = \""+ nodeScreenInfo.OuterXml + "\")","ILBO0016",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}
		  
		/// <summary>
		/// Returns only what a task changes. For the main tab and task "cdcmaincrcdcnretr",
		/// compared ignoring case, it renders the same controls as GetScreenData without
		/// itk_select_link; other tasks go to the base class or render nothing. Extensions and
		/// dynamic links then add their data to the same ci element.
		/// </summary>
		public override void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			try
			{
				if(bActEx)
				{
					
						objActEx.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
				}
				ISessionManager oSessMgr =  (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext =  oSessMgr.GetContextObject();
				XmlDocument xDoc = nodeScreenInfo.OwnerDocument;
				XmlElement nodeControlInfo;  
				nodeControlInfo = xDoc.CreateElement("ci");
                nodeScreenInfo.AppendChild (nodeControlInfo);     
				// Control state is written for this tab and task before the controls are rendered.
				ctrlState.UpdateTaskDataState("velleno_u_cdcnsrev", sTabName, sTaskName, "USER",  ref nodeScreenInfo);
				string sTab = sTabName.ToLower(); 
				switch(sTab)
				{
					case "":
						switch(sTaskName.ToLower())
						{
							case "cdcmaincrcdcnretr":
						m_concmbcurrency.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_concmbdrcrnotetype.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_concmbfb.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_concmbgenerationtype.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_concmbnotetypeenn.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_concmbstatus.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conhdndocumenttype.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conhdnguid.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conhdnhidden_control1.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conhdnhidden_control2.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conhdnhidden3.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conhdnhidden4.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conhdnouinstid.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conhdntimestamp.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_date_01.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_date_02.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_datetime_01.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_datetime_02.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_longtext_01.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_numeric_01.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_numeric_02.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_numeric_03.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_numeric_04.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_text_01.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_text_02.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_text_03.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_text_04.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conitk_text_05.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_conmlmlsearchresults.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_contxtdocumentamountto.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_contxtnoteamountfrom.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_contxtnotedatefrom.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_contxtnotedateto.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_contxtnotenumber.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_contxtnotenumberfrom.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_contxtnotenumberto.RenderAsXML(RenderType.FULL, nodeControlInfo);
						m_contxtuseridentity.RenderAsXML(RenderType.FULL, nodeControlInfo);
					break;
						default:
				// An unknown task on the main tab is not an error: without a base class the ci
				// element stays empty.
				if(base.iEDKEIExists)
				{
				base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
				}
						break;
						}//End of Switch of Current Task Name
					break;
					default:
				if(base.iEDKEIExists)
				{
				base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);	
				break;	
				}
							throw new Exception("Invalid TabName");
				}// End of Switch TabName
				if(bActEx)
				{
					
						objActEx.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
				}
				// Extension and link data are appended to the ci element after the callout end
				// hook, so the hook does not see them.
				if(bCE)
				{
					oCE.GetTaskData(this, sTabName, sTaskName, nodeControlInfo);
				}
				if (bLink)
				{
					oDlink.GetTaskData(this, sTabName, sTaskName, nodeControlInfo);
				}
			}
			catch(Exception e)
			{
				if(bActEx)
				{
					objActEx.GetTaskData_ErrHdlr( ref sTabName, ref sTaskName,  ref nodeScreenInfo, ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : GetTaskData(sTabName = \""+ sTabName +"\", sTaskName = \"" + sTaskName+"\",  nodeScreenInfo = \""+ nodeScreenInfo.OuterXml + "\" )","ILBO0017",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}

		/// <summary>
		/// Only the main tab "" has a page of its own; other tab names go to the base class or fail
		/// with Invalid TabName, logged under ILBO0018.
		/// </summary>
		public override String GetDisplayURL(string sTabName)
		{
			try
			{
				if(bActEx)
				{
					objActEx.GetDisplayURL_Start(ref sTabName);
				}
				string sTab = sTabName.ToLower(); 
				switch(sTab)
				{
					case  "":
						return "norbetix_velleno_u_cdcnsrev.htm";
					default:
				if(base.iEDKEIExists)
				{
				return base.GetDisplayURL(sTabName);	
				}
						throw new System.Exception("Invalid TabName");
				}//End of Switch of TabName
			}
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.GetDisplayURL_ErrHdlr(ref sTabName,  ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}

		/// <summary>
		/// Runs one of three services synchronously through the session's service executor. Each
		/// branch sets the execution context, declares segments and binds service data items to a
		/// control and view of this screen with a flow direction and a precision key. After
		/// execution the output context goes to ctrlState on success, and the result is returned.
		/// Names are compared ignoring case; unknown names go to the base class or fail with
		/// Invalid Service.
		/// </summary>
		protected override bool ExecuteService(string sServiceName)
		{
			string sOutContext = null;
			bool ret = true;
			string sTaskName = null;
			try
			{
				if(bActEx)
				{
					objActEx.ExecuteService_Start( ref sServiceName);
				}
				ISessionManager oSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IServiceExecutor oServExec = oSessionMgr.GetServiceExecutor();
				// Retrieval service: header and extension fields flow both ways, the grid is sent
				// in segment mlsearml and written back from mlsearmlout, and hdnhdnrt_stcontrol is
				// exchanged in plf_state_segment.
				if(sServiceName.ToLower() == "cdcrvdrcrsrcdcnre")
				{
					sTaskName = "cdcmaincrcdcnretr";
					oServExec.SetExecutionContext( "ncdcn",  "cdcrvdrcrsrcdcnre",  "norbetix",  "velleno_u_cdcnsrev"); 
					// Each header binding maps a service item to a control and view, e.g.
					// documentamountto to txtdocumentamountto with precision key PAMT.
					oServExec.SetSegmentContext( "_hseg",  "2",  false,  FlowAttribute.BOTH,  false); 
					oServExec.SetServiceDataSource( "currency",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbcurrency",  "cmbcurrency",  string .  Empty); 
					oServExec.SetServiceDataSource( "documentamountto",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtdocumentamountto",  "txtdocumentamountto",  "PAMT"); 
					oServExec.SetServiceDataSource( "documenttype",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdndocumenttype",  "hdndocumenttype",  string .  Empty); 
					oServExec.SetServiceDataSource( "drcrnotetype",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbdrcrnotetype",  "cmbdrcrnotetype",  string .  Empty); 
					oServExec.SetServiceDataSource( "fb",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbfb",  "cmbfb",  string .  Empty); 
					oServExec.SetServiceDataSource( "generationtype",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbgenerationtype",  "cmbgenerationtype",  string .  Empty); 
					oServExec.SetServiceDataSource( "guid",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnguid",  "hdnguid",  string .  Empty); 
					oServExec.SetServiceDataSource( "hidden_control1",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhidden_control1",  "hdnhidden_control1",  string .  Empty); 
					oServExec.SetServiceDataSource( "hidden_control2",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhidden_control2",  "hdnhidden_control2",  string .  Empty); 
					oServExec.SetServiceDataSource( "hidden3",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhidden3",  "hdnhidden3",  string .  Empty); 
					oServExec.SetServiceDataSource( "hidden4",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhidden4",  "hdnhidden4",  string .  Empty); 
					oServExec.SetServiceDataSource( "noteamountfrom",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnoteamountfrom",  "txtnoteamountfrom",  "PAMT"); 
					oServExec.SetServiceDataSource( "notedatefrom",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotedatefrom",  "txtnotedatefrom",  string .  Empty); 
					oServExec.SetServiceDataSource( "notedateto",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotedateto",  "txtnotedateto",  string .  Empty); 
					oServExec.SetServiceDataSource( "notenumber",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotenumber",  "txtnotenumber",  string .  Empty); 
					oServExec.SetServiceDataSource( "notenumberfrom",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotenumberfrom",  "txtnotenumberfrom",  string .  Empty); 
					oServExec.SetServiceDataSource( "notenumberto",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotenumberto",  "txtnotenumberto",  string .  Empty); 
					oServExec.SetServiceDataSource( "notetypeenn",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbnotetypeenn",  "cmbnotetypeenn",  string .  Empty); 
					oServExec.SetServiceDataSource( "ouinstid",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnouinstid",  "hdnouinstid",  string .  Empty); 
					oServExec.SetServiceDataSource( "status",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbstatus",  "cmbstatus",  string .  Empty); 
					oServExec.SetServiceDataSource( "timestamp",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdntimestamp",  "hdntimestamp",  string .  Empty); 
					oServExec.SetServiceDataSource( "useridentity",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtuseridentity",  "txtuseridentity",  string .  Empty); 
					// Extension header segment: every itk field flows both ways, numerics with
					// keys ITKPR_1 to ITKPR_4.
					oServExec.SetSegmentContext( "le__hdrseg",  "3",  false,  FlowAttribute.BOTH,  false); 
					oServExec.SetServiceDataSource( "itk_date_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_date_01",  "itk_date_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_date_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_date_02",  "itk_date_02",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_datetime_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_datetime_01",  "itk_datetime_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_datetime_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_datetime_02",  "itk_datetime_02",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_longtext_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_longtext_01",  "itk_longtext_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_numeric_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_01",  "itk_numeric_01",  "ITKPR_1"); 
					oServExec.SetServiceDataSource( "itk_numeric_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_02",  "itk_numeric_02",  "ITKPR_2"); 
					oServExec.SetServiceDataSource( "itk_numeric_03",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_03",  "itk_numeric_03",  "ITKPR_3"); 
					oServExec.SetServiceDataSource( "itk_numeric_04",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_04",  "itk_numeric_04",  "ITKPR_4"); 
					oServExec.SetServiceDataSource( "itk_text_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_01",  "itk_text_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_02",  "itk_text_02",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_03",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_03",  "itk_text_03",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_04",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_04",  "itk_text_04",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_05",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_05",  "itk_text_05",  string .  Empty); 
					// The grid goes in as INPUT with modeflag as an extra view and comes back
					// through a separate OUTPUT segment using the same column numbers, e.g.
					// notenumberml in column 3 and noteamount in column 5 with PAMT precision.
					oServExec.SetSegmentContext( "mlsearml",  "2",  true,  FlowAttribute.INPUT,  false); 
					oServExec.SetServiceDataSource( "currencycodeml",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "6",  string .  Empty); 
					oServExec.SetServiceDataSource( "fbml",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "8",  string .  Empty); 
					oServExec.SetServiceDataSource( "gentype",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "9",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_date_01",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "13",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_numeric_01",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "14",  "ITKPR_G1"); 
					oServExec.SetServiceDataSource( "itk_grid_numeric_02",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "15",  "ITKPR_G2"); 
					oServExec.SetServiceDataSource( "itk_grid_text_01",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "10",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_text_02",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "11",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_text_03",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "12",  string .  Empty); 
					oServExec.SetServiceDataSource( "modeflag",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "modeflag",  string .  Empty); 
					oServExec.SetServiceDataSource( "noteamount",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "5",  "PAMT"); 
					oServExec.SetServiceDataSource( "notedate",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "4",  string .  Empty); 
					oServExec.SetServiceDataSource( "notenumberml",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "3",  string .  Empty); 
					oServExec.SetServiceDataSource( "notetypeml",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "1",  string .  Empty); 
					oServExec.SetSegmentContext( "mlsearmlout",  "2",  true,  FlowAttribute.OUTPUT,  false); 
					oServExec.SetServiceDataSource( "currencycodeml",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "6",  string .  Empty); 
					oServExec.SetServiceDataSource( "fbml",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "8",  string .  Empty); 
					oServExec.SetServiceDataSource( "gentype",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "9",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_date_01",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "13",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_numeric_01",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "14",  "ITKPR_G1"); 
					oServExec.SetServiceDataSource( "itk_grid_numeric_02",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "15",  "ITKPR_G2"); 
					oServExec.SetServiceDataSource( "itk_grid_text_01",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "10",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_text_02",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "11",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_text_03",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "12",  string .  Empty); 
					oServExec.SetServiceDataSource( "noteamount",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "5",  "PAMT"); 
					oServExec.SetServiceDataSource( "notedate",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "4",  string .  Empty); 
					oServExec.SetServiceDataSource( "notenumberml",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "3",  string .  Empty); 
					oServExec.SetServiceDataSource( "notetypeml",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "1",  string .  Empty); 
					// The state segment carries the hidden state control whose value ProcessState
					// receives below.
					oServExec.SetSegmentContext( "plf_state_segment",  "1",  false,  FlowAttribute.BOTH,  false); 
					oServExec.SetServiceDataSource( "hdnrt_stcontrol",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhdnrt_stcontrol",  "hdnhdnrt_stcontrol",  string .  Empty); 
					// With a base class the executor configured above runs through it; otherwise
					// the executor runs directly.
					if(base.iEDKEIExists)
					{
						ret = base.ExecuteService(oServExec,sServiceName);
					}
					else if(ret)
					{
						ret = oServExec.ExecuteService();
					}
					// The output context is read whether or not the service succeeded, but control
					// state is processed only on success.
					sOutContext = oServExec.GetLastOutMTD();
					if (ret)
					{
						// Control state is processed under task name "cdcmaincrcdcnretr", with the
						// hidden state control's current value.
						ctrlState.ProcessState("NCDCN", "norbetix", "velleno_u_cdcnsrev", sOutContext, sServiceName, sTaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx)
					{
						objActEx.ExecuteService_End( ref sServiceName);
					}
					return ret;
				}
				// Fetch service: same header and extension bindings as retrieval except that the
				// user identity item is named useridout, and the grid is output only, so existing
				// rows are not sent.
				if(sServiceName.ToLower() == "cdcrvdrcrsrfet")
				{
					sTaskName = "cdcmaincrfth";
					oServExec.SetExecutionContext( "ncdcn",  "cdcrvdrcrsrfet",  "norbetix",  "velleno_u_cdcnsrev"); 
					oServExec.SetSegmentContext( "_hseg",  "2",  false,  FlowAttribute.BOTH,  false); 
					oServExec.SetServiceDataSource( "currency",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbcurrency",  "cmbcurrency",  string .  Empty); 
					oServExec.SetServiceDataSource( "documentamountto",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtdocumentamountto",  "txtdocumentamountto",  "PAMT"); 
					oServExec.SetServiceDataSource( "documenttype",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdndocumenttype",  "hdndocumenttype",  string .  Empty); 
					oServExec.SetServiceDataSource( "drcrnotetype",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbdrcrnotetype",  "cmbdrcrnotetype",  string .  Empty); 
					oServExec.SetServiceDataSource( "fb",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbfb",  "cmbfb",  string .  Empty); 
					oServExec.SetServiceDataSource( "generationtype",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbgenerationtype",  "cmbgenerationtype",  string .  Empty); 
					oServExec.SetServiceDataSource( "guid",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnguid",  "hdnguid",  string .  Empty); 
					oServExec.SetServiceDataSource( "hidden_control1",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhidden_control1",  "hdnhidden_control1",  string .  Empty); 
					oServExec.SetServiceDataSource( "hidden_control2",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhidden_control2",  "hdnhidden_control2",  string .  Empty); 
					oServExec.SetServiceDataSource( "hidden3",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhidden3",  "hdnhidden3",  string .  Empty); 
					oServExec.SetServiceDataSource( "hidden4",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhidden4",  "hdnhidden4",  string .  Empty); 
					oServExec.SetServiceDataSource( "noteamountfrom",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnoteamountfrom",  "txtnoteamountfrom",  "PAMT"); 
					oServExec.SetServiceDataSource( "notedatefrom",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotedatefrom",  "txtnotedatefrom",  string .  Empty); 
					oServExec.SetServiceDataSource( "notedateto",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotedateto",  "txtnotedateto",  string .  Empty); 
					oServExec.SetServiceDataSource( "notenumber",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotenumber",  "txtnotenumber",  string .  Empty); 
					oServExec.SetServiceDataSource( "notenumberfrom",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotenumberfrom",  "txtnotenumberfrom",  string .  Empty); 
					oServExec.SetServiceDataSource( "notenumberto",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotenumberto",  "txtnotenumberto",  string .  Empty); 
					oServExec.SetServiceDataSource( "notetypeenn",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbnotetypeenn",  "cmbnotetypeenn",  string .  Empty); 
					oServExec.SetServiceDataSource( "ouinstid",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnouinstid",  "hdnouinstid",  string .  Empty); 
					oServExec.SetServiceDataSource( "status",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbstatus",  "cmbstatus",  string .  Empty); 
					oServExec.SetServiceDataSource( "timestamp",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdntimestamp",  "hdntimestamp",  string .  Empty); 
					oServExec.SetServiceDataSource( "useridout",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtuseridentity",  "txtuseridentity",  string .  Empty); 
					oServExec.SetSegmentContext( "le__hdrseg",  "3",  false,  FlowAttribute.BOTH,  false); 
					oServExec.SetServiceDataSource( "itk_date_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_date_01",  "itk_date_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_date_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_date_02",  "itk_date_02",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_datetime_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_datetime_01",  "itk_datetime_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_datetime_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_datetime_02",  "itk_datetime_02",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_longtext_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_longtext_01",  "itk_longtext_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_numeric_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_01",  "itk_numeric_01",  "ITKPR_1"); 
					oServExec.SetServiceDataSource( "itk_numeric_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_02",  "itk_numeric_02",  "ITKPR_2"); 
					oServExec.SetServiceDataSource( "itk_numeric_03",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_03",  "itk_numeric_03",  "ITKPR_3"); 
					oServExec.SetServiceDataSource( "itk_numeric_04",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_04",  "itk_numeric_04",  "ITKPR_4"); 
					oServExec.SetServiceDataSource( "itk_text_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_01",  "itk_text_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_02",  "itk_text_02",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_03",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_03",  "itk_text_03",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_04",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_04",  "itk_text_04",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_05",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_05",  "itk_text_05",  string .  Empty); 
					// Output-only grid segment: fetched rows replace the grid's content through
					// the same column mapping as retrieval.
					oServExec.SetSegmentContext( "mlsearmlout",  "2",  true,  FlowAttribute.OUTPUT,  false); 
					oServExec.SetServiceDataSource( "currencycodeml",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "6",  string .  Empty); 
					oServExec.SetServiceDataSource( "fbml",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "8",  string .  Empty); 
					oServExec.SetServiceDataSource( "gentype",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "9",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_date_01",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "13",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_numeric_01",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "14",  "ITKPR_G1"); 
					oServExec.SetServiceDataSource( "itk_grid_numeric_02",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "15",  "ITKPR_G2"); 
					oServExec.SetServiceDataSource( "itk_grid_text_01",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "10",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_text_02",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "11",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_text_03",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "12",  string .  Empty); 
					oServExec.SetServiceDataSource( "noteamount",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "5",  "PAMT"); 
					oServExec.SetServiceDataSource( "notedate",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "4",  string .  Empty); 
					oServExec.SetServiceDataSource( "notenumberml",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "3",  string .  Empty); 
					oServExec.SetServiceDataSource( "notetypeml",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "1",  string .  Empty); 
					oServExec.SetSegmentContext( "plf_state_segment",  "1",  false,  FlowAttribute.BOTH,  false); 
					oServExec.SetServiceDataSource( "hdnrt_stcontrol",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhdnrt_stcontrol",  "hdnhdnrt_stcontrol",  string .  Empty); 
					if(base.iEDKEIExists)
					{
						ret = base.ExecuteService(oServExec,sServiceName);
					}
					else if(ret)
					{
						ret = oServExec.ExecuteService();
					}
					sOutContext = oServExec.GetLastOutMTD();
					if (ret)
					{
						// The fetch and init services record control state under
						// "tskstdscreeninit".
						ctrlState.ProcessState("NCDCN", "norbetix", "velleno_u_cdcnsrev", sOutContext, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx)
					{
						objActEx.ExecuteService_End( ref sServiceName);
					}
					return ret;
				}
				// Init service: each combo gets its own output segment, so only list contents come
				// back for the combos, while the extension fields flow both ways; no state segment
				// is declared here.
				if(sServiceName.ToLower() == "cdcrvdrcrsrinit")
				{
					sTaskName = "cdcmaincrinit";
					oServExec.SetExecutionContext( "ncdcn",  "cdcrvdrcrsrinit",  "norbetix",  "velleno_u_cdcnsrev"); 
					oServExec.SetSegmentContext( "currencbseg",  "1",  true,  FlowAttribute.OUTPUT,  true); 
					oServExec.SetServiceDataSource( "currency",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "cmbcurrency",  "cmbcurrency",  string .  Empty); 
					oServExec.SetSegmentContext( "drcrnocbseg",  "1",  true,  FlowAttribute.OUTPUT,  true); 
					oServExec.SetServiceDataSource( "drcrnotetype",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "cmbdrcrnotetype",  "cmbdrcrnotetype",  string .  Empty); 
					oServExec.SetSegmentContext( "fb1cbseg",  "1",  true,  FlowAttribute.OUTPUT,  true); 
					oServExec.SetServiceDataSource( "fb",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "cmbfb",  "cmbfb",  string .  Empty); 
					oServExec.SetSegmentContext( "generacbseg",  "1",  true,  FlowAttribute.OUTPUT,  true); 
					oServExec.SetServiceDataSource( "generationtype",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "cmbgenerationtype",  "cmbgenerationtype",  string .  Empty); 
					oServExec.SetSegmentContext( "le__hdrseg",  "3",  false,  FlowAttribute.BOTH,  false); 
					oServExec.SetServiceDataSource( "itk_date_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_date_01",  "itk_date_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_date_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_date_02",  "itk_date_02",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_datetime_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_datetime_01",  "itk_datetime_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_datetime_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_datetime_02",  "itk_datetime_02",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_longtext_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_longtext_01",  "itk_longtext_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_numeric_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_01",  "itk_numeric_01",  "ITKPR_1"); 
					oServExec.SetServiceDataSource( "itk_numeric_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_02",  "itk_numeric_02",  "ITKPR_2"); 
					oServExec.SetServiceDataSource( "itk_numeric_03",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_03",  "itk_numeric_03",  "ITKPR_3"); 
					oServExec.SetServiceDataSource( "itk_numeric_04",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_04",  "itk_numeric_04",  "ITKPR_4"); 
					oServExec.SetServiceDataSource( "itk_text_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_01",  "itk_text_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_02",  "itk_text_02",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_03",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_03",  "itk_text_03",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_04",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_04",  "itk_text_04",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_05",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_05",  "itk_text_05",  string .  Empty); 
					oServExec.SetSegmentContext( "notetycbseg",  "1",  true,  FlowAttribute.OUTPUT,  true); 
					oServExec.SetServiceDataSource( "notetypeenn",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "cmbnotetypeenn",  "cmbnotetypeenn",  string .  Empty); 
					oServExec.SetSegmentContext( "statuscbseg",  "1",  true,  FlowAttribute.OUTPUT,  true); 
					oServExec.SetServiceDataSource( "status",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "cmbstatus",  "cmbstatus",  string .  Empty); 
					if(base.iEDKEIExists)
					{
						ret = base.ExecuteService(oServExec,sServiceName);
					}
					else if(ret)
					{
						ret = oServExec.ExecuteService();
					}
					sOutContext = oServExec.GetLastOutMTD();
					if (ret)
					{
						ctrlState.ProcessState("NCDCN", "norbetix", "velleno_u_cdcnsrev", sOutContext, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx)
					{
						objActEx.ExecuteService_End( ref sServiceName);
					}
					return ret;
				}
				// Unknown services are delegated with a null executor, since nothing was
				// configured for them.
				if(base.iEDKEIExists)
				{
				 return base.ExecuteService(null, sServiceName);
				}
				throw new System.Exception("Invalid Service");
			}
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.ExecuteService_ErrHdlr( ref sServiceName,  ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : ExecuteService(sServiceName = \""+sServiceName +"\")","ILBO0019",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}


		/// <summary>
		/// Asynchronous start for the same three services; the bindings must match ExecuteService
		/// branch for branch, since both paths feed the same controls. The name is compared
		/// exactly, not ignoring case. The returned IAsyncResult is completed by EndExecuteService.
		/// </summary>
		protected override IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState)
		{
			try
			{
				if(bActEx)
				{
					
						objActEx.BeginExecuteService_Start( cb,  reqState);
				}
				ISessionManager oSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IServiceExecutor oServExec = oSessionMgr.GetServiceExecutor();
				// Retrieval bindings, identical to the synchronous branch.
				if(reqState.ServiceName == "cdcrvdrcrsrcdcnre")
				{
					oServExec.SetExecutionContext( "ncdcn",  "cdcrvdrcrsrcdcnre",  "norbetix",  "velleno_u_cdcnsrev"); 
					oServExec.SetSegmentContext( "_hseg",  "2",  false,  FlowAttribute.BOTH,  false); 
					oServExec.SetServiceDataSource( "currency",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbcurrency",  "cmbcurrency",  string .  Empty); 
					oServExec.SetServiceDataSource( "documentamountto",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtdocumentamountto",  "txtdocumentamountto",  "PAMT"); 
					oServExec.SetServiceDataSource( "documenttype",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdndocumenttype",  "hdndocumenttype",  string .  Empty); 
					oServExec.SetServiceDataSource( "drcrnotetype",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbdrcrnotetype",  "cmbdrcrnotetype",  string .  Empty); 
					oServExec.SetServiceDataSource( "fb",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbfb",  "cmbfb",  string .  Empty); 
					oServExec.SetServiceDataSource( "generationtype",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbgenerationtype",  "cmbgenerationtype",  string .  Empty); 
					oServExec.SetServiceDataSource( "guid",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnguid",  "hdnguid",  string .  Empty); 
					oServExec.SetServiceDataSource( "hidden_control1",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhidden_control1",  "hdnhidden_control1",  string .  Empty); 
					oServExec.SetServiceDataSource( "hidden_control2",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhidden_control2",  "hdnhidden_control2",  string .  Empty); 
					oServExec.SetServiceDataSource( "hidden3",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhidden3",  "hdnhidden3",  string .  Empty); 
					oServExec.SetServiceDataSource( "hidden4",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhidden4",  "hdnhidden4",  string .  Empty); 
					oServExec.SetServiceDataSource( "noteamountfrom",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnoteamountfrom",  "txtnoteamountfrom",  "PAMT"); 
					oServExec.SetServiceDataSource( "notedatefrom",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotedatefrom",  "txtnotedatefrom",  string .  Empty); 
					oServExec.SetServiceDataSource( "notedateto",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotedateto",  "txtnotedateto",  string .  Empty); 
					oServExec.SetServiceDataSource( "notenumber",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotenumber",  "txtnotenumber",  string .  Empty); 
					oServExec.SetServiceDataSource( "notenumberfrom",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotenumberfrom",  "txtnotenumberfrom",  string .  Empty); 
					oServExec.SetServiceDataSource( "notenumberto",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotenumberto",  "txtnotenumberto",  string .  Empty); 
					oServExec.SetServiceDataSource( "notetypeenn",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbnotetypeenn",  "cmbnotetypeenn",  string .  Empty); 
					oServExec.SetServiceDataSource( "ouinstid",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnouinstid",  "hdnouinstid",  string .  Empty); 
					oServExec.SetServiceDataSource( "status",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbstatus",  "cmbstatus",  string .  Empty); 
					oServExec.SetServiceDataSource( "timestamp",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdntimestamp",  "hdntimestamp",  string .  Empty); 
					oServExec.SetServiceDataSource( "useridentity",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtuseridentity",  "txtuseridentity",  string .  Empty); 
					oServExec.SetSegmentContext( "le__hdrseg",  "3",  false,  FlowAttribute.BOTH,  false); 
					oServExec.SetServiceDataSource( "itk_date_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_date_01",  "itk_date_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_date_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_date_02",  "itk_date_02",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_datetime_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_datetime_01",  "itk_datetime_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_datetime_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_datetime_02",  "itk_datetime_02",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_longtext_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_longtext_01",  "itk_longtext_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_numeric_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_01",  "itk_numeric_01",  "ITKPR_1"); 
					oServExec.SetServiceDataSource( "itk_numeric_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_02",  "itk_numeric_02",  "ITKPR_2"); 
					oServExec.SetServiceDataSource( "itk_numeric_03",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_03",  "itk_numeric_03",  "ITKPR_3"); 
					oServExec.SetServiceDataSource( "itk_numeric_04",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_04",  "itk_numeric_04",  "ITKPR_4"); 
					oServExec.SetServiceDataSource( "itk_text_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_01",  "itk_text_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_02",  "itk_text_02",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_03",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_03",  "itk_text_03",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_04",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_04",  "itk_text_04",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_05",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_05",  "itk_text_05",  string .  Empty); 
					oServExec.SetSegmentContext( "mlsearml",  "2",  true,  FlowAttribute.INPUT,  false); 
					oServExec.SetServiceDataSource( "currencycodeml",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "6",  string .  Empty); 
					oServExec.SetServiceDataSource( "fbml",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "8",  string .  Empty); 
					oServExec.SetServiceDataSource( "gentype",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "9",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_date_01",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "13",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_numeric_01",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "14",  "ITKPR_G1"); 
					oServExec.SetServiceDataSource( "itk_grid_numeric_02",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "15",  "ITKPR_G2"); 
					oServExec.SetServiceDataSource( "itk_grid_text_01",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "10",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_text_02",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "11",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_text_03",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "12",  string .  Empty); 
					oServExec.SetServiceDataSource( "modeflag",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "modeflag",  string .  Empty); 
					oServExec.SetServiceDataSource( "noteamount",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "5",  "PAMT"); 
					oServExec.SetServiceDataSource( "notedate",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "4",  string .  Empty); 
					oServExec.SetServiceDataSource( "notenumberml",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "3",  string .  Empty); 
					oServExec.SetServiceDataSource( "notetypeml",  FlowAttribute.INPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "1",  string .  Empty); 
					oServExec.SetSegmentContext( "mlsearmlout",  "2",  true,  FlowAttribute.OUTPUT,  false); 
					oServExec.SetServiceDataSource( "currencycodeml",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "6",  string .  Empty); 
					oServExec.SetServiceDataSource( "fbml",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "8",  string .  Empty); 
					oServExec.SetServiceDataSource( "gentype",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "9",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_date_01",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "13",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_numeric_01",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "14",  "ITKPR_G1"); 
					oServExec.SetServiceDataSource( "itk_grid_numeric_02",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "15",  "ITKPR_G2"); 
					oServExec.SetServiceDataSource( "itk_grid_text_01",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "10",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_text_02",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "11",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_text_03",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "12",  string .  Empty); 
					oServExec.SetServiceDataSource( "noteamount",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "5",  "PAMT"); 
					oServExec.SetServiceDataSource( "notedate",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "4",  string .  Empty); 
					oServExec.SetServiceDataSource( "notenumberml",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "3",  string .  Empty); 
					oServExec.SetServiceDataSource( "notetypeml",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "1",  string .  Empty); 
					oServExec.SetSegmentContext( "plf_state_segment",  "1",  false,  FlowAttribute.BOTH,  false); 
					oServExec.SetServiceDataSource( "hdnrt_stcontrol",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhdnrt_stcontrol",  "hdnhdnrt_stcontrol",  string .  Empty); 
					if(base.iEDKEIExists)
					{
						// The base class starts the configured executor when present; otherwise
						// the executor starts on its own.
						return base.BeginExecuteService(cb, reqState, oServExec);
					}
					else
					{
						return oServExec.BeginExecuteService(cb, reqState); 
					}
				}
				// Fetch bindings, identical to the synchronous branch.
				if(reqState.ServiceName == "cdcrvdrcrsrfet")
				{
					oServExec.SetExecutionContext( "ncdcn",  "cdcrvdrcrsrfet",  "norbetix",  "velleno_u_cdcnsrev"); 
					oServExec.SetSegmentContext( "_hseg",  "2",  false,  FlowAttribute.BOTH,  false); 
					oServExec.SetServiceDataSource( "currency",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbcurrency",  "cmbcurrency",  string .  Empty); 
					oServExec.SetServiceDataSource( "documentamountto",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtdocumentamountto",  "txtdocumentamountto",  "PAMT"); 
					oServExec.SetServiceDataSource( "documenttype",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdndocumenttype",  "hdndocumenttype",  string .  Empty); 
					oServExec.SetServiceDataSource( "drcrnotetype",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbdrcrnotetype",  "cmbdrcrnotetype",  string .  Empty); 
					oServExec.SetServiceDataSource( "fb",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbfb",  "cmbfb",  string .  Empty); 
					oServExec.SetServiceDataSource( "generationtype",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbgenerationtype",  "cmbgenerationtype",  string .  Empty); 
					oServExec.SetServiceDataSource( "guid",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnguid",  "hdnguid",  string .  Empty); 
					oServExec.SetServiceDataSource( "hidden_control1",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhidden_control1",  "hdnhidden_control1",  string .  Empty); 
					oServExec.SetServiceDataSource( "hidden_control2",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhidden_control2",  "hdnhidden_control2",  string .  Empty); 
					oServExec.SetServiceDataSource( "hidden3",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhidden3",  "hdnhidden3",  string .  Empty); 
					oServExec.SetServiceDataSource( "hidden4",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhidden4",  "hdnhidden4",  string .  Empty); 
					oServExec.SetServiceDataSource( "noteamountfrom",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnoteamountfrom",  "txtnoteamountfrom",  "PAMT"); 
					oServExec.SetServiceDataSource( "notedatefrom",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotedatefrom",  "txtnotedatefrom",  string .  Empty); 
					oServExec.SetServiceDataSource( "notedateto",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotedateto",  "txtnotedateto",  string .  Empty); 
					oServExec.SetServiceDataSource( "notenumber",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotenumber",  "txtnotenumber",  string .  Empty); 
					oServExec.SetServiceDataSource( "notenumberfrom",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotenumberfrom",  "txtnotenumberfrom",  string .  Empty); 
					oServExec.SetServiceDataSource( "notenumberto",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtnotenumberto",  "txtnotenumberto",  string .  Empty); 
					oServExec.SetServiceDataSource( "notetypeenn",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbnotetypeenn",  "cmbnotetypeenn",  string .  Empty); 
					oServExec.SetServiceDataSource( "ouinstid",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnouinstid",  "hdnouinstid",  string .  Empty); 
					oServExec.SetServiceDataSource( "status",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "cmbstatus",  "cmbstatus",  string .  Empty); 
					oServExec.SetServiceDataSource( "timestamp",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdntimestamp",  "hdntimestamp",  string .  Empty); 
					oServExec.SetServiceDataSource( "useridout",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "txtuseridentity",  "txtuseridentity",  string .  Empty); 
					oServExec.SetSegmentContext( "le__hdrseg",  "3",  false,  FlowAttribute.BOTH,  false); 
					oServExec.SetServiceDataSource( "itk_date_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_date_01",  "itk_date_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_date_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_date_02",  "itk_date_02",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_datetime_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_datetime_01",  "itk_datetime_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_datetime_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_datetime_02",  "itk_datetime_02",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_longtext_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_longtext_01",  "itk_longtext_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_numeric_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_01",  "itk_numeric_01",  "ITKPR_1"); 
					oServExec.SetServiceDataSource( "itk_numeric_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_02",  "itk_numeric_02",  "ITKPR_2"); 
					oServExec.SetServiceDataSource( "itk_numeric_03",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_03",  "itk_numeric_03",  "ITKPR_3"); 
					oServExec.SetServiceDataSource( "itk_numeric_04",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_04",  "itk_numeric_04",  "ITKPR_4"); 
					oServExec.SetServiceDataSource( "itk_text_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_01",  "itk_text_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_02",  "itk_text_02",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_03",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_03",  "itk_text_03",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_04",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_04",  "itk_text_04",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_05",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_05",  "itk_text_05",  string .  Empty); 
					oServExec.SetSegmentContext( "mlsearmlout",  "2",  true,  FlowAttribute.OUTPUT,  false); 
					oServExec.SetServiceDataSource( "currencycodeml",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "6",  string .  Empty); 
					oServExec.SetServiceDataSource( "fbml",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "8",  string .  Empty); 
					oServExec.SetServiceDataSource( "gentype",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "9",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_date_01",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "13",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_numeric_01",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "14",  "ITKPR_G1"); 
					oServExec.SetServiceDataSource( "itk_grid_numeric_02",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "15",  "ITKPR_G2"); 
					oServExec.SetServiceDataSource( "itk_grid_text_01",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "10",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_text_02",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "11",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_grid_text_03",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "12",  string .  Empty); 
					oServExec.SetServiceDataSource( "noteamount",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "5",  "PAMT"); 
					oServExec.SetServiceDataSource( "notedate",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "4",  string .  Empty); 
					oServExec.SetServiceDataSource( "notenumberml",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "3",  string .  Empty); 
					oServExec.SetServiceDataSource( "notetypeml",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "mlmlsearchresults",  "1",  string .  Empty); 
					oServExec.SetSegmentContext( "plf_state_segment",  "1",  false,  FlowAttribute.BOTH,  false); 
					oServExec.SetServiceDataSource( "hdnrt_stcontrol",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "hdnhdnrt_stcontrol",  "hdnhdnrt_stcontrol",  string .  Empty); 
					if(base.iEDKEIExists)
					{
						return base.BeginExecuteService(cb, reqState, oServExec);
					}
					else
					{
						return oServExec.BeginExecuteService(cb, reqState); 
					}
				}
				// Init bindings, identical to the synchronous branch.
				if(reqState.ServiceName == "cdcrvdrcrsrinit")
				{
					oServExec.SetExecutionContext( "ncdcn",  "cdcrvdrcrsrinit",  "norbetix",  "velleno_u_cdcnsrev"); 
					oServExec.SetSegmentContext( "currencbseg",  "1",  true,  FlowAttribute.OUTPUT,  true); 
					oServExec.SetServiceDataSource( "currency",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "cmbcurrency",  "cmbcurrency",  string .  Empty); 
					oServExec.SetSegmentContext( "drcrnocbseg",  "1",  true,  FlowAttribute.OUTPUT,  true); 
					oServExec.SetServiceDataSource( "drcrnotetype",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "cmbdrcrnotetype",  "cmbdrcrnotetype",  string .  Empty); 
					oServExec.SetSegmentContext( "fb1cbseg",  "1",  true,  FlowAttribute.OUTPUT,  true); 
					oServExec.SetServiceDataSource( "fb",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "cmbfb",  "cmbfb",  string .  Empty); 
					oServExec.SetSegmentContext( "generacbseg",  "1",  true,  FlowAttribute.OUTPUT,  true); 
					oServExec.SetServiceDataSource( "generationtype",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "cmbgenerationtype",  "cmbgenerationtype",  string .  Empty); 
					oServExec.SetSegmentContext( "le__hdrseg",  "3",  false,  FlowAttribute.BOTH,  false); 
					oServExec.SetServiceDataSource( "itk_date_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_date_01",  "itk_date_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_date_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_date_02",  "itk_date_02",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_datetime_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_datetime_01",  "itk_datetime_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_datetime_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_datetime_02",  "itk_datetime_02",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_longtext_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_longtext_01",  "itk_longtext_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_numeric_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_01",  "itk_numeric_01",  "ITKPR_1"); 
					oServExec.SetServiceDataSource( "itk_numeric_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_02",  "itk_numeric_02",  "ITKPR_2"); 
					oServExec.SetServiceDataSource( "itk_numeric_03",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_03",  "itk_numeric_03",  "ITKPR_3"); 
					oServExec.SetServiceDataSource( "itk_numeric_04",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_numeric_04",  "itk_numeric_04",  "ITKPR_4"); 
					oServExec.SetServiceDataSource( "itk_text_01",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_01",  "itk_text_01",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_02",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_02",  "itk_text_02",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_03",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_03",  "itk_text_03",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_04",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_04",  "itk_text_04",  string .  Empty); 
					oServExec.SetServiceDataSource( "itk_text_05",  FlowAttribute.BOTH,  "velleno_u_cdcnsrev", "itk_text_05",  "itk_text_05",  string .  Empty); 
					oServExec.SetSegmentContext( "notetycbseg",  "1",  true,  FlowAttribute.OUTPUT,  true); 
					oServExec.SetServiceDataSource( "notetypeenn",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "cmbnotetypeenn",  "cmbnotetypeenn",  string .  Empty); 
					oServExec.SetSegmentContext( "statuscbseg",  "1",  true,  FlowAttribute.OUTPUT,  true); 
					oServExec.SetServiceDataSource( "status",  FlowAttribute.OUTPUT,  "velleno_u_cdcnsrev", "cmbstatus",  "cmbstatus",  string .  Empty); 
					if(base.iEDKEIExists)
					{
						return base.BeginExecuteService(cb, reqState, oServExec);
					}
					else
					{
						return oServExec.BeginExecuteService(cb, reqState); 
					}
				}
				if(base.iEDKEIExists)
				{
				 // Unknown services are started by the base class with a null executor, or fail
				 // with Invalid Service.
				 return base.BeginExecuteService(cb, reqState, null);
				}
				throw new System.Exception("Invalid Service");
			}
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.BeginExecuteService_ErrHdlr( cb,  reqState,  ref  e);
				}
				FillMessageObject("velleno_u_cdcnsrev : BeginExecuteService(sServiceName = \"" + reqState.ServiceName+"\")","ILBO0019",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}
		  
		/// <summary>
		/// Completes a service started by BeginExecuteService, chosen by reqState.ServiceName. On
		/// success the output context goes to ctrlState: the retrieval service under the request's
		/// task name, fetch and init under "tskstdscreeninit". Unknown services go to the base
		/// class or return true.
		/// </summary>
		protected override bool EndExecuteService(IAsyncResult ar)
		{
			string sOutContext = null;
			bool ret = true;
			// Read before the try, so a bad async state throws without being logged here.
			VWRequestState reqState = (VWRequestState)ar.AsyncState;
			try
			{
				ISessionManager oSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IServiceExecutor oServExec = oSessionMgr.GetServiceExecutor();
				if(reqState.ServiceName == "cdcrvdrcrsrcdcnre")
				{
					if(ret)
					{
						ret = oServExec.EndExecuteService(ar);
					}
					// Output context is read even after a failed service, but only a success
					// processes it.
					sOutContext = oServExec.GetLastOutMTD();
					if (ret)
					{
						ctrlState.ProcessState("NCDCN", "norbetix", "velleno_u_cdcnsrev", sOutContext, reqState.ServiceName, reqState.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx)
					{
						objActEx.EndExecuteService_End( ref ar);
					}
					return ret;
				}
				if(reqState.ServiceName == "cdcrvdrcrsrfet")
				{
					if(ret)
					{
						ret = oServExec.EndExecuteService(ar);
					}
					sOutContext = oServExec.GetLastOutMTD();
					if (ret)
					{
						ctrlState.ProcessState("NCDCN", "norbetix", "velleno_u_cdcnsrev", sOutContext, reqState.ServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx)
					{
						objActEx.EndExecuteService_End( ref ar);
					}
					return ret;
				}
				if(reqState.ServiceName == "cdcrvdrcrsrinit")
				{
					if(ret)
					{
						ret = oServExec.EndExecuteService(ar);
					}
					sOutContext = oServExec.GetLastOutMTD();
					if (ret)
					{
						ctrlState.ProcessState("NCDCN", "norbetix", "velleno_u_cdcnsrev", sOutContext, reqState.ServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx)
					{
						objActEx.EndExecuteService_End( ref ar);
					}
					return ret;
				}
				if(base.iEDKEIExists)
				{
				return base.EndExecuteService(ar);
				}
				// With no match and no base class the result stays at its initial true.
				return ret;
			}
			catch(System.Exception e)
			{
				if(bActEx)
				{
					objActEx.EndExecuteService_ErrHdlr( ref ar,  ref e);
				}
				FillMessageObject("velleno_u_cdcnsrev : EndExecuteService(sServiceName = \"" + reqState.ServiceName+"\")","ILBO0019",e.Message);
				throw new System.Exception (e.Message, e);
			}
		}
		  
		/// <summary>
		/// Every catch block in this class reports through here before rethrowing or returning
		/// false. The callout sees the message first, then it is added to the session message
		/// object with the method text and error code. Any failure while reporting is swallowed so
		/// it cannot replace the error being reported.
		/// </summary>
		private void FillMessageObject(string sMethod,string sErrNumber,string sErrMessage)
		{
			try
			{
				if(bActEx)
				{
					
						objActEx.FillMessageObject(sMethod, sErrNumber, sErrMessage);
				}
				ISessionManager oSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IMessage oMsgObj = oSessionMgr.GetMessageObject();
				oMsgObj.AddMessage(sErrNumber,sErrMessage,sMethod, string .  Empty,"5");
			}
			catch(System.Exception ){}
		}
	}
}
