/*
 * Returns the first name, last name and time zone stored for the user named in the UserName
 * request parameter, as JSON. Unlike the profile handler, it takes the name from the request
 * rather than from the signed-in identity and builds no default, so an unknown name yields a null
 * result.
 */
using System;
using System.Web;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Security.Server;
using Microsoft.LightSwitch.Server;
using System.Security.Principal;
using System.Web.Script.Serialization;
using System.Data.Services;
using System.Data.Services.Providers;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace LightSwitchApplication.Web
{
    [Serializable]
    public class userDetail
    {
        public string FirstName {get;set;}
        public string LastName { get; set; }
        public string TimeZone { get; set; }
    }
    
    public class GetUserDetails : IHttpHandler
    {   
        public void ProcessRequest(HttpContext context)
        {
            using (ServerApplicationContext application = ServerApplicationContext.CreateContext())
            {
               
                // Params searches the query string, form, cookies and server variables, so the
                // name may arrive by GET or POST.
                string strUserName = Convert.ToString(context.Request.Params["UserName"]);

                userDetail detail = new userDetail();

                detail = application.DataWorkspace.ApplicationData.UserProfiles.GetQuery().Execute()
                        .Where(User_Profile => User_Profile.UserName == strUserName)
                        .Select(User_Profile => new userDetail { FirstName = User_Profile.FirstName, LastName = User_Profile.LastName, TimeZone = User_Profile.TimeZone }).FirstOrDefault();
                
                JavaScriptSerializer j = new JavaScriptSerializer();

                // When no row matches, detail is null and the serializer writes the JSON null
                // literal.
                context.Response.Write(j.Serialize(detail));
                
            }
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }

}
