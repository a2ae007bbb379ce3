/*
 * Defines the Picture entity that application code works with, and the details machinery that
 * connects it to the Entity Framework implementation object. Each public property on Picture calls
 * EntityDetails GetValue or SetValue with a static Entry from PropertySetProperties. That Entry
 * carries callbacks that reach the per-instance Data field, compute read-only state, validate, run
 * a change hook, and read or write the matching property on ImplementationEntity through
 * IImplementation. DetailsClass holds one Data field per property plus a static Entry describing
 * how a Picture is created. PropertySet exposes the per-instance property objects by looking them
 * up with the same Entry keys.
 */
namespace LightSwitchApplication
{
    /// <summary>
    /// The Picture entity.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public sealed partial class Picture : global::Microsoft.LightSwitch.Framework.Base.EntityObject<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Picture"/> class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public Picture()
            : this(null)
        {
        }
        
        /// <summary>
        /// The parameterless constructor passes null here, producing a Picture not bound to any
        /// entity set. EntityDetails.Initialize runs only after the base constructor has finished,
        /// so attaching the details is the last construction step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public Picture(global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Picture> entitySet)
            : base(entitySet)
        {
            // Initialization goes through the same EntityDetails base type that DetailsClass
            // derives from, with this entity as its only argument.
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass>.Initialize(this);
        }
        
