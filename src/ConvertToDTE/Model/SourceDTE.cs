/*
 * Models the input document the converter reads before building the DTE output. It uses the same
 * Documento, Encabezado, Detalle and CAE layout, plus blocks the output lacks, such as
 * DscRcgGlobal and the Personalizados name-value fields. Members marked required must be set in
 * every object initializer, so the compiler rejects code that builds these objects without them;
 * optional members are nullable. The types hold data only. DTEProfile copies their same-named
 * members into the Dtos.Response classes, and members with no counterpart there are not carried
 * over.
 */
namespace ConvertToDTE.Model
{
    public class SourceDTE
    {
        public required string Version { get; set; }
        public required SourceDocumento Documento { get; set; }
        /// <summary>
        /// Required on input, yet DTE has no matching member, so the DTE map in DTEProfile never
        /// reads this block.
        /// </summary>
        public required SourcePersonalizados Personalizados { get; set; }
    }

    public class SourceDocumento
    {
        public required string ID { get; set; }
        public required SourceEncabezado Encabezado { get; set; }
        /// <summary>
        /// The output Documento has no DscRcgGlobal member, so the mapping skips it.
        /// </summary>
        public SourceDscRcgGlobal? DscRcgGlobal { get; set; }
        /// <summary>
        /// An optional List here but an array in the output; AutoMapper converts between them, and
        /// with its default settings a null list becomes an empty array, which writes no Detalle
        /// elements.
        /// </summary>
        public List<SourceDetalle>? Detalle { get; set; }
        public required SourceCAE CAE { get; set; }
    }

    public class SourceEncabezado
    {
        public required SourceIdDoc IdDoc { get; set; }
        public required SourceEmisor Emisor { get; set; }
        public required SourceReceptor Receptor { get; set; }
        public required SourceTotales Totales { get; set; }
        public List<SourceImpuestos>? Impuestos { get; set; }
        public List<SourceRetencion>? Retenciones { get; set; }
    }

