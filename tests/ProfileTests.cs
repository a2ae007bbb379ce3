/*
 * Tests the profile handlers over HTTP through the shared Host: each test calls an .ashx handler,
 * checks its answer, and then counts rows in UserProfiles with a direct SQL query to see what was
 * really stored. Tests in the "host" collection share the one administrator account and database,
 * so the tests that must save nothing look for their own first names.
 */
using System;
using System.Net.Http;
using Xunit;

namespace Tests
{
    [Collection("host")]
    public class ProfileTests
    {
        private readonly Host host;

        public ProfileTests(Host host)
        {
            this.host = host;
        }

        // GetProfile, UpdateProfile and GetUserDetails over ApplicationData: the only test that saves the
        // administrator's profile.
        [Fact]
        public void ProfileIsInsertedThenUpdatedAndReadBack()
        {
            HttpClient admin = this.host.Client(this.host.AdminName, this.host.AdminPassword);
            var profile = this.host.Json(admin, "GetProfile.ashx");
            // Before any save, the profile answers the user name, empty names and the machine's
            // local standard time zone name.
            Assert.Equal(new object[] { this.host.AdminName, "", "", TimeZoneInfo.Local.StandardName },
                new[] { profile["UserName"], profile["FirstName"], profile["LastName"], profile["TimeZone"] });

            // An empty answer means the update went through; a failed validation answers its
            // message instead.
            Assert.Equal("", admin.GetStringAsync("UpdateProfile.ashx?FirstName=Ada&LastName=Lovelace&TimeZone=UTC").Result);
            profile = this.host.Json(admin, "GetProfile.ashx");
            Assert.Equal(new object[] { this.host.AdminName, "Ada", "Lovelace", "UTC" },
                new[] { profile["UserName"], profile["FirstName"], profile["LastName"], profile["TimeZone"] });

            // A second update with other values shows that an existing row is changed rather than
            // a new one added.
            Assert.Equal("", admin.GetStringAsync("UpdateProfile.ashx?FirstName=Augusta&LastName=King&TimeZone=GMT").Result);
            // GetUserDetails is read with a client that has no credentials, looked up by user name
            // alone.
            var details = this.host.Json(this.host.Client(), "GetUserDetails.ashx?UserName=" + this.host.AdminName);
            Assert.Equal(new object[] { "Augusta", "King", "GMT" }, new[] { details["FirstName"], details["LastName"], details["TimeZone"] });
            // One row after two updates confirms that the second update changed the first row.
            Assert.Equal(1L, this.host.Query("SELECT count(*) FROM UserProfiles WHERE UserName = '" + this.host.AdminName + "'"));
        }

        [Fact]
        public void GetUserDetailsAnswersNullForAnUnknownUser()
        {
            // An unknown user answers the JSON literal null rather than an error.
            Assert.Equal("null", this.host.Client().GetStringAsync("GetUserDetails.ashx?UserName=nobody").Result);
        }

        [Fact]
        public void UpdateProfileWithoutTimeZoneAnswersTheValidationMessageAndSavesNothing()
        {
            HttpClient admin = this.host.Client(this.host.AdminName, this.host.AdminPassword);
            Assert.Contains("TimeZone is required.", admin.GetStringAsync("UpdateProfile.ashx?FirstName=Mallory&LastName=X").Result);
            Assert.NotEqual("Mallory", this.host.Json(admin, "GetProfile.ashx")["FirstName"]);
            Assert.Equal(0L, this.host.Query("SELECT count(*) FROM UserProfiles WHERE FirstName = 'Mallory'"));
        }

        [Fact]
        public void UpdateProfileWithoutSignInSavesNothing()
        {
            // Without sign-in the answer is empty, just as after a successful update, so only the
            // row count shows that nothing was saved.
            Assert.Equal("", this.host.Client().GetStringAsync("UpdateProfile.ashx?FirstName=Eve&LastName=X&TimeZone=UTC").Result);
            Assert.Equal(0L, this.host.Query("SELECT count(*) FROM UserProfiles WHERE FirstName = 'Eve'"));
        }
    }
}
