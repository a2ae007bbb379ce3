namespace LightSwitchApplication.Implementation
{
   using System;
   using System.Data.EntityClient;
   using System.Data.Objects;
   using System.Data.Objects.DataClasses;
   using System.Data.Metadata.Edm;
   using System.Runtime.Serialization;
   
   
   #region Entities
   
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class ApplicationData : ObjectContext
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new ApplicationData object using the connection string found in the 'ApplicationData' section of the application configuration file.
        /// </summary>
        public ApplicationData() : 
                base("name=ApplicationData", "ApplicationData")
        {
        }

        /// <summary>
        /// Initialize a new ApplicationData object.
        /// </summary>
        public ApplicationData(string connectionString) : 
                base(connectionString, "ApplicationData")
        {
        }

        /// <summary>
        /// Initialize a new ApplicationData object.
        /// </summary>
        public ApplicationData(EntityConnection connection) : 
                base(connection, "ApplicationData")
        {
        }

        #endregion
        #region ObjectSet Properties
        
        private ObjectSet<UserProfile> _UserProfiles;

        /// <summary>
        /// There are no comments for UserProfiles in the schema.
        /// </summary>
        public ObjectSet<UserProfile> UserProfiles
        {
            get
            {
                if ((_UserProfiles == null))
                {
                    _UserProfiles = base.CreateObjectSet<UserProfile>("UserProfiles");
                }
                return _UserProfiles;
            }
        }
        
        private ObjectSet<Picture> _Pictures;

        /// <summary>
        /// There are no comments for Pictures in the schema.
        /// </summary>
        public ObjectSet<Picture> Pictures
        {
            get
            {
                if ((_Pictures == null))
                {
                    _Pictures = base.CreateObjectSet<Picture>("Pictures");
                }
                return _Pictures;
            }
        }

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the UserProfiles EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserProfiles(UserProfile userProfile)
        {
            base.AddObject("UserProfiles", userProfile);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Pictures EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPictures(Picture picture)
        {
            base.AddObject("Pictures", picture);
        }

        #endregion
    }
    

    /// <summary>
    /// There are no comments for Picture in the schema.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LightSwitchApplication", Name="Picture")]
    [global::System.Serializable()]
    public class Picture : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Picture object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="rowVersion">Initial value of the RowVersion property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        public static Picture CreatePicture(int id, global::System.Byte[] rowVersion, string userName)
        {
            Picture picture = new Picture();
            picture.Id = id;
            picture.RowVersion = rowVersion;
            picture.UserName = userName;
            return picture;
        }

        #endregion
        #region Primitive Properties
        
        private int _Id;
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = value;
                    ReportPropertyChanged("Id");
                }
            }
        }
        
        private global::System.Byte[] _RowVersion;
        /// <summary>
        /// There are no comments for RowVersion in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte[] RowVersion
        {
            get
            {
                return StructuralObject.GetValidValue(_RowVersion);
            }
            set
            {
                ReportPropertyChanging("RowVersion");
                _RowVersion = value;
                ReportPropertyChanged("RowVersion");
            }
        }
        
        private string _UserName;
        /// <summary>
        /// There are no comments for UserName in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                _UserName = value;
                ReportPropertyChanged("UserName");
            }
        }
        
        private string _PictureName;
        /// <summary>
        /// There are no comments for PictureName in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PictureName
        {
            get
            {
                return _PictureName;
            }
            set
            {
                ReportPropertyChanging("PictureName");
                _PictureName = value;
                ReportPropertyChanged("PictureName");
            }
        }
        
        private string _ActualFileName;
        /// <summary>
        /// There are no comments for ActualFileName in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ActualFileName
        {
            get
            {
                return _ActualFileName;
            }
            set
            {
                ReportPropertyChanging("ActualFileName");
                _ActualFileName = value;
                ReportPropertyChanged("ActualFileName");
            }
        }

        #endregion

    
    }
    

    /// <summary>
    /// There are no comments for UserProfile in the schema.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LightSwitchApplication", Name="UserProfile")]
    [global::System.Serializable()]
    public class UserProfile : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new UserProfile object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="rowVersion">Initial value of the RowVersion property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="timeZone">Initial value of the TimeZone property.</param>
        public static UserProfile CreateUserProfile(int id, global::System.Byte[] rowVersion, string userName, string timeZone)
        {
            UserProfile userProfile = new UserProfile();
            userProfile.Id = id;
            userProfile.RowVersion = rowVersion;
            userProfile.UserName = userName;
            userProfile.TimeZone = timeZone;
            return userProfile;
        }

        #endregion
        #region Primitive Properties
        
        private int _Id;
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = value;
                    ReportPropertyChanged("Id");
                }
            }
        }
        
        private global::System.Byte[] _RowVersion;
        /// <summary>
        /// There are no comments for RowVersion in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte[] RowVersion
        {
            get
            {
                return StructuralObject.GetValidValue(_RowVersion);
            }
            set
            {
                ReportPropertyChanging("RowVersion");
                _RowVersion = value;
                ReportPropertyChanged("RowVersion");
            }
        }
        
        private string _UserName;
        /// <summary>
        /// There are no comments for UserName in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                _UserName = value;
                ReportPropertyChanged("UserName");
            }
        }
        
        private string _FirstName;
        /// <summary>
        /// There are no comments for FirstName in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                ReportPropertyChanging("FirstName");
                _FirstName = value;
                ReportPropertyChanged("FirstName");
            }
        }
        
        private string _LastName;
        /// <summary>
        /// There are no comments for LastName in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                ReportPropertyChanging("LastName");
                _LastName = value;
                ReportPropertyChanged("LastName");
            }
        }
        
        private string _TimeZone;
        /// <summary>
        /// There are no comments for TimeZone in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string TimeZone
        {
            get
            {
                return _TimeZone;
            }
            set
            {
                ReportPropertyChanging("TimeZone");
                _TimeZone = value;
                ReportPropertyChanged("TimeZone");
            }
        }

        #endregion

    
    }

    #endregion

    #region Complex Types
    #endregion
}
