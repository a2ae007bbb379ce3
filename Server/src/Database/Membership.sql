-- The ASP.NET Membership table of Mono's SQLite membership provider (the app's users), created at start when missing.
CREATE TABLE IF NOT EXISTS "Users" (
    "pId" CHAR(36) NOT NULL PRIMARY KEY,
    "Username" VARCHAR(255) NOT NULL,
    "ApplicationName" VARCHAR(255) NOT NULL,
    "Email" VARCHAR(128),
    "Comment" VARCHAR(128),
    "Password" VARCHAR(255) NOT NULL,
    "PasswordQuestion" VARCHAR(255),
    "PasswordAnswer" VARCHAR(255),
    "IsApproved" BOOL,
    "LastActivityDate" DATETIME,
    "LastLoginDate" DATETIME,
    "LastPasswordChangedDate" DATETIME,
    "CreationDate" DATETIME,
    "IsLockedOut" BOOL,
    "LastLockedOutDate" DATETIME,
    "FailedPasswordAttemptCount" INTEGER,
    "FailedPasswordAttemptWindowStart" DATETIME,
    "FailedPasswordAnswerAttemptCount" INTEGER,
    "FailedPasswordAnswerAttemptWindowStart" DATETIME,
    UNIQUE ("Username", "ApplicationName")
);
