/*
 * Exercises the POST /Dte endpoint end to end through an in-memory test server built from Program,
 * sending the shared receipt.json fixture as JSON. One test follows the success path by parsing
 * the XML reply and checking its root, document ID, line numbers, payment types and custom fields.
 * The other removes one nested member from the same fixture and expects a 400 reply.
 */
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Xml.Linq;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace ConvertToDTE.Tests;

public class DteEndpointTests
{
    /// <summary>
    /// Read once from the build output folder and shared with DteProfileTests, so receipt.json must
    /// be copied there; every expected value asserted below comes from it.
    /// </summary>
    internal static readonly string Receipt = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "receipt.json"));

    private static Task<HttpResponseMessage> PostAsync(HttpClient client, string json) =>
        client.PostAsync("/Dte", new StringContent(json, Encoding.UTF8, "application/json"));

    [Fact]
    public async Task PostDteAnswersTheReceiptAsXml()
    {
        using var factory = new WebApplicationFactory<Program>();
        using var client = factory.CreateClient();

        var response = await PostAsync(client, Receipt);

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Equal("application/xml", response.Content.Headers.ContentType?.MediaType);
        var root = XDocument.Load(await response.Content.ReadAsStreamAsync()).Root!;
        Assert.Equal("DTE", root.Name.LocalName);
        Assert.Equal("1.0", (string?)root.Attribute("version"));
        var documento = root.Element("Documento")!;
        Assert.Equal("DOC-7", (string?)documento.Attribute("ID"));
        Assert.Equal(new[] { "1", "2" }, documento.Elements("Detalle").Select(d => (string?)d.Element("NroLinDet")));
        // Payments are Pagos elements nested inside an outer Pagos under IdDoc, so the selection
        // goes two levels deep.
        Assert.Equal(new[] { "1", "3" }, documento.Element("Encabezado")!.Element("IdDoc")!.Element("Pagos")!
            .Elements("Pagos").Select(p => (string?)p.Element("TipoPago")));
        var campos = root.Element("Personalizados")!.Element("DocPersonalizado")!.Elements("campoString").ToList();
        // Each custom field becomes name=value, which checks order, attribute and text in one
        // comparison.
        Assert.Equal(new[] { "Mesa=4", "Mozo=Luis" }, campos.Select(c => $"{c.Attribute("name")?.Value}={c.Value}"));
    }

    [Fact]
    public async Task PostDteRefusesAReceiptMissingARequiredMember()
    {
        using var factory = new WebApplicationFactory<Program>();
        using var client = factory.CreateClient();
        var receipt = JsonNode.Parse(Receipt)!;
        // Only the parsed copy is changed, leaving the shared Receipt string intact for the other
        // tests.
        receipt["Documento"]!["CAE"]!.AsObject().Remove("ClaveTC");

        var response = await PostAsync(client, receipt.ToJsonString());

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
    }
}
