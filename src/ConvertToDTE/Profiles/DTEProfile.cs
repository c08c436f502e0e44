/*
 * Registers the AutoMapper maps that turn a SourceDTE input tree into the XML-serializable DTE
 * tree, one map per pair of source and destination classes. The first three maps name each member
 * explicitly, while the rest rely on AutoMapper copying members whose names match. Nested objects
 * and lists are converted by looking up the map registered for their types. The profile must be
 * added to the mapper configuration before Map is called.
 */
using AutoMapper;
using ConvertToDTE.Model;
using ConvertToDTE.Model.Dtos.Response;

namespace ConvertToDTE.Profiles
{
    public class DTEProfile : Profile
    {
        public DTEProfile()
        {
            //Encabezado del Documento
            CreateMap<SourceDTE, DTE>()
                .ForMember(dest => dest.Version, opt => opt.MapFrom(src => src.Version))
                .ForMember(dest => dest.Documento, opt => opt.MapFrom(src => src.Documento));

            // A MapFrom on a member whose types differ, such as Encabezado, makes AutoMapper apply
            // the SourceEncabezado to Encabezado map below; Detalle's list-to-array conversion
            // also happens here.
            CreateMap<SourceDocumento, Documento>()
                .ForMember(dest => dest.ID, opt => opt.MapFrom(src => src.ID))
                .ForMember(dest => dest.Encabezado, opt => opt.MapFrom(src => src.Encabezado))
                .ForMember(dest => dest.Detalle, opt => opt.MapFrom(src => src.Detalle))
                .ForMember(dest => dest.CAE, opt => opt.MapFrom(src => src.CAE));

            CreateMap<SourceEncabezado, Encabezado>()
                 .ForMember(dest => dest.IdDoc, opt => opt.MapFrom(src => src.IdDoc))
                 .ForMember(dest => dest.Emisor, opt => opt.MapFrom(src => src.Emisor))
                 .ForMember(dest => dest.Receptor, opt => opt.MapFrom(src => src.Receptor))
                 .ForMember(dest => dest.Totales, opt => opt.MapFrom(src => src.Totales))
                 .ForMember(dest => dest.Impuestos, opt => opt.MapFrom(src => src.Impuestos))
                 .ForMember(dest => dest.Retenciones, opt => opt.MapFrom(src => src.Retenciones));

            CreateMap<SourceIdDoc, IdDoc>();

            CreateMap<SourceEmisor, Emisor>();
            // SourceNombre is mapped twice, to NombreEmisor and to NombreRecep, and AutoMapper
            // picks the map by the destination member's type; SourceContacto below works the same
            // way.
            CreateMap<SourceNombre, NombreEmisor>();
            CreateMap<SourceCodigoEmisor, CodigoEmisor>();
            CreateMap<SourceDireccion, Direccion>();
            CreateMap<SourceContacto, ContactoEmisor>();

            CreateMap<SourceReceptor, Receptor>();
            CreateMap<SourceDocRecep, DocRecep>();
            CreateMap<SourceNombre, NombreRecep>();
            CreateMap<SourceCodigoReceptor, CodigoReceptor>();
            CreateMap<SourceContacto, ContactoReceptor>();

            CreateMap<SourceTotales, Totales>();
            CreateMap<SourceImpuestos, Impuestos>();
            CreateMap<SourceRetencion, Retencion>();
            CreateMap<SourceDetalle, Detalle>();
            CreateMap<SourceCdgItem, CdgItem>();
            CreateMap<SourceCAE, CAE>();
        }
    }
}
