/*
 * The web app is hosted in memory through its Program entry point, with one factory shared by the
 * class's tests, and a GET to the root must return exactly "Hello World!".
 */
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Tests
{
    public class WebTests : IClassFixture<WebApplicationFactory<Program>>
    {
        private readonly WebApplicationFactory<Program> factory;

        public WebTests(WebApplicationFactory<Program> factory)
        {
            this.factory = factory;
        }

        [Fact]
        public async Task RootAnswersHelloWorld()
        {
            var client = factory.CreateClient();

            Assert.Equal("Hello World!", await client.GetStringAsync("/"));
        }
    }
}
