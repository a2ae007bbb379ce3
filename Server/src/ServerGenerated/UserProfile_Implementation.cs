namespace LightSwitchApplication.Implementation {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Data.Objects.DataClasses;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.Threading;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;
    using Microsoft.LightSwitch.ServerGenerated;
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmEntityType(NamespaceName="LightSwitchApplication", Name="UserProfile")]
    [DebuggerNonUserCode()]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public partial class UserProfile : EntityObject, LightSwitchApplication.UserProfile.DetailsClass.IImplementation, IEntityImplementation {
        
        private int _Id;
        private byte[] _RowVersion;
        private string _UserName;
        private string _FirstName;
        private string _LastName;
        private string _TimeZone;
        private IEntityImplementationHost __host;
        
        public static UserProfile CreateUserProfile(int id, byte[] rowVersion, string userName, string timeZone) {
            UserProfile userProfile = new UserProfile();
            userProfile.Id = id;
            userProfile.RowVersion = rowVersion;
            userProfile.UserName = userName;
            userProfile.TimeZone = timeZone;
            return userProfile;
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._Id;
            }
            set {
                if ((this._Id != value)) {
                    this.ReportPropertyChanging("Id");
                    this._Id = value;
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte[] RowVersion {
            get {
                return StructuralObject.GetValidValue(this._RowVersion);
            }
            set {
                this.ReportPropertyChanging("RowVersion");
                this._RowVersion = value;
                this.ReportPropertyChanged("RowVersion");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string UserName {
            get {
                return this._UserName;
            }
            set {
                this.ReportPropertyChanging("UserName");
                this._UserName = value;
                this.ReportPropertyChanged("UserName");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string FirstName {
            get {
                return this._FirstName;
            }
            set {
                this.ReportPropertyChanging("FirstName");
                this._FirstName = value;
                this.ReportPropertyChanged("FirstName");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string LastName {
            get {
                return this._LastName;
            }
            set {
                this.ReportPropertyChanging("LastName");
                this._LastName = value;
                this.ReportPropertyChanged("LastName");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string TimeZone {
            get {
                return this._TimeZone;
            }
            set {
                this.ReportPropertyChanging("TimeZone");
                this._TimeZone = value;
                this.ReportPropertyChanged("TimeZone");
            }
        }

        IEntityImplementationHost IEntityImplementation.Host {
            get {
                return this.__host;
            }
        }

        void IEntityImplementation.Initialize(IEntityImplementationHost host) {
            this.__host = host;
        }

        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            if (this.__host != null) {
                this.__host.RaisePropertyChanged(propertyName);
            }
        }
    }
}
