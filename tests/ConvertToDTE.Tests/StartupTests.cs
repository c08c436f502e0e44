/*
 * Starts the host and reads the generated Swagger document, proving the app boots and exposes a
 * POST operation under /Dte.
 */
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace ConvertToDTE.Tests;

public class StartupTests
{
    [Fact]
    public async Task ServiceStartsAndDocumentsPostDte()
    {
        using var factory = new WebApplicationFactory<Program>();
        using var client = factory.CreateClient();

        var response = await client.GetAsync("/swagger/v1/swagger.json");

        // Throws on any non-success status before the JSON is parsed.
        response.EnsureSuccessStatusCode();
        using var doc = System.Text.Json.JsonDocument.Parse(await response.Content.ReadAsStringAsync());
        Assert.True(doc.RootElement.GetProperty("paths").GetProperty("/Dte").TryGetProperty("post", out _));
    }
}