    public class SourceIdDoc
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
        /// Must be assigned, though the list may be empty; Establecimiento, PtoEmis, IndServicio
        /// and Pagos have no same-named member in IdDoc, so the name-based map does not copy them.
        /// </summary>
        public required List<SourcePagos> Pagos { get; set; }

    }

    public class SourcePagos
    {
        public required string TipoPago { get; set; }
        public string? DescPago { get; set; }
        public string? FechaPago { get; set; }
        public required string CondPago { get; set; }
    }

    public class SourceEmisor
    {
        public required string TipoContribuyente { get; set; }
        public string? RegimenContable { get; set; }
        /// <summary>
        /// CdgSucursal and CdgGLNEmisor have no counterpart in Emisor, so they are read but not
        /// written to the output.
        /// </summary>
        public string? CdgSucursal { get; set; }
        public string? CdgGLNEmisor { get; set; }
        public required string IDEmisor { get; set; }
        public required string NmbEmisor { get; set; }
        /// <summary>
        /// NombreEmisor and NombreRecep share SourceNombre; Apellido has no slot in either output
        /// name class, so only PrimerNombre travels.
        /// </summary>
        public required SourceNombre NombreEmisor { get; set; }
        public required SourceCodigoEmisor CodigoEmisor { get; set; }
        public required SourceDireccion DomFiscal { get; set; }
        public required SourceDireccion LugarExped { get; set; }
        /// <summary>
        /// SourceContacto feeds both ContactoEmisor, which keeps Nombre and eMail, and
        /// ContactoReceptor, which keeps only Nombre; Descripcion, Telefono and Fax reach neither.
        /// </summary>
        public required SourceContacto ContactoEmisor { get; set; }
    }

    public class SourceNombre
    {
        public required string PrimerNombre { get; set; }
        public string? Apellido { get; set; }
    }

    public class SourceCodigoEmisor
    {
        public required string TpoCdgIntEmisor { get; set; }
        public required string CdgIntEmisor { get; set; }
    }

    public class SourceDireccion
    {
        public required string Calle { get; set; }
        public required string Departamento { get; set; }
        public required string Ciudad { get; set; }
        public required string Pais { get; set; }
        public string? CodigoPostal { get; set; }
    }

    public class SourceContacto
    {
        public string? Nombre { get; set; }
        public string? Descripcion { get; set; }
        public required string eMail { get; set; }
        public string? Telefono { get; set; }
        public string? Fax { get; set; }
    }

    public class SourceReceptor
    {
        //TipoContribuyenteR: Debe enviarse cuando el receptor del documento tenga un tipo de persona relativo 1, 2 y 3
        public required string? TipoContribuyenteR { get; set; }
        //RegimenContableR: es obligatorio cuando el documento exportado tenga Receptor declarado y se identifique en la emisión el país del receptor
        public string? RegimenContableR { get; set; }
        /// <summary>
        /// Has no counterpart in Receptor, so the mapping ignores it; CdgSucursal below does match
        /// Receptor.CdgSucursal by name and is copied.
        /// </summary>
        public string? CdgGNLReceptor { get; set; }
        public string? CdgSucursal { get; set; }
        /// <summary>
        /// Required, and it carries NmbRecep nested inside it, while the output keeps NmbRecep one
        /// level up on Receptor and its DocRecep has only type and number.
        /// </summary>
        public required SourceDocRecep DocRecep { get; set; }
        public required SourceNombre NombreRecep { get; set; }
        /// <summary>
        /// CodigoReceptor and both addresses are optional; with AutoMapper's default settings a
        /// null source leaves the output member null, and the serializer then omits that element.
        /// </summary>
        public SourceCodigoReceptor? CodigoReceptor { get; set; }
        public SourceDireccion? DomFiscalRcp { get; set; }
        public SourceDireccion? LugarRecep { get; set; }
        public required SourceContacto ContactoReceptor { get; set; }
    }

    public class SourceDocRecep
    {
        public required string TipoDocRecep { get; set; }
        public required string NroDocRecep { get; set; }
        public required string NmbRecep { get; set; }
    }

    public class SourceCodigoReceptor
    {
        public string? TpoCdgIntRecep { get; set; }
        public string? CdgIntRecep { get; set; }
    }

    /// <summary>
    /// Moneda, SubTotal, MntBase and VlrPagar must be set; the other totals may be null and are
    /// then left out of the XML.
    /// </summary>
    public class SourceTotales
    {
        public required string Moneda { get; set; }
        public string? FctConv { get; set; }
        public string? FechaTCambio { get; set; }
        public required string SubTotal { get; set; }
        public string? MntDcto { get; set; }
        public string? MntRcgo { get; set; }
        public required string MntBase { get; set; }
        public string? MntImp { get; set; }
        public string? SaldoAnterior { get; set; }
        public required string VlrPagar { get; set; }
    }

    public class SourceImpuestos
    {
        public string? TipoImp { get; set; }
        public string? TasaImp { get; set; }
        public string? PrecioPorUnidad { get; set; }
        public string? UnidadMedida { get; set; }
        public string? MontoBaseImp { get; set; }
        public string? MontoImp { get; set; }
    }

    public class SourceRetencion
    {
        public string? TipoRet { get; set; }
        public string? TasaRet { get; set; }
        public string? MontoBaseRet { get; set; }
        public string? MontoRet { get; set; }
    }

    /// <summary>
    /// SubDscto, SubRecargo, ImpuestosDet, RetencionesDet and SubMonto have no members in the
    /// output Detalle, so only the flat line fields and CdgItem are mapped.
    /// </summary>
    public class SourceDetalle
    {
        public required string NroLinDet { get; set; }
        public required SourceCdgItem CdgItem { get; set; }
        //Nombre Original: TipoCodigo
        public string? TpoListaItem { get; set; }
        public string? DscLang { get; set; }
        public required string DscItem { get; set; }
        public required string QtyItem { get; set; }
        public required string UnmdItem { get; set; }
        public required string PrcBrutoItem { get; set; }
        public List<SourceSubDscto>? SubDscto { get; set; }
        public SourceSubRecargo? SubRecargo { get; set; }
        public List<SourceImpuestos>? ImpuestosDet { get; set; }
        public List<SourceRetencion>? RetencionesDet { get; set; }
        public SourceSubMonto? SubMonto { get; set; }
        public required string MontoTotalItem { get; set; }
    }

    public class SourceCdgItem
    {
        public required string TpoCodigo { get; set; }
        public required string VlrCodigo { get; set; }
    }

    public class SourceSubDscto
    {
        public string? TipoDscto { get; set; }
        public string? GlosaDscto { get; set; }
        public string? PctDscto { get; set; }
        public string? MntDscto { get; set; }
    }

    public class SourceSubRecargo
    {
        public string? TipoRecargo { get; set; }
        public string? GlosaRecargo { get; set; }
        public string? PctRecargo { get; set; }
        public string? MntRecargo { get; set; }
    }

    public class SourceSubMonto
    {
        public string? Tipo { get; set; }
        public string? CodTipoMonto { get; set; }
        public string? MontoConcepto { get; set; }
    }

    /// <summary>
    /// Serie is the only optional member; every other CAE field must be set when the object is
    /// built.
    /// </summary>
    public class SourceCAE
    {
        public required string Tipo { get; set; }
        //El valor del campo debe ser una cadena de caracteres representando un valor alfabético único acordado con la DGI.
        public string? Serie { get; set; }
        public required string NumeroInicial { get; set; }
        public required string NumeroFinal { get; set; }
        public required string NroResolucion { get; set; }
        public required string FechaResolucion { get; set; }
        public required string ClaveTC { get; set; }
        public required string Plazo { get; set; }

    }

    public class SourceDscRcgGlobal
    {
        public string? TpoMov { get; set; }
        public string? CodigoDR { get; set; }
        public string? GlosaDR { get; set; }
        public string? PctDR { get; set; }
        public string? ValorDR { get; set; }
    }

    public class SourcePersonalizados
    {
        public required SourceDocPersonalizado DocPersonalizado { get; set; }
    }

    public class SourceDocPersonalizado
    {
        /// <summary>
        /// Must be assigned, though an empty list is allowed; a List keeps entries in insertion
        /// order and accepts repeated names.
        /// </summary>
        public required List<SourceCampoString> CampoStrings { get; set; }
    }

    public class SourceCampoString
    {
        public required string Name { get; set; }
        public required string Value { get; set; }
    }
}
