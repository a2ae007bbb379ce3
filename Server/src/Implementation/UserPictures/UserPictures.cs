namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// The object context for the UserPictures data source.
    /// </summary>
    public class UserPicturesData : System.Data.Objects.ObjectContext
    {
        /// <summary>
        /// Both fields stay null until their property is first read, so each ObjectSet is created
        /// once per context.
        /// </summary>
        private System.Data.Objects.ObjectSet<UserPicture> _UserPictures;
        private System.Data.Objects.ObjectSet<BigPicture> _BigPictures;

        /// <summary>
        /// Initializes a new UserPicturesData instance.
        /// </summary>
        public UserPicturesData()
            : base("name=UserPicturesData", "UserPicturesData")
        {
        }

        /// <summary>
        /// Initializes a new UserPicturesData instance from a connection string.
        /// </summary>
        public UserPicturesData(string connectionString)
            : base(connectionString, "UserPicturesData")
        {
        }

        /// <summary>
        /// Initializes a new UserPicturesData instance from an entity connection.
        /// </summary>
        public UserPicturesData(System.Data.EntityClient.EntityConnection connection)
            : base(connection, "UserPicturesData")
        {
        }

        /// <summary>
        /// Gets the ObjectSet wrapper for the EntityType <see cref="UserPicture"> UserPicture </see>
        /// </summary>
        public System.Data.Objects.ObjectSet<UserPicture> UserPictures
        {
            get
            {
                if (_UserPictures == null)
                {
                    // The set name must match an entity set in the "UserPicturesData" container; a
                    // wrong name fails here on first access, not when the context is constructed.
                    _UserPictures = this.CreateObjectSet<UserPicture>("UserPictures");
                }
                return _UserPictures;
            }
        }

        /// <summary>
        /// Gets the ObjectSet wrapper for the EntityType <see cref="BigPicture"> BigPicture </see>
        /// </summary>
        public System.Data.Objects.ObjectSet<BigPicture> BigPictures
        {
            get
            {
                if (_BigPictures == null)
                {
                    _BigPictures = this.CreateObjectSet<BigPicture>("BigPictures");
                }
                return _BigPictures;
            }
        }

        /// <summary>
        /// Adds an object to the UserPictures set.
        /// </summary>
        /// <param name="userPicture"> UserPicture </param>
        public void AddToUserPictures(UserPicture userPicture)
        {
            // The set name is passed as text and must match the one used in the UserPictures
            // property; the object is only tracked as added and reaches the store on SaveChanges.
            AddObject("UserPictures", userPicture);
        }

        /// <summary>
        /// Adds an object to the BigPictures set.
        /// </summary>
        /// <param name="bigPicture"> BigPicture </param>
        public void AddToBigPictures(BigPicture bigPicture)
        {
            AddObject("BigPictures", bigPicture);
        }
    }
}
