// Stand-in for the embedded resources that Mono's System.Data.Entity ships without: the XML schemas it validates
// models against (here empty, and a lax one for the provider manifest, whose reader takes warnings as errors) and
// SqlClient's provider manifest (the store types that the app's models use). A module in Web.config hooks
// AppDomain.ResourceResolve at the web app's start and answers those names from this assembly.
using System;
using System.Reflection;
using System.Threading;
using System.Web;

namespace EntityResources
{
    public sealed class ResourceModule : IHttpModule
    {
        private static int hooked;

        public void Init(HttpApplication application)
        {
            if (Interlocked.Exchange(ref hooked, 1) == 0)
            {
                AppDomain.CurrentDomain.ResourceResolve += Resolve;
            }
        }

        public void Dispose()
        {
        }

        private static Assembly Resolve(object sender, ResolveEventArgs args)
        {
            Assembly resources = typeof(ResourceModule).Assembly;
            return resources.GetManifestResourceInfo(args.Name) != null ? resources : null;
        }
    }
}
