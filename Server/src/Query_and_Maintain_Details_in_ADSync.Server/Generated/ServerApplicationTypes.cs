namespace LightSwitchApplication
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Base;

    /// <summary>
    /// Represents the UserPictures data service.
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public class UserPicturesData : DataService<UserPicturesData, UserPicturesData.DetailsClass>
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public UserPicturesData() {
        }
    
        /// <summary>
        /// Gets the UserPictures entity set.
        /// </summary>
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [DebuggerNonUserCode]
        public EntitySet<UserPicture> UserPictures {
            get {
                return Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<UserPicturesData, DetailsClass>.GetValue<UserPicture>(this, DetailsClass.PropertySetProperties.UserPictures);
            }
        }
        
        /// <summary>
        /// Gets the BigPictures entity set.
        /// </summary>
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [DebuggerNonUserCode]
        public EntitySet<BigPicture> BigPictures {
            get {
                return Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<UserPicturesData, DetailsClass>.GetValue<BigPicture>(this, DetailsClass.PropertySetProperties.BigPictures);
            }
        }

        /// <summary>
        /// GetUserPictures : Returns the pictures of the given user.
        /// </summary>
        public IDataServiceQueryable<UserPicture> GetUserPictures(string UserID) {
            return this.Details.Methods.GetUserPictures.CreateInvocation(new object[] {UserID}).Execute();
        }
        
        /// <summary>
        /// UserPictures_Single : A single result, exception thrown if input result is not exactly one row.
        /// </summary>
        public UserPicture UserPictures_Single(Nullable<global::System.Int32> Id) {
            return this.Details.Methods.UserPictures_Single.CreateInvocation(new object[] {Id}).Execute();
        }
        
        /// <summary>
        /// UserPictures_SingleOrDefault : A single result, null if input result is 0 rows.  Exception thrown if multiple rows found.
        /// </summary>
        public UserPicture UserPictures_SingleOrDefault(Nullable<global::System.Int32> Id) {
            return this.Details.Methods.UserPictures_SingleOrDefault.CreateInvocation(new object[] {Id}).Execute();
        }
        
        /// <summary>
        /// GetBigPicture : Returns a single entity.
        /// Operation Input Parameters:
        /// Id : Integer identity value.
        /// </summary>
        public BigPicture GetBigPicture(Nullable<global::System.Int32> Id) {
            return this.Details.Methods.GetBigPicture.CreateInvocation(new object[] {Id}).Execute();
        }
        
        /// <summary>
        /// BigPictures_Single : A single result, exception thrown if input result is not exactly one row.
        /// </summary>
        public BigPicture BigPictures_Single(Nullable<global::System.Int32> Id) {
            return this.Details.Methods.BigPictures_Single.CreateInvocation(new object[] {Id}).Execute();
        }
        
        /// <summary>
        /// BigPictures_SingleOrDefault : A single result, null if input result is 0 rows.  Exception thrown if multiple rows found.
        /// </summary>
        public BigPicture BigPictures_SingleOrDefault(Nullable<global::System.Int32> Id) {
            return this.Details.Methods.BigPictures_SingleOrDefault.CreateInvocation(new object[] {Id}).Execute();
        }

        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<UserPicturesData, DetailsClass, DetailsClass.PropertySet, DetailsClass.MethodSet>
        {
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            internal class PropertySetProperties
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<UserPicturesData, DetailsClass, UserPicture>.Entry UserPictures = new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<UserPicturesData, DetailsClass, UserPicture>.Entry("UserPictures", 
                                            new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<UserPicturesData, DetailsClass, UserPicture>.Data>(_UserPictures_Stub));

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<UserPicturesData, DetailsClass, BigPicture>.Entry BigPictures = new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<UserPicturesData, DetailsClass, BigPicture>.Entry("BigPictures", 
                                            new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<UserPicturesData, DetailsClass, BigPicture>.Data>(_BigPictures_Stub));

                static void _UserPictures_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<UserPicturesData, DetailsClass, UserPicture>.Data> c, DetailsClass d, object sf) {
                    c.Invoke(d, ref d._UserPictures, sf);
                }
                static void _BigPictures_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<UserPicturesData, DetailsClass, BigPicture>.Data> c, DetailsClass d, object sf) {
                    c.Invoke(d, ref d._BigPictures, sf);
                }
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [DebuggerNonUserCode]
            internal class MethodSetProperties
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateQueryMethod<UserPicturesData, DetailsClass, UserPicture>.Entry GetUserPictures = new Microsoft.LightSwitch.Details.Framework.CreateQueryMethod<UserPicturesData, DetailsClass, UserPicture>.Entry("GetUserPictures", 
                                            new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateQueryMethod<UserPicturesData, DetailsClass, UserPicture>.Data>(_GetUserPictures_Stub));

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, UserPicture>.Entry UserPictures_Single = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, UserPicture>.Entry("UserPictures_Single", 
                                            new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, UserPicture>.Data>(_UserPictures_Single_Stub));

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, UserPicture>.Entry UserPictures_SingleOrDefault = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, UserPicture>.Entry("UserPictures_SingleOrDefault", 
                                            new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, UserPicture>.Data>(_UserPictures_SingleOrDefault_Stub));

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture>.Entry GetBigPicture = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture>.Entry("GetBigPicture", 
                                            new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture>.Data>(_GetBigPicture_Stub));

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture>.Entry BigPictures_Single = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture>.Entry("BigPictures_Single", 
                                            new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture>.Data>(_BigPictures_Single_Stub));

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture>.Entry BigPictures_SingleOrDefault = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture>.Entry("BigPictures_SingleOrDefault", 
                                            new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture>.Data>(_BigPictures_SingleOrDefault_Stub));

                static void _GetUserPictures_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateQueryMethod<UserPicturesData, DetailsClass, UserPicture>.Data> c, DetailsClass d, object sf) {
                    c.Invoke(d, ref d._GetUserPictures, sf);
                }
                static void _UserPictures_Single_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, UserPicture>.Data> c, DetailsClass d, object sf) {
                    c.Invoke(d, ref d._UserPictures_Single, sf);
                }
                static void _UserPictures_SingleOrDefault_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, UserPicture>.Data> c, DetailsClass d, object sf) {
                    c.Invoke(d, ref d._UserPictures_SingleOrDefault, sf);
                }
                static void _GetBigPicture_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture>.Data> c, DetailsClass d, object sf) {
                    c.Invoke(d, ref d._GetBigPicture, sf);
                }
                static void _BigPictures_Single_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture>.Data> c, DetailsClass d, object sf) {
                    c.Invoke(d, ref d._BigPictures_Single, sf);
                }
                static void _BigPictures_SingleOrDefault_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture>.Data> c, DetailsClass d, object sf) {
                    c.Invoke(d, ref d._BigPictures_SingleOrDefault, sf);
                }
            }

            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.DataServicePropertySet<UserPicturesData, DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<UserPicturesData, DetailsClass, UserPicture> UserPictures {
                    get {
                        return base.GetItem(PropertySetProperties.UserPictures) as Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<UserPicturesData, DetailsClass, UserPicture>;
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<UserPicturesData, DetailsClass, BigPicture> BigPictures {
                    get {
                        return base.GetItem(PropertySetProperties.BigPictures) as Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<UserPicturesData, DetailsClass, BigPicture>;
                    }
                }
            }

            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Base.DataServiceMethodSet<UserPicturesData, DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, UserPicture> UserPictures_Single {
                    get {
                        return base.GetItem(MethodSetProperties.UserPictures_Single) as Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, UserPicture>;
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, UserPicture> UserPictures_SingleOrDefault {
                    get {
                        return base.GetItem(MethodSetProperties.UserPictures_SingleOrDefault) as Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, UserPicture>;
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture> GetBigPicture {
                    get {
                        return base.GetItem(MethodSetProperties.GetBigPicture) as Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture>;
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture> BigPictures_Single {
                    get {
                        return base.GetItem(MethodSetProperties.BigPictures_Single) as Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture>;
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture> BigPictures_SingleOrDefault {
                    get {
                        return base.GetItem(MethodSetProperties.BigPictures_SingleOrDefault) as Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture>;
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.CreateQueryMethod<UserPicturesData, DetailsClass, UserPicture> GetUserPictures
                {
                    get
                    {
                        return base.GetItem(MethodSetProperties.GetUserPictures) as Microsoft.LightSwitch.Details.Framework.CreateQueryMethod<UserPicturesData, DetailsClass, UserPicture>;
                    }
                }
            }

            /// <summary>Gets the operations set object.</summary>
            new public MethodSet Methods {
                get {
                    return base.Methods;
                }
            }
            
            /// <summary>Gets the properties set object.</summary>
            new public PropertySet Properties {
                get {
                    return base.Properties;
                }
            }

            #region State
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<UserPicturesData, DetailsClass, UserPicture>.Data _UserPictures;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<UserPicturesData, DetailsClass, BigPicture>.Data _BigPictures;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, UserPicture>.Data _UserPictures_Single;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, UserPicture>.Data _UserPictures_SingleOrDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture>.Data _GetBigPicture;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture>.Data _BigPictures_Single;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<UserPicturesData, DetailsClass, BigPicture>.Data _BigPictures_SingleOrDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateQueryMethod<UserPicturesData, DetailsClass, UserPicture>.Data _GetUserPictures;
            #endregion
            /// <summary>Initializes automatically generated helper fields.</summary>
            static DetailsClass() {
                MethodSetProperties.GetUserPictures.GetType();
                PropertySetProperties.UserPictures.GetType();
            }
        }
    }
}
