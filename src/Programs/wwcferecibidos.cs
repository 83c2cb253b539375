/*
 * Serves a web page that lists CFERecibidos rows for one company, with search filters, a consult
 * button, an export image and a paged grid, and holds the data-access helper for its queries.
 * webExecute runs createObjects and initialize, then INITWEB, which either answers an ajax new-row
 * request at once or lets the PA7H2, WS7H2 and WE7H2 phases build the page; cleanup runs at the
 * end on every path. The table methods write the search form and the 18-column grid, sendrow_732
 * appends one row per record and advances a shared row index, and RenderHtmlCloseForm writes
 * filter and paging values back as hidden fields. wwcferecibidos__default turns the filter
 * variables into a WHERE clause shared by the list and count queries, and its getResults copies
 * each fetched column into the one-element arrays that initialize registers, position for
 * position.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class wwcferecibidos : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each instance gets its own GxContext and is marked as the main object; IsMain being true
      /// is what makes cleanup close the context's connections at the end of the request.
      /// </summary>
      public wwcferecibidos( )
      {
         context = new GxContext(  );
         IsMain = true;
      }

      /// <summary>
      /// Order matters: createObjects must come before initialize, because initialize sets Enabled
      /// on cmbavFeestadoentreempresas and would hit a null reference if the combos were not yet
      /// created. initialize in turn runs before INITWEB, so the values initialize_properties
      /// assigns there win over the ones initialize set.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // When INITWEB has served a gxajaxNewRow_Grid request it has switched to ajax mode, so
         // all page phases are skipped and only cleanup follows.
         if ( ! isAjaxCallMode( ) )
         {
            PA7H2( ) ;
            // The mode and GxWebError are tested again after PA7H2, and the mode once more after
            // WS7H2, so a phase that reports an error or turns the call into an ajax call stops
            // the phases after it.
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               WS7H2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  WE7H2( ) ;
               }
            }
         }
         // Reached on every path, including the early return for an ajax new-row request, so
         // buffers are flushed and connections closed each time.
         cleanup();
      }

      /// <summary>
      /// Reads the first request parameter and keeps a copy in gxfirstwebparm_bkp. Only the grid
      /// new-row request is handled here; any other value returns with nothing done beyond loading
      /// the default properties.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Setting nGXWrapped to 1 is what makes WB7H0 write the HTML headers and the opening form
         // tag before the page body.
         nGXWrapped = 1;
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         // The concatenation yields "gxajaxNewRow_Grid". Example: parameters "gxajaxNewRow_Grid",
         // "12", "13", "0013" give nRC_Grid 12, nGXsfl_73_idx 13 and sGXsfl_73_idx "0013", read in
         // that order.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_"+"Grid") == 0 )
         {
            // The decimal from NumberUtil.Val is cast to short, and a decimal-to-short cast throws
            // OverflowException for values outside -32768..32767.
            nRC_Grid = (short)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_73_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_73_idx = GetNextPar( );
            // Switching to ajax mode before building the row is what makes webExecute skip the
            // page phases once this method returns.
            setAjaxCallMode();
            gxnrGrid_newrow( nRC_Grid, nGXsfl_73_idx, sGXsfl_73_idx) ;
            return  ;
         }
      }

      /// <summary>
      /// The start step resets the render flags before the event step runs, so every request begins
      /// from an unloaded page state.
      /// </summary>
      protected void WS7H2( )
      {
         START7H2( ) ;
         EVT7H2( ) ;
      }

      /// <summary>
      /// Clearing wbLoad here guarantees that the next WB7H0 call takes the full-render branch;
      /// wbEnd is set back to 0 so the grid markup is not written until it is set to 73 again.
      /// </summary>
      protected void START7H2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbErr = false;
         STRUP7H0( ) ;
      }

      /// <summary>
      /// On the first pass (wbLoad false) writes the headers and opening form when wrapped, then
      /// the message list, then the outer table with generation on; once wb_table1_2_7H2e has set
      /// wbLoad, later calls pass false instead.
      /// </summary>
      protected void WB7H0( )
      {
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context) ;
            wb_table1_2_7H2( true) ;
         }
         else
         {
            wb_table1_2_7H2( false) ;
         }
      }

      /// <summary>
      /// Setting wbLoad is the only effect, and it is what sends any later WB7H0 call to the else
      /// branch.
      /// </summary>
      protected void wb_table1_2_7H2e( bool wbgen )
      {
         wbLoad = true;
      }

      /// <summary>
      /// Writes the search table, one row per filter with its label and input, each input filled
      /// from the current filter variable. With wbgen false no markup is written and only the end
      /// method is called, the same pattern wb_table3_61_7H2 follows.
      /// </summary>
      protected void wb_table2_8_7H2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablesearch_Internalname, tblTablesearch_Internalname, "", "TableSearch", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr><td>") ;
            // The last argument links the label to the help page HLP_WWCFERecibidos.htm; every
            // label in this table passes the same one.
            GxWebStd.gx_label_ctrl( context, lblFiltertextrut_Internalname, "RUC Emisor", "", "", lblFiltertextrut_Jsonclick, "", StyleString, "TextBlock", 0, "", 1, 1, 0, "HLP_WWCFERecibidos.htm");
            context.WriteHtmlText( "</td><td>") ;
            // RUC is written as a whole number of up to 12 digits, with no decimals and no
            // thousands separator, then left-trimmed; an unset filter shows as 0.
            GxWebStd.gx_single_line_edit( context, edtavCferecrucemisor_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34CFERecRUCEmisor), 12, 0, ",", "")), 12);
            // The prompt image sits in a cell whose id comes from
            // cellProveedornombrebuscar_Internalname, "PROVEEDORNOMBREBUSCAR" after
            // init_default_properties.
            context.WriteHtmlText( "</td><td id=\""+cellProveedornombrebuscar_Internalname+"\">") ;
            GxWebStd.gx_bitmap( context, imgImage1_Internalname, context.GetImagePath( "prompt", "", context.GetTheme( )), "Buscar proveedor", "");
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblFiltertexttipocfe_Internalname, "Tipo CFE", "", "", lblFiltertexttipocfe_Jsonclick, "", StyleString, "TextBlock", 0, "", 1, 1, 0, "HLP_WWCFERecibidos.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The combo is given the tipo filter as text from Str with width 3 and no decimals; 0
            // is the value conditional_H007H2 treats as no tipo filter.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFeiddoctipocfe, StringUtil.Str( (decimal)(AV25FEIDDocTipoCFE), 3, 0));
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblFiltertextserie_Internalname, "Serie", "", "", lblFiltertextserie_Jsonclick, "", StyleString, "TextBlock", 0, "", 1, 1, 0, "HLP_WWCFERecibidos.htm");
            context.WriteHtmlText( "</td><td>") ;
            // Serie is right-trimmed and the input is 5 wide; a blank serie adds no condition to
            // the query.
            GxWebStd.gx_single_line_edit( context, edtavCferecserie_Internalname, StringUtil.RTrim( AV15CFERecSerie), 5);
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblFiltertextnro_Internalname, "Número", "", "", lblFiltertextnro_Jsonclick, "", StyleString, "TextBlock", 0, "", 1, 1, 0, "HLP_WWCFERecibidos.htm");
            context.WriteHtmlText( "</td><td>") ;
            // Número uses 18 digits and no decimals, matching the long held in AV16CFERecNro.
            GxWebStd.gx_single_line_edit( context, edtavCferecnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16CFERecNro), 18, 0, ",", "")), 18);
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblFiltertextcferecestado_Internalname, "Estado", "", "", lblFiltertextcferecestado_Jsonclick, "", StyleString, "TextBlock", 0, "", 1, 1, 0, "HLP_WWCFERecibidos.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The estado value is right-trimmed; "T" or blank in this combo means no estado
            // condition in the query.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCferecestado, StringUtil.RTrim( AV18CFERecEstado));
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblFiltertextcferecfechahora_Internalname, "Fecha desde", "", "", lblFiltertextcferecfechahora_Jsonclick, "", StyleString, "TextBlock", 0, "", 1, 1, 0, "HLP_WWCFERecibidos.htm");
            context.WriteHtmlText( "</td><td>") ;
            // Dates use the picture "99/99/99" in an 8-wide input. An unset date holds
            // DateTime.MinValue, which conditional_H007H2 reads as no lower bound.
            GxWebStd.gx_single_line_edit( context, edtavCferecfechadesde_Internalname, context.localUtil.Format(AV17CFERecFechaDesde, "99/99/99"), 8);
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblFiltertextcferecfechahora2_Internalname, "Fecha hasta", "", "", lblFiltertextcferecfechahora2_Jsonclick, "", StyleString, "TextBlock", 0, "", 1, 1, 0, "HLP_WWCFERecibidos.htm");
            context.WriteHtmlText( "</td><td>") ;
            // Same format as the start date; DateTime.MinValue here means no upper bound.
            GxWebStd.gx_single_line_edit( context, edtavCferecfechahasta_Internalname, context.localUtil.Format(AV23CFERecFechaHasta, "99/99/99"), 8);
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td>") ;
            // An empty label with class TableSeparator closes the filter rows before the table is
            // ended.
            GxWebStd.gx_label_ctrl( context, lblTableseparator_Internalname, "", "", "", lblTableseparator_Jsonclick, "", StyleString, "TableSeparator", 0, "", 1, 1, 0, "HLP_WWCFERecibidos.htm");
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_8_7H2e( true) ;
         }
         else
         {
            wb_table2_8_7H2e( false) ;
         }
      }

      /// <summary>
      /// Writes the consult button and the export image, whose event strings are "E'CONSULTAR
      /// RECIBIDOS'." and "E'DOEXPORT'.", then declares the grid columns. sendrow_732 adds cells in
      /// this same order, 18 per row, so a column added or moved here must be added or moved there
      /// too.
      /// </summary>
      protected void wb_table3_61_7H2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablegridcontainer_Internalname, tblTablegridcontainer_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "Consultar recibidos", "E\'CONSULTAR RECIBIDOS\'.");
            GxWebStd.gx_bitmap( context, imgExport_Internalname, context.GetImagePath( "export", "", context.GetTheme( )), "Exportar a Excel", "E\'DOEXPORT\'.");
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td>") ;
            /*  Grid Control  */
            GridContainer.AddObjectProperty("Class", subGrid_Class);
            GridColumn = new GXWebColumn();
            GridColumn.AddObjectProperty("Title", "");
            // The display column's visibility follows edtavDisplay_Visible, -1 after
            // initialize_properties, the same value sendrow_732 passes for each display cell.
            GridColumn.AddObjectProperty("Visible", edtavDisplay_Visible);
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = new GXWebColumn();
            GridColumn.AddObjectProperty("Title", "Empresa");
            // Empresa is declared with visibility 0, and sendrow_732 also passes 0 for that cell,
            // so the company id is carried in each row but not shown.
            GridColumn.AddObjectProperty("Visible", 0);
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = new GXWebColumn();
            GridColumn.AddObjectProperty("Title", "Tipo CFE");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = new GXWebColumn();
            GridColumn.AddObjectProperty("Title", "Serie");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = new GXWebColumn();
            GridColumn.AddObjectProperty("Title", "Número");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = new GXWebColumn();
            GridColumn.AddObjectProperty("Title", "Estado");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = new GXWebColumn();
            GridColumn.AddObjectProperty("Title", "Fecha Hora");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = new GXWebColumn();
            GridColumn.AddObjectProperty("Title", "RUC Emisor");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = new GXWebColumn();
            GridColumn.AddObjectProperty("Title", "Proveedor");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = new GXWebColumn();
            GridColumn.AddObjectProperty("Title", "Mail");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = new GXWebColumn();
            GridColumn.AddObjectProperty("Title", "Moneda");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = new GXWebColumn();
            GridColumn.AddObjectProperty("Title", "Neto");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = new GXWebColumn();
            GridColumn.AddObjectProperty("Title", "IVA");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = new GXWebColumn();
            GridColumn.AddObjectProperty("Title", "Total");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = new GXWebColumn();
            GridColumn.AddObjectProperty("Title", "Retenido");
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = new GXWebColumn();
            GridColumn.AddObjectProperty("Title", "Estado entre Empresas");
            // The last three columns take their visibility from the same fields sendrow_732 uses
            // for their cells; initialize_properties leaves estado-entre-empresas at -1 and FECab
            // Id and Fecha de Alta at 0.
            GridColumn.AddObjectProperty("Visible", cmbavFeestadoentreempresas.Visible);
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = new GXWebColumn();
            GridColumn.AddObjectProperty("Title", "FECab Id");
            GridColumn.AddObjectProperty("Visible", edtavFecabid_Visible);
            GridContainer.AddColumnProperties(GridColumn);
            GridColumn = new GXWebColumn();
            GridColumn.AddObjectProperty("Title", "Fecha de Alta");
            GridColumn.AddObjectProperty("Visible", edtavFefechaalta_Visible);
            GridContainer.AddColumnProperties(GridColumn);
            // Grid markup is written only when wbEnd is 73; START7H2 resets it to 0, so this
            // branch writes the grid only on a pass where wbEnd has been set to 73 after that
            // reset.
            if ( wbEnd == 73 )
            {
               wbEnd = 0;
               // nGXsfl_73_idx already points past the last row sent, so subtracting one gives the
               // row count: after rows 1 to 10 the index is 11 and nRC_Grid becomes 10.
               nRC_Grid = (short)(nGXsfl_73_idx-1);
               context.WriteHtmlText( GridContainer.ToHtml( )) ;
            }
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_61_7H2e( true) ;
         }
         else
         {
            wb_table3_61_7H2e( false) ;
         }
      }

      /// <summary>
      /// Adds one grid row from the current record fields (the A-prefixed values) and the per-row
      /// variables (the AV-prefixed values), then advances the row index and renames every cell
      /// control for the next row. Money amounts use two decimals with "," passed as the decimal
      /// separator and no thousands separator, so 1234.5 becomes "1234,50".
      /// </summary>
      protected void sendrow_732( )
      {
         GridRow = new GXWebRow();
         // The display bitmap's click event carries the row suffix, so on row "0003" it raises
         // "EVDISPLAY.CLICK.0003" and names the row clicked.
         GridRow.AddColumnProperties("bitmap", edtavDisplay_Visible, edtavDisplay_Internalname, AV47Display_GXI, edtavDisplay_Tooltiptext, "EVDISPLAY.CLICK."+sGXsfl_73_idx);
         GridRow.AddColumnProperties("edit", 0, edtEmpresaId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpresaId), 10, 0, ",", "")));
         GridRow.AddColumnProperties("edit", 1, edtCFERecTipoCFE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A487CFERecTipoCFE), 3, 0, ",", "")));
         GridRow.AddColumnProperties("edit", 1, edtCFERecSerie_Internalname, StringUtil.RTrim( A477CFERecSerie));
         GridRow.AddColumnProperties("edit", 1, edtCFERecNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A478CFERecNro), 18, 0, ",", "")));
         GridRow.AddColumnProperties("edit", 1, edtCFERecEstado_Internalname, StringUtil.RTrim( A485CFERecEstado));
         // The record's date and time use the picture "99/99/99 99:99", so the time part stays
         // visible, unlike the date-only filters.
         GridRow.AddColumnProperties("edit", 1, edtCFERecFechaHora_Internalname, context.localUtil.Format( A486CFERecFechaHora, "99/99/99 99:99"));
         GridRow.AddColumnProperties("edit", 1, edtCFERecRUCEmisor_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A479CFERecRUCEmisor), 12, 0, ",", "")));
         GridRow.AddColumnProperties("edit", 1, edtavProveedornombre_Internalname, StringUtil.RTrim( AV40ProveedorNombre));
         GridRow.AddColumnProperties("edit", 1, edtavProveedormail_Internalname, StringUtil.RTrim( AV41ProveedorMail));
         GridRow.AddColumnProperties("edit", 1, edtCFERecMoneda_Internalname, StringUtil.RTrim( A480CFERecMoneda));
         GridRow.AddColumnProperties("edit", 1, edtCFERecTotalNeto_Internalname, StringUtil.LTrim( StringUtil.NToC( A481CFERecTotalNeto, 18, 2, ",", "")));
         GridRow.AddColumnProperties("edit", 1, edtCFERecTotalIva_Internalname, StringUtil.LTrim( StringUtil.NToC( A482CFERecTotalIva, 18, 2, ",", "")));
         GridRow.AddColumnProperties("edit", 1, edtCFERecMontoTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A483CFERecMontoTotal, 18, 2, ",", "")));
         GridRow.AddColumnProperties("edit", 1, edtCFERecTotalRetenido_Internalname, StringUtil.LTrim( StringUtil.NToC( A484CFERecTotalRetenido, 18, 2, ",", "")));
         // The combo cell gets both the raw value and its description from getDescription, so the
         // row shows the readable text for the stored code.
         GridRow.AddColumnProperties("combo", cmbavFeestadoentreempresas.Visible, cmbavFeestadoentreempresas_Internalname, StringUtil.RTrim( AV22FEEstadoEntreEmpresas), cmbavFeestadoentreempresas.getDescription( AV22FEEstadoEntreEmpresas));
         GridRow.AddColumnProperties("edit", edtavFecabid_Visible, edtavFecabid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33FECabID), 15, 0, ",", "")));
         GridRow.AddColumnProperties("edit", edtavFefechaalta_Visible, edtavFefechaalta_Internalname, context.localUtil.Format(AV32FEFEchaAlta, "99/99/99"));
         GridContainer.AddRow(GridRow);
         // Normally the index grows by one; only when subGrid_Islastpage is 1 and the next index
         // would exceed subGrid_Recordsperpage() does it wrap to 1. With 10 per page, index 10 on
         // the last page becomes 1, otherwise 11.
         nGXsfl_73_idx = (short)(((subGrid_Islastpage==1)&&(nGXsfl_73_idx+1>subGrid_Recordsperpage( )) ? 1 : nGXsfl_73_idx+1));
         // The suffix is the index as four zero-padded digits, so index 7 gives "0007".
         sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_73_idx), 4, 0)), 4, "0");
         // The names built here are the ones the next sendrow_732 call uses for its cells, so each
         // row's controls carry the suffix computed by the call before, as in "CFERECNRO_0007".
         edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_73_idx;
         edtEmpresaId_Internalname = "EMPRESAID_"+sGXsfl_73_idx;
         edtCFERecTipoCFE_Internalname = "CFERECTIPOCFE_"+sGXsfl_73_idx;
         edtCFERecSerie_Internalname = "CFERECSERIE_"+sGXsfl_73_idx;
         edtCFERecNro_Internalname = "CFERECNRO_"+sGXsfl_73_idx;
         edtCFERecEstado_Internalname = "CFERECESTADO_"+sGXsfl_73_idx;
         edtCFERecFechaHora_Internalname = "CFERECFECHAHORA_"+sGXsfl_73_idx;
         edtCFERecRUCEmisor_Internalname = "CFERECRUCEMISOR_"+sGXsfl_73_idx;
         edtavProveedornombre_Internalname = "vPROVEEDORNOMBRE_"+sGXsfl_73_idx;
         edtavProveedormail_Internalname = "vPROVEEDORMAIL_"+sGXsfl_73_idx;
         edtCFERecMoneda_Internalname = "CFERECMONEDA_"+sGXsfl_73_idx;
         edtCFERecTotalNeto_Internalname = "CFERECTOTALNETO_"+sGXsfl_73_idx;
         edtCFERecTotalIva_Internalname = "CFERECTOTALIVA_"+sGXsfl_73_idx;
         edtCFERecMontoTotal_Internalname = "CFERECMONTOTOTAL_"+sGXsfl_73_idx;
         edtCFERecTotalRetenido_Internalname = "CFERECTOTALRETENIDO_"+sGXsfl_73_idx;
         cmbavFeestadoentreempresas_Internalname = "vFEESTADOENTREEMPRESAS_"+sGXsfl_73_idx;
         edtavFecabid_Internalname = "vFECABID_"+sGXsfl_73_idx;
         edtavFefechaalta_Internalname = "vFEFECHAALTA_"+sGXsfl_73_idx;
      }

      /// <summary>
      /// The caption is sent through SendWebValue, while Form.Headerrawhtml is written unchanged
      /// with WriteHtmlText; it is empty after initialize_properties.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         context.WriteHtmlText( "<!DOCTYPE html>") ;
         context.WriteHtmlText( "<html>") ;
         context.WriteHtmlText( "<head>") ;
         context.WriteHtmlText( "<meta charset=\"utf-8\">") ;
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlText( "</title>") ;
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.WriteHtmlText( "</head>") ;
      }

      /// <summary>
      /// Opens the body and the posting form. Backcolor is written as six hex digits, so 0xFFFFFF
      /// from initialize_properties gives "#FFFFFF", and the form posts back to
      /// wwcferecibidos.aspx.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<body style=\"background-color:#"+Form.Backcolor.ToString("X6")+"\">") ;
         context.WriteHtmlText( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("wwcferecibidos.aspx") +"\">") ;
         // A hidden submit input sits first in the form, followed by an empty _EventName hidden
         // field.
         context.WriteHtmlText( "<input type=\"submit\" hidden>") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      /// <summary>
      /// Writes the filter values as GXH_ hidden fields, using the same formats as their inputs in
      /// wb_table2_8_7H2, then the grid's paging state, and closes the form, body and html opened
      /// by RenderHtmlOpenForm.
      /// </summary>
      protected void RenderHtmlCloseForm( )
      {
         GxWebStd.gx_hidden_field( context, "GXH_vCFERECRUCEMISOR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34CFERecRUCEmisor), 12, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFEIDDOCTIPOCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25FEIDDocTipoCFE), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vCFERECSERIE", StringUtil.RTrim( AV15CFERecSerie));
         GxWebStd.gx_hidden_field( context, "GXH_vCFERECNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16CFERecNro), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vCFERECESTADO", StringUtil.RTrim( AV18CFERecEstado));
         GxWebStd.gx_hidden_field( context, "GXH_vCFERECFECHADESDE", context.localUtil.Format(AV17CFERecFechaDesde, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "GXH_vCFERECFECHAHASTA", context.localUtil.Format(AV23CFERecFechaHasta, "99/99/99"));
         // nRC_Grid is the number of rows last sent, as computed when the grid markup was written;
         // GRID_nEOF is written with a width of one digit.
         GxWebStd.gx_hidden_field( context, "nRC_Grid", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ",", "")));
         context.WriteHtmlText( "</form>") ;
         context.WriteHtmlText( "</body>") ;
         context.WriteHtmlText( "</html>") ;
      }

      /// <summary>
      /// The three combos are created here, before initialize and initialize_properties set their
      /// Enabled and Visible values.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFeiddoctipocfe = new GXCombobox();
         cmbavCferecestado = new GXCombobox();
         cmbavFeestadoentreempresas = new GXCombobox();
      }

      /// <summary>
      /// Fixed ids for the page's static controls; grid cell ids are not set here but are built per
      /// row in sendrow_732 from the row suffix.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTitletext_Internalname = "TITLETEXT";
         lblFiltertextrut_Internalname = "FILTERTEXTRUT";
         edtavCferecrucemisor_Internalname = "vCFERECRUCEMISOR";
         cellProveedornombrebuscar_Internalname = "PROVEEDORNOMBREBUSCAR";
         imgImage1_Internalname = "IMAGE1";
         lblFiltertexttipocfe_Internalname = "FILTERTEXTTIPOCFE";
         cmbavFeiddoctipocfe_Internalname = "vFEIDDOCTIPOCFE";
         lblFiltertextserie_Internalname = "FILTERTEXTSERIE";
         edtavCferecserie_Internalname = "vCFERECSERIE";
         lblFiltertextnro_Internalname = "FILTERTEXTNRO";
         edtavCferecnro_Internalname = "vCFERECNRO";
         lblFiltertextcferecestado_Internalname = "FILTERTEXTCFERECESTADO";
         cmbavCferecestado_Internalname = "vCFERECESTADO";
         lblFiltertextcferecfechahora_Internalname = "FILTERTEXTCFERECFECHAHORA";
         edtavCferecfechadesde_Internalname = "vCFERECFECHADESDE";
         lblFiltertextcferecfechahora2_Internalname = "FILTERTEXTCFERECFECHAHORA2";
         edtavCferecfechahasta_Internalname = "vCFERECFECHAHASTA";
         lblTableseparator_Internalname = "TABLESEPARATOR";
         tblTablesearch_Internalname = "TABLESEARCH";
         bttButton1_Internalname = "BUTTON1";
         imgExport_Internalname = "EXPORT";
         tblTablegridcontainer_Internalname = "TABLEGRIDCONTAINER";
         tblTable_Internalname = "TABLE";
         Form.Internalname = "FORM";
         subGrid_Internalname = "GRID";
      }

      /// <summary>
      /// Sets defaults for every control. Because it runs from INITWEB after initialize, its
      /// Enabled value of 1 for the FECab id, fecha de alta and estado-entre-empresas cells
      /// replaces the 0 initialize gave them, while both methods leave proveedor nombre and mail at
      /// 0.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         edtavFefechaalta_Jsonclick = "";
         // Visibility 0 hides the control, while -1, used for the display bitmap and the
         // estado-entre-empresas combo, is the value the grid column and row cells are given for
         // the controls that stay shown.
         edtavFefechaalta_Visible = 0;
         edtavFecabid_Jsonclick = "";
         edtavFecabid_Visible = 0;
         cmbavFeestadoentreempresas_Jsonclick = "";
         cmbavFeestadoentreempresas.Visible = -1;
         edtCFERecTotalRetenido_Jsonclick = "";
         edtCFERecMontoTotal_Jsonclick = "";
         edtCFERecTotalIva_Jsonclick = "";
         edtCFERecTotalNeto_Jsonclick = "";
         edtCFERecMoneda_Jsonclick = "";
         edtavProveedormail_Jsonclick = "";
         edtavProveedornombre_Jsonclick = "";
         edtCFERecRUCEmisor_Jsonclick = "";
         edtCFERecFechaHora_Jsonclick = "";
         edtCFERecEstado_Jsonclick = "";
         edtCFERecNro_Jsonclick = "";
         edtCFERecSerie_Jsonclick = "";
         edtCFERecTipoCFE_Jsonclick = "";
         edtEmpresaId_Jsonclick = "";
         edtavDisplay_Jsonclick = "";
         edtavDisplay_Visible = -1;
         edtavDisplay_Enabled = 1;
         edtavCferecfechahasta_Jsonclick = "";
         edtavCferecfechadesde_Jsonclick = "";
         cmbavCferecestado_Jsonclick = "";
         edtavCferecnro_Jsonclick = "";
         edtavCferecserie_Jsonclick = "";
         cmbavFeiddoctipocfe_Jsonclick = "";
         edtavCferecrucemisor_Jsonclick = "";
         subGrid_Allowcollapsing = 0;
         subGrid_Allowselection = 0;
         edtavFefechaalta_Enabled = 1;
         edtavFecabid_Enabled = 1;
         cmbavFeestadoentreempresas.Enabled = 1;
         edtavProveedormail_Enabled = 0;
         edtavProveedornombre_Enabled = 0;
         edtavDisplay_Tooltiptext = "";
         subGrid_Class = "Grid_WorkWith";
         subGrid_Backcolorstyle = 3;
         // subGrid_Rows starts at 0 and is written back as the GRID_Rows hidden field.
         subGrid_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = (int)(0xFFFFFF);
         // This caption becomes the page title in RenderHtmlHeaders.
         Form.Caption = "Work With CFERecibidos";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Flushes buffered output first, then closes cursors, and closes the context's connections
      /// only for the main object, as the constructor sets it.
      /// </summary>
      public void cleanup( )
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
      /// Puts every field into its empty state: blank strings, DateTime.MinValue dates and new
      /// objects. The filters therefore start as no filter at all, and one-element arrays are
      /// allocated to receive each fetched column. The arrays are registered with the data store
      /// grouped in cursor order 0 to 4, and within each group in the buf positions getResults
      /// fills.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         AV15CFERecSerie = "";
         AV18CFERecEstado = "";
         // DateTime.MinValue is the empty date; conditional_H007H2 skips any date filter still
         // holding it.
         AV17CFERecFechaDesde = DateTime.MinValue;
         AV23CFERecFechaHasta = DateTime.MinValue;
         AV45Pgmname = "";
         A2FEFechaAlta = DateTime.MinValue;
         A232FEEstadoEntreEmpresas = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         edtavDisplay_Internalname = "";
         edtEmpresaId_Internalname = "";
         edtCFERecTipoCFE_Internalname = "";
         edtCFERecSerie_Internalname = "";
         edtCFERecNro_Internalname = "";
         edtCFERecEstado_Internalname = "";
         edtCFERecFechaHora_Internalname = "";
         edtCFERecRUCEmisor_Internalname = "";
         edtavProveedornombre_Internalname = "";
         edtavProveedormail_Internalname = "";
         edtCFERecMoneda_Internalname = "";
         edtCFERecTotalNeto_Internalname = "";
         edtCFERecTotalIva_Internalname = "";
         edtCFERecMontoTotal_Internalname = "";
         edtCFERecTotalRetenido_Internalname = "";
         cmbavFeestadoentreempresas_Internalname = "";
         edtavFecabid_Internalname = "";
         edtavFefechaalta_Internalname = "";
         AV31Display = "";
         A477CFERecSerie = "";
         A485CFERecEstado = "";
         A486CFERecFechaHora = (DateTime)(DateTime.MinValue);
         AV40ProveedorNombre = "";
         AV41ProveedorMail = "";
         A480CFERecMoneda = "";
         AV22FEEstadoEntreEmpresas = "";
         AV32FEFEchaAlta = (DateTime)(DateTime.MinValue);
         GXKey = "";
         GXCCtl = "";
         GridContainer = new GXWebGrid( context);
         scmdbuf = "";
         // Each query column gets a one-element array; getResults writes index 0 for the current
         // row, so each fetch replaces the last value.
         H007H2_A483CFERecMontoTotal = new decimal[1] ;
         H007H2_A479CFERecRUCEmisor = new long[1] ;
         H007H2_A478CFERecNro = new long[1] ;
         H007H2_A477CFERecSerie = new string[] {""} ;
         H007H2_A487CFERecTipoCFE = new short[1] ;
         H007H2_A484CFERecTotalRetenido = new decimal[1] ;
         H007H2_A482CFERecTotalIva = new decimal[1] ;
         H007H2_A481CFERecTotalNeto = new decimal[1] ;
         H007H2_A480CFERecMoneda = new string[] {""} ;
         H007H2_A486CFERecFechaHora = new DateTime[] {DateTime.MinValue} ;
         H007H2_A485CFERecEstado = new string[] {""} ;
         H007H2_A1EmpresaId = new long[1] ;
         H007H3_A483CFERecMontoTotal = new decimal[1] ;
         H007H3_A479CFERecRUCEmisor = new long[1] ;
         H007H3_A478CFERecNro = new long[1] ;
         H007H3_A477CFERecSerie = new string[] {""} ;
         H007H3_A487CFERecTipoCFE = new short[1] ;
         H007H3_A484CFERecTotalRetenido = new decimal[1] ;
         H007H3_A482CFERecTotalIva = new decimal[1] ;
         H007H3_A481CFERecTotalNeto = new decimal[1] ;
         H007H3_A480CFERecMoneda = new string[] {""} ;
         H007H3_A486CFERecFechaHora = new DateTime[] {DateTime.MinValue} ;
         H007H3_A485CFERecEstado = new string[] {""} ;
         H007H3_A1EmpresaId = new long[1] ;
         // Cursor 2 returns a single int, the count produced by the SELECT COUNT(*) statement.
         H007H4_AGRID_nRecordCount = new int[1] ;
         // AV6Context is obtained once here from loadcontext, during initialization.
         AV6Context = new loadcontext(context).executeUdp( );
         H007H5_A4FEIDDocTipoCFE = new short[1] ;
         // Each n-prefixed bool array receives the wasNull flag of the column stored just before
         // it by cursor 3.
         H007H5_n4FEIDDocTipoCFE = new bool[] {false} ;
         H007H5_A5FEIDDocSerie = new string[] {""} ;
         H007H5_n5FEIDDocSerie = new bool[] {false} ;
         H007H5_A6FEIDDocNro = new int[1] ;
         H007H5_n6FEIDDocNro = new bool[] {false} ;
         H007H5_A14FEEMIRUCEmisor = new long[1] ;
         H007H5_n14FEEMIRUCEmisor = new bool[] {false} ;
         H007H5_A310FEFacturaEsExterna = new short[1] ;
         H007H5_n310FEFacturaEsExterna = new bool[] {false} ;
         H007H5_A433FETOTMntTotCredFisc = new decimal[1] ;
         H007H5_n433FETOTMntTotCredFisc = new bool[] {false} ;
         H007H5_A49FETOTMntTotRetenido = new decimal[1] ;
         H007H5_n49FETOTMntTotRetenido = new bool[] {false} ;
         H007H5_A37FETOTMntExpoyAsim = new decimal[1] ;
         H007H5_n37FETOTMntExpoyAsim = new bool[] {false} ;
         H007H5_A55FETOTMntPagar = new decimal[1] ;
         H007H5_n55FETOTMntPagar = new bool[] {false} ;
         H007H5_A48FETOTMntTotal = new decimal[1] ;
         H007H5_n48FETOTMntTotal = new bool[] {false} ;
         H007H5_A1EmpresaId = new long[1] ;
         H007H5_A232FEEstadoEntreEmpresas = new string[] {""} ;
         H007H5_n232FEEstadoEntreEmpresas = new bool[] {false} ;
         H007H5_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         H007H5_A3FECabId = new long[1] ;
         A5FEIDDocSerie = "";
         AV47Display_GXI = "";
         AV8HTTPRequest = new GxHttpRequest( context);
         AV9GridState = new SdtGridState(context);
         AV7Session = context.GetSession();
         AV10GridStateFilterValue = new SdtGridState_FilterValue(context);
         AV12TrnContext = new SdtTransactionContext(context);
         AV36fechaDesdeStrAnt = (DateTime)(DateTime.MinValue);
         AV29fechaDesdeStr = "";
         AV30EmpresaComienzoFacturacion = (DateTime)(DateTime.MinValue);
         AV37fechaDesde = (DateTime)(DateTime.MinValue);
         H007H6_A1EmpresaId = new long[1] ;
         H007H6_A169EmpresaRUC = new long[1] ;
         H007H6_A171EmpresaComienzoFacturacion = new DateTime[] {DateTime.MinValue} ;
         A171EmpresaComienzoFacturacion = DateTime.MinValue;
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV39ExcelFilename = "";
         AV38ErrorMessage = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         lblTitletext_Jsonclick = "";
         TempTags = "";
         bttButton1_Jsonclick = "";
         imgExport_Jsonclick = "";
         subGrid_Linesclass = "";
         GridColumn = new GXWebColumn();
         lblFiltertextrut_Jsonclick = "";
         imgImage1_Jsonclick = "";
         lblFiltertexttipocfe_Jsonclick = "";
         lblFiltertextserie_Jsonclick = "";
         lblFiltertextnro_Jsonclick = "";
         lblFiltertextcferecestado_Jsonclick = "";
         lblFiltertextcferecfechahora_Jsonclick = "";
         lblFiltertextcferecfechahora2_Jsonclick = "";
         lblTableseparator_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         GridRow = new GXWebRow();
         ROClassString = "";
         // The five Object[] groups match cursor indexes 0 to 4 in getCursors: H007H2, H007H3,
         // H007H4, H007H5, H007H6. Inside each group the arrays follow the buf positions used in
         // getResults, so the first H007H2 array receives CFERecMontoTotal.
         pr_default = new DataStoreProvider(context, new wwcferecibidos__default(),
            new Object[][]
            {
                new Object[] {
               H007H2_A483CFERecMontoTotal, H007H2_A479CFERecRUCEmisor, H007H2_A478CFERecNro, H007H2_A477CFERecSerie, H007H2_A487CFERecTipoCFE, H007H2_A484CFERecTotalRetenido, H007H2_A482CFERecTotalIva, H007H2_A481CFERecTotalNeto, H007H2_A480CFERecMoneda, H007H2_A486CFERecFechaHora,
               H007H2_A485CFERecEstado, H007H2_A1EmpresaId
               }
               , new Object[] {
               H007H3_A483CFERecMontoTotal, H007H3_A479CFERecRUCEmisor, H007H3_A478CFERecNro, H007H3_A477CFERecSerie, H007H3_A487CFERecTipoCFE, H007H3_A484CFERecTotalRetenido, H007H3_A482CFERecTotalIva, H007H3_A481CFERecTotalNeto, H007H3_A480CFERecMoneda, H007H3_A486CFERecFechaHora,
               H007H3_A485CFERecEstado, H007H3_A1EmpresaId
               }
               , new Object[] {
               H007H4_AGRID_nRecordCount
               }
               , new Object[] {
               H007H5_A4FEIDDocTipoCFE, H007H5_n4FEIDDocTipoCFE, H007H5_A5FEIDDocSerie, H007H5_n5FEIDDocSerie, H007H5_A6FEIDDocNro, H007H5_n6FEIDDocNro, H007H5_A14FEEMIRUCEmisor, H007H5_n14FEEMIRUCEmisor, H007H5_A310FEFacturaEsExterna, H007H5_n310FEFacturaEsExterna,
               H007H5_A433FETOTMntTotCredFisc, H007H5_n433FETOTMntTotCredFisc, H007H5_A49FETOTMntTotRetenido, H007H5_n49FETOTMntTotRetenido, H007H5_A37FETOTMntExpoyAsim, H007H5_n37FETOTMntExpoyAsim, H007H5_A55FETOTMntPagar, H007H5_n55FETOTMntPagar, H007H5_A48FETOTMntTotal, H007H5_n48FETOTMntTotal,
               H007H5_A1EmpresaId, H007H5_A232FEEstadoEntreEmpresas, H007H5_n232FEEstadoEntreEmpresas, H007H5_A2FEFechaAlta, H007H5_A3FECabId
               }
               , new Object[] {
               H007H6_A1EmpresaId, H007H6_A169EmpresaRUC, H007H6_A171EmpresaComienzoFacturacion
               }
            }
         );
         AV45Pgmname = "WWCFERecibidos";
         /* GeneXus formulas. */
         AV45Pgmname = "WWCFERecibidos";
         // Clears any error code left in the shared context before the page starts.
         context.Gx_err = 0;
         // initialize_properties runs after this method and sets Enabled back to 1 for the
         // estado-entre-empresas combo and the FECab id and fecha de alta cells; only the
         // proveedor nombre and mail cells keep 0.
         edtavProveedornombre_Enabled = 0;
         edtavProveedormail_Enabled = 0;
         cmbavFeestadoentreempresas.Enabled = 0;
         edtavFecabid_Enabled = 0;
         edtavFefechaalta_Enabled = 0;
      }

      /// <summary>
      /// A-prefixed fields hold the current record's columns, AV-prefixed fields hold filters and
      /// per-row variables, and nGXsfl_73_idx with sGXsfl_73_idx is the shared row index used by
      /// INITWEB, sendrow_732 and the grid table.
      /// </summary>
      private short A310FEFacturaEsExterna , A487CFERecTipoCFE , A4FEIDDocTipoCFE , AV25FEIDDocTipoCFE , AV46GXLvl27 , GRID_nEOF ;
      private short GRID_nGridOutOfScope , gxcookieaux , nDonePA , nGXWrapped , nGXsfl_73_idx , nRC_Grid ;
      private short subGrid_Allowcollapsing , subGrid_Allowselection , subGrid_Backcolorstyle , subGrid_Islastpage , wbEnd ;
      private short wbStart ;
      private int A6FEIDDocNro , AV11GridPageCount , GRID_nCurrentRecord , GRID_nFirstRecordOnPage , GRID_nRecordCount ;
      private int edtavDisplay_Enabled , edtavDisplay_Visible , edtavFecabid_Enabled , edtavFecabid_Visible ;
      private int edtavFefechaalta_Enabled , edtavFefechaalta_Visible , edtavProveedormail_Enabled ;
      private int edtavProveedornombre_Enabled , subGrid_Rows ;
      private long A14FEEMIRUCEmisor , A169EmpresaRUC , A1EmpresaId , A3FECabId , A478CFERecNro , A479CFERecRUCEmisor ;
      private long AV16CFERecNro , AV27EmpresaID , AV28EmpresaRuc , AV33FECabID , AV34CFERecRUCEmisor ;
      private decimal A37FETOTMntExpoyAsim , A433FETOTMntTotCredFisc , A481CFERecTotalNeto , A482CFERecTotalIva ;
      private decimal A483CFERecMontoTotal , A484CFERecTotalRetenido , A48FETOTMntTotal , A49FETOTMntTotRetenido ;
      private decimal A55FETOTMntPagar ;
      private string A232FEEstadoEntreEmpresas , A477CFERecSerie , A480CFERecMoneda , A485CFERecEstado , A5FEIDDocSerie ;
      private string AV15CFERecSerie , AV18CFERecEstado , AV22FEEstadoEntreEmpresas , AV29fechaDesdeStr , AV31Display ;
      private string AV38ErrorMessage , AV39ExcelFilename , AV40ProveedorNombre , AV41ProveedorMail , AV45Pgmname ;
      private string AV47Display_GXI , ClassString , EvtGridId , EvtRowId , FormProcess , GXCCtl , GXKey , GX_FocusControl ;
      private string ROClassString , StyleString , TempTags , bttButton1_Internalname , bttButton1_Jsonclick ;
      private string cellProveedornombrebuscar_Internalname , cmbavCferecestado_Internalname , cmbavCferecestado_Jsonclick ;
      private string cmbavFeestadoentreempresas_Internalname , cmbavFeestadoentreempresas_Jsonclick ;
      private string cmbavFeiddoctipocfe_Internalname , cmbavFeiddoctipocfe_Jsonclick , edtCFERecEstado_Internalname ;
      private string edtCFERecEstado_Jsonclick , edtCFERecFechaHora_Internalname , edtCFERecFechaHora_Jsonclick ;
      private string edtCFERecMoneda_Internalname , edtCFERecMoneda_Jsonclick , edtCFERecMontoTotal_Internalname ;
      private string edtCFERecMontoTotal_Jsonclick , edtCFERecNro_Internalname , edtCFERecNro_Jsonclick ;
      private string edtCFERecRUCEmisor_Internalname , edtCFERecRUCEmisor_Jsonclick , edtCFERecSerie_Internalname ;
      private string edtCFERecSerie_Jsonclick , edtCFERecTipoCFE_Internalname , edtCFERecTipoCFE_Jsonclick ;
      private string edtCFERecTotalIva_Internalname , edtCFERecTotalIva_Jsonclick , edtCFERecTotalNeto_Internalname ;
      private string edtCFERecTotalNeto_Jsonclick , edtCFERecTotalRetenido_Internalname , edtCFERecTotalRetenido_Jsonclick ;
      private string edtEmpresaId_Internalname , edtEmpresaId_Jsonclick , edtavCferecfechadesde_Internalname ;
      private string edtavCferecfechadesde_Jsonclick , edtavCferecfechahasta_Internalname , edtavCferecfechahasta_Jsonclick ;
      private string edtavCferecnro_Internalname , edtavCferecnro_Jsonclick , edtavCferecrucemisor_Internalname ;
      private string edtavCferecrucemisor_Jsonclick , edtavCferecserie_Internalname , edtavCferecserie_Jsonclick ;
      private string edtavDisplay_Internalname , edtavDisplay_Jsonclick , edtavDisplay_Tooltiptext , edtavFecabid_Internalname ;
      private string edtavFecabid_Jsonclick , edtavFefechaalta_Internalname , edtavFefechaalta_Jsonclick ;
      private string edtavProveedormail_Internalname , edtavProveedormail_Jsonclick , edtavProveedornombre_Internalname ;
      private string edtavProveedornombre_Jsonclick , gxfirstwebparm , gxfirstwebparm_bkp , imgExport_Internalname ;
      private string imgExport_Jsonclick , imgImage1_Internalname , imgImage1_Jsonclick , lblFiltertextcferecestado_Internalname ;
      private string lblFiltertextcferecestado_Jsonclick , lblFiltertextcferecfechahora2_Internalname ;
      private string lblFiltertextcferecfechahora2_Jsonclick , lblFiltertextcferecfechahora_Internalname ;
      private string lblFiltertextcferecfechahora_Jsonclick , lblFiltertextnro_Internalname , lblFiltertextnro_Jsonclick ;
      private string lblFiltertextrut_Internalname , lblFiltertextrut_Jsonclick , lblFiltertextserie_Internalname ;
      private string lblFiltertextserie_Jsonclick , lblFiltertexttipocfe_Internalname , lblFiltertexttipocfe_Jsonclick ;
      private string lblTableseparator_Internalname , lblTableseparator_Jsonclick , lblTitletext_Internalname ;
      private string lblTitletext_Jsonclick , sDynURL , sEvt , sEvtType , sGXsfl_73_idx , sPrefix , sStyleString , scmdbuf ;
      private string subGrid_Class , subGrid_Internalname , subGrid_Linesclass , tblTable_Internalname ;
      private string tblTablegridcontainer_Internalname , tblTablesearch_Internalname ;
      private DateTime A171EmpresaComienzoFacturacion , A2FEFechaAlta , A486CFERecFechaHora , AV17CFERecFechaDesde ;
      private DateTime AV23CFERecFechaHasta , AV30EmpresaComienzoFacturacion , AV32FEFEchaAlta , AV36fechaDesdeStrAnt ;
      private DateTime AV37fechaDesde , GXt_dtime1 , GXt_dtime2 ;
      private bool AV35continuar , AV5IsAuthorized , Rfr0gs , n14FEEMIRUCEmisor , n232FEEstadoEntreEmpresas ;
      private bool n310FEFacturaEsExterna , n37FETOTMntExpoyAsim , n433FETOTMntTotCredFisc , n48FETOTMntTotal ;
      private bool n49FETOTMntTotRetenido , n4FEIDDocTipoCFE , n55FETOTMntPagar , n5FEIDDocSerie , n6FEIDDocNro , returnInSub ;
      private bool wbErr , wbLoad ;
      /// <summary>
      /// The data store that runs the five cursors defined in wwcferecibidos__default and fills the
      /// registered arrays.
      /// </summary>
      private DataStoreProvider pr_default ;
      private DateTime [] H007H2_A486CFERecFechaHora , H007H3_A486CFERecFechaHora , H007H5_A2FEFechaAlta ;
      private DateTime [] H007H6_A171EmpresaComienzoFacturacion ;
      private GXCombobox cmbavCferecestado , cmbavFeestadoentreempresas , cmbavFeiddoctipocfe ;
      private GXWebColumn GridColumn ;
      private GXWebForm Form ;
      private GXWebGrid GridContainer ;
      private GXWebRow GridRow ;
      private GxHttpRequest AV8HTTPRequest ;
      private GxWebSession AV7Session ;
      private SdtContext AV6Context ;
      private SdtGridState AV9GridState ;
      private SdtGridState_FilterValue AV10GridStateFilterValue ;
      private SdtTransactionContext AV12TrnContext ;
      private bool [] H007H5_n14FEEMIRUCEmisor , H007H5_n232FEEstadoEntreEmpresas , H007H5_n310FEFacturaEsExterna ;
      private bool [] H007H5_n37FETOTMntExpoyAsim , H007H5_n433FETOTMntTotCredFisc , H007H5_n48FETOTMntTotal ;
      private bool [] H007H5_n49FETOTMntTotRetenido , H007H5_n4FEIDDocTipoCFE , H007H5_n55FETOTMntPagar , H007H5_n5FEIDDocSerie ;
      private bool [] H007H5_n6FEIDDocNro ;
      private decimal [] H007H2_A481CFERecTotalNeto , H007H2_A482CFERecTotalIva , H007H2_A483CFERecMontoTotal ;
      private decimal [] H007H2_A484CFERecTotalRetenido , H007H3_A481CFERecTotalNeto , H007H3_A482CFERecTotalIva ;
      private decimal [] H007H3_A483CFERecMontoTotal , H007H3_A484CFERecTotalRetenido , H007H5_A37FETOTMntExpoyAsim ;
      private decimal [] H007H5_A433FETOTMntTotCredFisc , H007H5_A48FETOTMntTotal , H007H5_A49FETOTMntTotRetenido ;
      private decimal [] H007H5_A55FETOTMntPagar ;
      private int [] H007H4_AGRID_nRecordCount , H007H5_A6FEIDDocNro ;
      private long [] H007H2_A1EmpresaId , H007H2_A478CFERecNro , H007H2_A479CFERecRUCEmisor , H007H3_A1EmpresaId ;
      private long [] H007H3_A478CFERecNro , H007H3_A479CFERecRUCEmisor , H007H5_A14FEEMIRUCEmisor , H007H5_A1EmpresaId ;
      private long [] H007H5_A3FECabId , H007H6_A169EmpresaRUC , H007H6_A1EmpresaId ;
      private msglist BackMsgLst , LclMsgLst ;
      private short [] H007H2_A487CFERecTipoCFE , H007H3_A487CFERecTipoCFE , H007H5_A310FEFacturaEsExterna ;
      private short [] H007H5_A4FEIDDocTipoCFE ;
      private string [] H007H2_A477CFERecSerie , H007H2_A480CFERecMoneda , H007H2_A485CFERecEstado , H007H3_A477CFERecSerie ;
      private string [] H007H3_A480CFERecMoneda , H007H3_A485CFERecEstado , H007H5_A232FEEstadoEntreEmpresas ;
      private string [] H007H5_A5FEIDDocSerie ;
   }

   /// <summary>
   /// Supplies the SQL for the page's cursors, builds the filter clause for the dynamic ones, and
   /// maps each result column into the caller's buffers.
   /// </summary>
   public class wwcferecibidos__default : DataStoreHelperBase
   {
      /// <summary>
      /// Always filters on EmpresaId and appends one condition per filter only when it is set:
      /// nonzero numbers, non-blank serie, dates other than DateTime.MinValue, and estado other
      /// than "T" or blank. Example: tipo 111, serie "  ", estado "T", the rest unset, gives "
      /// WHERE (EmpresaId = :AV27EmpresaID) and (CFERecTipoCFE = :AV25FEIDDocTipoCFE)".
      /// </summary>
      protected string conditional_H007H2( GxContext context ,
                                            short AV25FEIDDocTipoCFE ,
                                            string AV15CFERecSerie ,
                                            long AV16CFERecNro ,
                                            DateTime AV17CFERecFechaDesde ,
                                            DateTime AV23CFERecFechaHasta ,
                                            string AV18CFERecEstado ,
                                            long AV34CFERecRUCEmisor )
      {
         string sWhereString = " WHERE (EmpresaId = :AV27EmpresaID)";
         if ( ! (0==AV25FEIDDocTipoCFE) )
         {
            sWhereString = sWhereString + " and (CFERecTipoCFE = :AV25FEIDDocTipoCFE)";
         }
         // RTrim before the empty test means a serie made only of spaces counts as unset.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15CFERecSerie)) )
         {
            sWhereString = sWhereString + " and (CFERecSerie = :AV15CFERecSerie)";
         }
         if ( ! (0==AV16CFERecNro) )
         {
            sWhereString = sWhereString + " and (CFERecNro = :AV16CFERecNro)";
         }
         if ( ! (DateTime.MinValue==AV17CFERecFechaDesde) )
         {
            // Casting CFERecFechaHora to date drops the time, so both bounds include whole days: a
            // record at 23:59 on the hasta day still matches.
            sWhereString = sWhereString + " and (CAST(CFERecFechaHora AS date) >= :AV17CFERecFechaDesde)";
         }
         if ( ! (DateTime.MinValue==AV23CFERecFechaHasta) )
         {
            sWhereString = sWhereString + " and (CAST(CFERecFechaHora AS date) <= :AV23CFERecFechaHasta)";
         }
         // "T" is treated like a blank estado, so choosing it lists every estado.
         if ( ! ( ( StringUtil.StrCmp(AV18CFERecEstado, "T") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV18CFERecEstado)) ) )
         {
            sWhereString = sWhereString + " and (CFERecEstado = :AV18CFERecEstado)";
         }
         if ( ! (0==AV34CFERecRUCEmisor) )
         {
            sWhereString = sWhereString + " and (CFERecRUCEmisor = :AV34CFERecRUCEmisor)";
         }
         return sWhereString ;
      }

      /// <summary>
      /// The constraints come positionally: tipo, serie, número, fecha desde, fecha hasta, estado,
      /// RUC. A value of another type makes the cast throw InvalidCastException. Cursor 2 gets the
      /// count and every other cursor gets the row query; since both use the same WHERE, the count
      /// agrees with the rows the row query can return.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                      GxContext context ,
                                                      Object [] dynConstraints )
      {
         string sWhereString = conditional_H007H2(context, (short)dynConstraints[0] , (string)dynConstraints[1] , (long)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (string)dynConstraints[5] , (long)dynConstraints[6] );
         if ( cursor == 2 )
         {
            return new Object[] {"SELECT COUNT(*) FROM CFERecibidos" + sWhereString} ;
         }
         // Rows come ordered by EmpresaId, tipo, serie, número and RUC emisor, so paging sees a
         // stable order.
         return new Object[] {"SELECT CFERecMontoTotal, CFERecRUCEmisor, CFERecNro, CFERecSerie, CFERecTipoCFE, CFERecTotalRetenido, CFERecTotalIva, CFERecTotalNeto, CFERecMoneda, CFERecFechaHora, CFERecEstado, EmpresaId FROM CFERecibidos" + sWhereString + " ORDER BY EmpresaId, CFERecTipoCFE, CFERecSerie, CFERecNro, CFERecRUCEmisor"} ;
      }

      /// <summary>
      /// Array position is the cursor index used by getDynamicStatement and getResults. The first
      /// three cursors take their text from "scmdbuf", the statement built in getDynamicStatement,
      /// and share the parameter list prmH007H2. H007H5 and H007H6 carry fixed SQL.
      /// </summary>
      public override Cursor[] getCursors( )
      {
         // Lists all eight parameters in the order the conditions can appear in the WHERE,
         // EmpresaId first, as conditional_H007H2 always writes it first.
         Object[] prmH007H2 = new Object[] {
         new ParDef("AV27EmpresaID") ,
         new ParDef("AV25FEIDDocTipoCFE") ,
         new ParDef("AV15CFERecSerie") ,
         new ParDef("AV16CFERecNro") ,
         new ParDef("AV17CFERecFechaDesde") ,
         new ParDef("AV23CFERecFechaHasta") ,
         new ParDef("AV18CFERecEstado") ,
         new ParDef("AV34CFERecRUCEmisor")
         } ;
         // The FECab lookup matches a received document on RUC emisor, tipo, serie, número, monto
         // total and company, and only where FEFacturaEsExterna is 1; rows come back ordered by
         // EmpresaId, FEFechaAlta and FECabId.
         Object[] prmH007H5 = new Object[] {
         new ParDef("A479CFERecRUCEmisor") ,
         new ParDef("A487CFERecTipoCFE") ,
         new ParDef("A477CFERecSerie") ,
         new ParDef("A478CFERecNro") ,
         new ParDef("A483CFERecMontoTotal") ,
         new ParDef("AV27EmpresaID")
         } ;
         // Reads the company's RUC and EmpresaComienzoFacturacion for the current company id.
         Object[] prmH007H6 = new Object[] {
         new ParDef("AV27EmpresaID")
         } ;
         return new Cursor[] {
             new ForEachCursor("H007H2", "scmdbuf", prmH007H2)
            ,new ForEachCursor("H007H3", "scmdbuf", prmH007H2)
            ,new ForEachCursor("H007H4", "scmdbuf", prmH007H2)
            ,new ForEachCursor("H007H5", "SELECT FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEEMIRUCEmisor, FEFacturaEsExterna, FETOTMntTotCredFisc, FETOTMntTotRetenido, FETOTMntExpoyAsim, FETOTMntPagar, FETOTMntTotal, EmpresaId, FEEstadoEntreEmpresas, FEFechaAlta, FECabId FROM FECab WHERE (FEEMIRUCEmisor = :A479CFERecRUCEmisor) AND (FEIDDocTipoCFE = :A487CFERecTipoCFE) AND (FEIDDocSerie = :A477CFERecSerie) AND (FEIDDocNro = :A478CFERecNro) AND (FETOTMntTotal = :A483CFERecMontoTotal) AND (EmpresaId = :AV27EmpresaID) AND (FEFacturaEsExterna = 1) ORDER BY EmpresaId, FEFechaAlta, FECabId", prmH007H5)
            ,new ForEachCursor("H007H6", "SELECT EmpresaId, EmpresaRUC, EmpresaComienzoFacturacion FROM Empresa WHERE EmpresaId = :AV27EmpresaID ORDER BY EmpresaId", prmH007H6)
         };
      }

      /// <summary>
      /// Copies the current row into the buffers; result columns are 1-based and buf slots 0-based,
      /// so column 1 fills buf[0]. A cursor number outside 0 to 4 matches no case and copies
      /// nothing.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0 and 1 share one column layout, so both use this mapping; getGXDateTime
               // keeps the time of CFERecFechaHora.
               case 0 :
               case 1 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  ((short[]) buf[4])[0] = rslt.getShort(5) ;
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6) ;
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7) ;
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8) ;
                  ((string[]) buf[8])[0] = rslt.getVarchar(9) ;
                  ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(10) ;
                  ((string[]) buf[10])[0] = rslt.getVarchar(11) ;
                  ((long[]) buf[11])[0] = rslt.getLong(12) ;
                  return;
               // The count cursor fills a single int slot.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  return;
               // Each nullable column is read and then its wasNull flag goes into the next slot;
               // EmpresaId, FEFechaAlta and FECabId have no flag. getGXDate reads FEFechaAlta as a
               // date only.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((long[]) buf[6])[0] = rslt.getLong(4) ;
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((short[]) buf[8])[0] = rslt.getShort(5) ;
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(6) ;
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(7) ;
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(8) ;
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(9) ;
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((decimal[]) buf[18])[0] = rslt.getDecimal(10) ;
                  ((bool[]) buf[19])[0] = rslt.wasNull(10);
                  ((long[]) buf[20])[0] = rslt.getLong(11) ;
                  ((string[]) buf[21])[0] = rslt.getVarchar(12) ;
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[23])[0] = rslt.getGXDate(13) ;
                  ((long[]) buf[24])[0] = rslt.getLong(14) ;
                  return;
               // The company row: id, RUC and EmpresaComienzoFacturacion, the last read as a date
               // only.
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3) ;
                  return;
         }
      }

   }

}
