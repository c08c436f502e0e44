/*
 * Checks the mapper registered in the app without going through HTTP. The fixture is deserialized
 * into SourceDTE and mapped to DTE. The result is then serialized with XmlSerializer, so the
 * assertions read the same element names a client would see.
 */
using System.Text.Json;
using System.Xml.Linq;
using System.Xml.Serialization;
using AutoMapper;
using ConvertToDTE.Model;
using ConvertToDTE.Model.Dtos.Response;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace ConvertToDTE.Tests;

public class DteProfileTests
{
    [Fact]
    public void ProgramMapperTurnsAReceiptIntoTheStandardDte()
    {
        using var factory = new WebApplicationFactory<Program>();
        // Resolving from the factory's services starts the host, so this is the mapper Program
        // configures; GetRequiredService throws if none is registered.
        var mapper = factory.Services.GetRequiredService<IMapper>();
        var receipt = JsonSerializer.Deserialize<SourceDTE>(DteEndpointTests.Receipt)!;

        var dte = mapper.Map<DTE>(receipt);

        using var writer = new StringWriter();
        new XmlSerializer(typeof(DTE)).Serialize(writer, dte);
        var documento = XDocument.Parse(writer.ToString()).Root!.Element("Documento")!;
        Assert.Equal(new[] { "CAFE", "TE" }, documento.Elements("Detalle").Select(d => (string?)d.Element("CdgItem")?.Element("VlrCodigo")));
        var encabezado = documento.Element("Encabezado")!;
        Assert.Equal("300.00", (string?)encabezado.Element("Totales")?.Element("VlrPagar"));
        Assert.Equal("IVA", (string?)encabezado.Element("Impuestos")?.Element("TipoImp"));
        Assert.Equal("k9X2", (string?)documento.Element("CAE")?.Element("ClaveTC"));
    }
}
