// Stand-in for the LightSwitch server runtime (Microsoft.LightSwitch): the details framework that the app's
// generated entity and data service classes run on. Own code, written from what those classes call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails details, ref TData data, object state);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> callback, TDetails details, object state);

    /// <summary>The entry of a property or method: one per member, shared by every details object of its owner.</summary>
    public abstract class DetailsEntry<TDetails>
    {
        protected DetailsEntry(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }

        internal abstract object GetItem(TDetails details);
    }

    /// <summary>A property or method of one details object, kept in the field that its entry's stub hands out.</summary>
    public abstract class DetailsItem<TDetails, TItem> where TItem : DetailsItem<TDetails, TItem>, new()
    {
        public TDetails Details { get; internal set; }

        public string Name { get; internal set; }

        public struct Data
        {
            internal TItem Item;
        }

        public class Entry : DetailsEntry<TDetails>
        {
            private readonly DetailsStub<TDetails, Data> stub;

            public Entry(string name, DetailsStub<TDetails, Data> stub) : base(name)
            {
                this.stub = stub;
            }

            internal override object GetItem(TDetails details)
            {
                return this.Item(details);
            }

            internal TItem Item(TDetails details)
            {
                TItem item = null;
                this.stub((TDetails d, ref Data data, object state) =>
                {
                    if (data.Item == null)
                    {
                        data.Item = new TItem { Details = d, Name = this.Name };
                    }
                    item = data.Item;
                }, details, null);
                return item;
            }
        }
    }

    /// <summary>The properties, commands or methods of one details object.</summary>
    public abstract class DetailsSet<TDetails>
    {
        internal TDetails Owner;

        protected object GetItem(DetailsEntry<TDetails> entry)
        {
            return entry.GetItem(this.Owner);
        }

        internal static TSet Make<TSet>(ref TSet set, TDetails owner) where TSet : DetailsSet<TDetails>, new()
        {
            return set ?? (set = new TSet { Owner = owner });
        }
    }

    public abstract class EntityPropertySet<TEntity, TDetails> : DetailsSet<TDetails>
    {
    }

    public abstract class DataServicePropertySet<TDataService, TDetails> : DetailsSet<TDetails>
    {
    }

    public abstract class DataServiceMethodSet<TDataService, TDetails> : DetailsSet<TDetails>
    {
    }

    /// <summary>What the runtime keeps of one entity: the entity, its implementation entity and its entity set.</summary>
    public abstract class EntityDetails : IEntityImplementationHost
    {
        internal IEntityObject Entity;

        internal IEntityImplementation Implementation;

        internal PropertyChangedEventHandler PropertyChanged;

        internal abstract bool AllowSaveWithErrors { get; }

        internal void Attach(IEntityImplementation implementation)
        {
            this.Implementation = implementation;
            implementation.Initialize(this);
        }

        void IEntityImplementationHost.RaisePropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this.Entity, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public abstract class EntityDetails<TEntity, TDetails> : EntityDetails
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        private static Entry entry;

        public EntitySet<TEntity> EntitySet { get; private set; }

        internal override bool AllowSaveWithErrors
        {
            get { return entry.AllowSaveWithErrors((TEntity)this.Entity); }
        }

        internal abstract IEntityImplementation CreateImplementation();

        /// <summary>Gives a new entity its details and a new implementation entity.</summary>
        public static void Initialize(TEntity entity)
        {
            TDetails details = new TDetails();
            details.Entity = entity;
            details.EntitySet = entity.EntitySet;
            entity.Details = details;
            details.Attach(details.CreateImplementation());
        }

        public static TValue GetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry property)
        {
            return property.GetImplementationValue(entity.Details);
        }

        public static void SetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry property, TValue value)
        {
            property.SetImplementationValue(entity.Details, value);
            property.OnValueChanged(entity);
        }

        /// <summary>The entity type's entry, made by its details class.</summary>
        public class Entry
        {
            internal readonly Func<TEntity, bool> AllowSaveWithErrors;

            /// <summary>
            /// This stub ignores createNew and created: AddNew only constructs the entity, so an
            /// entity type's Created code never runs. The LightSwitch runtime runs that code
            /// whenever a new entity is made.
            /// </summary>
            public Entry(Func<EntitySet<TEntity>, TEntity> createNew, Action<TEntity> created, Func<TEntity, bool> allowSaveWithErrors)
            {
                this.AllowSaveWithErrors = allowSaveWithErrors;
                entry = this;
            }
        }
    }

    public abstract class EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet> : EntityDetails<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
        where TImplementation : class, IEntityImplementation
        where TPropertySet : EntityPropertySet<TEntity, TDetails>, new()
        where TCommandSet : DetailsSet<TDetails>, new()
        where TMethodSet : DetailsSet<TDetails>, new()
    {
        private static Type implementationType;
        private TPropertySet properties;
        private TCommandSet commands;
        private TMethodSet methods;

        public TImplementation ImplementationEntity
        {
            get { return (TImplementation)this.Implementation; }
        }

        public TPropertySet Properties
        {
            get { return DetailsSet<TDetails>.Make(ref this.properties, (TDetails)(object)this); }
        }

        public TCommandSet Commands
        {
            get { return DetailsSet<TDetails>.Make(ref this.commands, (TDetails)(object)this); }
        }

        public TMethodSet Methods
        {
            get { return DetailsSet<TDetails>.Make(ref this.methods, (TDetails)(object)this); }
        }

        /// <summary>Makes the app's class that implements the entity's IImplementation.</summary>
        internal override IEntityImplementation CreateImplementation()
        {
            if (implementationType == null)
            {
                implementationType = typeof(TEntity).Assembly.GetTypes()
                    .First(t => t.IsClass && !t.IsAbstract && typeof(TImplementation).IsAssignableFrom(t));
            }
            return (IEntityImplementation)Activator.CreateInstance(implementationType);
        }
    }

    /// <summary>What the runtime keeps of one data service: its data workspace and the service itself.</summary>
    public abstract class DataServiceDetails
    {
        public DataService DataService { get; internal set; }

        public DataWorkspaceBase DataWorkspace { get; internal set; }
    }

    public abstract class DataServiceDetails<TDataService, TDetails> : DataServiceDetails
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        public static EntitySet<TEntity> GetValue<TEntity>(TDataService dataService, DataServiceEntitySetProperty<TDataService, TDetails, TEntity>.Entry entitySet)
            where TEntity : class, IEntityObject
        {
            return entitySet.Item(dataService.Details).EntitySet;
        }
    }

    public abstract class DataServiceDetails<TDataService, TDetails, TPropertySet, TMethodSet> : DataServiceDetails<TDataService, TDetails>
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
        where TPropertySet : DataServicePropertySet<TDataService, TDetails>, new()
        where TMethodSet : DataServiceMethodSet<TDataService, TDetails>, new()
    {
        private TPropertySet properties;
        private TMethodSet methods;

        public TPropertySet Properties
        {
            get { return DetailsSet<TDetails>.Make(ref this.properties, (TDetails)(object)this); }
        }

        public TMethodSet Methods
        {
            get { return DetailsSet<TDetails>.Make(ref this.methods, (TDetails)(object)this); }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    using Microsoft.LightSwitch.Details.Framework.Base;

    /// <summary>A stored property of an entity, read and written on the implementation entity.</summary>
    public sealed class EntityStorageProperty<TEntity, TDetails, TValue> : DetailsItem<TDetails, EntityStorageProperty<TEntity, TDetails, TValue>>
    {
        public new class Entry : DetailsItem<TDetails, EntityStorageProperty<TEntity, TDetails, TValue>>.Entry
        {
            internal readonly Func<TDetails, TValue> GetImplementationValue;
            internal readonly Action<TDetails, TValue> SetImplementationValue;
            internal readonly Action<TEntity> OnValueChanged;

            /// <summary>
            /// This stub ignores computeIsReadOnly and validate, so a property's own validation
            /// rules never run and never stop a save. The LightSwitch runtime runs those rules and
            /// reports their results before it saves.
            /// </summary>
            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> computeIsReadOnly, Action<TEntity, EntityValidationResultsBuilder> validate,
                Func<TDetails, TValue> getImplementationValue, Action<TDetails, TValue> setImplementationValue, Action<TEntity> onValueChanged)
                : base(name, stub)
            {
                this.GetImplementationValue = getImplementationValue;
                this.SetImplementationValue = setImplementationValue;
                this.OnValueChanged = onValueChanged;
            }
        }
    }

    public sealed class EntityCommandSet<TEntity, TDetails> : DetailsSet<TDetails>
    {
    }

    public sealed class EntityMethodSet<TEntity, TDetails> : DetailsSet<TDetails>
    {
    }

    /// <summary>An entity set of a data service.</summary>
    public sealed class DataServiceEntitySetProperty<TDataService, TDetails, TEntity> : DetailsItem<TDetails, DataServiceEntitySetProperty<TDataService, TDetails, TEntity>>
        where TDetails : DataServiceDetails
        where TEntity : class, IEntityObject
    {
        private EntitySet<TEntity> entitySet;

        internal EntitySet<TEntity> EntitySet
        {
            get { return this.entitySet ?? (this.entitySet = new EntitySet<TEntity>(this.Details.DataService, this.Name)); }
        }
    }

    /// <summary>A query of a data service that answers entities.</summary>
    public sealed class CreateQueryMethod<TDataService, TDetails, TEntity> : DetailsItem<TDetails, CreateQueryMethod<TDataService, TDetails, TEntity>>
        where TDetails : DataServiceDetails
        where TEntity : class, IEntityObject
    {
        public Invocation CreateInvocation(object[] arguments)
        {
            return new Invocation(() => this.Details.DataService.Query<TEntity>(this.Name, arguments));
        }

        public sealed class Invocation
        {
            private readonly Func<IEnumerable<TEntity>> run;

            internal Invocation(Func<IEnumerable<TEntity>> run)
            {
                this.run = run;
            }

            public IDataServiceQueryable<TEntity> Execute()
            {
                return new DataServiceQueryable<TEntity>(this.run);
            }
        }
    }

    /// <summary>A query of a data service that answers one entity; a *_Single query throws unless there is exactly one.</summary>
    public sealed class CreateScalarQueryMethod<TDataService, TDetails, TEntity> : DetailsItem<TDetails, CreateScalarQueryMethod<TDataService, TDetails, TEntity>>
        where TDetails : DataServiceDetails
        where TEntity : class, IEntityObject
    {
        public Invocation CreateInvocation(object[] arguments)
        {
            return new Invocation(() => this.Details.DataService.Query<TEntity>(this.Name, arguments), this.Name.EndsWith("_Single"));
        }

        public sealed class Invocation
        {
            private readonly Func<IEnumerable<TEntity>> run;
            private readonly bool single;

            internal Invocation(Func<IEnumerable<TEntity>> run, bool single)
            {
                this.run = run;
                this.single = single;
            }

            public TEntity Execute()
            {
                return this.single ? this.run().Single() : this.run().SingleOrDefault();
            }
        }
    }
}
