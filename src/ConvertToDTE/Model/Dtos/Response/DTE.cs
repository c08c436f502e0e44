/*
 * Describes the XML document the converter produces: a DTE root with a version attribute and one
 * Documento holding the header, the item lines and the CAE block. System.Xml.Serialization reads
 * the attributes and property names below to choose element and attribute names, so the class tree
 * mirrors the nesting of the output. The types hold only nullable strings and nested objects, with
 * no logic. DTEProfile fills them from the SourceDTE input model, and the serializer leaves out
 * any member still null.
 */
using System.Xml.Serialization;

namespace ConvertToDTE.Model.Dtos.Response
{
    /// <summary>
    /// XmlRoot fixes the root element name as DTE whatever the class is called, so renaming the
    /// class does not change the output.
    /// </summary>
    [XmlRoot("DTE")]
    public class DTE
    {
        /// <summary>
        /// Written as the version attribute on the root element; a null value leaves the attribute
        /// out.
        /// </summary>
        [XmlAttribute("version")]
        public string? Version { get; set; }
        [XmlElement("Documento")]
        public Documento? Documento { get; set; }
    }

    //Datos del Documento E-Ticket
    //Se construyen los nodos <Documento>, <Encabezado>, <Detalle> y <CAE>”.

    public class Documento
    {
        [XmlAttribute("ID")]
        public string? ID { get; set; }
        [XmlElement("Encabezado")]
        public Encabezado? Encabezado { get; set; }
        /// <summary>
        /// XmlElement on an array writes each Detalle as a repeated sibling Detalle element
        /// directly under Documento, with no wrapper element, so an empty or null array writes
        /// none.
        /// </summary>
        [XmlElement("Detalle")]
        public Detalle[]? Detalle { get; set; }
        [XmlElement("CAE")]
        public CAE? CAE { get; set; }
    }

    //Encabezado (tipo E-Ticket en Pesos)

    public class Encabezado
    {
        [XmlElement("IdDoc")]
        public IdDoc? IdDoc { get; set; }
        [XmlElement("Emisor")]
        public Emisor? Emisor { get; set; }
        [XmlElement("Receptor")]
        public Receptor? Receptor { get; set; }
        [XmlElement("Totales")]
        public Totales? Totales { get; set; }
        /// <summary>
        /// As with Detalle, each entry here and in Retenciones becomes its own element inside
        /// Encabezado, with no enclosing list element; the element for a Retencion is named
        /// Retenciones, after the property rather than the class.
        /// </summary>
        [XmlElement("Impuestos")]
        public Impuestos[]? Impuestos { get; set; }
        [XmlElement("Retenciones")]
        public Retencion[]? Retenciones { get; set; }
    }

    /// <summary>
    /// Members without attributes become child elements named after the property, in declaration
    /// order, so renaming or reordering a property changes the XML.
    /// </summary>
    public class IdDoc
    {
        public string? Ambiente { get; set; }
        public string? TipoServicio { get; set; }
        public string? Tipo { get; set; }
        //Nombre en documento proporcionado: Serie
        public string? Serie { get; set; }
        public string? Numero { get; set; }
        public string? NumeroInterno { get; set; }
        public string? FechaEmis { get; set; }
        //Nombre en documento proporcionado: Establecimiento
        public string? MedioPago { get; set; }
        public string? FechaVenc { get; set; }
        public string? TipoNegociacion { get; set; }
        public string? Plazo { get; set; }
    }

    public class Emisor
    {
        public string? TipoContribuyente { get; set; }
        public string? RegimenContable { get; set; }
        public string? IDEmisor { get; set; }
        /// <summary>
        /// NmbEmisor is a flat string element, while NombreEmisor below nests a PrimerNombre
        /// element; both can appear side by side.
        /// </summary>
        public string? NmbEmisor { get; set; }
        public NombreEmisor? NombreEmisor { get; set; }
        public CodigoEmisor? CodigoEmisor { get; set; }
        /// <summary>
        /// Direccion is shared: the same class is written as DomFiscal or LugarExped here and as
        /// DomFiscalRcp or LugarRecep in Receptor, because the element name comes from the
        /// property, not the type.
        /// </summary>
        public Direccion? DomFiscal { get; set; }
        public Direccion? LugarExped { get; set; }
        public ContactoEmisor? ContactoEmisor { get; set; }
    }

    public class NombreEmisor
    {
        //Se utilizará <PrimerNombre> para Razón Social de las personas jurídicas.
        public string? PrimerNombre { get; set; }
    }

