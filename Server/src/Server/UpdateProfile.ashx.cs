/*
 * Saves the signed-in user's profile from the FirstName, LastName and TimeZone request parameters.
 * It checks that the identity is authenticated and looks up the user's UserProfiles row by name.
 * It then either overwrites that row or adds a new one, and commits with SaveChanges. Any
 * exception from the update or insert is turned into text by ShowError. The response is plain
 * text: empty on success or when the user is not authenticated, otherwise the error message.
 */
using System;
using System.Web;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Security.Server;
using Microsoft.LightSwitch.Server;
using System.Security.Principal;
using System.Text;
using System.Linq;

namespace LightSwitchApplication.Web
{
   
    public class UpdateProfile : IHttpHandler
    {   
        public void ProcessRequest(HttpContext context)
        {
            // Stays empty unless a save fails, so an empty body signals success and is also what
            // an unauthenticated caller receives.
            string strMessage = "";
            
            using (ServerApplicationContext application = ServerApplicationContext.CreateContext())
            {

               IIdentity user = application.Application.User;
               
               //Validate whether the user is authenticated.
               if (user.IsAuthenticated)
	            {
                    string strFirstName = Convert.ToString(context.Request.Params["FirstName"]);
                    string strLastName = Convert.ToString(context.Request.Params["LastName"]);
                    string strTimeZone = Convert.ToString(context.Request.Params["TimeZone"]);

                    //Fetch the current User    
                    string strCurrentUserName = application.Application.User.Name;

                    //Fetch the User Profile based on the current User
                    UserProfile existingProfile = application.DataWorkspace.ApplicationData.UserProfiles.GetQuery().Execute().Where(User_Profile => User_Profile.UserName == strCurrentUserName).FirstOrDefault();
                    // An existing row is edited in place; its user name is left as is because it
                    // is the lookup key.
                    if (existingProfile != null)
	                    {
                            try
	                        {		        
                                //Update our table values for the user
                                existingProfile.FirstName = strFirstName;
                                existingProfile.LastName = strLastName;
                                existingProfile.TimeZone = strTimeZone;

                                //save the chnages in database
                                application.DataWorkspace.ApplicationData.SaveChanges();		
	                        }
                            catch (Exception e)
	                        {
                                strMessage = ShowError(e);               
	                        }
	                    }
                    else 
                    {
                        // No row yet, so AddNew creates a new entity in the workspace, which the
                        // SaveChanges call below writes.
                        try
                        {
                            //Insert into our table
                            UserProfile newUserProfile = application.DataWorkspace.ApplicationData.UserProfiles.AddNew();

                            // The stored user name is taken from the signed-in identity rather
                            // than from the request parameters.
                            newUserProfile.UserName = strCurrentUserName;
                            newUserProfile.FirstName = strFirstName;
                            newUserProfile.LastName = strLastName;
                            newUserProfile.TimeZone = strTimeZone;
                            
                            //Save the chnages in database
                            application.DataWorkspace.ApplicationData.SaveChanges();
                        }
                        catch (Exception e)
                        {
                            strMessage = ShowError(e);                
                        }	                    
                    }
                }
            }
            // Written after the context is disposed, so the message reflects the outcome of the
            // save.
            context.Response.ContentType = "text/plain";
            context.Response.Write(strMessage);                                   
        }      

        /// <summary>
        /// Loops through validations returned by the the server, and concatenates their exceptions
        /// to form the alert string.
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        string ShowError(Exception ex)
        {
            string strMessage = "";
            // A LightSwitch validation failure carries one result per broken rule, so its messages
            // are joined instead of using the single exception message.
            Microsoft.LightSwitch.ValidationException valEx = ex as Microsoft.LightSwitch.ValidationException;
            if (valEx != null)
            {
                // Build up the alert based on the ValidationException.
                StringBuilder sb = new StringBuilder();
                foreach (ValidationResult vr in valEx.ValidationResults)
                {
                    // Each message is padded by a space on both sides; for messages A and B the
                    // result is " A  B " with two spaces between them.
                    sb.Append(string.Format(" {0} ", vr.Message));
                }
                strMessage = sb.ToString();
            }
            else
            {
                // Other exceptions.
                strMessage = ex.Message;
            }
            return strMessage;
        }

        public bool IsReusable {
            get {
                return false;
            }
        }
    }

}
