// Stand-in for the LightSwitch server runtime (Microsoft.LightSwitch): where a data service's entities live, the
// app's implementation ObjectContext named after the data service. Own code, written from what the app's classes call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.Internal
{
    public interface IEntityImplementationHost
    {
        void RaisePropertyChanged(string propertyName);
    }

    public interface IEntityImplementation
    {
        IEntityImplementationHost Host { get; }

        void Initialize(IEntityImplementationHost host);
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    internal abstract class DataSource : IDisposable
    {
        protected readonly ObjectContext Context;

        protected DataSource(ObjectContext context)
        {
            this.Context = context;
        }

        /// <summary>
        /// An attached WCF RIA data source when a domain service of the app answers the data service's entity types
        /// by name in its default queries; else the app's own database.
        /// </summary>
        internal static DataSource Create(DataService dataService)
        {
            Type type = dataService.GetType();
            Type contextType = type.Assembly.GetType(type.Namespace + ".Implementation." + type.Name, true);
            IEnumerable<string> entityTypes = type.GetProperties()
                .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(EntitySet<>))
                .Select(p => p.PropertyType.GetGenericArguments()[0].Name).OrderBy(n => n);
            Type domainService = type.Assembly.GetTypes().FirstOrDefault(t => t.IsSubclassOf(typeof(DomainService))
                && DomainService.DefaultQueries(t).Keys.Select(k => k.Name).OrderBy(n => n).SequenceEqual(entityTypes));
            return domainService == null ? (DataSource)new IntrinsicDataSource(contextType, type.Name)
                : new RiaDataSource((ObjectContext)Activator.CreateInstance(contextType), (DomainService)Activator.CreateInstance(domainService));
        }

        /// <summary>An entity set's entities, one picked by Id (*_Single, *_SingleOrDefault), or a query's.</summary>
        internal IEnumerable<IEntityImplementation> Query(string entitySet, string name, object[] arguments)
        {
            if (name == entitySet)
            {
                return this.All(entitySet);
            }
            if (name == entitySet + "_Single" || name == entitySet + "_SingleOrDefault")
            {
                return this.All(entitySet).Where(e => Equals(e.GetType().GetProperty("Id").GetValue(e, null), arguments[0])).ToList();
            }
            return this.Invoke(entitySet, name, arguments);
        }

        protected abstract IEnumerable<IEntityImplementation> All(string entitySet);

        protected abstract IEnumerable<IEntityImplementation> Invoke(string entitySet, string name, object[] arguments);

        internal void Add(string entitySet, object entity)
        {
            this.Context.AddObject(entitySet, entity);
        }

        internal void Delete(object entity)
        {
            this.Context.DeleteObject(entity);
        }

        internal abstract void SaveChanges();

        /// <summary>
        /// Checks the added and changed entities: a required property (not nullable, not computed by the store)
        /// left empty gives a ValidationResult; any result stops the save.
        /// </summary>
        protected void Validate()
        {
            List<ValidationResult> results = new List<ValidationResult>();
            foreach (ObjectStateEntry entry in this.Context.ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Modified))
            {
                EntityDetails details = ((IEntityImplementation)entry.Entity).Host as EntityDetails;
                if (details != null && details.AllowSaveWithErrors)
                {
                    continue;
                }
                foreach (EdmProperty property in entry.EntitySet.ElementType.Members.OfType<EdmProperty>())
                {
                    object value = entry.CurrentValues[property.Name];
                    if (!property.Nullable && !property.MetadataProperties.Any(m => m.Name.EndsWith("StoreGeneratedPattern"))
                        && (value == null || value is DBNull || "".Equals(value)))
                    {
                        results.Add(new ValidationResult(property.Name + " is required."));
                    }
                }
            }
            if (results.Count > 0)
            {
                throw new ValidationException(results);
            }
        }

        public void Dispose()
        {
            this.Context.Dispose();
        }
    }

    /// <summary>The app's own database: its EF model on the _IntrinsicData connection (System.Data.SqlClient).</summary>
    internal sealed class IntrinsicDataSource : DataSource
    {
        internal IntrinsicDataSource(Type contextType, string name)
            : base((ObjectContext)Activator.CreateInstance(contextType, new EntityConnectionStringBuilder
            {
                Metadata = string.Format("res://*/{0}.csdl|res://*/{0}.ssdl|res://*/{0}.msl", name),
                Provider = "System.Data.SqlClient",
                ProviderConnectionString = ConfigurationManager.ConnectionStrings["_IntrinsicData"].ConnectionString,
            }.ConnectionString))
        {
        }

        protected override IEnumerable<IEntityImplementation> All(string entitySet)
        {
            return ((IEnumerable)this.Context.GetType().GetProperty(entitySet).GetValue(this.Context, null)).Cast<IEntityImplementation>();
        }

        protected override IEnumerable<IEntityImplementation> Invoke(string entitySet, string name, object[] arguments)
        {
            throw new InvalidOperationException("The data source has no query named " + name + ".");
        }

        internal override void SaveChanges()
        {
            this.Validate();
            this.Context.SaveChanges();
        }
    }

    /// <summary>
    /// An attached WCF RIA data source: queries run on the domain service and their results are copied into the
    /// implementation entities that the app's context holds; saving hands the added, changed and deleted entities to
    /// the service's insert, update and delete operations and copies back what they set.
    /// </summary>
    internal sealed class RiaDataSource : DataSource
    {
        private readonly DomainService service;
        private readonly ICollection<Type> entityTypes;

        internal RiaDataSource(ObjectContext context, DomainService service) : base(context)
        {
            this.service = service;
            this.entityTypes = DomainService.DefaultQueries(service.GetType()).Keys;
            context.MetadataWorkspace.LoadFromAssembly(context.GetType().Assembly);
        }

        /// <summary>The domain service's entity type of the same name as an implementation entity type.</summary>
        private Type ServiceType(Type implementation)
        {
            return this.entityTypes.Single(t => t.Name == implementation.Name);
        }

        protected override IEnumerable<IEntityImplementation> All(string entitySet)
        {
            return this.Invoke(entitySet, null, null);
        }

        protected override IEnumerable<IEntityImplementation> Invoke(string entitySet, string name, object[] arguments)
        {
            Type type = this.Context.GetType().GetProperty(entitySet).PropertyType.GetGenericArguments()[0];
            List<IEntityImplementation> results = new List<IEntityImplementation>();
            foreach (object result in this.service.Query(name, this.ServiceType(type), arguments))
            {
                ObjectStateEntry held;
                object entity;
                if (this.Context.ObjectStateManager.TryGetObjectStateEntry(new EntityKey(this.Context.DefaultContainerName + "." + entitySet, "Id", Value(result, "Id")), out held))
                {
                    entity = held.Entity;
                }
                else
                {
                    entity = Activator.CreateInstance(type);
                    Copy(result, entity);
                    this.Context.AttachTo(entitySet, entity);
                }
                results.Add((IEntityImplementation)entity);
            }
            return results;
        }

        internal override void SaveChanges()
        {
            this.Validate();
            foreach (ObjectStateEntry entry in this.Context.ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Modified | EntityState.Deleted).ToList())
            {
                object entity = Activator.CreateInstance(this.ServiceType(entry.Entity.GetType()));
                Copy(entry.Entity, entity);
                this.service.Submit(entry.State == EntityState.Added ? DomainOperation.Insert : entry.State == EntityState.Modified ? DomainOperation.Update : DomainOperation.Delete, entity);
                if (entry.State != EntityState.Deleted)
                {
                    Copy(entity, entry.Entity);
                }
            }
            this.Context.AcceptAllChanges();
        }

        private static object Value(object from, string property)
        {
            return from.GetType().GetProperty(property).GetValue(from, null);
        }

        /// <summary>Copies the properties of one entity to those of the same name of another, where they differ.</summary>
        private static void Copy(object from, object to)
        {
            foreach (System.Reflection.PropertyInfo property in to.GetType().GetProperties().Where(p => p.CanWrite && from.GetType().GetProperty(p.Name) != null))
            {
                object value = Value(from, property.Name);
                if (!Equals(property.GetValue(to, null), value))
                {
                    property.SetValue(to, value, null);
                }
            }
        }
    }
}