    public class CodigoEmisor
    {
        public string? TpoCdgIntEmisor { get; set; }
        public string? CdgIntEmisor { get; set; }
    }

    public class Direccion
    {
        public string? Calle { get; set; }
        public string? Departamento { get; set; }
        public string? Ciudad { get; set; }
        public string? Pais { get; set; }
        public string? CodigoPostal { get; set; }
    }

    public class ContactoEmisor
    {
        public string? Nombre { get; set; }
        public string? eMail { get; set; }
    }
    public class Receptor
    {
        //TipoContribuyenteR: Debe enviarse cuando el receptor del documento tenga un tipo de persona relativo 1, 2 y 3
        public string? RegimenContableR { get; set; }
        public string? TipoContribuyenteR { get; set; }

        public DocRecep? DocRecep { get; set; }

        public string? NmbRecep { get; set; }

        //Nombre Original: PrimerNombre
        public NombreRecep? NombreRecep { get; set; }
        public CodigoReceptor? CodigoReceptor { get; set; }
        public string? CdgSucursal { get; set; }
        public Direccion? DomFiscalRcp { get; set; }
        public Direccion? LugarRecep { get; set; }
        public ContactoReceptor? ContactoReceptor { get; set; }
    }

    /// <summary>
    /// Holds only the document type and number; the receptor name is a separate NmbRecep string on
    /// Receptor, not part of this element.
    /// </summary>
    public class DocRecep
    {
        //Nombre Original: TipoDocRecep
        public string? TipoDocRecep { get; set; }
        //NroDocRecep: No debe enviarse cuando en el sobre se envíen e-ticket con montos iguales o superiores a 200 UI o cuando el número de RUT del receptor sea 219999999997
        public string? NroDocRecep { get; set; }
    }

    public class NombreRecep
    {
        public string? PrimerNombre { get; set; }
    }

    //Codigo del Receptor: Código correspondiente al Receptor dentro de los sistemas del Emisor. El atributo TpoCdgIntRecep informa del indicador que se utiliza el dato informado": Ej: RUT, Cédula, Pasaporte, lote propietario, etc
    public class CodigoReceptor
    {
        public string? TpoCdgIntRecep { get; set; }
        public string? CdgIntRecep { get; set; }
    }

    public class ContactoReceptor
    {
        public string? Nombre { get; set; }
    }

    /// <summary>
    /// Amounts, rates and the exchange date are strings, so whatever text the input carries is
    /// written unchanged; nothing here parses, rounds or checks them.
    /// </summary>
    public class Totales
    {
        public string? Moneda { get; set; }
        public string? FctConv { get; set; }
        public string? FechaTCambio { get; set; }
        public string? SubTotal { get; set; }
        public string? MntDcto { get; set; }
        public string? MntRcgo { get; set; }
        public string? MntBase { get; set; }
        public string? MntImp { get; set; }
        public string? SaldoAnterior { get; set; }
        public string? VlrPagar { get; set; }
    }

    public class Impuestos
    {
        public string? TipoImp { get; set; }
        public string? TasaImp { get; set; }
        public string? PrecioPorUnidad { get; set; }
        public string? UnidadMedida { get; set; }
        public string? MontoBaseImp { get; set; }
        public string? MontoImp { get; set; }
    }

    public class Retencion
    {
        public string? TipoRet { get; set; }
        public string? TasaRet { get; set; }
        public string? MontoBaseRet { get; set; }
        public string? MontoRet { get; set; }
    }

    public class Detalle
    {
        public string? NroLinDet { get; set; }
        public CdgItem? CdgItem { get; set; }
        public string? TpoListaItem { get; set; }
        public string? DscLang { get; set; }
        public string? DscItem { get; set; }
        public string? QtyItem { get; set; }
        public string? UnmdItem { get; set; }
        public string? PrcBrutoItem { get; set; }
        public string? MontoTotalItem { get; set; }
    }

    public class CdgItem
    {
        public string? TpoCodigo { get; set; }
        public string? VlrCodigo { get; set; }
    }

    /// <summary>
    /// Written after all Detalle elements because Documento declares CAE last; every member is a
    /// string passed through as given.
    /// </summary>
    public class CAE
    {
        public string? Tipo { get; set; }
        public string? Serie { get; set; }
        public string? NumeroInicial { get; set; }
        public string? NumeroFinal { get; set; }
        public string? NroResolucion { get; set; }
        public string? FechaResolucion { get; set; }
        public string? ClaveTC { get; set; }
        public string? Plazo { get; set; }
    }
}
