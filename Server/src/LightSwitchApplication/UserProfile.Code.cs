/*
 * Defines the UserProfile entity, whose six properties keep no data on the entity itself but send
 * every read and write to EntityDetails.GetValue and SetValue, keyed by one static entry per
 * property. The nested DetailsClass owns a storage slot per property, and each
 * PropertySetProperties entry binds a property name to delegates that reach that slot by
 * reference, decide read-only state, validate, copy values to and from the backing implementation
 * object, and react to changes. IImplementation names what that backing object must expose.
 * DetailsClass's static constructor builds the entries, and each instance constructor registers
 * the entity through EntityDetails.Initialize.
 */
namespace LightSwitchApplication
{
    /// <summary>
    /// The UserProfile entity.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public sealed partial class UserProfile : global::Microsoft.LightSwitch.Framework.Base.EntityObject<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserProfile"/> class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public UserProfile()
            : this(null)
        {
        }
        
        /// <summary>
        /// Both constructors end here, since the parameterless one forwards a null entity set;
        /// registration with the details layer is the last step of construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public UserProfile(global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.UserProfile> entitySet)
            : base(entitySet)
        {
            // Runs after base(entitySet), so the entity already carries its set, null or not, when
            // EntityDetails attaches its details object.
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass>.Initialize(this);
        }
        
        /// <summary>
        /// Hides the inherited Application member with one typed for this application's
        /// DataWorkspace; it ignores the instance and always returns Application.Current.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        private new global::Microsoft.LightSwitch.IApplication<global::LightSwitchApplication.DataWorkspace> Application
        {
            get
            {
                return global::LightSwitchApplication.Application.Current;
            }
        }
        
