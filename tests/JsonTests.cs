/*
 * Feeds hand-written JSON through Newtonsoft.Json into RootObject and SaveProfile and checks that
 * each nested field lands where it is read, from the server list down to the menu links.
 */
using Newtonsoft.Json;
using Xunit;

namespace GAMEASSIST.Tests
{
    public class JsonTests
    {
        [Theory]
        [InlineData("1")]
        [InlineData("{\"At\":\"2026-12-01\"}")]
        public void ReplyReadsIntoRootObject(string firstlogin)
        {
            var json = "{\"St\":true,\"StMsg\":\"ok\",\"Msg\":{\"Username\":\"ann\",\"Expdays\":30,\"Firstlogin\":" + firstlogin + "," +
                "\"OtherData\":{\"Servers\":[{\"Id\":\"1\",\"Type\":\"vip\",\"Ip\":\"a.example\"},{\"Id\":\"2\",\"Type\":\"free\",\"Selected\":true}]," +
                "\"ServiceType\":[{\"Title\":\"VIP\",\"Type\":\"vip\"},{\"Title\":\"Free\",\"Type\":\"free\"}]," +
                "\"AppConfig\":{\"Buylink\":\"buy\",\"Menu\":[{\"Title\":\"Home\",\"Link\":\"h\"},{\"Title\":\"Help\",\"Link\":\"q\"}]}}}}";

            var reply = JsonConvert.DeserializeObject<RootObject>(json);

            Assert.True(reply.St);
            Assert.Equal("ok", reply.StMsg);
            Assert.Equal("ann", reply.Msg.Username);
            Assert.Equal(30, reply.Msg.Expdays);
            // Serializing Firstlogin back must reproduce the input text exactly, so its type has
            // to keep both a bare number and a nested object unchanged.
            Assert.Equal(firstlogin, JsonConvert.SerializeObject(reply.Msg.Firstlogin));
            // The two servers differ in shape: the first has an Ip but no Selected, the second has
            // Selected but no Ip, and both must still read.
            Assert.Equal(new[] { "1", "2" }, new[] { reply.Msg.OtherData.Servers[0].Id, reply.Msg.OtherData.Servers[1].Id });
            Assert.True(reply.Msg.OtherData.Servers[1].Selected);
            Assert.Equal("Free", reply.Msg.OtherData.ServiceType[1].Title);
            Assert.Equal("buy", reply.Msg.OtherData.AppConfig.Buylink);
            Assert.Equal("q", reply.Msg.OtherData.AppConfig.Menu[1].Link);
        }

        [Fact]
        public void SavedProfileReadsWithBooleanSavedAsText()
        {
            var json = "{\"Username\":\"ann\",\"Saved\":true,\"LastConnectedServerType\":\"vip\",\"LastConnectedServerId\":\"2\"}";

            var profile = JsonConvert.DeserializeObject<SaveProfile>(json);

            // The JSON holds a boolean, yet Saved comes back as the lowercase text "true".
            Assert.Equal("true", profile.Saved);
            Assert.Equal("vip", profile.LastConnectedServerType);
            Assert.Equal("2", profile.LastConnectedServerId);
        }
    }
}
