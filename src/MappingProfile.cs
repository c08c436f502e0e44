/*
 * Registers the AutoMapper maps that turn the incoming Source object graph into the DTE_JalnoRo
 * graph later serialized to XML. Each map pairs a Source type with one output class and copies
 * properties by matching names, so renaming a property on only one side leaves the destination
 * unset.
 */
using AutoMapper;
using ConverterDTE.Model.Dtos.Response;
using ConvertToDTE.Model;

public class MappingProfile : Profile
{
    /// <summary>
    /// Each map runs from a Source type to its output counterpart; nested members reuse these maps
    /// for matching types.
    /// </summary>
    public MappingProfile()
    {
       
        // Mapping the root walks the whole tree; a nested type pair with no map registered here
        // makes that call throw, so each new nested class needs its own CreateMap.
        CreateMap<SourceDTE, DTE_JalnoRo>();

        CreateMap<SourceDocumento, DTE_JalnoRo.DocumentoMP>();

        CreateMap<SourceEncabezado, DTE_JalnoRo.Encabezado>();

       
        CreateMap<SourceCAE, DTE_JalnoRo.CAE>();

        // Lists and arrays of SourceDetalle use this element map; a null source collection comes
        // out empty, which writes no Detalle elements.
        CreateMap<SourceDetalle, DTE_JalnoRo.Detalle>();

        CreateMap<SourceIdDoc, DTE_JalnoRo.IdDoc>();

        CreateMap<SourcePersonalizados, DTE_JalnoRo.PersonalizadosMP>();

        CreateMap<SourcePagos, DTE_JalnoRo.Pagos>();

        CreateMap<SourceEmisor, DTE_JalnoRo.Emisor>();

        CreateMap<SourceNombre, DTE_JalnoRo.Nombre>();

        CreateMap<SourceCodigoEmisor, DTE_JalnoRo.CodigoEmisor>();

        CreateMap<SourceDireccion, DTE_JalnoRo.Direccion>();

        CreateMap<SourceContacto, DTE_JalnoRo.Contacto>();

        CreateMap<SourceReceptor, DTE_JalnoRo.Receptor>();

        CreateMap<SourceDocRecep, DTE_JalnoRo.DocRecep>();

        CreateMap<SourceCodigoReceptor, DTE_JalnoRo.CodigoReceptor>();

        CreateMap<SourceTotales, DTE_JalnoRo.Totales>();

        CreateMap<SourceImpuestos, DTE_JalnoRo.Impuestos>();

        CreateMap<SourceRetencion, DTE_JalnoRo.Retencion>();

        CreateMap<SourceCdgItem, DTE_JalnoRo.CdgItem>();

        CreateMap<SourceSubDscto, DTE_JalnoRo.SubDscto>();

        CreateMap<SourceSubRecargo, DTE_JalnoRo.SubRecargo>();

        CreateMap<SourceSubMonto, DTE_JalnoRo.SubMonto>();

        CreateMap<SourceDscRcgGlobal, DTE_JalnoRo.DscRcgGlobal>();

        CreateMap<SourceDocPersonalizado, DTE_JalnoRo.DocPersonalizado>();

        CreateMap<SourceCampoString, DTE_JalnoRo.CampoString>();

    }    

  

   
}
