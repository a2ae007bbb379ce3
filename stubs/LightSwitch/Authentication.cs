// Stand-in for the sign-in of a LightSwitch web application (LightSwitch's own forms login is the host's): a login
// endpoint that checks the user with ASP.NET Membership and sets the forms-authentication cookie, and, at the app's
// start, what LightSwitch's deployment does for users: the membership tables (from the schema that the appSetting
// MembershipSchema names) and the administrator that the appSettings name, each created when missing.
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Web;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.Security;

namespace Microsoft.LightSwitch.Authentication.Server
{
    /// <summary>LogIn.aspx: UserName and Password; answers true with the forms cookie, or false.</summary>
    public sealed class LogInHandler : IHttpHandler
    {
        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            string userName = context.Request.Params["UserName"];
            bool valid = Membership.ValidateUser(userName, context.Request.Params["Password"]);
            if (valid)
            {
                FormsAuthentication.SetAuthCookie(userName, false);
            }
            context.Response.ContentType = "text/plain";
            context.Response.Write(valid ? "true" : "false");
        }
    }

    public sealed class DeploymentModule : IHttpModule
    {
        private static readonly object Lock = new object();
        private static bool deployed;

        public void Init(HttpApplication application)
        {
            lock (Lock)
            {
                if (!deployed)
                {
                    Deploy();
                    deployed = true;
                }
            }
        }

        public void Dispose()
        {
        }

        private static void Deploy()
        {
            MembershipSection membership = (MembershipSection)WebConfigurationManager.GetSection("system.web/membership");
            ConnectionStringSettings connection = ConfigurationManager.ConnectionStrings[
                membership.Providers[membership.DefaultProvider].Parameters["connectionStringName"]];
            Directory.CreateDirectory(HostingEnvironment.MapPath("~/App_Data"));
            using (DbConnection database = DbProviderFactories.GetFactory(connection.ProviderName).CreateConnection())
            {
                database.ConnectionString = connection.ConnectionString;
                database.Open();
                DbCommand command = database.CreateCommand();
                command.CommandText = File.ReadAllText(HostingEnvironment.MapPath(ConfigurationManager.AppSettings["MembershipSchema"]));
                command.ExecuteNonQuery();
            }
            string administrator = ConfigurationManager.AppSettings["Microsoft.LightSwitch.Admin.UserName"];
            if (Membership.GetUser(administrator) == null)
            {
                Membership.CreateUser(administrator, ConfigurationManager.AppSettings["Microsoft.LightSwitch.Admin.Password"]);
            }
        }
    }
}
