/*
 * Defines the XML shape of the DTE document that the /Dte endpoint returns: DTE_JalnoRo is the
 * root, and its nested classes describe the child elements, from header and detail lines down to
 * CAE data and custom string fields. Instances are filled by AutoMapper from the matching Source
 * types and then written by XmlSerializer, so these classes hold no logic and only control naming
 * and nesting through attributes. Properties without an attribute become child elements named
 * after the property, and null optional values are left out of the output. Amounts, dates and
 * codes are all strings, so they are written exactly as received, with no number or date
 * formatting.
 */
using System.Xml.Serialization;

namespace ConverterDTE.Model.Dtos.Response
{
    /// <summary>
    /// XmlRoot renames the root element to DTE; without it XmlSerializer would use the class name
    /// DTE_JalnoRo.
    /// </summary>
    [XmlRoot("DTE")]
    public class DTE_JalnoRo
    {       

        /// <summary>
        /// Written as the version attribute of the root element rather than as a child element.
        /// </summary>
        [XmlAttribute("version")]
        public required string Version { get; set; }


        /// <summary>
        /// required is checked only by the compiler in object initializers; AutoMapper fills these
        /// through its own generated code, so a missing source value can still leave one null, and
        /// XmlSerializer then omits that element.
        /// </summary>
        [XmlElement("Documento")]
        public required DocumentoMP Documento { get; set; }

        [XmlElement("Personalizados")]
        public required PersonalizadosMP Personalizados { get; set; }

        /// <summary>
        /// Serialized under the name Documento set on the property above, not its class name; each
        /// nested class here likewise takes its element name from the property that holds it.
        /// </summary>
        public class DocumentoMP
        {
           
            /// <summary>
            /// ID becomes an attribute of Documento, so ID "A1" gives &lt;Documento ID="A1"&gt;.
            /// </summary>
            [XmlAttribute("ID")]
            public required string ID { get; set; }


            [XmlElement("Encabezado")]
            public required Encabezado Encabezado { get; set; }

            /// <summary>
            /// Optional: when the mapped value is null, no DscRcgGlobal element is written.
            /// </summary>
            [XmlElement("DscRcgGlobal")]
            public DscRcgGlobal? DscRcgGlobal { get; set; }


            /// <summary>
            /// XmlElement on a list flattens it: each item becomes its own Detalle element directly
            /// inside Documento with no wrapper, so three lines give three sibling Detalle
            /// elements.
            /// </summary>
            [XmlElement("Detalle")]            
            public List<Detalle>? Detalle { get; set; }

            /// <summary>
            /// Elements are emitted in the order of these properties, so CAE follows the Detalle
            /// elements; reordering properties reorders the output.
            /// </summary>
            [XmlElement("CAE")]
            public required CAE CAE { get; set; }
        }

        public class Encabezado
        {
            [XmlElement("IdDoc")]
            public required IdDoc IdDoc { get; set; }

            [XmlElement("Emisor")]
            public required Emisor Emisor { get; set; }
            
            [XmlElement("Receptor")]
            public required Receptor Receptor { get; set; }
            
            [XmlElement("Totales")] 
            public required Totales Totales { get; set; }
            
            /// <summary>
            /// Flattened like Detalle: each tax entry is a sibling Impuestos element inside
            /// Encabezado, and an empty list writes nothing.
            /// </summary>
            [XmlElement("Impuestos")] 
            public List<Impuestos>? Impuestos { get; set; }
            
            [XmlElement("Retenciones")]
            public List<Retencion>? Retenciones { get; set; }
        }

        /// <summary>
        /// IdDoc and most classes below carry no attributes, so each property is written as a child
        /// element of the same name, e.g. Serie becomes &lt;Serie&gt;.
        /// </summary>
        public class IdDoc
        {
            public required string Ambiente { get; set; }
            public required string TipoServicio { get; set; }
            public required string Tipo { get; set; }
            public required string Serie { get; set; }
            public required string Numero { get; set; }
            public string? NumeroInterno { get; set; }
            public required string FechaEmis { get; set; }
            public string? Establecimiento { get; set; }
            public string? PtoEmis { get; set; }
            public string? FechaVenc { get; set; }
            public string? IndServicio { get; set; }
            /// <summary>
            /// An array without XmlElement gets a wrapper: two payments serialize as one
            /// &lt;Pagos&gt; element holding two &lt;Pagos&gt; children, the inner name coming from
            /// the item class name.
            /// </summary>
            public required Pagos[] Pagos { get; set; }

        }

