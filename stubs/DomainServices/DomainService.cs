// Stand-in for System.ServiceModel.DomainServices.Server of WCF RIA Services: the base of a domain service and the
// attribute that marks its queries. Own code, written from what the app's domain service uses.
using System;
using System.Linq;

namespace System.ServiceModel.DomainServices
{
    // The app names this namespace in a using directive and uses none of its types; this marker lets it resolve.
    internal static class NamespaceMarker
    {
    }
}

namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>Marks a query method; the default query of an entity type has IsDefault set.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class QueryAttribute : Attribute
    {
        public bool IsDefault { get; set; }
    }

    public abstract class DomainService
    {
        /// <summary>The number of results of a query.</summary>
        protected virtual int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
    }
}