        /// <summary>
        /// Hides the inherited Application member with one typed for this application's
        /// DataWorkspace. It answers with the static Application.Current, not with anything held by
        /// this entity.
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
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        private new global::LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                // Walks from this entity's details to its entity set, then to that set's data
                // service, and then to the service's workspace. The result is cast to the
                // application's DataWorkspace type, and the cast throws InvalidCastException if
                // the workspace has another type.
                return ((global::LightSwitchApplication.DataWorkspace)(this.Details.EntitySet.Details.DataService.Details.DataWorkspace));
            }
        }
        
        /// <summary>
        /// Every storage property follows one pattern: no field is read or written here. The getter
        /// and setter hand this entity and the property's static Entry to EntityDetails, and the
        /// Entry supplies the per-property callbacks defined in PropertySetProperties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public int Id
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass>.GetValue<int>(this, global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass>.SetValue<int>(this, global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        /// <summary>
        /// EditorBrowsable Advanced lets editors that honour the attribute hide RowVersion from
        /// ordinary completion lists. Reading and writing otherwise work exactly as for the other
        /// properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] RowVersion
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass>.GetValue<byte[]>(this, global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties.RowVersion);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass>.SetValue<byte[]>(this, global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties.RowVersion, value);
            }
        }
        
        /// <summary>
        /// No validation rule is attached at this layer, because _UserName_Validate adds nothing to
        /// the results builder. The non-nullable mapping lives on the implementation entity's
        /// UserName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public string UserName
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass>.GetValue<string>(this, global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties.UserName);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass>.SetValue<string>(this, global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties.UserName, value);
            }
        }
        
        /// <summary>
        /// Mapped as nullable on the implementation entity, so null is an accepted stored value; it
        /// also stays null after CreatePicture.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public string PictureName
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass>.GetValue<string>(this, global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties.PictureName);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass>.SetValue<string>(this, global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties.PictureName, value);
            }
        }
        
        /// <summary>
        /// Nullable like PictureName, with no validation or change hook at this layer: both
        /// callbacks for it are empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public string ActualFileName
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass>.GetValue<string>(this, global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties.ActualFileName);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass>.SetValue<string>(this, global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties.ActualFileName, value);
            }
        }
        
        /// <summary>
        /// The details class and implementation of the Picture entity.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed partial class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, global::LightSwitchApplication.Picture.DetailsClass.IImplementation, global::LightSwitchApplication.Picture.DetailsClass.PropertySet, global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass>, global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass>>
        {
            /// <summary>
            /// Bundles the three entity-level callbacks: how to construct a Picture for a given
            /// entity set, what to do right after creation, and whether saving is allowed while
            /// validation errors exist. Being static readonly, it is built once during DetailsClass
            /// type initialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass>.Entry __PictureEntry = new global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass>.Entry(__Picture_CreateNew, __Picture_Created, __Picture_AllowSaveWithErrors);
            
            /// <summary>
            /// There is one Data slot per storage property, and each DetailsClass instance owns its
            /// own five. The _Stub methods in PropertySetProperties pass these slots by ref, so the
            /// callback they receive can replace a slot's value in place.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, int>.Data _Id;
            
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, byte[]>.Data _RowVersion;
            
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string>.Data _UserName;
            
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string>.Data _PictureName;
            
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string>.Data _ActualFileName;
            
            /// <summary>
            /// Reading PropertySetProperties.Id forces that class's static initializer to run, so
            /// all five Entry fields exist before DetailsClass is used. The GetType call only gives
            /// the expression something to evaluate, and its result is discarded. Having an
            /// explicit static constructor also means DetailsClass's own static fields, such as
            /// __PictureEntry, are initialized right before first access.
            /// </summary>
            static DetailsClass()
            {
                global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties.Id.GetType();
            }
            
            /// <summary>
            /// Creation callback registered in __PictureEntry. It builds a Picture bound to the
            /// given set, which goes through the constructor path above, including
            /// EntityDetails.Initialize.
            /// </summary>
            private static global::LightSwitchApplication.Picture __Picture_CreateNew(global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Picture> es)
            {
                return new global::LightSwitchApplication.Picture(es);
            }
            
            /// <summary>
            /// Post-creation hook; its body is empty, so a new Picture gets no default values at
            /// this point.
            /// </summary>
            private static void __Picture_Created(global::LightSwitchApplication.Picture e)
            {
            }
            
            /// <summary>
            /// Returns false for every Picture, so the entity never opts in to saving while
            /// validation errors are present.
            /// </summary>
            private static bool __Picture_AllowSaveWithErrors(global::LightSwitchApplication.Picture e)
            {
                bool allowSaveWithErrors = false;
                return allowSaveWithErrors;
            }

            public DetailsClass()
            {
            }
            
            /// <summary>
            /// Commands, Methods and Properties are re-declared with new and return the base value
            /// unchanged. No cast is needed, because the base EntityDetails is already
            /// parameterized with these exact set types.
            /// </summary>
            public new global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            
            public new global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            /// <summary>
            /// Returns the PropertySet whose accessors below look up each property object by its
            /// Entry.
            /// </summary>
            public new global::LightSwitchApplication.Picture.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            /// <summary>
            /// The property set for the Picture entity.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed partial class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass>
            {
                public PropertySet()
                {
                }
                
                /// <summary>
                /// Each accessor fetches the item registered under the matching Entry and converts
                /// it with as. If the stored item were of a different type, the accessor would
                /// return null rather than throw.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, int> Id
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties.Id) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, int>;
                    }
                }
                
                /// <summary>
                /// Keyed by the RowVersion Entry. The byte[] type argument here must match the one
                /// on that Entry, or the as conversion yields null.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, byte[]> RowVersion
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties.RowVersion) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, byte[]>;
                    }
                }
                
                /// <summary>
                /// Keyed by the UserName Entry with string as the value type, matching the Entry
                /// declared further down.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string> UserName
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties.UserName) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string>;
                    }
                }
                
                /// <summary>
                /// Keyed by the PictureName Entry. It shares the string value type with UserName
                /// and ActualFileName, so only the Entry distinguishes these three lookups.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string> PictureName
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties.PictureName) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string>;
                    }
                }
                
                /// <summary>
                /// Keyed by the ActualFileName Entry, the last of the five storage properties.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string> ActualFileName
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties.ActualFileName) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string>;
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
                /// Gives the framework access to this DetailsClass instance's _Id slot. It calls
                /// the supplied callback with the details object, a reference to the field, and the
                /// state object sf, which is passed through untouched.
                /// </summary>
                private static void _Id_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Picture.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, int>.Data> c, global::LightSwitchApplication.Picture.DetailsClass d, object sf)
                {
                    c(d, ref d._Id, sf);
                }
                
                /// <summary>
                /// Read-only computation for Id. It returns false for every entity, so nothing at
                /// this layer marks the key read-only.
                /// </summary>
                private static bool _Id_ComputeIsReadOnly(global::LightSwitchApplication.Picture e)
                {
                    bool result = false;
                    return result;
                }
                
                /// <summary>
                /// Validation hook for Id; it adds no result, so Id never fails validation at this
                /// step.
                /// </summary>
                private static void _Id_Validate(global::LightSwitchApplication.Picture e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Reads through ImplementationEntity, the IImplementation that
                /// Implementation.Picture fulfils; this is where the details layer reaches the
                /// Entity Framework entity.
                /// </summary>
                private static int _Id_GetImplementationValue(global::LightSwitchApplication.Picture.DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }
                
                /// <summary>
                /// Writes through to the implementation's Id setter, which skips change reporting
                /// when the value is unchanged, for example when 7 is written over 7.
                /// </summary>
                private static void _Id_SetImplementationValue(global::LightSwitchApplication.Picture.DetailsClass d, int v)
                {
                    d.ImplementationEntity.Id = v;
                }
                
                /// <summary>
                /// Change hook for Id; empty, so a new key value triggers no further work on this
                /// entity.
                /// </summary>
                private static void _Id_OnValueChanged(global::LightSwitchApplication.Picture e)
                {
                }

                /// <summary>
                /// Same stub shape as _Id_Stub, but it hands over a reference to the _RowVersion
                /// slot with byte[] as the value type.
                /// </summary>
                private static void _RowVersion_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Picture.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, byte[]>.Data> c, global::LightSwitchApplication.Picture.DetailsClass d, object sf)
                {
                    c(d, ref d._RowVersion, sf);
                }
                
                /// <summary>
                /// Returns false for every entity, so RowVersion is writable through the entity at
                /// this layer.
                /// </summary>
                private static bool _RowVersion_ComputeIsReadOnly(global::LightSwitchApplication.Picture e)
                {
                    bool result = false;
                    return result;
                }
                
                /// <summary>
                /// Adds no validation result for RowVersion.
                /// </summary>
                private static void _RowVersion_Validate(global::LightSwitchApplication.Picture e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Returns whatever the implementation getter yields, that is, the field after
                /// StructuralObject.GetValidValue.
                /// </summary>
                private static byte[] _RowVersion_GetImplementationValue(global::LightSwitchApplication.Picture.DetailsClass d)
                {
                    return d.ImplementationEntity.RowVersion;
                }
                
                /// <summary>
                /// Writes go to the implementation setter, which reports every assignment, even of
                /// the same array.
                /// </summary>
                private static void _RowVersion_SetImplementationValue(global::LightSwitchApplication.Picture.DetailsClass d, byte[] v)
                {
                    d.ImplementationEntity.RowVersion = v;
                }
                
                /// <summary>
                /// No action follows a RowVersion change at this layer.
                /// </summary>
                private static void _RowVersion_OnValueChanged(global::LightSwitchApplication.Picture e)
                {
                }

                /// <summary>
                /// Hands the framework a reference to this instance's _UserName slot, with sf
                /// passed through untouched.
                /// </summary>
                private static void _UserName_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Picture.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string>.Data> c, global::LightSwitchApplication.Picture.DetailsClass d, object sf)
                {
                    c(d, ref d._UserName, sf);
                }
                
                /// <summary>
                /// Returns false for every entity, so UserName is never read-only here.
                /// </summary>
                private static bool _UserName_ComputeIsReadOnly(global::LightSwitchApplication.Picture e)
                {
                    bool result = false;
                    return result;
                }
                
                /// <summary>
                /// Empty validator: a null or empty UserName produces no result at this step.
                /// </summary>
                private static void _UserName_Validate(global::LightSwitchApplication.Picture e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Reads UserName from the implementation entity, where it is mapped as
                /// non-nullable.
                /// </summary>
                private static string _UserName_GetImplementationValue(global::LightSwitchApplication.Picture.DetailsClass d)
                {
                    return d.ImplementationEntity.UserName;
                }
                
                /// <summary>
                /// Writes through to the implementation setter, which reports the change without
                /// comparing old and new values.
                /// </summary>
                private static void _UserName_SetImplementationValue(global::LightSwitchApplication.Picture.DetailsClass d, string v)
                {
                    d.ImplementationEntity.UserName = v;
                }
                
                /// <summary>
                /// No action follows a UserName change at this layer.
                /// </summary>
                private static void _UserName_OnValueChanged(global::LightSwitchApplication.Picture e)
                {
                }

                /// <summary>
                /// Hands the framework a reference to this instance's _PictureName slot.
                /// </summary>
                private static void _PictureName_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Picture.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string>.Data> c, global::LightSwitchApplication.Picture.DetailsClass d, object sf)
                {
                    c(d, ref d._PictureName, sf);
                }
                
                /// <summary>
                /// Returns false for every entity, so PictureName is never read-only here.
                /// </summary>
                private static bool _PictureName_ComputeIsReadOnly(global::LightSwitchApplication.Picture e)
                {
                    bool result = false;
                    return result;
                }
                
                /// <summary>
                /// Adds no validation result for PictureName.
                /// </summary>
                private static void _PictureName_Validate(global::LightSwitchApplication.Picture e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Reads PictureName from the implementation entity; null is an expected value for
                /// this nullable column.
                /// </summary>
                private static string _PictureName_GetImplementationValue(global::LightSwitchApplication.Picture.DetailsClass d)
                {
                    return d.ImplementationEntity.PictureName;
                }
                
                /// <summary>
                /// Writes through to the implementation setter, which reports every assignment.
                /// </summary>
                private static void _PictureName_SetImplementationValue(global::LightSwitchApplication.Picture.DetailsClass d, string v)
                {
                    d.ImplementationEntity.PictureName = v;
                }
                
                /// <summary>
                /// No action follows a PictureName change at this layer.
                /// </summary>
                private static void _PictureName_OnValueChanged(global::LightSwitchApplication.Picture e)
                {
                }

                /// <summary>
                /// Hands the framework a reference to this instance's _ActualFileName slot.
                /// </summary>
                private static void _ActualFileName_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Picture.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string>.Data> c, global::LightSwitchApplication.Picture.DetailsClass d, object sf)
                {
                    c(d, ref d._ActualFileName, sf);
                }
                
                /// <summary>
                /// Returns false for every entity, so ActualFileName is never read-only here.
                /// </summary>
                private static bool _ActualFileName_ComputeIsReadOnly(global::LightSwitchApplication.Picture e)
                {
                    bool result = false;
                    return result;
                }
                
                /// <summary>
                /// Adds no validation result for ActualFileName.
                /// </summary>
                private static void _ActualFileName_Validate(global::LightSwitchApplication.Picture e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                /// <summary>
                /// Reads ActualFileName from the implementation entity; it may be null.
                /// </summary>
                private static string _ActualFileName_GetImplementationValue(global::LightSwitchApplication.Picture.DetailsClass d)
                {
                    return d.ImplementationEntity.ActualFileName;
                }
                
                /// <summary>
                /// Writes through to the implementation setter, which reports every assignment.
                /// </summary>
                private static void _ActualFileName_SetImplementationValue(global::LightSwitchApplication.Picture.DetailsClass d, string v)
                {
                    d.ImplementationEntity.ActualFileName = v;
                }
                
                /// <summary>
                /// No action follows an ActualFileName change at this layer.
                /// </summary>
                private static void _ActualFileName_OnValueChanged(global::LightSwitchApplication.Picture e)
                {
                }

                public PropertySetProperties()
                {
                }
                
                /// <summary>
                /// Entry for Id: the property name plus six callbacks, passed by position as stub,
                /// read-only check, validator, implementation getter, implementation setter and
                /// change hook. The same static instance is the key used by GetValue, SetValue and
                /// PropertySet.GetItem for this property.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, int>.Entry Id = 
                    new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, int>.Entry(
                        "Id", 
                        new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Picture.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, int>.Data>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._Id_Stub), 
                        new global::System.Func<global::LightSwitchApplication.Picture, bool>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._Id_ComputeIsReadOnly), 
                        new global::System.Action<global::LightSwitchApplication.Picture, global::Microsoft.LightSwitch.EntityValidationResultsBuilder>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._Id_Validate), 
                        new global::System.Func<global::LightSwitchApplication.Picture.DetailsClass, int>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._Id_GetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.Picture.DetailsClass, int>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._Id_SetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.Picture>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._Id_OnValueChanged));
                
                /// <summary>
                /// Same shape for RowVersion, with byte[] as the value type in the stub's Data and
                /// in the getter and setter delegates.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, byte[]>.Entry RowVersion = 
                    new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, byte[]>.Entry(
                        "RowVersion", 
                        new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Picture.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, byte[]>.Data>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._RowVersion_Stub), 
                        new global::System.Func<global::LightSwitchApplication.Picture, bool>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._RowVersion_ComputeIsReadOnly), 
                        new global::System.Action<global::LightSwitchApplication.Picture, global::Microsoft.LightSwitch.EntityValidationResultsBuilder>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._RowVersion_Validate), 
                        new global::System.Func<global::LightSwitchApplication.Picture.DetailsClass, byte[]>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._RowVersion_GetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.Picture.DetailsClass, byte[]>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._RowVersion_SetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.Picture>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._RowVersion_OnValueChanged));
                
                /// <summary>
                /// Same shape for UserName, with string as the value type; the read-only check,
                /// validator and change hook take the Picture entity, while the getter and setter
                /// take DetailsClass.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string>.Entry UserName = 
                    new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string>.Entry(
                        "UserName", 
                        new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Picture.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string>.Data>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._UserName_Stub), 
                        new global::System.Func<global::LightSwitchApplication.Picture, bool>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._UserName_ComputeIsReadOnly), 
                        new global::System.Action<global::LightSwitchApplication.Picture, global::Microsoft.LightSwitch.EntityValidationResultsBuilder>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._UserName_Validate), 
                        new global::System.Func<global::LightSwitchApplication.Picture.DetailsClass, string>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._UserName_GetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.Picture.DetailsClass, string>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._UserName_SetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.Picture>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._UserName_OnValueChanged));
                
                /// <summary>
                /// Same shape for PictureName; the name string and every delegate refer to the
                /// PictureName members above.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string>.Entry PictureName = 
                    new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string>.Entry(
                        "PictureName", 
                        new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Picture.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string>.Data>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._PictureName_Stub), 
                        new global::System.Func<global::LightSwitchApplication.Picture, bool>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._PictureName_ComputeIsReadOnly), 
                        new global::System.Action<global::LightSwitchApplication.Picture, global::Microsoft.LightSwitch.EntityValidationResultsBuilder>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._PictureName_Validate), 
                        new global::System.Func<global::LightSwitchApplication.Picture.DetailsClass, string>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._PictureName_GetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.Picture.DetailsClass, string>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._PictureName_SetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.Picture>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._PictureName_OnValueChanged));
                
                /// <summary>
                /// Same shape for ActualFileName, the last of the five static fields created when
                /// PropertySetProperties is first initialized.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string>.Entry ActualFileName = 
                    new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string>.Entry(
                        "ActualFileName", 
                        new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Picture.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Picture, global::LightSwitchApplication.Picture.DetailsClass, string>.Data>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._ActualFileName_Stub), 
                        new global::System.Func<global::LightSwitchApplication.Picture, bool>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._ActualFileName_ComputeIsReadOnly), 
                        new global::System.Action<global::LightSwitchApplication.Picture, global::Microsoft.LightSwitch.EntityValidationResultsBuilder>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._ActualFileName_Validate), 
                        new global::System.Func<global::LightSwitchApplication.Picture.DetailsClass, string>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._ActualFileName_GetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.Picture.DetailsClass, string>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._ActualFileName_SetImplementationValue), 
                        new global::System.Action<global::LightSwitchApplication.Picture>(global::LightSwitchApplication.Picture.DetailsClass.PropertySetProperties._ActualFileName_OnValueChanged));
            }
            
            /// <summary>
            /// This is the contract DetailsClass uses to reach the storage layer, and
            /// Implementation.Picture implements it. It extends IEntityImplementation, which
            /// carries Host and Initialize. Each member mirrors a Picture property by name and
            /// type, so adding a storage property means adding it here, in Implementation.Picture,
            /// and in PropertySetProperties.
            /// </summary>
            public interface IImplementation : global::Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                /// <summary>
                /// Used by _Id_GetImplementationValue and _Id_SetImplementationValue.
                /// </summary>
                int Id
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Used by the RowVersion get and set callbacks, which pass the array reference
                /// through without copying it themselves.
                /// </summary>
                byte[] RowVersion
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Used by the UserName get and set callbacks.
                /// </summary>
                string UserName
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Used by the PictureName get and set callbacks.
                /// </summary>
                string PictureName
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Used by the ActualFileName get and set callbacks.
                /// </summary>
                string ActualFileName
                {
                    get;
                    set;
                }
            }
        }
    }
}
