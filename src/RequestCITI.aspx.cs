/*
 * Copies the MalltoCiti query value into a page field on first load, and the Citiurl value too if
 * it is an absolute http or https address, otherwise a blank.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;

using System.EnterpriseServices;

public partial class PaymentGateway_RequestCITI : FT.BasePageUI
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.Page.IsPostBack)
        {
            MalltoCiti.Value = Convert.ToString(Request.QueryString["MalltoCiti"]);
            string citiUrl = Convert.ToString(Request.QueryString["Citiurl"]);
            Uri gatewayUri;
            // A relative path, an unparseable value or any other scheme, such as ftp or
            // javascript, fails here.
            if (Uri.TryCreate(citiUrl, UriKind.Absolute, out gatewayUri)
                && (gatewayUri.Scheme == Uri.UriSchemeHttps || gatewayUri.Scheme == Uri.UriSchemeHttp))
            {
                CitiBankUrl.Value = gatewayUri.AbsoluteUri;
            }
            else
            {
                // A missing Citiurl parameter also ends here, because TryCreate fails on null.
                CitiBankUrl.Value = string.Empty;
            }
        }
    }
}