        /// <summary>
        /// Walks from this entity's details to its entity set, then to that set's data service,
        /// then to the service's workspace, and casts the result; a workspace of any other type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        private new global::LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return ((global::LightSwitchApplication.DataWorkspace)(this.Details.EntitySet.Details.DataService.Details.DataWorkspace));
            }
        }
        
        /// <summary>
        /// Like every property here, Id has no backing field on the entity: getter and setter hand
        /// the static PropertySetProperties.Id entry to EntityDetails, which finds this entity's
        /// storage and implementation value through that entry's delegates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public int Id
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass>.GetValue<int>(this, global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass>.SetValue<int>(this, global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        /// <summary>
        /// EditorBrowsable(Advanced) keeps RowVersion out of default IntelliSense listings while
        /// leaving it public; reads and writes go through the RowVersion entry just as the other
        /// properties do.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] RowVersion
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass>.GetValue<byte[]>(this, global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties.RowVersion);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass>.SetValue<byte[]>(this, global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties.RowVersion, value);
            }
        }
        
        /// <summary>
        /// Routed through the UserName entry; neither that entry's validator nor its implementation
        /// setter inspects the value, so null and empty strings pass through this code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public string UserName
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass>.GetValue<string>(this, global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties.UserName);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass>.SetValue<string>(this, global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties.UserName, value);
            }
        }
        
        /// <summary>
        /// GetValue and SetValue pick the storage only by the entry passed in, so handing them
        /// another property's entry here would read or write that property instead of FirstName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public string FirstName
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass>.GetValue<string>(this, global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties.FirstName);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass>.SetValue<string>(this, global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties.FirstName, value);
            }
        }
        
        /// <summary>
        /// Follows the FirstName pattern with the LastName entry; the generic argument, string
        /// here, must match the entry's value type for the call to compile.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public string LastName
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass>.GetValue<string>(this, global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties.LastName);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass>.SetValue<string>(this, global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties.LastName, value);
            }
        }
        
        /// <summary>
        /// Stored as free-form text: the TimeZone validator is empty, so nothing in this class
        /// rejects any string or null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public string TimeZone
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass>.GetValue<string>(this, global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties.TimeZone);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass>.SetValue<string>(this, global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties.TimeZone, value);
            }
        }
        
        /// <summary>
        /// The details class and implementation of the UserProfile entity.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed partial class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, global::LightSwitchApplication.UserProfile.DetailsClass.IImplementation, global::LightSwitchApplication.UserProfile.DetailsClass.PropertySet, global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass>, global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass>>
        {
            /// <summary>
            /// Registration for the entity type, built from the three hooks below: the factory that
            /// makes a UserProfile for a given entity set, the Created callback and the
            /// save-with-errors answer. As a static readonly field it is created once per
            /// application domain, before the static constructor body runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass>.Entry __UserProfileEntry = new global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass>.Entry(__UserProfile_CreateNew, __UserProfile_Created, __UserProfile_AllowSaveWithErrors);
            
            /// <summary>
            /// Per-instance storage slot for Id; _Id_Stub hands it to framework callbacks by
            /// reference, so a callback changes the field itself rather than a copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, int>.Data _Id;
            
            /// <summary>
            /// Storage slot for RowVersion, reached by reference only through _RowVersion_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, byte[]>.Data _RowVersion;
            
            /// <summary>
            /// Storage slot for UserName, reached through _UserName_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Data _UserName;
            
            /// <summary>
            /// The FirstName, LastName and TimeZone slots follow the same pattern, each reached
            /// only through the stub carrying its own name.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Data _FirstName;
            
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Data _LastName;
            
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Data _TimeZone;
            
            /// <summary>
            /// Reading PropertySetProperties.Id forces that class's type initializer, which builds
            /// all six entries in declaration order, before any DetailsClass member is used;
            /// GetType only turns the field read into a legal statement, and its result is
            /// discarded.
            /// </summary>
            static DetailsClass()
            {
                global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties.Id.GetType();
            }
            
            /// <summary>
            /// Factory given to the type entry: builds a UserProfile bound to the supplied set
            /// through the public constructor, so entities the framework creates also pass through
            /// EntityDetails.Initialize.
            /// </summary>
            private static global::LightSwitchApplication.UserProfile __UserProfile_CreateNew(global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.UserProfile> es)
            {
                return new global::LightSwitchApplication.UserProfile(es);
            }
            
            /// <summary>
            /// Called for a newly created entity; the empty body leaves a new UserProfile with
            /// whatever its properties hold after construction.
            /// </summary>
            private static void __UserProfile_Created(global::LightSwitchApplication.UserProfile e)
            {
            }
            
            /// <summary>
            /// Returns false for every UserProfile regardless of its contents; the local variable
            /// is the single place that answer is set.
            /// </summary>
            private static bool __UserProfile_AllowSaveWithErrors(global::LightSwitchApplication.UserProfile e)
            {
                bool allowSaveWithErrors = false;
                return allowSaveWithErrors;
            }

            public DetailsClass()
            {
            }
            
            /// <summary>
            /// Re-declares Commands with the concrete EntityCommandSet type so callers need no
            /// cast; it returns the same object as the base member.
            /// </summary>
            public new global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            
            /// <summary>
            /// Same typed re-declaration for Methods, again returning the base object unchanged.
            /// </summary>
            public new global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            /// <summary>
            /// Returns base.Properties typed as this entity's PropertySet, so the named members Id
            /// through TimeZone are reachable without casting.
            /// </summary>
            public new global::LightSwitchApplication.UserProfile.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            /// <summary>
            /// The property set for the UserProfile entity.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed partial class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass>
            {
                public PropertySet()
                {
                }
                
                /// <summary>
                /// Looks up this entity's live property object by the static Id entry; the as-cast
                /// yields null instead of throwing if GetItem returns something other than an int
                /// storage property.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, int> Id
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties.Id) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, int>;
                    }
                }
                
                /// <summary>
                /// Byte-array counterpart for RowVersion, with the same null-on-mismatch behaviour
                /// of the as-cast.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, byte[]> RowVersion
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties.RowVersion) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, byte[]>;
                    }
                }
                
                /// <summary>
                /// The entry object, not the member name, decides which item GetItem returns for
                /// UserName.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string> UserName
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties.UserName) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>;
                    }
                }
                
                /// <summary>
                /// FirstName lookup by its own entry; typed as a string storage property like
                /// UserName, LastName and TimeZone.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string> FirstName
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties.FirstName) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>;
                    }
                }
                
                /// <summary>
                /// LastName lookup; a null result means GetItem held an item of another type for
                /// this entry.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string> LastName
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties.LastName) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>;
                    }
                }
                
                /// <summary>
                /// TimeZone lookup, the last of the six; each member here pairs one-to-one with a
                /// PropertySetProperties entry.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string> TimeZone
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties.TimeZone) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>;
                    }
                }
            }
            
            // Use a class instead of delegates to workaround limitations in lambda codegen.
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal partial class PropertySetProperties
            {
                /// <summary>
                /// Lets the framework work on this instance's _Id slot without knowing the field:
                /// it calls the callback with the details object, a reference to the field and the
                /// third argument sf, passed along unchanged. Writes the callback makes through the
                /// ref parameter land in d._Id itself.
                /// </summary>
                private static void _Id_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.UserProfile.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, int>.Data> c, global::LightSwitchApplication.UserProfile.DetailsClass d, object sf)
                {
                    c(d, ref d._Id, sf);
                }
                
                /// <summary>
                /// Id is never read-only by this rule: the result is false for every entity.
                /// </summary>
                private static bool _Id_ComputeIsReadOnly(global::LightSwitchApplication.UserProfile e)
                {
                    bool result = false;
                    return result;
                }
                
                /// <summary>
                /// Empty validator: Id adds no entries to the results builder r, so any key value,
                /// including 0 or a negative number, passes this check.
                /// </summary>
                private static void _Id_Validate(global::LightSwitchApplication.UserProfile e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Copies the key out of d.ImplementationEntity; together with
                /// _Id_SetImplementationValue it is the entry's only link to the backing object's
                /// Id.
                /// </summary>
                private static int _Id_GetImplementationValue(global::LightSwitchApplication.UserProfile.DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }
                
                /// <summary>
                /// Writes v straight to the backing object's Id; any change notification comes from
                /// that object's own setter, not from here.
                /// </summary>
                private static void _Id_SetImplementationValue(global::LightSwitchApplication.UserProfile.DetailsClass d, int v)
                {
                    d.ImplementationEntity.Id = v;
                }
                
                /// <summary>
                /// No-op change hook: a new Id triggers no further work on the UserProfile.
                /// </summary>
                private static void _Id_OnValueChanged(global::LightSwitchApplication.UserProfile e)
                {
                }

                /// <summary>
                /// Same ref-passing stub, aimed at _RowVersion; because the slot is passed by
                /// reference, the callback can replace what the slot holds, not just read it.
                /// </summary>
                private static void _RowVersion_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.UserProfile.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, byte[]>.Data> c, global::LightSwitchApplication.UserProfile.DetailsClass d, object sf)
                {
                    c(d, ref d._RowVersion, sf);
                }
                
                /// <summary>
                /// RowVersion is reported editable: false for every entity, as for the other five
                /// properties.
                /// </summary>
                private static bool _RowVersion_ComputeIsReadOnly(global::LightSwitchApplication.UserProfile e)
                {
                    bool result = false;
                    return result;
                }
                
                /// <summary>
                /// No validation rules for RowVersion; a null or empty array adds nothing to r.
                /// </summary>
                private static void _RowVersion_Validate(global::LightSwitchApplication.UserProfile e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Returns whatever array the backing object's RowVersion getter yields; no copy is
                /// made at this level.
                /// </summary>
                private static byte[] _RowVersion_GetImplementationValue(global::LightSwitchApplication.UserProfile.DetailsClass d)
                {
                    return d.ImplementationEntity.RowVersion;
                }
                
                /// <summary>
                /// Hands v to the backing object's setter as is, null included.
                /// </summary>
                private static void _RowVersion_SetImplementationValue(global::LightSwitchApplication.UserProfile.DetailsClass d, byte[] v)
                {
                    d.ImplementationEntity.RowVersion = v;
                }
                
                /// <summary>
                /// Empty hook; a new RowVersion value triggers nothing on the entity.
                /// </summary>
                private static void _RowVersion_OnValueChanged(global::LightSwitchApplication.UserProfile e)
                {
                }

                /// <summary>
                /// Shaped like the Id stub, differing only in the string value type and the
                /// _UserName field passed by reference.
                /// </summary>
                private static void _UserName_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.UserProfile.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Data> c, global::LightSwitchApplication.UserProfile.DetailsClass d, object sf)
                {
                    c(d, ref d._UserName, sf);
                }
                
                /// <summary>
                /// Always false, so UserName stays editable whatever the entity holds.
                /// </summary>
                private static bool _UserName_ComputeIsReadOnly(global::LightSwitchApplication.UserProfile e)
                {
                    bool result = false;
                    return result;
                }
                
                /// <summary>
                /// Adds no results: an empty, very long or null UserName passes here alike.
                /// </summary>
                private static void _UserName_Validate(global::LightSwitchApplication.UserProfile e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Reads UserName from the backing object; if it holds null, null comes back
                /// unchanged.
                /// </summary>
                private static string _UserName_GetImplementationValue(global::LightSwitchApplication.UserProfile.DetailsClass d)
                {
                    return d.ImplementationEntity.UserName;
                }
                
                /// <summary>
                /// Writes v to the backing object's UserName with no trimming or checking.
                /// </summary>
                private static void _UserName_SetImplementationValue(global::LightSwitchApplication.UserProfile.DetailsClass d, string v)
                {
                    d.ImplementationEntity.UserName = v;
                }
                
                /// <summary>
                /// Nothing runs on the entity after UserName changes.
                /// </summary>
                private static void _UserName_OnValueChanged(global::LightSwitchApplication.UserProfile e)
                {
                }

                /// <summary>
                /// Stub for the _FirstName slot; sf is forwarded to the callback untouched, as in
                /// every stub here.
                /// </summary>
                private static void _FirstName_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.UserProfile.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Data> c, global::LightSwitchApplication.UserProfile.DetailsClass d, object sf)
                {
                    c(d, ref d._FirstName, sf);
                }
                
                /// <summary>
                /// Returns false whatever the entity, so FirstName is never locked by this rule.
                /// </summary>
                private static bool _FirstName_ComputeIsReadOnly(global::LightSwitchApplication.UserProfile e)
                {
                    bool result = false;
                    return result;
                }
                
                /// <summary>
                /// No checks: FirstName values of any length or content, null included, add nothing
                /// to r.
                /// </summary>
                private static void _FirstName_Validate(global::LightSwitchApplication.UserProfile e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Reads FirstName from d.ImplementationEntity without altering it.
                /// </summary>
                private static string _FirstName_GetImplementationValue(global::LightSwitchApplication.UserProfile.DetailsClass d)
                {
                    return d.ImplementationEntity.FirstName;
                }
                
                /// <summary>
                /// Writes v to the backing object's FirstName unchanged.
                /// </summary>
                private static void _FirstName_SetImplementationValue(global::LightSwitchApplication.UserProfile.DetailsClass d, string v)
                {
                    d.ImplementationEntity.FirstName = v;
                }
                
                /// <summary>
                /// Empty hook for FirstName changes.
                /// </summary>
                private static void _FirstName_OnValueChanged(global::LightSwitchApplication.UserProfile e)
                {
                }

                /// <summary>
                /// Stub for the _LastName slot, passed by reference so the callback works on the
                /// field in place.
                /// </summary>
                private static void _LastName_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.UserProfile.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Data> c, global::LightSwitchApplication.UserProfile.DetailsClass d, object sf)
                {
                    c(d, ref d._LastName, sf);
                }
                
                /// <summary>
                /// Always false, so LastName stays editable.
                /// </summary>
                private static bool _LastName_ComputeIsReadOnly(global::LightSwitchApplication.UserProfile e)
                {
                    bool result = false;
                    return result;
                }
                
                /// <summary>
                /// No validation: every LastName, null or empty included, is accepted here.
                /// </summary>
                private static void _LastName_Validate(global::LightSwitchApplication.UserProfile e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Reads LastName from the backing object as stored there.
                /// </summary>
                private static string _LastName_GetImplementationValue(global::LightSwitchApplication.UserProfile.DetailsClass d)
                {
                    return d.ImplementationEntity.LastName;
                }
                
                /// <summary>
                /// Writes v to the backing object's LastName with no conversion.
                /// </summary>
                private static void _LastName_SetImplementationValue(global::LightSwitchApplication.UserProfile.DetailsClass d, string v)
                {
                    d.ImplementationEntity.LastName = v;
                }
                
                /// <summary>
                /// Empty hook; a LastName change does nothing further on the entity.
                /// </summary>
                private static void _LastName_OnValueChanged(global::LightSwitchApplication.UserProfile e)
                {
                }

                /// <summary>
                /// Stub for the _TimeZone slot, the last of the six with the same shape.
                /// </summary>
                private static void _TimeZone_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.UserProfile.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Data> c, global::LightSwitchApplication.UserProfile.DetailsClass d, object sf)
                {
                    c(d, ref d._TimeZone, sf);
                }
                
                /// <summary>
                /// False for every entity, so TimeZone is never made read-only by this rule.
                /// </summary>
                private static bool _TimeZone_ComputeIsReadOnly(global::LightSwitchApplication.UserProfile e)
                {
                    bool result = false;
                    return result;
                }
                
                /// <summary>
                /// No format check: any text such as "UTC+2", an empty string or null adds nothing
                /// to r.
                /// </summary>
                private static void _TimeZone_Validate(global::LightSwitchApplication.UserProfile e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Reads TimeZone from the backing object without parsing it.
                /// </summary>
                private static string _TimeZone_GetImplementationValue(global::LightSwitchApplication.UserProfile.DetailsClass d)
                {
                    return d.ImplementationEntity.TimeZone;
                }
                
                /// <summary>
                /// Writes v to the backing object's TimeZone as given.
                /// </summary>
                private static void _TimeZone_SetImplementationValue(global::LightSwitchApplication.UserProfile.DetailsClass d, string v)
                {
                    d.ImplementationEntity.TimeZone = v;
                }
                
                /// <summary>
                /// Empty hook for TimeZone changes.
                /// </summary>
                private static void _TimeZone_OnValueChanged(global::LightSwitchApplication.UserProfile e)
                {
                }

                /// <summary>
                /// Instances hold no state; every member the entries use is static.
                /// </summary>
                public PropertySetProperties()
                {
                }
                
                /// <summary>
                /// Binds the name "Id" to six delegates in a fixed order: storage stub, read-only
                /// rule, validator, implementation getter, implementation setter, change hook.
                /// Built once in the type initializer; GetValue, SetValue and PropertySet.GetItem
                /// all take this same object as the key for Id.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, int>.Entry Id = 
                    new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, int>.Entry(
                        "Id", 
                        new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.UserProfile.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, int>.Data>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._Id_Stub), 
                        new global::System.Func<global::LightSwitchApplication.UserProfile, bool>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._Id_ComputeIsReadOnly), 
                        new global::System.Action<global::LightSwitchApplication.UserProfile, global::Microsoft.LightSwitch.EntityValidationResultsBuilder>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._Id_Validate), 
                        new global::System.Func<global::LightSwitchApplication.UserProfile.DetailsClass, int>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._Id_GetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.UserProfile.DetailsClass, int>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._Id_SetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.UserProfile>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._Id_OnValueChanged));
                
                /// <summary>
                /// RowVersion entry, same delegate order with byte[] as the value type; the Func
                /// and Action type arguments must agree with that type or the delegate construction
                /// does not compile.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, byte[]>.Entry RowVersion = 
                    new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, byte[]>.Entry(
                        "RowVersion", 
                        new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.UserProfile.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, byte[]>.Data>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._RowVersion_Stub), 
                        new global::System.Func<global::LightSwitchApplication.UserProfile, bool>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._RowVersion_ComputeIsReadOnly), 
                        new global::System.Action<global::LightSwitchApplication.UserProfile, global::Microsoft.LightSwitch.EntityValidationResultsBuilder>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._RowVersion_Validate), 
                        new global::System.Func<global::LightSwitchApplication.UserProfile.DetailsClass, byte[]>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._RowVersion_GetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.UserProfile.DetailsClass, byte[]>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._RowVersion_SetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.UserProfile>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._RowVersion_OnValueChanged));
                
                /// <summary>
                /// UserName entry; keeping each method reference within the UserName group is what
                /// ties this entry to the _UserName slot and the backing UserName property.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Entry UserName = 
                    new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Entry(
                        "UserName", 
                        new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.UserProfile.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Data>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._UserName_Stub), 
                        new global::System.Func<global::LightSwitchApplication.UserProfile, bool>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._UserName_ComputeIsReadOnly), 
                        new global::System.Action<global::LightSwitchApplication.UserProfile, global::Microsoft.LightSwitch.EntityValidationResultsBuilder>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._UserName_Validate), 
                        new global::System.Func<global::LightSwitchApplication.UserProfile.DetailsClass, string>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._UserName_GetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.UserProfile.DetailsClass, string>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._UserName_SetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.UserProfile>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._UserName_OnValueChanged));
                
                /// <summary>
                /// FirstName entry; it shares the string type with UserName, LastName and TimeZone,
                /// so swapping method references among these four still compiles.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Entry FirstName = 
                    new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Entry(
                        "FirstName", 
                        new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.UserProfile.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Data>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._FirstName_Stub), 
                        new global::System.Func<global::LightSwitchApplication.UserProfile, bool>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._FirstName_ComputeIsReadOnly), 
                        new global::System.Action<global::LightSwitchApplication.UserProfile, global::Microsoft.LightSwitch.EntityValidationResultsBuilder>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._FirstName_Validate), 
                        new global::System.Func<global::LightSwitchApplication.UserProfile.DetailsClass, string>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._FirstName_GetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.UserProfile.DetailsClass, string>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._FirstName_SetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.UserProfile>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._FirstName_OnValueChanged));
                
                /// <summary>
                /// LastName entry, initialized after FirstName and before TimeZone, following the
                /// textual order of static field initializers.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Entry LastName = 
                    new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Entry(
                        "LastName", 
                        new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.UserProfile.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Data>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._LastName_Stub), 
                        new global::System.Func<global::LightSwitchApplication.UserProfile, bool>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._LastName_ComputeIsReadOnly), 
                        new global::System.Action<global::LightSwitchApplication.UserProfile, global::Microsoft.LightSwitch.EntityValidationResultsBuilder>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._LastName_Validate), 
                        new global::System.Func<global::LightSwitchApplication.UserProfile.DetailsClass, string>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._LastName_GetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.UserProfile.DetailsClass, string>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._LastName_SetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.UserProfile>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._LastName_OnValueChanged));
                
                /// <summary>
                /// Last entry built; once it is assigned, the type initializer set off by
                /// DetailsClass's static constructor has finished.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Entry TimeZone = 
                    new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Entry(
                        "TimeZone", 
                        new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.UserProfile.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.UserProfile, global::LightSwitchApplication.UserProfile.DetailsClass, string>.Data>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._TimeZone_Stub), 
                        new global::System.Func<global::LightSwitchApplication.UserProfile, bool>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._TimeZone_ComputeIsReadOnly), 
                        new global::System.Action<global::LightSwitchApplication.UserProfile, global::Microsoft.LightSwitch.EntityValidationResultsBuilder>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._TimeZone_Validate), 
                        new global::System.Func<global::LightSwitchApplication.UserProfile.DetailsClass, string>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._TimeZone_GetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.UserProfile.DetailsClass, string>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._TimeZone_SetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.UserProfile>(global::LightSwitchApplication.UserProfile.DetailsClass.PropertySetProperties._TimeZone_OnValueChanged));
            }
            
            /// <summary>
            /// Contract a backing object must meet for the get and set delegates above: read-write
            /// Id, RowVersion, UserName, FirstName, LastName and TimeZone of matching types.
            /// Because it extends IEntityImplementation, implementers also supply the Host getter
            /// and Initialize method, as the BigPicture and UserPicture classes do for their own
            /// IImplementation interfaces.
            /// </summary>
            public interface IImplementation : global::Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                /// <summary>
                /// Read by _Id_GetImplementationValue and written by _Id_SetImplementationValue.
                /// </summary>
                int Id
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Must stay byte[] to match the RowVersion entry's value type.
                /// </summary>
                byte[] RowVersion
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Reached through _UserName_GetImplementationValue and
                /// _UserName_SetImplementationValue.
                /// </summary>
                string UserName
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Both accessors are needed, since the FirstName entry both reads and writes it.
                /// </summary>
                string FirstName
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Read and written by the LastName delegates.
                /// </summary>
                string LastName
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Read and written by the TimeZone delegates; its string type matches the TimeZone
                /// entry.
                /// </summary>
                string TimeZone
                {
                    get;
                    set;
                }
            }
        }
    }
}
