-- The store of the data source ApplicationData (tables UserProfiles and Pictures), as the SQL Server stand-in keeps
-- it in SQLite; applied when the database is new. Id is the identity; RowVersion is made by the store on every write.
CREATE TABLE UserProfiles (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    RowVersion BLOB NOT NULL DEFAULT (randomblob(8)),
    UserName TEXT NOT NULL,
    FirstName TEXT,
    LastName TEXT,
    TimeZone TEXT NOT NULL
);
CREATE TRIGGER UserProfiles_RowVersion AFTER UPDATE ON UserProfiles
BEGIN
    UPDATE UserProfiles SET RowVersion = randomblob(8) WHERE Id = NEW.Id;
END;
CREATE TABLE Pictures (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    RowVersion BLOB NOT NULL DEFAULT (randomblob(8)),
    UserName TEXT NOT NULL,
    PictureName TEXT,
    ActualFileName TEXT
);
CREATE TRIGGER Pictures_RowVersion AFTER UPDATE ON Pictures
BEGIN
    UPDATE Pictures SET RowVersion = randomblob(8) WHERE Id = NEW.Id;
END;
