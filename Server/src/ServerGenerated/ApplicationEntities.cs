namespace LightSwitchApplication {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Details.Framework;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Internal;
    
    /// <summary>
    ///     This class is the entity definition for the Big Picture entity
    /// </summary>
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public sealed class BigPicture : EntityObject<BigPicture, BigPicture.DetailsClass> {
        
        /// <summary>
        /// Default constructor, which creates a new instance of <see cref="BigPicture"/>.
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public BigPicture() : 
                this(null) {
        }
        
        /// <summary>
        /// Specialized constructor for use only by generated code.
        /// </summary>
        /// <param name="entitySet">The <see cref="EntitySet{BigPicture}"/> this instance belongs to.</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public BigPicture(EntitySet<BigPicture> entitySet) : 
                base(entitySet) {
            EntityDetails<BigPicture, DetailsClass>.Initialize(this);
        }
        
        /// <summary>
        /// This is the Application object for the executing code.
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        private IApplication<DataWorkspace> Application {
            get {
                return LightSwitchApplication.Application.Current;
            }
        }
        
        /// <summary>
        /// This is the DataWorkspace for the executing code.
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        private DataWorkspace DataWorkspace {
            get {
                return ((DataWorkspace)(base.Details.EntitySet.Details.DataService.Details.DataWorkspace));
            }
        }
        
        #region PropertySet Helpers
        /// <summary>
        /// This is a helper property which simplifies accessing the "Id" property.
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public int Id {
            get {
                return EntityDetails<BigPicture, DetailsClass>.GetValue<int>(this, DetailsClass.PropertySetProperties.Id);
            }
            set {
                EntityDetails<BigPicture, DetailsClass>.SetValue(this, DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        /// <summary>
        /// This is a helper property which simplifies accessing the "ActualFileName" property.
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public string ActualFileName {
            get {
                return EntityDetails<BigPicture, DetailsClass>.GetValue<string>(this, DetailsClass.PropertySetProperties.ActualFileName);
            }
            set {
                EntityDetails<BigPicture, DetailsClass>.SetValue(this, DetailsClass.PropertySetProperties.ActualFileName, value);
            }
        }
        
        /// <summary>
        /// This is a helper property which simplifies accessing the "FileImage" property.
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public byte[] FileImage {
            get {
                return EntityDetails<BigPicture, DetailsClass>.GetValue<byte[]>(this, DetailsClass.PropertySetProperties.FileImage);
            }
            set {
                EntityDetails<BigPicture, DetailsClass>.SetValue(this, DetailsClass.PropertySetProperties.FileImage, value);
            }
        }
        #endregion
        
        /// <summary>
        ///     This class is the implementation of the entity definition
        /// </summary>
        [DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public sealed class DetailsClass : EntityDetails<BigPicture, DetailsClass, DetailsClass.IImplementation, DetailsClass.PropertySet, EntityCommandSet<BigPicture, DetailsClass>, EntityMethodSet<BigPicture, DetailsClass>> {
            
            /// <summary>
            /// Defines the builder that sets the entity class interface.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static readonly Entry __BigPictureEntry;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityStorageProperty<BigPicture, DetailsClass, int>.Data _Id;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityStorageProperty<BigPicture, DetailsClass, string>.Data _ActualFileName;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityStorageProperty<BigPicture, DetailsClass, byte[]>.Data _FileImage;
            
            static DetailsClass() {
                __BigPictureEntry = new Entry(__BigPicture_CreateNew, __BigPicture_Created, __BigPicture_AllowSaveWithErrors);
                PropertySetProperties.Id.GetType();
            }
            
            private static BigPicture __BigPicture_CreateNew(EntitySet<BigPicture> es) {
                return new BigPicture(es);
            }
            
            private static void __BigPicture_Created(BigPicture e) {
            }
            
            private static bool __BigPicture_AllowSaveWithErrors(BigPicture e) {
                bool result = false;
                return result;
            }
            
            /// <summary>
            /// Specialized constructor for use only by generated code.
            /// </summary>
            public DetailsClass() {
            }

            /// <summary>
            /// Gets the command set for this entity type.
            /// </summary>
            public new EntityCommandSet<BigPicture, DetailsClass> Commands {
                get {
                    return base.Commands;
                }
            }
            
            /// <summary>
            /// Optimized set of methods that can operate on this entity type.
            /// </summary>
            public new EntityMethodSet<BigPicture, DetailsClass> Methods {
                get {
                    return base.Methods;
                }
            }
            
            /// <summary>
            /// List of properties on which to evaluate permissions.
            /// </summary>
            public new DetailsClass.PropertySet Properties {
                get {
                    return base.Properties;
                }
            }
            
            #region Entity Interface
            /// <summary>
            /// This is the interface that the implementation entity must implement.
            /// </summary>
            public interface IImplementation : IEntityImplementation {
                
                /// <summary>
                /// Declaration of the Id interface property.
                /// </summary>
                int Id {
                    get;
                    set;
                }
                
                /// <summary>
                /// Declaration of the ActualFileName interface property.
                /// </summary>
                string ActualFileName {
                    get;
                    set;
                }
                
                /// <summary>
                /// Declaration of the FileImage interface property.
                /// </summary>
                byte[] FileImage {
                    get;
                    set;
                }
            }
            #endregion
            
            #region PropertySet
            /// <summary>
            /// Optimized set of properties that can be retrieved on the entity class.
            /// </summary>
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            public sealed class PropertySet : EntityPropertySet<BigPicture, DetailsClass> {
                /// <summary>
                /// Specialized constructor for use only by generated code.
                /// </summary>
                public PropertySet() {
                }
                
                /// <summary>
                /// Strongly-typed accessor for the Id property on the entity class.
                /// </summary>
                public EntityStorageProperty<BigPicture, DetailsClass, int> Id {
                    get {
                        return this.GetItem(PropertySetProperties.Id) as EntityStorageProperty<BigPicture, DetailsClass, int>;
                    }
                }
                
                /// <summary>
                /// Strongly-typed accessor for the ActualFileName property on the entity class.
                /// </summary>
                public EntityStorageProperty<BigPicture, DetailsClass, string> ActualFileName {
                    get {
                        return this.GetItem(PropertySetProperties.ActualFileName) as EntityStorageProperty<BigPicture, DetailsClass, string>;
                    }
                }
                
                /// <summary>
                /// Strongly-typed accessor for the FileImage property on the entity class.
                /// </summary>
                public EntityStorageProperty<BigPicture, DetailsClass, byte[]> FileImage {
                    get {
                        return this.GetItem(PropertySetProperties.FileImage) as EntityStorageProperty<BigPicture, DetailsClass, byte[]>;
                    }
                }
            }
            #endregion
            
            #region Member Validation/Computation
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            internal class PropertySetProperties {
                
                private static void _Id_Stub(DetailsCallback<DetailsClass, EntityStorageProperty<BigPicture, DetailsClass, int>.Data> c, DetailsClass d, object sf) {
                    c(d, ref d._Id, sf);
                }
                private static bool _Id_ComputeIsReadOnly(BigPicture e) {
                    bool result = false;
                    return result;
                }
                private static void _Id_Validate(BigPicture e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r) {
                }
                private static int _Id_GetImplementationValue(DetailsClass d) {
                    return d.ImplementationEntity.Id;
                }
                private static void _Id_SetImplementationValue(DetailsClass d, int v) {
                    d.ImplementationEntity.Id = v;
                }
                
                private static void _Id_OnValueChanged(BigPicture e) {
                }
                private static void _ActualFileName_Stub(DetailsCallback<DetailsClass, EntityStorageProperty<BigPicture, DetailsClass, string>.Data> c, DetailsClass d, object sf) {
                    c(d, ref d._ActualFileName, sf);
                }
                private static bool _ActualFileName_ComputeIsReadOnly(BigPicture e) {
                    bool result = false;
                    return result;
                }
                private static void _ActualFileName_Validate(BigPicture e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r) {
                }
                private static string _ActualFileName_GetImplementationValue(DetailsClass d) {
                    return d.ImplementationEntity.ActualFileName;
                }
                private static void _ActualFileName_SetImplementationValue(DetailsClass d, string v) {
                    d.ImplementationEntity.ActualFileName = v;
                }
                
                private static void _ActualFileName_OnValueChanged(BigPicture e) {
                }
                private static void _FileImage_Stub(DetailsCallback<DetailsClass, EntityStorageProperty<BigPicture, DetailsClass, byte[]>.Data> c, DetailsClass d, object sf) {
                    c(d, ref d._FileImage, sf);
                }
                private static bool _FileImage_ComputeIsReadOnly(BigPicture e) {
                    bool result = false;
                    return result;
                }
                private static void _FileImage_Validate(BigPicture e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r) {
                }
                private static byte[] _FileImage_GetImplementationValue(DetailsClass d) {
                    return d.ImplementationEntity.FileImage;
                }
                private static void _FileImage_SetImplementationValue(DetailsClass d, byte[] v) {
                    d.ImplementationEntity.FileImage = v;
                }
                
                private static void _FileImage_OnValueChanged(BigPicture e) {
                }
                
                /// <summary>
                /// Specialized constructor for use only by generated code.
                /// </summary>
                public PropertySetProperties() {
                }
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<BigPicture, DetailsClass, int>.Entry Id = 
                        new EntityStorageProperty<BigPicture, DetailsClass, int>.Entry("Id", new DetailsStub<DetailsClass, EntityStorageProperty<BigPicture, DetailsClass, int>.Data>(_Id_Stub), _Id_ComputeIsReadOnly, _Id_Validate, _Id_GetImplementationValue, _Id_SetImplementationValue, _Id_OnValueChanged);
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<BigPicture, DetailsClass, string>.Entry ActualFileName = 
                        new EntityStorageProperty<BigPicture, DetailsClass, string>.Entry("ActualFileName", new DetailsStub<DetailsClass, EntityStorageProperty<BigPicture, DetailsClass, string>.Data>(_ActualFileName_Stub), _ActualFileName_ComputeIsReadOnly, _ActualFileName_Validate, _ActualFileName_GetImplementationValue, _ActualFileName_SetImplementationValue, _ActualFileName_OnValueChanged);
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<BigPicture, DetailsClass, byte[]>.Entry FileImage = 
                        new EntityStorageProperty<BigPicture, DetailsClass, byte[]>.Entry("FileImage", new DetailsStub<DetailsClass, EntityStorageProperty<BigPicture, DetailsClass, byte[]>.Data>(_FileImage_Stub), _FileImage_ComputeIsReadOnly, _FileImage_Validate, _FileImage_GetImplementationValue, _FileImage_SetImplementationValue, _FileImage_OnValueChanged);
            }
            #endregion
        }
    }
    
    /// <summary>
    ///     This class is the entity definition for the User Picture entity
    /// </summary>
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public sealed class UserPicture : EntityObject<UserPicture, UserPicture.DetailsClass> {
        
        /// <summary>
        /// Default constructor, which creates a new instance of <see cref="UserPicture"/>.
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public UserPicture() : 
                this(null) {
        }
        
        /// <summary>
        /// Specialized constructor for use only by generated code.
        /// </summary>
        /// <param name="entitySet">The <see cref="EntitySet{UserPicture}"/> this instance belongs to.</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public UserPicture(EntitySet<UserPicture> entitySet) : 
                base(entitySet) {
            EntityDetails<UserPicture, DetailsClass>.Initialize(this);
        }
        
        /// <summary>
        /// This is the Application object for the executing code.
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        private IApplication<DataWorkspace> Application {
            get {
                return LightSwitchApplication.Application.Current;
            }
        }
        
        /// <summary>
        /// This is the DataWorkspace for the executing code.
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        private DataWorkspace DataWorkspace {
            get {
                return ((DataWorkspace)(base.Details.EntitySet.Details.DataService.Details.DataWorkspace));
            }
        }
        
        #region PropertySet Helpers
        /// <summary>
        /// This is a helper property which simplifies accessing the "Id" property.
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public int Id {
            get {
                return EntityDetails<UserPicture, DetailsClass>.GetValue<int>(this, DetailsClass.PropertySetProperties.Id);
            }
            set {
                EntityDetails<UserPicture, DetailsClass>.SetValue(this, DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        /// <summary>
        /// This is a helper property which simplifies accessing the "UserName" property.
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public string UserName {
            get {
                return EntityDetails<UserPicture, DetailsClass>.GetValue<string>(this, DetailsClass.PropertySetProperties.UserName);
            }
            set {
                EntityDetails<UserPicture, DetailsClass>.SetValue(this, DetailsClass.PropertySetProperties.UserName, value);
            }
        }
        
        /// <summary>
        /// This is a helper property which simplifies accessing the "PictureName" property.
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public string PictureName {
            get {
                return EntityDetails<UserPicture, DetailsClass>.GetValue<string>(this, DetailsClass.PropertySetProperties.PictureName);
            }
            set {
                EntityDetails<UserPicture, DetailsClass>.SetValue(this, DetailsClass.PropertySetProperties.PictureName, value);
            }
        }
        
        /// <summary>
        /// This is a helper property which simplifies accessing the "ActualFileName" property.
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public string ActualFileName {
            get {
                return EntityDetails<UserPicture, DetailsClass>.GetValue<string>(this, DetailsClass.PropertySetProperties.ActualFileName);
            }
            set {
                EntityDetails<UserPicture, DetailsClass>.SetValue(this, DetailsClass.PropertySetProperties.ActualFileName, value);
            }
        }
        
        /// <summary>
        /// This is a helper property which simplifies accessing the "FileImage" property.
        /// </summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public byte[] FileImage {
            get {
                return EntityDetails<UserPicture, DetailsClass>.GetValue<byte[]>(this, DetailsClass.PropertySetProperties.FileImage);
            }
            set {
                EntityDetails<UserPicture, DetailsClass>.SetValue(this, DetailsClass.PropertySetProperties.FileImage, value);
            }
        }
        #endregion
        
        /// <summary>
        ///     This class is the implementation of the entity definition
        /// </summary>
        [DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public sealed class DetailsClass : EntityDetails<UserPicture, DetailsClass, DetailsClass.IImplementation, DetailsClass.PropertySet, EntityCommandSet<UserPicture, DetailsClass>, EntityMethodSet<UserPicture, DetailsClass>> {
            
            /// <summary>
            /// Defines the builder that sets the entity class interface.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static readonly Entry __UserPictureEntry;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityStorageProperty<UserPicture, DetailsClass, int>.Data _Id;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityStorageProperty<UserPicture, DetailsClass, string>.Data _UserName;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityStorageProperty<UserPicture, DetailsClass, string>.Data _PictureName;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityStorageProperty<UserPicture, DetailsClass, string>.Data _ActualFileName;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityStorageProperty<UserPicture, DetailsClass, byte[]>.Data _FileImage;
            
            static DetailsClass() {
                __UserPictureEntry = new Entry(__UserPicture_CreateNew, __UserPicture_Created, __UserPicture_AllowSaveWithErrors);
                PropertySetProperties.Id.GetType();
            }
            
            private static UserPicture __UserPicture_CreateNew(EntitySet<UserPicture> es) {
                return new UserPicture(es);
            }
            
            private static void __UserPicture_Created(UserPicture e) {
            }
            
            private static bool __UserPicture_AllowSaveWithErrors(UserPicture e) {
                bool result = false;
                return result;
            }
            
            /// <summary>
            /// Specialized constructor for use only by generated code.
            /// </summary>
            public DetailsClass() {
            }

            /// <summary>
            /// Gets the command set for this entity type.
            /// </summary>
            public new EntityCommandSet<UserPicture, DetailsClass> Commands {
                get {
                    return base.Commands;
                }
            }
            
            /// <summary>
            /// Optimized set of methods that can operate on this entity type.
            /// </summary>
            public new EntityMethodSet<UserPicture, DetailsClass> Methods {
                get {
                    return base.Methods;
                }
            }
            
            /// <summary>
            /// List of properties on which to evaluate permissions.
            /// </summary>
            public new DetailsClass.PropertySet Properties {
                get {
                    return base.Properties;
                }
            }
            
            #region Entity Interface
            /// <summary>
            /// This is the interface that the implementation entity must implement.
            /// </summary>
            public interface IImplementation : IEntityImplementation {
                
                /// <summary>
                /// Declaration of the Id interface property.
                /// </summary>
                int Id {
                    get;
                    set;
                }
                
                /// <summary>
                /// Declaration of the UserName interface property.
                /// </summary>
                string UserName {
                    get;
                    set;
                }
                
                /// <summary>
                /// Declaration of the PictureName interface property.
                /// </summary>
                string PictureName {
                    get;
                    set;
                }
                
                /// <summary>
                /// Declaration of the ActualFileName interface property.
                /// </summary>
                string ActualFileName {
                    get;
                    set;
                }
                
                /// <summary>
                /// Declaration of the FileImage interface property.
                /// </summary>
                byte[] FileImage {
                    get;
                    set;
                }
            }
            #endregion
            
            #region PropertySet
            /// <summary>
            /// Optimized set of properties that can be retrieved on the entity class.
            /// </summary>
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            public sealed class PropertySet : EntityPropertySet<UserPicture, DetailsClass> {
                /// <summary>
                /// Specialized constructor for use only by generated code.
                /// </summary>
                public PropertySet() {
                }
                
                /// <summary>
                /// Strongly-typed accessor for the Id property on the entity class.
                /// </summary>
                public EntityStorageProperty<UserPicture, DetailsClass, int> Id {
                    get {
                        return this.GetItem(PropertySetProperties.Id) as EntityStorageProperty<UserPicture, DetailsClass, int>;
                    }
                }
                
                /// <summary>
                /// Strongly-typed accessor for the UserName property on the entity class.
                /// </summary>
                public EntityStorageProperty<UserPicture, DetailsClass, string> UserName {
                    get {
                        return this.GetItem(PropertySetProperties.UserName) as EntityStorageProperty<UserPicture, DetailsClass, string>;
                    }
                }
                
                /// <summary>
                /// Strongly-typed accessor for the PictureName property on the entity class.
                /// </summary>
                public EntityStorageProperty<UserPicture, DetailsClass, string> PictureName {
                    get {
                        return this.GetItem(PropertySetProperties.PictureName) as EntityStorageProperty<UserPicture, DetailsClass, string>;
                    }
                }
                
                /// <summary>
                /// Strongly-typed accessor for the ActualFileName property on the entity class.
                /// </summary>
                public EntityStorageProperty<UserPicture, DetailsClass, string> ActualFileName {
                    get {
                        return this.GetItem(PropertySetProperties.ActualFileName) as EntityStorageProperty<UserPicture, DetailsClass, string>;
                    }
                }
                
                /// <summary>
                /// Strongly-typed accessor for the FileImage property on the entity class.
                /// </summary>
                public EntityStorageProperty<UserPicture, DetailsClass, byte[]> FileImage {
                    get {
                        return this.GetItem(PropertySetProperties.FileImage) as EntityStorageProperty<UserPicture, DetailsClass, byte[]>;
                    }
                }
            }
            #endregion
            
            #region Member Validation/Computation
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            internal class PropertySetProperties {
                
                private static void _Id_Stub(DetailsCallback<DetailsClass, EntityStorageProperty<UserPicture, DetailsClass, int>.Data> c, DetailsClass d, object sf) {
                    c(d, ref d._Id, sf);
                }
                private static bool _Id_ComputeIsReadOnly(UserPicture e) {
                    bool result = false;
                    return result;
                }
                private static void _Id_Validate(UserPicture e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r) {
                }
                private static int _Id_GetImplementationValue(DetailsClass d) {
                    return d.ImplementationEntity.Id;
                }
                private static void _Id_SetImplementationValue(DetailsClass d, int v) {
                    d.ImplementationEntity.Id = v;
                }
                
                private static void _Id_OnValueChanged(UserPicture e) {
                }
                private static void _UserName_Stub(DetailsCallback<DetailsClass, EntityStorageProperty<UserPicture, DetailsClass, string>.Data> c, DetailsClass d, object sf) {
                    c(d, ref d._UserName, sf);
                }
                private static bool _UserName_ComputeIsReadOnly(UserPicture e) {
                    bool result = false;
                    return result;
                }
                private static void _UserName_Validate(UserPicture e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r) {
                }
                private static string _UserName_GetImplementationValue(DetailsClass d) {
                    return d.ImplementationEntity.UserName;
                }
                private static void _UserName_SetImplementationValue(DetailsClass d, string v) {
                    d.ImplementationEntity.UserName = v;
                }
                
                private static void _UserName_OnValueChanged(UserPicture e) {
                }
                private static void _PictureName_Stub(DetailsCallback<DetailsClass, EntityStorageProperty<UserPicture, DetailsClass, string>.Data> c, DetailsClass d, object sf) {
                    c(d, ref d._PictureName, sf);
                }
                private static bool _PictureName_ComputeIsReadOnly(UserPicture e) {
                    bool result = false;
                    return result;
                }
                private static void _PictureName_Validate(UserPicture e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r) {
                }
                private static string _PictureName_GetImplementationValue(DetailsClass d) {
                    return d.ImplementationEntity.PictureName;
                }
                private static void _PictureName_SetImplementationValue(DetailsClass d, string v) {
                    d.ImplementationEntity.PictureName = v;
                }
                
                private static void _PictureName_OnValueChanged(UserPicture e) {
                }
                private static void _ActualFileName_Stub(DetailsCallback<DetailsClass, EntityStorageProperty<UserPicture, DetailsClass, string>.Data> c, DetailsClass d, object sf) {
                    c(d, ref d._ActualFileName, sf);
                }
                private static bool _ActualFileName_ComputeIsReadOnly(UserPicture e) {
                    bool result = false;
                    return result;
                }
                private static void _ActualFileName_Validate(UserPicture e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r) {
                }
                private static string _ActualFileName_GetImplementationValue(DetailsClass d) {
                    return d.ImplementationEntity.ActualFileName;
                }
                private static void _ActualFileName_SetImplementationValue(DetailsClass d, string v) {
                    d.ImplementationEntity.ActualFileName = v;
                }
                
                private static void _ActualFileName_OnValueChanged(UserPicture e) {
                }
                private static void _FileImage_Stub(DetailsCallback<DetailsClass, EntityStorageProperty<UserPicture, DetailsClass, byte[]>.Data> c, DetailsClass d, object sf) {
                    c(d, ref d._FileImage, sf);
                }
                private static bool _FileImage_ComputeIsReadOnly(UserPicture e) {
                    bool result = false;
                    return result;
                }
                private static void _FileImage_Validate(UserPicture e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r) {
                }
                private static byte[] _FileImage_GetImplementationValue(DetailsClass d) {
                    return d.ImplementationEntity.FileImage;
                }
                private static void _FileImage_SetImplementationValue(DetailsClass d, byte[] v) {
                    d.ImplementationEntity.FileImage = v;
                }
                
                private static void _FileImage_OnValueChanged(UserPicture e) {
                }
                
                /// <summary>
                /// Specialized constructor for use only by generated code.
                /// </summary>
                public PropertySetProperties() {
                }
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<UserPicture, DetailsClass, int>.Entry Id = 
                        new EntityStorageProperty<UserPicture, DetailsClass, int>.Entry("Id", new DetailsStub<DetailsClass, EntityStorageProperty<UserPicture, DetailsClass, int>.Data>(_Id_Stub), _Id_ComputeIsReadOnly, _Id_Validate, _Id_GetImplementationValue, _Id_SetImplementationValue, _Id_OnValueChanged);
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<UserPicture, DetailsClass, string>.Entry UserName = 
                        new EntityStorageProperty<UserPicture, DetailsClass, string>.Entry("UserName", new DetailsStub<DetailsClass, EntityStorageProperty<UserPicture, DetailsClass, string>.Data>(_UserName_Stub), _UserName_ComputeIsReadOnly, _UserName_Validate, _UserName_GetImplementationValue, _UserName_SetImplementationValue, _UserName_OnValueChanged);
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<UserPicture, DetailsClass, string>.Entry PictureName = 
                        new EntityStorageProperty<UserPicture, DetailsClass, string>.Entry("PictureName", new DetailsStub<DetailsClass, EntityStorageProperty<UserPicture, DetailsClass, string>.Data>(_PictureName_Stub), _PictureName_ComputeIsReadOnly, _PictureName_Validate, _PictureName_GetImplementationValue, _PictureName_SetImplementationValue, _PictureName_OnValueChanged);
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<UserPicture, DetailsClass, string>.Entry ActualFileName = 
                        new EntityStorageProperty<UserPicture, DetailsClass, string>.Entry("ActualFileName", new DetailsStub<DetailsClass, EntityStorageProperty<UserPicture, DetailsClass, string>.Data>(_ActualFileName_Stub), _ActualFileName_ComputeIsReadOnly, _ActualFileName_Validate, _ActualFileName_GetImplementationValue, _ActualFileName_SetImplementationValue, _ActualFileName_OnValueChanged);
                
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<UserPicture, DetailsClass, byte[]>.Entry FileImage = 
                        new EntityStorageProperty<UserPicture, DetailsClass, byte[]>.Entry("FileImage", new DetailsStub<DetailsClass, EntityStorageProperty<UserPicture, DetailsClass, byte[]>.Data>(_FileImage_Stub), _FileImage_ComputeIsReadOnly, _FileImage_Validate, _FileImage_GetImplementationValue, _FileImage_SetImplementationValue, _FileImage_OnValueChanged);
            }
            #endregion
        }
    }
}
