using System.IO;
using Xunit;

namespace win_app.Tests
{
    [Collection("session")]
    public class StartAndLoginTests
    {
        readonly Session _session;
        public StartAndLoginTests(Session session) { _session = session; }

        // Job 4: after the login the account's data and its own database are there.
        [Fact]
        public void LoginLoadsTheAccountAndOwnsTheDatabase()
        {
            Assert.Equal(_session.Account, BasicClass.CurrentUser.Code);
            Assert.True(BasicClass.CurrentUser.Balance > 0);
            Assert.True(BasicClass.CurrentUser.Originators.Count > 0);
            bool success; string er;
            Assert.Equal(_session.Account, BasicClass.GetUserCodeFromDatabaseFile(ConfigClass.Database_File_Path, out success, out er));
            Assert.True(success, er);
        }
    }
}
