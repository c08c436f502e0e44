/*
 * Starts a minimal ASP.NET Core app whose POST /Dte endpoint converts a SourceDTE into a
 * DTE_JalnoRo with AutoMapper and returns it as XML text. The MappingProfile maps are registered
 * at startup, and Swagger UI is served only in Development.
 */
using System.Xml.Serialization;
using AutoMapper;
using ConverterDTE.Model.Dtos.Response;
using ConvertToDTE.Model;
using Microsoft.OpenApi.Models;

internal class Program
{
    private static void Main(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        // Add services to the container.
        // Learn more about configuring OpenAPI at https://aka.ms/aspnet/openapi
        builder.Services.AddEndpointsApiExplorer();
        builder.Services.AddSwaggerGen();
        builder.Services.AddAutoMapper(typeof(MappingProfile));


        builder.Services.AddControllers().AddXmlSerializerFormatters();

        var app = builder.Build();

        if (app.Environment.IsDevelopment())
        {
            app.UseSwagger();
            app.UseSwaggerUI();
        }

        app.UseHttpsRedirection();



        // Minimal APIs bind SourceDTE from a JSON body; the XML formatters added for controllers
        // do not apply here.
        app.MapPost("/Dte", (SourceDTE request, IMapper mapper) =>
        {
            var dte = mapper.Map<DTE_JalnoRo>(request);

            return Results.Text(ToXml(dte), "application/xml");
        }).WithName("Post DTE").WithOpenApi();


        // Local functions are in scope across the whole method, so the endpoint lambda above can
        // call this one.
        static string ToXml(DTE_JalnoRo dto)
        {
            var serializer = new XmlSerializer(typeof(DTE_JalnoRo));

          
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // An empty prefix mapped to an empty namespace stops XmlSerializer from adding
            // xmlns:xsi and xmlns:xsd to the root.
            ns.Add("", "");

            using (var stringwriter = new Utf8StringWriter())
            {
                serializer.Serialize(stringwriter, dto, ns);                
                return stringwriter.ToString();
            }
        }


        app.Run();
    }

    // The body is sent as UTF-8, so the XML declaration must say utf-8 rather than StringWriter's utf-16.
    private sealed class Utf8StringWriter : StringWriter
    {
        public override System.Text.Encoding Encoding => System.Text.Encoding.UTF8;
    }
}
