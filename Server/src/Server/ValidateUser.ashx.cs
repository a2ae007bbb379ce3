/*
 * Checks a user name and password from the request against the configured ASP.NET membership
 * provider and answers with the plain text true or false.
 */
using System;
using System.Web;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Security.Server;
using Microsoft.LightSwitch.Server;
using System.Security.Principal;
using System.Web.Security;

namespace LightSwitchApplication.Web
{
    public class ValidateUser : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            // Defaults to false, so only a successful membership check changes the answer.
            string strReturn = "false";

            string strUserName = Convert.ToString(context.Request.Params["UserName"]);
            string strPassword = Convert.ToString(context.Request.Params["Password"]);
            

            //Validate the User Credentials
            if (Membership.ValidateUser(strUserName,strPassword))
                strReturn = "true";
            


            // Plain text keeps the reply a bare true or false for the caller to compare.
            context.Response.ContentType = "text/plain";
            context.Response.Write(strReturn);                                   
        }

        public bool IsReusable {
            get {
                return false;
            }
        }
    }
}
