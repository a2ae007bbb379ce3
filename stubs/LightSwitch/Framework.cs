// Stand-in for the LightSwitch server runtime (Microsoft.LightSwitch): entities, entity sets, data services and
// data workspaces as the app's generated classes use them. Own code, written from what those classes call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.ServerGenerated.Implementation;

namespace Microsoft.LightSwitch
{
    public interface IEntityObject
    {
        EntityDetails Details { get; }
    }

    /// <summary>
    /// Here the type offers only Execute and enumeration, so a Where or OrderBy applied to it runs
    /// in memory over entities that are already loaded. LightSwitch's IDataServiceQueryable
    /// composes such operators into the query that is sent to the data source.
    /// </summary>
    public interface IDataServiceQueryable<T> : IEnumerable<T>
    {
        IEnumerable<T> Execute();
    }

    /// <summary>A query that runs each time it is executed or enumerated.</summary>
    internal sealed class DataServiceQueryable<T> : IDataServiceQueryable<T>
    {
        private readonly Func<IEnumerable<T>> run;

        internal DataServiceQueryable(Func<IEnumerable<T>> run)
        {
            this.run = run;
        }

        public IEnumerable<T> Execute()
        {
            return this.run();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.run().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    /// <summary>
    /// Empty in this stub, so no error can be added to it. LightSwitch's builder collects the
    /// property and entity errors that validation code adds.
    /// </summary>
    public sealed class EntityValidationResultsBuilder
    {
    }

    public class ValidationResult
    {
        public ValidationResult(string message)
        {
            this.Message = message;
        }

        public string Message { get; private set; }
    }

    public class ValidationException : Exception
    {
        public ValidationException(IEnumerable<ValidationResult> validationResults)
            : base(string.Join(" ", validationResults.Select(r => r.Message)))
        {
            this.ValidationResults = validationResults.ToList().AsReadOnly();
        }

        public IEnumerable<ValidationResult> ValidationResults { get; private set; }
    }
}

namespace Microsoft.LightSwitch.Framework
{
    public sealed class EntitySetDetails
    {
        public DataService DataService { get; internal set; }

        public string Name { get; internal set; }
    }

    public sealed class EntitySet<TEntity> where TEntity : class, IEntityObject
    {
        internal EntitySet(DataService dataService, string name)
        {
            this.Details = new EntitySetDetails { DataService = dataService, Name = name };
        }

        public EntitySetDetails Details { get; private set; }

        public IDataServiceQueryable<TEntity> GetQuery()
        {
            return new DataServiceQueryable<TEntity>(() => this.Details.DataService.Query<TEntity>(this.Details.Name, null));
        }

        /// <summary>Makes a new entity and adds its implementation entity to the data service's context.</summary>
        public TEntity AddNew()
        {
            TEntity entity = (TEntity)Activator.CreateInstance(typeof(TEntity), this);
            this.Details.DataService.Source.Add(this.Details.Name, entity.Details.Implementation);
            return entity;
        }

        /// <summary>The entity of an implementation entity that the data service's context holds.</summary>
        internal TEntity Wrap(Internal.IEntityImplementation implementation)
        {
            EntityDetails details = implementation.Host as EntityDetails;
            if (details != null)
            {
                return (TEntity)details.Entity;
            }
            TEntity entity = (TEntity)Activator.CreateInstance(typeof(TEntity), this);
            entity.Details.Attach(implementation);
            return entity;
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class EntityObject<TEntity, TDetails> : IEntityObject, INotifyPropertyChanged
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        internal readonly EntitySet<TEntity> EntitySet;

        protected EntityObject(EntitySet<TEntity> entitySet)
        {
            this.EntitySet = entitySet;
        }

        public TDetails Details { get; internal set; }

        EntityDetails IEntityObject.Details
        {
            get { return this.Details; }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add { this.Details.PropertyChanged += value; }
            remove { this.Details.PropertyChanged -= value; }
        }
    }

    /// <summary>A data source of the app; its entities live in the app's implementation context of the same name.</summary>
    public abstract class DataService : IDisposable
    {
        internal DataServiceDetails details;
        private DataSource source;

        public DataServiceDetails Details
        {
            get { return this.details; }
        }

        internal DataSource Source
        {
            get { return this.source ?? (this.source = DataSource.Create(this)); }
        }

        /// <summary>
        /// Saving goes straight to the data source here, so a data service's Inserting, Updating
        /// and Deleting methods and its Can permission checks are never called. LightSwitch's save
        /// pipeline runs them.
        /// </summary>
        public void SaveChanges()
        {
            this.Source.SaveChanges();
        }

        /// <summary>Runs an entity set's query, or a query method, and answers its entities.</summary>
        internal IEnumerable<TEntity> Query<TEntity>(string name, object[] arguments) where TEntity : class, IEntityObject
        {
            // No query pipeline runs here: a query method's PreprocessQuery code and the CanRead
            // checks are skipped, unlike in LightSwitch.
            EntitySet<TEntity> entitySet = (EntitySet<TEntity>)this.GetType().GetProperties()
                .First(p => p.PropertyType == typeof(EntitySet<TEntity>)).GetValue(this, null);
            return this.Source.Query(entitySet.Details.Name, name, arguments)
                .Select(implementation => entitySet.Wrap(implementation)).ToList();
        }

        public void Dispose()
        {
            if (this.source != null)
            {
                this.source.Dispose();
            }
        }
    }

    public abstract class DataService<TDataService, TDetails> : DataService
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        protected DataService()
        {
            this.details = new TDetails { DataService = this };
        }

        public new TDetails Details
        {
            get { return (TDetails)this.details; }
        }
    }

    /// <summary>The data services that one request works with, made when first used.</summary>
    public abstract class DataWorkspaceBase : IDisposable
    {
        private readonly List<DataService> dataServices = new List<DataService>();

        protected TDataService GetDataService<TDataService>() where TDataService : DataService, new()
        {
            TDataService dataService = this.dataServices.OfType<TDataService>().FirstOrDefault();
            if (dataService == null)
            {
                dataService = new TDataService();
                dataService.Details.DataWorkspace = this;
                this.dataServices.Add(dataService);
            }
            return dataService;
        }

        public void Dispose()
        {
            this.dataServices.ForEach(s => s.Dispose());
        }
    }
}
