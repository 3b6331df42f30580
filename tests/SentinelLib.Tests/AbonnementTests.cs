using System;
using dk.dalvilix.sentinel.abonnement;
using Xunit;

namespace SentinelLib.Tests
{
    public class AbonnementTests
    {
        private const string Ydernr = "012345";
        private static readonly DateTime Start = new DateTime(2024, 3, 1);

        [Fact]
        public void ConnectionStringCredentialsAndMacrosAreReadAndReplaced()
        {
            Environment.SetEnvironmentVariable("ABONNEMENT_TEST_HOST", "127.0.0.1:8080");
            const string cs = "Server=http://{ENV_ABONNEMENT_TEST_HOST:localhost}/x.asmx; UID=u=1 ;pwd=p;ReplyHost=http://r/;replyuser=ru;replypwd=rp;folder=out/{Ydernummer}_{DatoTid:yyyyMMdd}";

            string replaced = ConnectionStringHelper.ReplaceMacros(cs, "Ydernummer", "DatoTid");
            string url, user, password;
            Assert.True(ConnectionStringHelper.GetAfsendelsesCredentials(replaced, out url, out user, out password));
            Assert.Equal(new[] { "http://127.0.0.1:8080/x.asmx", "u=1", "p" }, new[] { url, user, password });
            Assert.True(ConnectionStringHelper.GetReplyCredentials(replaced, out url, out user, out password));
            Assert.Equal(new[] { "http://r/", "ru", "rp" }, new[] { url, user, password });
            Assert.Equal("out/012345_20240301", String.Format(ConnectionStringHelper.GetValue(replaced, "folder"), Ydernr, Start));
            Assert.False(ConnectionStringHelper.GetAfsendelsesCredentials("user=u", out url, out user, out password));
        }
    }
}
