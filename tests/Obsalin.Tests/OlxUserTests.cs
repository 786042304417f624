/*
 * Checks that Json.NET fills an OlxUser from a user document nested under data, mapping each
 * snake_case key to the field of the same name.
 */
using Newtonsoft.Json;
using Xunit;

namespace Obsalin.Tests
{
    public class OlxUserTests
    {
        [Fact]
        public void UserJsonFillsTheModel()
        {
            var json = @"{""data"":{""name"":""Ana"",""phone"":""71234567"",""has_phone"":true,""is_business"":true,
                ""images"":[{},{}],""showroom_address"":{}}}";

            var user = JsonConvert.DeserializeObject<OlxUser>(json);

            Assert.Equal("Ana", user.data.name);
            Assert.Equal("71234567", user.data.phone);
            Assert.True(user.data.has_phone);
            Assert.True(user.data.is_business);
            // Each empty object in images becomes one element, so the two objects give a length of
            // 2.
            Assert.Equal(2, user.data.images.Length);
            Assert.NotNull(user.data.showroom_address);
        }
    }
}
