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
using Microsoft.LightSwitch.Details.Framework.Base;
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

        internal static DataSource Create(DataService dataService)
        {
            Type type = dataService.GetType();
            Type contextType = type.Assembly.GetType(type.Namespace + ".Implementation." + type.Name, true);
            return new IntrinsicDataSource(contextType, type.Name);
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
}
