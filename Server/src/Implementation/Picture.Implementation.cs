/*
 * Holds the stored columns of a Picture row as an Entity Framework entity object and serves as the
 * implementation object behind the LightSwitch Picture entity. Each property setter wraps its
 * field write in ReportPropertyChanging and ReportPropertyChanged so Entity Framework's change
 * tracking sees the edit. The OnPropertyChanged override then forwards the same property name to
 * the host handed in through Initialize. Until Initialize runs, the host is null and only Entity
 * Framework's own notification fires.
 */
namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// The entity implementation class.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LightSwitchApplication", Name="Picture")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Picture : global::System.Data.Objects.DataClasses.EntityObject, global::LightSwitchApplication.Picture.DetailsClass.IImplementation, global::Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        /// <summary>
        /// Creates a new Picture object.
        /// </summary>
        public static global::LightSwitchApplication.Implementation.Picture CreatePicture(int id, byte[] rowVersion, string userName)
        {
            // Only the three non-nullable columns are taken as arguments, so PictureName and
            // ActualFileName stay null until set. Each assignment goes through the property
            // setters below, so their change-reporting calls run here as well, before any host can
            // have been attached.
            global::LightSwitchApplication.Implementation.Picture picture = new global::LightSwitchApplication.Implementation.Picture();
            picture.Id = id;
            picture.RowVersion = rowVersion;
            picture.UserName = userName;
            return picture;
        }
        
        /// <summary>
        /// Backing field for the entity key; it holds 0 until a value is assigned.
        /// </summary>
        private int _Id = 0;
        
        /// <summary>
        /// Id
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Only the key setter compares first. Assigning the current value, for example 5
                // when Id is already 5, raises neither the changing nor the changed notification.
                // The other setters report every assignment, even an unchanged one.
                if ((this._Id != value))
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = value;
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        
        private byte[] _RowVersion = null;
        
        /// <summary>
        /// RowVersion
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] RowVersion
        {
            get
            {
                // The raw field is passed through StructuralObject.GetValidValue instead of being
                // returned directly, which is the Entity Framework accessor pattern for binary
                // properties.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._RowVersion);
            }
            set
            {
                // There is no comparison here, so every assignment is reported, including
                // assigning the same array again.
                this.ReportPropertyChanging("RowVersion");
                this._RowVersion = value;
                this.ReportPropertyChanged("RowVersion");
            }
        }
        
        private string _UserName = null;
        
        /// <summary>
        /// UserName
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                this.ReportPropertyChanging("UserName");
                this._UserName = value;
                this.ReportPropertyChanged("UserName");
            }
        }
        
        private string _PictureName = null;
        
        /// <summary>
        /// PictureName
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PictureName
        {
            get
            {
                return this._PictureName;
            }
            set
            {
                this.ReportPropertyChanging("PictureName");
                this._PictureName = value;
                this.ReportPropertyChanged("PictureName");
            }
        }
        
        private string _ActualFileName = null;
        
        /// <summary>
        /// ActualFileName
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActualFileName
        {
            get
            {
                return this._ActualFileName;
            }
            set
            {
                this.ReportPropertyChanging("ActualFileName");
                this._ActualFileName = value;
                this.ReportPropertyChanged("ActualFileName");
            }
        }
        
        /// <summary>
        /// Explicit interface member, so the host is reachable only through IEntityImplementation;
        /// it stays null until Initialize has been called.
        /// </summary>
        global::Microsoft.LightSwitch.Internal.IEntityImplementationHost global::Microsoft.LightSwitch.Internal.IEntityImplementation.Host
        {
            get
            {
                return this.__host;
            }
        }
        
        private global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        
        /// <summary>
        /// Stores the host that later receives property-change notifications; calling it again
        /// replaces the earlier host.
        /// </summary>
        void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(global::Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
        {
            this.__host = host;
        }
        
        /// <summary>
        /// The base notification runs first, so Entity Framework listeners hear about the change
        /// before the host is told the same property name.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // The null check lets setters run before any host is attached, as happens in
            // CreatePicture.
            if ((this.__host != null))
            {
                this.__host.RaisePropertyChanged(propertyName);
            }
        }
    }
}
