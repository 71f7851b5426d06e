/*
 * Maps a tab name to a page URL, falling back to the base class for non-empty names and recording
 * then rethrowing any failure.
 */
namespace norbetix
{
    using Ramco.VW.RT.Web.Core;
    using System;

    internal sealed partial class velleno_u_cdcnrev : CILBO
    {
        public override string GetDisplayURL(string sTabName)
        {
            try
            {
                if (this.bActEx)
                {
                    // Passed by ref, so the hook may replace the tab name checked below.
                    this.objActEx.GetDisplayURL_Start(ref sTabName);
                }
                sTabName.ToLower();
                if (sTabName == string.Empty)
                {
                    return "norbetix_velleno_u_cdcnrev.htm";
                }
                if (base.iEDKEIExists)
                {
                    return base.GetDisplayURL(sTabName);
                }
                // Reached for any non-empty name when iEDKEIExists is false.
                throw new Exception("Invalid TabName");
            }
            catch (Exception exception)
            {
                if (this.bActEx)
                {
                    this.objActEx.GetDisplayURL_ErrHdlr(ref sTabName, ref exception);
                }
                this.FillMessageObject("velleno_u_cdcnrev : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exception.Message);
                // The original exception is kept as the inner exception.
                throw new Exception(exception.Message, exception);
            }
        }
    }
}
