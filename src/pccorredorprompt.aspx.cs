/*
 * Serves a paged, sortable, filterable list of PCCorredor rows from which the user picks one
 * identifier to hand back to the caller. Each request starts in webExecute. If a posted select
 * button carried an identifier, that value goes into the web return parameters and nothing is
 * drawn. Otherwise WS3X2 reads the filters, sort and page from the post, and RF3X2 counts the
 * matching rows, writes the form and reads one page through cursor 0. The SQL comes from
 * pccorredorprompt__default, and its select list order must match the buffer arrays registered in
 * initialize, because readNext fills element 0 of each array for the current row.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   public partial class pccorredorprompt : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// IsMain is set to true here, which makes cleanup close the context's connections at the end
      /// of the request.
      /// </summary>
      public pccorredorprompt( )
      {
         context = new GeneXus.Application.GxContext( );
         IsMain = true;
      }

      /// <summary>
      /// initialize must run first because it creates pr_default and the row buffers that RF3X2
      /// reads. cleanup then flushes the response whichever branch ran.
      /// </summary>
      public override void webExecute( )
      {
         initialize( ) ;
         // The select buttons written by RF3X2 post under this name, so a non-empty value means a
         // row was chosen. An empty or absent value leads to drawing the list.
         AV9InOutCorredorCodIdentificador = cgiGet( "vINOUTCORREDORCODIDENTIFICADOR") ;
         if ( AV9InOutCorredorCodIdentificador != "" )
         {
            context.setWebReturnParms(new Object[] {AV9InOutCorredorCodIdentificador});
         }
         else
         {
            WS3X2( ) ;
         }
         cleanup( ) ;
      }

      /// <summary>
      /// Rebuilds the page state from the posted form, with a fixed page size of 10 rows. When the
      /// hidden fields are absent, as on the first request, TryParse leaves OrderedBy at 0 and
      /// OrderedDsc at false.
      /// </summary>
      protected void WS3X2( )
      {
         subGrid_Rows = 10 ;
         AV18CorredorCodIdentificador1 = cgiGet( "vCORREDORCODIDENTIFICADOR1") ;
         AV22CorredorCodIdentificador2 = cgiGet( "vCORREDORCODIDENTIFICADOR2") ;
         AV26CorredorCodIdentificador3 = cgiGet( "vCORREDORCODIDENTIFICADOR3") ;
         short.TryParse( cgiGet( "vORDEREDBY"), out AV14OrderedBy) ;
         bool.TryParse( cgiGet( "vORDEREDDSC"), out AV15OrderedDsc) ;
         Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get") ;
         Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage") ;
         // Picking the column that is already sorted flips the direction, and picking any other
         // column starts ascending. For example, with OrderedBy 2 ascending, a posted 2 gives
         // descending, while a posted 3 gives OrderedBy 3 ascending. The comparison needs the old
         // OrderedBy, so it runs before the assignment below. Convert.ToInt16 throws
         // FormatException on non-numeric text.
         if ( Ddo_grid_Selectedvalue_get != "" )
         {
            /* Ddo_grid_Onoptionclicked Routine */
            AV15OrderedDsc = ( AV14OrderedBy == Convert.ToInt16( Ddo_grid_Selectedvalue_get) ) && ! AV15OrderedDsc ;
            AV14OrderedBy = Convert.ToInt16( Ddo_grid_Selectedvalue_get) ;
         }
         // Page numbers are 1-based: page 3 with 10 rows gives an offset of 20. Without a selected
         // page the offset keeps its default of 0, so a post that only changes filters or sort
         // shows the first page.
         if ( Gridpaginationbar_Selectedpage != "" )
         {
            /* Gridpaginationbar_Changepage Routine */
            GRID_nFirstRecordOnPage = subGrid_Rows*(Convert.ToInt64( Gridpaginationbar_Selectedpage)-1) ;
         }
         RF3X2( ) ;
      }

      /// <summary>
      /// Writes the whole response body as one form holding the filter inputs, the sort dropdown,
      /// the page bar and the result table. Any button inside it therefore posts the current
      /// filters and hidden sort state back to WS3X2.
      /// </summary>
      protected void RF3X2( )
      {
         // Each filter becomes a prefix pattern, and an empty filter becomes '%', which matches
         // every row. Percent or underscore characters typed by the user stay LIKE wildcards
         // because only the trailing '%' is added.
         lV18CorredorCodIdentificador1 = AV18CorredorCodIdentificador1 + "%" ;
         lV22CorredorCodIdentificador2 = AV22CorredorCodIdentificador2 + "%" ;
         lV26CorredorCodIdentificador3 = AV26CorredorCodIdentificador3 + "%" ;
         // Cursor 1 is the COUNT(*) query over the same three patterns, so the page bar reflects
         // the filtered total rather than the table size.
         pr_default.execute(1, new Object[] {lV18CorredorCodIdentificador1, lV22CorredorCodIdentificador2, lV26CorredorCodIdentificador3});
         GRID_nRecordCount = H003X3_AGRID_nRecordCount[0] ;
         pr_default.close(1);
         // Filter values are HTML-encoded before going into value attributes. The sort state
         // travels in hidden fields so the next post can toggle or keep it.
         context.WriteHtmlText( "<form method=\"post\"><input name=\"vCORREDORCODIDENTIFICADOR1\" value=\""+HttpUtility.HtmlEncode( AV18CorredorCodIdentificador1)+"\"><input name=\"vCORREDORCODIDENTIFICADOR2\" value=\""+HttpUtility.HtmlEncode( AV22CorredorCodIdentificador2)+"\"><input name=\"vCORREDORCODIDENTIFICADOR3\" value=\""+HttpUtility.HtmlEncode( AV26CorredorCodIdentificador3)+"\"><button>Filtrar</button><input type=\"hidden\" name=\"vORDEREDBY\" value=\""+AV14OrderedBy+"\"><input type=\"hidden\" name=\"vORDEREDDSC\" value=\""+AV15OrderedDsc+"\">") ;
         // The caption order must match both the column order in the row loop below and the
         // ordinal mapping in getStatement. For example, the first caption, Cod Identificador, is
         // OrderedBy 1, which sorts by ordinal 16, CorredorCodIdentificador.
         Ddo_grid_Caption = "Cod Identificador|Codigo|Nombre Completo|Vigencia Desde|Vigencia Hasta|Activo|Fecha Hora Registro|Cantidad Acceso|Ultimo Acceso|Aceptacion Convenio|Fecha Aceptacion Convenio|Otros Sistemas|Token|Fecha Envio Bienvenida|Envio Bienvenida|Correo Contacto" ;
         ucDdo_grid.Render( context, "DDO_GRID_Selectedvalue_get", Ddo_grid_Caption.Split( '|')) ;
         // The page count is a ceiling division: 25 matches give (25+9)/10 = 3 pages, 20 matches
         // give 2, and 0 matches give an empty array.
         ucGridpaginationbar.Render( context, "GRIDPAGINATIONBAR_Selectedpage", new string[(GRID_nRecordCount+subGrid_Rows-1)/subGrid_Rows]) ;
         context.WriteHtmlText( "<table>") ;
         // dynParam passes the sort to getStatement as dynConstraints. OrderedBy 0, the default,
         // gives ORDER BY 17, the key column.
         pr_default.dynParam(0, new Object[] {AV14OrderedBy, AV15OrderedDsc});
         // The values bind in order to the three LIKE placeholders, then to LIMIT and OFFSET, so
         // page 3 reads 10 rows after skipping 20.
         pr_default.execute(0, new Object[] {lV18CorredorCodIdentificador1, lV22CorredorCodIdentificador2, lV26CorredorCodIdentificador3, subGrid_Rows, GRID_nFirstRecordOnPage});
         // Each readNext refills index 0 of every H003X2 array with the next row, and the loop
         // ends when the cursor status becomes 101.
         while ( pr_default.getStatus(0) != 101 )
         {
            // Each row's button posts its identifier under the name webExecute checks, so clicking
            // it ends the prompt on the next request.
            AV34Select = "<button name=\"vINOUTCORREDORCODIDENTIFICADOR\" value=\""+HttpUtility.HtmlEncode( H003X2_A24CorredorCodIdentificador[0])+"\">Seleccionar</button>" ;
            GridRow = new GXWebRow();
            GridRow.AddColumnProperties( new HtmlString( AV34Select)) ;
            // These arrays are listed in caption order, not select order. Reordering this list or
            // the captions alone puts headers over the wrong values and makes the sort pick the
            // wrong column.
            foreach ( Array column in new Array[] {H003X2_A24CorredorCodIdentificador, H003X2_A25CorredorCodigo, H003X2_A26CorredorNombreCompleto, H003X2_A27CorredorVigenciaDesde, H003X2_A28CorredorVigenciaHasta, H003X2_A29CorredorActivo, H003X2_A30CorredorFechaHoraRegistro, H003X2_A164CorredorCantidadAcceso, H003X2_A165CorredorUltimoAcceso, H003X2_A203CorredorAceptacionConvenio, H003X2_A204CorredorFechaAceptacionConvenio, H003X2_A220CorredorOtrosSistemas, H003X2_A221CorredorToken, H003X2_A222CorredorFechaEnvioBienvenida, H003X2_A223CorredorEnvioBienvenida, H003X2_A224CorredorCorreoContacto} )
            {
               GridRow.AddColumnProperties( column.GetValue( 0)) ;
            }
            GridContainer.AddRow( GridRow) ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         context.WriteHtmlText( "</table></form>") ;
      }

      /// <summary>
      /// Flushes the buffered output, then closes the connections only when this page owns the
      /// context, as the constructor marks it.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the per-request fields to empty values and builds the data store. It must run
      /// before any cursor is executed.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV9InOutCorredorCodIdentificador = "";
         Gridpaginationbar_Selectedpage = "";
         Ddo_grid_Activeeventkey = "";
         Ddo_grid_Selectedvalue_get = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV16DynamicFiltersSelector1 = "";
         AV18CorredorCodIdentificador1 = "";
         AV20DynamicFiltersSelector2 = "";
         AV22CorredorCodIdentificador2 = "";
         AV24DynamicFiltersSelector3 = "";
         AV26CorredorCodIdentificador3 = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV30DDO_TitleSettingsIcons = new SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         AV11GridState = new SdtWWPGridState(context);
         Ddo_grid_Caption = "";
         Ddo_grid_Sortedstatus = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GridContainer = new GXWebGrid( context);
         sStyleString = "";
         subGrid_Linesclass = "";
         GridColumn = new GXWebColumn();
         AV34Select = "";
         A24CorredorCodIdentificador = "";
         A25CorredorCodigo = "";
         A26CorredorNombreCompleto = "";
         A27CorredorVigenciaDesde = DateTime.MinValue;
         A28CorredorVigenciaHasta = DateTime.MinValue;
         A30CorredorFechaHoraRegistro = DateTime.MinValue;
         A165CorredorUltimoAcceso = DateTime.MinValue;
         A204CorredorFechaAceptacionConvenio = DateTime.MinValue;
         A220CorredorOtrosSistemas = "";
         A221CorredorToken = "";
         A222CorredorFechaEnvioBienvenida = DateTime.MinValue;
         A224CorredorCorreoContacto = "";
         ucGridpaginationbar = new GXUserControl();
         lblJsdynamicfilters_Jsonclick = "";
         ucDdo_grid = new GXUserControl();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         scmdbuf = "";
         lV18CorredorCodIdentificador1 = "";
         lV22CorredorCodIdentificador2 = "";
         lV26CorredorCodIdentificador3 = "";
         // Each buffer has a single element because the data store holds only the current row at a
         // time.
         H003X2_A224CorredorCorreoContacto = new string[] {""} ;
         H003X2_n224CorredorCorreoContacto = new bool[] {false} ;
         H003X2_A223CorredorEnvioBienvenida = new bool[] {false} ;
         H003X2_n223CorredorEnvioBienvenida = new bool[] {false} ;
         H003X2_A222CorredorFechaEnvioBienvenida = new DateTime[] {DateTime.MinValue} ;
         H003X2_n222CorredorFechaEnvioBienvenida = new bool[] {false} ;
         H003X2_A221CorredorToken = new string[] {""} ;
         H003X2_n221CorredorToken = new bool[] {false} ;
         H003X2_A220CorredorOtrosSistemas = new string[] {""} ;
         H003X2_n220CorredorOtrosSistemas = new bool[] {false} ;
         H003X2_A204CorredorFechaAceptacionConvenio = new DateTime[] {DateTime.MinValue} ;
         H003X2_n204CorredorFechaAceptacionConvenio = new bool[] {false} ;
         H003X2_A203CorredorAceptacionConvenio = new bool[] {false} ;
         H003X2_n203CorredorAceptacionConvenio = new bool[] {false} ;
         H003X2_A165CorredorUltimoAcceso = new DateTime[] {DateTime.MinValue} ;
         H003X2_n165CorredorUltimoAcceso = new bool[] {false} ;
         H003X2_A164CorredorCantidadAcceso = new int[1] ;
         H003X2_n164CorredorCantidadAcceso = new bool[] {false} ;
         H003X2_A30CorredorFechaHoraRegistro = new DateTime[] {DateTime.MinValue} ;
         H003X2_n30CorredorFechaHoraRegistro = new bool[] {false} ;
         H003X2_A29CorredorActivo = new bool[] {false} ;
         H003X2_n29CorredorActivo = new bool[] {false} ;
         H003X2_A28CorredorVigenciaHasta = new DateTime[] {DateTime.MinValue} ;
         H003X2_n28CorredorVigenciaHasta = new bool[] {false} ;
         H003X2_A27CorredorVigenciaDesde = new DateTime[] {DateTime.MinValue} ;
         H003X2_n27CorredorVigenciaDesde = new bool[] {false} ;
         H003X2_A26CorredorNombreCompleto = new string[] {""} ;
         H003X2_n26CorredorNombreCompleto = new bool[] {false} ;
         H003X2_A25CorredorCodigo = new string[] {""} ;
         H003X2_n25CorredorCodigo = new bool[] {false} ;
         H003X2_A24CorredorCodIdentificador = new string[] {""} ;
         H003X2_n24CorredorCodIdentificador = new bool[] {false} ;
         H003X2_A31PCCorredorId = new long[1] ;
         H003X3_AGRID_nRecordCount = new long[1] ;
         imgAdddynamicfilters1_Jsonclick = "";
         imgRemovedynamicfilters1_Jsonclick = "";
         imgAdddynamicfilters2_Jsonclick = "";
         imgRemovedynamicfilters2_Jsonclick = "";
         imgRemovedynamicfilters3_Jsonclick = "";
         lblCleanfilters_Jsonclick = "";
         GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 = new SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         AV6WWPContext = new SdtWWPContext(context);
         GridRow = new GXWebRow();
         AV13GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
         lblDynamicfiltersprefix1_Jsonclick = "";
         TempTags = "";
         lblDynamicfiltersmiddle1_Jsonclick = "";
         lblDynamicfiltersprefix2_Jsonclick = "";
         lblDynamicfiltersmiddle2_Jsonclick = "";
         lblDynamicfiltersprefix3_Jsonclick = "";
         lblDynamicfiltersmiddle3_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         ROClassString = "";
         GXCCtl = "";
         // The arrays are registered per cursor. Cursor 0 gets each select item's value array
         // followed by its null-flag array, in select order, ending with the key. Cursor 1 gets
         // the single count slot. Reordering either list without changing the SQL would put values
         // into the wrong arrays.
         pr_default = new DataStoreProvider(context, new pccorredorprompt__default(),
            new Object[][] {
                new Object[] {
               H003X2_A224CorredorCorreoContacto, H003X2_n224CorredorCorreoContacto, H003X2_A223CorredorEnvioBienvenida, H003X2_n223CorredorEnvioBienvenida, H003X2_A222CorredorFechaEnvioBienvenida, H003X2_n222CorredorFechaEnvioBienvenida, H003X2_A221CorredorToken, H003X2_n221CorredorToken, H003X2_A220CorredorOtrosSistemas, H003X2_n220CorredorOtrosSistemas,
               H003X2_A204CorredorFechaAceptacionConvenio, H003X2_n204CorredorFechaAceptacionConvenio, H003X2_A203CorredorAceptacionConvenio, H003X2_n203CorredorAceptacionConvenio, H003X2_A165CorredorUltimoAcceso, H003X2_n165CorredorUltimoAcceso, H003X2_A164CorredorCantidadAcceso, H003X2_n164CorredorCantidadAcceso, H003X2_A30CorredorFechaHoraRegistro, H003X2_n30CorredorFechaHoraRegistro,
               H003X2_A29CorredorActivo, H003X2_n29CorredorActivo, H003X2_A28CorredorVigenciaHasta, H003X2_n28CorredorVigenciaHasta, H003X2_A27CorredorVigenciaDesde, H003X2_n27CorredorVigenciaDesde, H003X2_A26CorredorNombreCompleto, H003X2_n26CorredorNombreCompleto, H003X2_A25CorredorCodigo, H003X2_n25CorredorCodigo,
               H003X2_A24CorredorCodIdentificador, H003X2_n24CorredorCodIdentificador, H003X2_A31PCCorredorId
               }
               , new Object[] {
               H003X3_AGRID_nRecordCount
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavSelect_Enabled = 0;
      }

      /// <summary>
      /// These fields last for one request only. Across posts, the filters and sort survive solely
      /// through the form inputs that RF3X2 writes.
      /// </summary>
      private string wcpOAV9InOutCorredorCodIdentificador, Gridpaginationbar_Selectedpage, Ddo_grid_Activeeventkey, Ddo_grid_Selectedvalue_get, gxfirstwebparm, gxfirstwebparm_bkp, AV16DynamicFiltersSelector1, AV18CorredorCodIdentificador1, AV20DynamicFiltersSelector2, AV22CorredorCodIdentificador2, AV24DynamicFiltersSelector3, AV26CorredorCodIdentificador3, sDynURL, FormProcess, bodyStyle, GXKey, Ddo_grid_Caption, Ddo_grid_Sortedstatus, GX_FocusControl, sPrefix, sStyleString, subGrid_Linesclass, AV34Select, A24CorredorCodIdentificador, A25CorredorCodigo, A26CorredorNombreCompleto, A220CorredorOtrosSistemas, A221CorredorToken, A224CorredorCorreoContacto, lblJsdynamicfilters_Jsonclick, sEvt, EvtGridId, EvtRowId, sEvtType, scmdbuf, lV18CorredorCodIdentificador1, lV22CorredorCodIdentificador2, lV26CorredorCodIdentificador3, imgAdddynamicfilters1_Jsonclick, imgRemovedynamicfilters1_Jsonclick, imgAdddynamicfilters2_Jsonclick, imgRemovedynamicfilters2_Jsonclick, imgRemovedynamicfilters3_Jsonclick, lblCleanfilters_Jsonclick, lblDynamicfiltersprefix1_Jsonclick, TempTags, lblDynamicfiltersmiddle1_Jsonclick, lblDynamicfiltersprefix2_Jsonclick, lblDynamicfiltersmiddle2_Jsonclick, lblDynamicfiltersprefix3_Jsonclick, lblDynamicfiltersmiddle3_Jsonclick, ClassString, StyleString, sImgUrl, ROClassString, GXCCtl, AV9InOutCorredorCodIdentificador ;
      private SdtDVB_SDTDropDownOptionsTitleSettingsIcons AV30DDO_TitleSettingsIcons, GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 ;
      private SdtWWPGridState AV11GridState ;
      private GXWebForm Form ;
      private GXWebGrid GridContainer ;
      private GXWebColumn GridColumn ;
      private DateTime A27CorredorVigenciaDesde, A28CorredorVigenciaHasta, A30CorredorFechaHoraRegistro, A165CorredorUltimoAcceso, A204CorredorFechaAceptacionConvenio, A222CorredorFechaEnvioBienvenida ;
      private GXUserControl ucGridpaginationbar, ucDdo_grid ;
      private string[] H003X2_A224CorredorCorreoContacto, H003X2_A221CorredorToken, H003X2_A220CorredorOtrosSistemas, H003X2_A26CorredorNombreCompleto, H003X2_A25CorredorCodigo, H003X2_A24CorredorCodIdentificador ;
      private bool[] H003X2_n224CorredorCorreoContacto, H003X2_A223CorredorEnvioBienvenida, H003X2_n223CorredorEnvioBienvenida, H003X2_n222CorredorFechaEnvioBienvenida, H003X2_n221CorredorToken, H003X2_n220CorredorOtrosSistemas, H003X2_n204CorredorFechaAceptacionConvenio, H003X2_A203CorredorAceptacionConvenio, H003X2_n203CorredorAceptacionConvenio, H003X2_n165CorredorUltimoAcceso, H003X2_n164CorredorCantidadAcceso, H003X2_n30CorredorFechaHoraRegistro, H003X2_A29CorredorActivo, H003X2_n29CorredorActivo, H003X2_n28CorredorVigenciaHasta, H003X2_n27CorredorVigenciaDesde, H003X2_n26CorredorNombreCompleto, H003X2_n25CorredorCodigo, H003X2_n24CorredorCodIdentificador ;
      private DateTime[] H003X2_A222CorredorFechaEnvioBienvenida, H003X2_A204CorredorFechaAceptacionConvenio, H003X2_A165CorredorUltimoAcceso, H003X2_A30CorredorFechaHoraRegistro, H003X2_A28CorredorVigenciaHasta, H003X2_A27CorredorVigenciaDesde ;
      private int[] H003X2_A164CorredorCantidadAcceso ;
      private long[] H003X2_A31PCCorredorId, H003X3_AGRID_nRecordCount ;
      private SdtWWPContext AV6WWPContext ;
      private GXWebRow GridRow ;
      private SdtWWPGridState_DynamicFilter AV13GridStateDynamicFilter ;
      private GeneXus.Application.msglist BackMsgLst, LclMsgLst ;
      /// <summary>
      /// subGrid_Rows is the page size, set to 10 in WS3X2 and used both for LIMIT and for the page
      /// count.
      /// </summary>
      private int edtavSelect_Enabled, subGrid_Rows ;
      private DataStoreProvider pr_default ;
      private short AV14OrderedBy ;
      private bool AV15OrderedDsc ;
      /// <summary>
      /// These hold the zero-based offset of the first row on the page and the filtered total read
      /// from cursor 1.
      /// </summary>
      private long GRID_nFirstRecordOnPage, GRID_nRecordCount ;
   }

   /// <summary>
   /// Supplies the SQL text for both cursors: cursor 1 gets the count query, and any other cursor
   /// number gets the paged row query.
   /// </summary>
   public class pccorredorprompt__default : IDataStoreHelper
   {
      /// <summary>
      /// All three filters test the same column, so a row must start with every prefix. For
      /// example, filters AB, A and empty keep only identifiers starting with AB. IFNULL turns a
      /// null identifier into an empty string, so an all-'%' filter still matches it.
      /// </summary>
      private const string sWhere = " FROM PCCorredor WHERE IFNULL(CorredorCodIdentificador, '') LIKE ? AND IFNULL(CorredorCodIdentificador, '') LIKE ? AND IFNULL(CorredorCodIdentificador, '') LIKE ?" ;
      /// <summary>
      /// dynConstraints[0] is the sort choice and dynConstraints[1] the descending flag, as passed
      /// by dynParam. With OrderedBy 1 and descending, the query ends ORDER BY 16 DESC, 17 LIMIT ?
      /// OFFSET ?. Only the first sort key takes DESC, and the trailing key ordinal keeps ties in a
      /// fixed order from page to page.
      /// </summary>
      public string getStatement( int cursor, Object[] dynConstraints )
      {
         // Grid column n is select item 17-n; then the key.
         return ( cursor == 1 ) ? "SELECT COUNT(*)" + sWhere : "SELECT CorredorCorreoContacto, CorredorEnvioBienvenida, CorredorFechaEnvioBienvenida, CorredorToken, CorredorOtrosSistemas, CorredorFechaAceptacionConvenio, CorredorAceptacionConvenio, CorredorUltimoAcceso, CorredorCantidadAcceso, CorredorFechaHoraRegistro, CorredorActivo, CorredorVigenciaHasta, CorredorVigenciaDesde, CorredorNombreCompleto, CorredorCodigo, CorredorCodIdentificador, PCCorredorId" + sWhere + " ORDER BY " + (17-(short)dynConstraints[0]) + ((bool)dynConstraints[1] ? " DESC" : "") + ", 17 LIMIT ? OFFSET ?" ;
      }
   }
}