        public class Pagos
        {
            public required string TipoPago { get; set; }
            public string? DescPago { get; set; }
            public string? FechaPago { get; set; }
            public required string CondPago { get; set; }
        }

        public class Emisor
        {
            public required string TipoContribuyente { get; set; }
            public string? RegimenContable { get; set; }
            public string? CdgSucursal { get; set; }
            public string? CdgGLNEmisor { get; set; }
            public required string IDEmisor { get; set; }
            public required string NmbEmisor { get; set; }
            public required Nombre NombreEmisor { get; set; }

            public required CodigoEmisor CodigoEmisor { get; set; }
            /// <summary>
            /// Direccion is shared by DomFiscal, LugarExped, DomFiscalRcp, LugarRecep and
            /// DomPersona, so a change to it alters all five elements.
            /// </summary>
            public required Direccion DomFiscal { get; set; }
            public required Direccion LugarExped { get; set; }

            public required Contacto ContactoEmisor { get; set; }

        }

        public class Nombre
        {
            public required string PrimerNombre { get; set; }
            public string? Apellido { get; set; }
        }

        public class CodigoEmisor
        {
            public required string TpoCdgIntEmisor { get; set; }

            public required string CdgIntEmisor { get; set; }
        }

        public class Direccion
        {
            public required string Calle { get; set; }
            public required string Departamento { get; set; }
            public required string Ciudad { get; set; }
            public required string Pais { get; set; }
            public string? CodigoPostal { get; set; }
        }

        public class Contacto
        {
            public string? Nombre { get; set; }
            public string? Descripcion { get; set; }
            public required string eMail { get; set; }
            public string? Telefono { get; set; }
            public string? Fax { get; set; }
        }

        public class Receptor
        {
            public required string TipoContribuyenteR { get; set; }
            public string? RegimenContableR { get; set; }
            public string? CdgGNLReceptor { get; set; }
            public string? CdgSucursal { get; set; }

            public required DocRecep DocRecep { get; set; }
            public required Nombre NombreRecep { get; set; }

            public CodigoReceptor? CodigoReceptor {  get; set; }
            public Direccion? DomFiscalRcp { get; set; }
            public Direccion? LugarRecep { get; set; }

            public required Contacto ContactoReceptor { get; set; }

            /// <summary>
            /// Optional block; when null, no Persona element appears under Receptor.
            /// </summary>
            public Persona? Persona { get; set; }
        }

        public class DocRecep
        {
            public required string TipoDocRecep { get; set; }
            public required string NroDocRecep { get; set; }
            public required string NmbRecep {  get; set; }
        }

        public class CodigoReceptor
        {
           public string? TpoCdgIntRecep { get; set; }
            public string? CdgIntRecep { get; set; }
        }

        public class Persona
        {
            public DocPersona? DocPersona { get; set; }
            public Nombre? NombrePersona {  get; set; }

            public Direccion? DomPersona {  get; set; }
        }

        public class DocPersona
        {
            public string? TipoDocPers { get; set; }
            public string? DescTipoDoc {  get; set; }
            public string? NroDocPers { get; set; }
            public string? NmbPersona { get; set; }
        }

        /// <summary>
        /// Amounts stay strings, so a value such as "1500.50" appears verbatim; nothing here rounds
        /// them or checks that the totals add up.
        /// </summary>
        public class Totales
        {
            public required string Moneda { get; set; }
            public string? FctConv {  get; set; }
            public string? FechaTCambio { get; set; }
            public required string SubTotal { get; set; }
            public string? MntDcto { get; set; }
            public string? MntRcgo { get; set; }
            public required string MntBase { get; set; }
            public string? MntImp { get; set; }
            public string? SaldoAnterior {  get; set; }
            public required string VlrPagar {  get; set; }

        }

