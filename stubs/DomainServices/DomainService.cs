// Stand-in for System.ServiceModel.DomainServices.Server of WCF RIA Services: the base of a domain service, the
// attribute that marks its queries, and what a host needs to call the service: its entity types (what its default
// queries answer), its queries by name, and its insert, update and delete operations by WCF RIA's naming.
// Own code, written from what the app's domain service and the LightSwitch stand-in use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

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

    public enum DomainOperation
    {
        Insert,
        Update,
        Delete,
    }

    public abstract class DomainService
    {
        private static readonly Dictionary<DomainOperation, string[]> Prefixes = new Dictionary<DomainOperation, string[]>
        {
            { DomainOperation.Insert, new[] { "Insert", "Add", "Create" } },
            { DomainOperation.Update, new[] { "Update", "Change", "Modify" } },
            { DomainOperation.Delete, new[] { "Delete", "Remove" } },
        };

        /// <summary>The default query methods of a domain service type, by the entity type that each answers.</summary>
        public static Dictionary<Type, MethodInfo> DefaultQueries(Type domainServiceType)
        {
            return domainServiceType.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.GetCustomAttributes(typeof(QueryAttribute), true).Cast<QueryAttribute>().Any(q => q.IsDefault))
                .ToDictionary(m => m.ReturnType.GetGenericArguments()[0]);
        }

        /// <summary>Runs the query method of that name, or the default query of the entity type when the name is null.</summary>
        public IEnumerable Query(string queryName, Type entityType, object[] parameters)
        {
            MethodInfo query = queryName == null ? DefaultQueries(this.GetType())[entityType] : this.GetType().GetMethod(queryName);
            object result = query.Invoke(this, parameters);
            return result as IEnumerable ?? (result == null ? new object[0] : new[] { result });
        }

        /// <summary>Hands an entity to the service's insert, update or delete method for its type.</summary>
        public void Submit(DomainOperation operation, object entity)
        {
            // Only the name prefixes mark these operations in this stub; WCF RIA also takes
            // methods marked with its Insert, Update and Delete attributes.
            this.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).Single(m => m.ReturnType == typeof(void)
                && Prefixes[operation].Any(p => m.Name.StartsWith(p))
                && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(new[] { entity.GetType() }))
                .Invoke(this, new[] { entity });
        }

        /// <summary>The number of results of a query.</summary>
        protected virtual int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
    }
}
