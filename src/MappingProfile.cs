using AutoMapper;
using ConverterDTE.Model.Dtos.Response;
using ConvertToDTE.Model;

public class MappingProfile : Profile
{
    /// <summary>
    /// Each map runs from an output type to its Source counterpart; nested members reuse these maps
    /// for matching types.
    /// </summary>
    public MappingProfile()
    {
       
        CreateMap<DTE_JalnoRo, SourceDTE>();

        CreateMap<DTE_JalnoRo.DocumentoMP, SourceDocumento>();

        CreateMap<DTE_JalnoRo.Encabezado, SourceEncabezado>();

       
        CreateMap<DTE_JalnoRo.CAE, SourceCAE>();

        CreateMap<DTE_JalnoRo.Detalle, SourceDetalle>();

        CreateMap<DTE_JalnoRo.IdDoc, SourceIdDoc>();

        CreateMap<DTE_JalnoRo.PersonalizadosMP, SourcePersonalizados>();

    }    

  

   
}
