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
    /// Represents the ApplicationData data service.
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public class ApplicationData : DataService<ApplicationData, ApplicationData.DetailsClass>
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ApplicationData() {
        }
    
        /// <summary>
        /// Gets the UserProfiles entity set.
        /// </summary>
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [DebuggerNonUserCode]
        public EntitySet<UserProfile> UserProfiles {
            get {
                return Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, DetailsClass>.GetValue<UserProfile>(this, DetailsClass.PropertySetProperties.UserProfiles);
            }
        }
        
        /// <summary>
        /// Gets the Pictures entity set.
        /// </summary>
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [DebuggerNonUserCode]
        public EntitySet<Picture> Pictures {
            get {
                return Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, DetailsClass>.GetValue<Picture>(this, DetailsClass.PropertySetProperties.Pictures);
            }
        }

        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, DetailsClass, DetailsClass.PropertySet, DetailsClass.MethodSet>
        {
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            internal class PropertySetProperties
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, UserProfile>.Entry UserProfiles = new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, UserProfile>.Entry("UserProfiles", 
                                            new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, UserProfile>.Data>(_UserProfiles_Stub));

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Picture>.Entry Pictures = new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Picture>.Entry("Pictures", 
                                            new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Picture>.Data>(_Pictures_Stub));

                static void _UserProfiles_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, UserProfile>.Data> c, DetailsClass d, object sf) {
                    c.Invoke(d, ref d._UserProfiles, sf);
                }
                static void _Pictures_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Picture>.Data> c, DetailsClass d, object sf) {
                    c.Invoke(d, ref d._Pictures, sf);
                }
            }

            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.DataServicePropertySet<ApplicationData, DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, UserProfile> UserProfiles {
                    get {
                        return base.GetItem(PropertySetProperties.UserProfiles) as Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, UserProfile>;
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Picture> Pictures {
                    get {
                        return base.GetItem(PropertySetProperties.Pictures) as Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Picture>;
                    }
                }
            }

            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Base.DataServiceMethodSet<ApplicationData, DetailsClass>
            {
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
            private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, UserProfile>.Data _UserProfiles;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Picture>.Data _Pictures;
            #endregion
        }
    }
}
