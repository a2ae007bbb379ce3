/*
 * Returns the signed-in user's profile as JSON. A server application context is opened for the
 * request, and the UserProfiles rows are matched on the current identity's name. A match is
 * projected into the serializable userProfile shape. When no row exists, a default profile is
 * built instead, so the response always carries an object.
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
    /// <summary>
    /// The JSON shape written to the response; its property names become the JSON keys.
    /// </summary>
    [Serializable]
    public class userProfile
    {
        public string UserName {get;set;}
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string TimeZone { get; set; }
    }

    public class GetProfile : IHttpHandler
    {   
        public void ProcessRequest(HttpContext context)
        {
            using (ServerApplicationContext application = ServerApplicationContext.CreateContext())
            {
                //Fetch the current User    
                string strCurrentUserName = application.Application.User.Name;
                
                // The query below calls Execute() before Where, so matching on UserName is done in
                // memory over the returned rows, and FirstOrDefault yields null when none match.
                userProfile user = new userProfile();

                //Get the info from our tables for this user 
                //Note : The user will be present in our table only if they have manually updated.
                user = application.DataWorkspace.ApplicationData.UserProfiles.GetQuery().Execute()
                        .Where(User_Profile => User_Profile.UserName == strCurrentUserName)
                        .Select(User_Profile => new userProfile { UserName = User_Profile.UserName, FirstName = User_Profile.FirstName, LastName = User_Profile.LastName, TimeZone = User_Profile.TimeZone }).FirstOrDefault();
                
                // Null means the user has never saved a profile; the default uses empty names and
                // the server's local standard time zone name.
                if (user == null)
                {
                    user = new userProfile();
                    user.UserName = strCurrentUserName;
                    user.FirstName = "";
                    user.LastName = "";
                    user.TimeZone = TimeZoneInfo.Local.StandardName;
                }

                JavaScriptSerializer j = new JavaScriptSerializer();
                

                // No content type is set here; the body is the JSON text of user.
                context.Response.Write(j.Serialize(user));
                
            }
        }

        /// <summary>
        /// Returning false makes ASP.NET create a new handler instance for each request.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }

}