        /// <summary>
        /// Used in two shapes: flattened Impuestos elements under Encabezado, and wrapped items of
        /// the ImpuestosDet array inside Detalle.
        /// </summary>
        public class Impuestos
        {
            public string? TipoImp {  get; set; }
            public string? TasaImp { get; set;}
            public string? PrecioPorUnidad { get; set;}
            public string? UnidadMedida { get; set; }
            public string? MontoBaseImp {  get; set; }
            public string? MontoImp {  get; set; }
        }

        public class Retencion
        {
            public string? TipoRet {  get; set; }
            public string? TasaRet { get; set; }
            public string? MontoBaseRet { get; set; }
            public string? MontoRet { get; set; }
        }

        public class Detalle
        {
            /// <summary>
            /// Kept as a string and copied as given; nothing here numbers or sorts the detail
            /// lines.
            /// </summary>
            public required string NroLinDet { get; set; }   
            public required CdgItem CdgItem {  get; set; }
            public string? TpoListaItem {  get; set; }
            public string? DscLang {  get; set; }
            public required string DscItem { get; set; }
            public required string QtyItem {  get; set; }
            public required string UnmdItem { get; set;}
            public required string PrcBrutoItem { get; set; }
            /// <summary>
            /// This array has no XmlElement, so it nests twice by name:
            /// &lt;SubDscto&gt;&lt;SubDscto&gt;…&lt;/SubDscto&gt;&lt;/SubDscto&gt;.
            /// </summary>
            public SubDscto[ ]? SubDscto { get; set; }
            public SubRecargo? SubRecargo {  get; set; }
            /// <summary>
            /// Wrapped unlike the header list: two taxes on a line give &lt;ImpuestosDet&gt; with
            /// two &lt;Impuestos&gt; children, and RetencionesDet likewise holds &lt;Retencion&gt;
            /// items.
            /// </summary>
            public Impuestos[ ]? ImpuestosDet {  get; set; }
            public Retencion[ ]? RetencionesDet {  get; set; }
            public SubMonto? SubMonto {  get; set; }
            public required string MontoTotalItem {  get; set; }

        }

        public class CdgItem
        {
            public required string TpoCodigo {  get; set; }
            public required string VlrCodigo {  get; set; }
        }

        public class SubDscto
        {
           public string? TipoDscto {  get; set; }
           public string? GlosaDscto {  get; set; }
           public string? PctDscto {  get; set; }
           public string? MntDscto {  get; set; }
       } 

        public class SubRecargo
        {
            public string? TipoRecargo {  get; set; }
            public string? GlosaRecargo {  get; set; }
            public string? PctRecargo {  get; set; }
            public string? MntRecargo {  get; set; }
        }

        public class SubMonto
        {
            public string? Tipo {  get; set; }
            public string? CodTipoMonto {  get; set; }
            public string? MontoConcepto {  get; set; }
        }

        /// <summary>
        /// Named CAE in the output through the attribute on DocumentoMP; its values are copied
        /// through unchanged.
        /// </summary>
        public class CAE
        {
            public required string Tipo {  get; set; }
            public string? Serie  { get; set; }
            public required string NumeroInicial { get; set; }
            public required string NumeroFinal {  get; set; }
            public required string NroResolucion {  get; set; }
            public required string FechaResolucion {  get; set; }
            public required string ClaveTC {  get; set; }
            public required string Plazo {  get; set; }
        }

        public class DscRcgGlobal
        {
            public string? TpoMov { get; set; }
            public string? CodigoDR { get; set; }
            public string? GlosaDR { get; set; }
            public string? PctDR { get; set; }
            public string? ValorDR { get; set; }
        }

        public class PersonalizadosMP
        {
            [XmlElement("DocPersonalizado")]
            public required DocPersonalizado DocPersonalizado { get; set; }
        }
        public class DocPersonalizado
        {
            /// <summary>
            /// Flattened list: each entry is a campoString element written directly inside
            /// DocPersonalizado.
            /// </summary>
            [XmlElement("campoString")]
            public required List<CampoString> CampoStrings { get; set; }
        }
        public class CampoString
        {
         
            [XmlAttribute("name")]
            public required string Name { get; set; }

          
            /// <summary>
            /// XmlText makes Value the element's text content, so Name "A" and Value "B" serialize
            /// as &lt;campoString name="A"&gt;B&lt;/campoString&gt;.
            /// </summary>
            [XmlText]
            public required string Value { get; set; }
        }
    }
}
