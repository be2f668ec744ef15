/*
 * Copies fifteen query-string parameters into same-named hidden inputs and stores the "atomurl"
 * parameter in strATOMURL. It then sets the process-wide TLS protocol list. Any exception is
 * logged, and the request is redirected to Error.aspx.
 */
using System;


using FT;

public partial class PaymentGateway_RequestAtomPG : BasePageUI
{

    // Atom Inputs
    protected System.Web.UI.HtmlControls.HtmlInputHidden login;
    /// <summary>
    /// Each hidden input here gets its value in Page_Load from the query-string key that matches
    /// its field name.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlInputHidden pass;
    protected System.Web.UI.HtmlControls.HtmlInputHidden ttype;
    protected System.Web.UI.HtmlControls.HtmlInputHidden prodid;
    protected System.Web.UI.HtmlControls.HtmlInputHidden amt;
    protected System.Web.UI.HtmlControls.HtmlInputHidden txncurr;
    protected System.Web.UI.HtmlControls.HtmlInputHidden txnscamt;
    protected System.Web.UI.HtmlControls.HtmlInputHidden clientcode;
    protected System.Web.UI.HtmlControls.HtmlInputHidden txnid;
    protected System.Web.UI.HtmlControls.HtmlInputHidden date;
    protected System.Web.UI.HtmlControls.HtmlInputHidden custacc;
    protected System.Web.UI.HtmlControls.HtmlInputHidden bankid;
    protected System.Web.UI.HtmlControls.HtmlInputHidden mdd;
    protected System.Web.UI.HtmlControls.HtmlInputHidden signature;
    protected System.Web.UI.HtmlControls.HtmlInputHidden ru;
    
    /// <summary>
    /// This is a direct cast, so it throws InvalidCastException if Context.Profile is not a
    /// DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    /// <summary>
    /// This direct cast throws InvalidCastException if the running application instance is not
    /// ASP.global_asax.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }


    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // A missing key makes QueryString return null, and Convert.ToString on a string passes
            // that null through unchanged.
            login.Value = Convert.ToString(Request.QueryString["login"]);
            pass.Value = Convert.ToString(Request.QueryString["pass"]);
            ttype.Value = Convert.ToString(Request.QueryString["ttype"]);
            prodid.Value = Convert.ToString(Request.QueryString["prodid"]);
            amt.Value = Convert.ToString(Request.QueryString["amt"]);
            txncurr.Value = Convert.ToString(Request.QueryString["txncurr"]);
            txnscamt.Value = Convert.ToString(Request.QueryString["txnscamt"]);
            clientcode.Value = Convert.ToString(Request.QueryString["clientcode"]);
            txnid.Value = Convert.ToString(Request.QueryString["txnid"]);
            date.Value = Convert.ToString(Request.QueryString["date"]);
            custacc.Value = Convert.ToString(Request.QueryString["custacc"]);
            bankid.Value = Convert.ToString(Request.QueryString["bankid"]);
            mdd.Value = Convert.ToString(Request.QueryString["mdd"]);
            signature.Value = Convert.ToString(Request.QueryString["signature"]);
            ru.Value = Convert.ToString(Request.QueryString["ru"]);
            // A missing "atomurl" key replaces the string.Empty initializer with null.
            strATOMURL = Convert.ToString(Request.QueryString["atomurl"]);

            //Set the TLS Security Protocol for Secure Communication
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

        }
        catch (Exception ex)
        {
            // Write log 
            LogWriter.WriteLog("RequestAtomPG.aspx", "Page_Load", ex.ToString(), "PG");

            // Passing false means the response is not ended, so the rest of the page lifecycle
            // still runs after the redirect is set.
            Response.Redirect("Error.aspx", false);
        }

    }

    /// <summary>
    /// The field stays empty if an exception is thrown before it is assigned.
    /// </summary>
    protected string strATOMURL = string.Empty;
}
