/*
 * Checks the sign-in handlers: ValidateUser must answer "true" only for the right user and
 * password, and LogIn is judged both by its answer and by how many cookies land in a fresh
 * CookieContainer.
 */
using System.Net;
using Xunit;

namespace Tests
{
    [Collection("host")]
    public class SignInTests
    {
        private readonly Host host;

        public SignInTests(Host host)
        {
            this.host = host;
        }

        // ValidateUser.ashx checks the user's password with Membership.
        [Fact]
        public void ValidateUserAnswersWhetherThePasswordIsRight()
        {
            string query = "ValidateUser.ashx?UserName={0}&Password={1}";
            // The password is URL-encoded so that any special characters in it survive the query
            // string.
            Assert.Equal("true", this.Get(string.Format(query, this.host.AdminName, WebUtility.UrlEncode(this.host.AdminPassword))));
            Assert.Equal("false", this.Get(string.Format(query, this.host.AdminName, "wrong")));
            // An unknown user answers "false", the same as a wrong password.
            Assert.Equal("false", this.Get(string.Format(query, "nobody", WebUtility.UrlEncode(this.host.AdminPassword))));
        }

        [Fact]
        public void LogInSetsTheFormsCookieOnlyForTheRightPassword()
        {
            AssertLogIn(this.host.AdminPassword, "true", 1);
            AssertLogIn("wrong", "false", 0);
        }

        /// <summary>
        /// Each call gets its own jar and client, so the cookie count reflects only this sign-in: 1
        /// for the right password, 0 for a wrong one.
        /// </summary>
        private void AssertLogIn(string password, string answer, int cookies)
        {
            CookieContainer jar = new CookieContainer();
            // BaseAddress is set so that relative request paths resolve against the host.
            using (var client = new System.Net.Http.HttpClient(new System.Net.Http.HttpClientHandler { CookieContainer = jar }) { BaseAddress = this.host.BaseAddress })
            {
                Assert.Equal(answer, this.host.LogIn(client, this.host.AdminName, password));
            }
            Assert.Equal(cookies, jar.GetCookies(this.host.BaseAddress).Count);
        }

        private string Get(string path)
        {
            return this.host.Client().GetStringAsync(path).Result;
        }
    }
}
