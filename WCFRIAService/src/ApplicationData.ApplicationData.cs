[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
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
        
        /// <summary>
        /// The set is created on the first read of UserProfiles and reused for the rest of this
        /// context's life, so every caller shares one ObjectSet instance.
        /// </summary>
        private ObjectSet<UserProfile> _UserProfiles;

        /// <summary>
        /// There are no comments for UserProfiles in the schema.
        /// </summary>
        public ObjectSet<UserProfile> UserProfiles
        {
            get
            {
                // The name passed to CreateObjectSet must match an entity set in the
                // ApplicationData container. Renaming the property alone is fine, but renaming
                // this string breaks the lookup.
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
                // Same lazy pattern as UserProfiles: one Pictures set per context, built on first
                // access.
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
            // AddObject only attaches the entity in the Added state. Nothing reaches the database
            // until SaveChanges is called on this context.
            base.AddObject("UserProfiles", userProfile);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Pictures EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPictures(Picture picture)
        {
            // The entity set name must match the one used by the Pictures property, or the object
            // is tracked under a different set.
            base.AddObject("Pictures", picture);
        }

        #endregion
    }
    

    /// <summary>
    /// There are no comments for Picture in the schema.
    /// </summary>
    public partial class Picture : EntityObject
    {
    }
    

    /// <summary>
    /// There are no comments for UserProfile in the schema.
    /// </summary>
    public partial class UserProfile : EntityObject
    {
    }

    #endregion

    #region Complex Types
    #endregion
}
