/*
 * Shows a paged, read-only list of received documents for the current company (type, series,
 * number, status, date, issuer RUC and totals), filtered by values the user enters. On every
 * request STRUP7H0 sets the program name and runs the Start event, which checks authorization,
 * takes the company from the session context and sets the page size. On a POST it then reads and
 * validates the filter fields and the saved paging state, and it goes back to page one when any
 * filter differs from the value that was last rendered. RF7H2 runs the refresh event, loads one
 * page from a filtered cursor, and queries again from page one when the requested page came back
 * empty. The subGrid_* helpers only move GRID_nFirstRecordOnPage, which RF7H2 uses together with
 * subGrid_Rows, GRID_nEOF and the filter variables.
 */
using System;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class wwcferecibidos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the Start event; the returnInSub check stops any further work here once a subroutine
      /// inside the event has asked to exit early.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E147H2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event, run by STRUP7H0 on GET and POST alike, before any posted values are read.
      /// </summary>
      protected void E147H2( )
      {
         /* Start Routine */
         new isauthorized(context ).execute(  AV45Pgmname, out  AV5IsAuthorized) ;
         // When not authorized, the redirect target is only stored, e.g.
         // "notauthorized.aspx?WWCFERecibidos", and the form is disabled; the rest of the method
         // still runs. RF7H2 checks context.wjLoc and skips the query while a redirect is pending.
         if ( ! AV5IsAuthorized )
         {
            context.wjLoc = formatLink("notauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV45Pgmname));
            context.wjLocDisableFrm = 1;
         }
         // AV27EmpresaID is the first execute parameter of all three cursors and also appears in
         // their dynamic parameter lists, so each query receives the company taken from the
         // session context.
         AV28EmpresaRuc = AV6Context.gxTpr_Empresaruc;
         AV27EmpresaID = AV6Context.gxTpr_Empresaid;
         // Default of 10 rows per page. On a POST, STRUP7H0 overwrites it with the posted
         // GRID_Rows after this event has run, so the posted page size wins.
         subGrid_Rows = 10;
         Form.Caption = "Listado de comprobantes Externos DGI.";
         // The caption is also pushed into the ajax response so that partial refreshes update the
         // form title.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Caption", Form.Caption);
         S112 ();
         if (returnInSub) return;
         S122 ();
         if (returnInSub) return;
         edtavDisplay_Tooltiptext = "Ver Comprobante";
         // The issuer RUC filter starts at 0 and is sent to the client as unpadded text of up to
         // 12 digits; on a POST the value read from the request replaces it.
         AV34CFERecRUCEmisor = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34CFERecRUCEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34CFERecRUCEmisor), 12, 0)));
      }

      /// <summary>
      /// Refresh event. RF7H2 calls it before it builds the query, so any variable it changes is
      /// already in place for the filter parameters of this load.
      /// </summary>
      protected void E117H2( )
      {
         S132 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Loads the rows of the current page into the grid, then writes the grid block through
      /// WB7H0.
      /// </summary>
      protected void RF7H2( )
      {
         GridContainer.AddObjectProperty("GridName", "Grid");
         GridContainer.AddObjectProperty("CmpContext", "");
         GridContainer.AddObjectProperty("InMasterPage", "false");
         // The page size comes from subGrid_Recordsperpage, which is -1 when subGrid_Rows is not
         // positive.
         GridContainer.PageSize = (int)(subGrid_Recordsperpage( ));
         wbStart = 73;
         nGXsfl_73_idx = 1;
         // The row suffix is the row index left-padded to four digits, e.g. index 1 gives "0001",
         // so the display control of the first row is named "vDISPLAY_0001".
         sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_73_idx), 4, 0)), 4, "0");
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
         // The refresh event runs before any row is read, and it can set a redirect or a user
         // return, which the next condition checks.
         E117H2 ();
         // Rows are only loaded when no redirect is pending and nUserReturn is not 1; otherwise
         // neither the grid query nor WB7H0 runs.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            // The control names are rebuilt with the current suffix because the refresh event has
            // run since they were first set.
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
            // Cursor 0 gets 15 values, filter variables followed by the matching row attributes
            // and the company ID, each paired with the type code at the same position of the int
            // array.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV25FEIDDocTipoCFE ,
                                                 AV15CFERecSerie ,
                                                 AV16CFERecNro ,
                                                 AV17CFERecFechaDesde ,
                                                 AV23CFERecFechaHasta ,
                                                 AV18CFERecEstado ,
                                                 AV34CFERecRUCEmisor ,
                                                 A487CFERecTipoCFE ,
                                                 A477CFERecSerie ,
                                                 A478CFERecNro ,
                                                 A486CFERecFechaHora ,
                                                 A485CFERecEstado ,
                                                 A479CFERecRUCEmisor ,
                                                 A1EmpresaId ,
                                                 AV27EmpresaID } ,
                                                 new int[]{
                                                 2, 7, 4, 8, 8, 7, 4, 2, 7, 4, 8, 7, 4, 4, 4
                                                 }
            });
            /* Using cursor H007H2 */
            pr_default.execute(0, new Object[] {AV27EmpresaID, AV25FEIDDocTipoCFE, AV15CFERecSerie, AV16CFERecNro, AV17CFERecFechaDesde, AV23CFERecFechaHasta, AV18CFERecEstado, AV34CFERecRUCEmisor});
            nGXsfl_73_idx = 1;
            GRID_nEOF = 0;
            // Stops at the end of the data (status 101), or once GRID_nCurrentRecord reaches the
            // end of the page. For example, with 10 rows and GRID_nFirstRecordOnPage 20 the loop
            // ends at record 30. When subGrid_Rows is 0 the page limit is skipped entirely, so the
            // -1 from subGrid_Recordsperpage is never used here.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_Recordsperpage( ) ) ) )
            {
               // Copies the current buffer row of the cursor into the attributes that the
               // Grid_Load event reads, then advances the cursor.
               A483CFERecMontoTotal = H007H2_A483CFERecMontoTotal[0];
               A479CFERecRUCEmisor = H007H2_A479CFERecRUCEmisor[0];
               A478CFERecNro = H007H2_A478CFERecNro[0];
               A477CFERecSerie = H007H2_A477CFERecSerie[0];
               A487CFERecTipoCFE = H007H2_A487CFERecTipoCFE[0];
               A484CFERecTotalRetenido = H007H2_A484CFERecTotalRetenido[0];
               A482CFERecTotalIva = H007H2_A482CFERecTotalIva[0];
               A481CFERecTotalNeto = H007H2_A481CFERecTotalNeto[0];
               A480CFERecMoneda = H007H2_A480CFERecMoneda[0];
               A486CFERecFechaHora = H007H2_A486CFERecFechaHora[0];
               A485CFERecEstado = H007H2_A485CFERecEstado[0];
               A1EmpresaId = H007H2_A1EmpresaId[0];
               /* Execute user event: Grid_Load */
               E157H2 ();
               pr_default.readNext(0);
            }
            // GRID_nEOF becomes 1 only when the cursor reached its end. subgrid_nextpage uses this
            // flag to refuse to move past the last loaded page.
            GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            pr_default.close(0);
            // Fallback when records were passed but the row index is still at its starting value
            // 1, which means the requested page starts beyond the data, e.g. a gotopage number
            // that is too high. Paging goes back to the first page and cursor 1 runs with the same
            // parameters. Setting GRID_nGridOutOfScope to 1 keeps this branch from being taken
            // again while the flag stays set.
            if ( ( GRID_nCurrentRecord > 0 ) && ( GRID_nGridOutOfScope == 0 ) && ( nGXsfl_73_idx == 1 ) )
            {
               GRID_nCurrentRecord = 0;
               GRID_nGridOutOfScope = 1;
               subgrid_firstpage( ) ;
               pr_default.dynParam(1, new Object[]{ new Object[]{
                                                    AV25FEIDDocTipoCFE ,
                                                    AV15CFERecSerie ,
                                                    AV16CFERecNro ,
                                                    AV17CFERecFechaDesde ,
                                                    AV23CFERecFechaHasta ,
                                                    AV18CFERecEstado ,
                                                    AV34CFERecRUCEmisor ,
                                                    A487CFERecTipoCFE ,
                                                    A477CFERecSerie ,
                                                    A478CFERecNro ,
                                                    A486CFERecFechaHora ,
                                                    A485CFERecEstado ,
                                                    A479CFERecRUCEmisor ,
                                                    A1EmpresaId ,
                                                    AV27EmpresaID } ,
                                                    new int[]{
                                                    2, 7, 4, 8, 8, 7, 4, 2, 7, 4, 8, 7, 4, 4, 4
                                                    }
               });
               /* Using cursor H007H3 */
               pr_default.execute(1, new Object[] {AV27EmpresaID, AV25FEIDDocTipoCFE, AV15CFERecSerie, AV16CFERecNro, AV17CFERecFechaDesde, AV23CFERecFechaHasta, AV18CFERecEstado, AV34CFERecRUCEmisor});
               nGXsfl_73_idx = 1;
               GRID_nEOF = 0;
               while ( ( (pr_default.getStatus(1) != 101) ) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_Recordsperpage( ) ) ) )
               {
                  A483CFERecMontoTotal = H007H3_A483CFERecMontoTotal[0];
                  A479CFERecRUCEmisor = H007H3_A479CFERecRUCEmisor[0];
                  A478CFERecNro = H007H3_A478CFERecNro[0];
                  A477CFERecSerie = H007H3_A477CFERecSerie[0];
                  A487CFERecTipoCFE = H007H3_A487CFERecTipoCFE[0];
                  A484CFERecTotalRetenido = H007H3_A484CFERecTotalRetenido[0];
                  A482CFERecTotalIva = H007H3_A482CFERecTotalIva[0];
                  A481CFERecTotalNeto = H007H3_A481CFERecTotalNeto[0];
                  A480CFERecMoneda = H007H3_A480CFERecMoneda[0];
                  A486CFERecFechaHora = H007H3_A486CFERecFechaHora[0];
                  A485CFERecEstado = H007H3_A485CFERecEstado[0];
                  A1EmpresaId = H007H3_A1EmpresaId[0];
                  /* Execute user event: Grid_Load */
                  E157H2 ();
                  pr_default.readNext(1);
               }
               GRID_nEOF = (short)(((pr_default.getStatus(1) == 101) ? 1 : 0));
               pr_default.close(1);
            }
            // The grid block is closed and written only after whichever query ran has filled it.
            wbEnd = 73;
            WB7H0( ) ;
         }
      }

      /// <summary>
      /// Rounds up. For example, 25 records at 10 per page gives 2 + 1 = 3 pages, 20 records gives
      /// exactly 2, and 0 records gives 0.
      /// </summary>
      protected int subGrid_Pagecount( )
      {
         GRID_nRecordCount = subGrid_Recordcount( );
         if ( ((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)GRID_nRecordCount/ (decimal)(subGrid_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)((decimal)GRID_nRecordCount/ (decimal)(subGrid_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Counts the matching rows with cursor 2, which uses the same filter values and company as
      /// the row cursors, so the count agrees with the rows being paged. The single value is read
      /// and the cursor is closed before returning.
      /// </summary>
      protected int subGrid_Recordcount( )
      {
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              AV25FEIDDocTipoCFE ,
                                              AV15CFERecSerie ,
                                              AV16CFERecNro ,
                                              AV17CFERecFechaDesde ,
                                              AV23CFERecFechaHasta ,
                                              AV18CFERecEstado ,
                                              AV34CFERecRUCEmisor ,
                                              A487CFERecTipoCFE ,
                                              A477CFERecSerie ,
                                              A478CFERecNro ,
                                              A486CFERecFechaHora ,
                                              A485CFERecEstado ,
                                              A479CFERecRUCEmisor ,
                                              A1EmpresaId ,
                                              AV27EmpresaID } ,
                                              new int[]{
                                              2, 7, 4, 8, 8, 7, 4, 2, 7, 4, 8, 7, 4, 4, 4
                                              }
         });
         /* Using cursor H007H4 */
         pr_default.execute(2, new Object[] {AV27EmpresaID, AV25FEIDDocTipoCFE, AV15CFERecSerie, AV16CFERecNro, AV17CFERecFechaDesde, AV23CFERecFechaHasta, AV18CFERecEstado, AV34CFERecRUCEmisor});
         GRID_nRecordCount = H007H4_AGRID_nRecordCount[0];
         pr_default.close(2);
         return GRID_nRecordCount ;
      }

      /// <summary>
      /// Any non-positive subGrid_Rows means no page limit and gives -1. Callers that loop test
      /// subGrid_Rows == 0 before they use this value.
      /// </summary>
      protected int subGrid_Recordsperpage( )
      {
         if ( subGrid_Rows > 0 )
         {
            return subGrid_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// One-based page number. For example, GRID_nFirstRecordOnPage 20 with 10 rows gives 20 / 10
      /// + 1 = 3.
      /// </summary>
      protected int subGrid_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)((decimal)GRID_nFirstRecordOnPage/ (decimal)(subGrid_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Resets the offset to 0 and always returns 0.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         GRID_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Moves forward one page only when there are at least a page's worth of records and the last
      /// load did not reach the end. For example, 25 records, offset 0 and GRID_nEOF 0 move the
      /// offset to 10. Otherwise it returns 2 and leaves the offset unchanged.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         GRID_nRecordCount = subGrid_Recordcount( );
         if ( ( GRID_nRecordCount >= subGrid_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            GRID_nFirstRecordOnPage = (int)(GRID_nFirstRecordOnPage+subGrid_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Moves back one page when that stays at 0 or above, e.g. offset 10 becomes 0. At offset 0
      /// it returns 2 and leaves the offset unchanged.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         if ( GRID_nFirstRecordOnPage >= subGrid_Recordsperpage( ) )
         {
            GRID_nFirstRecordOnPage = (int)(GRID_nFirstRecordOnPage-subGrid_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Puts the offset at the start of the last page. For example, 25 records at 10 per page give
      /// 25 - 5 = 20, 30 records give 30 - 10 = 20, and 10 or fewer records give 0.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         GRID_nRecordCount = subGrid_Recordcount( );
         if ( GRID_nRecordCount > subGrid_Recordsperpage( ) )
         {
            if ( ((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( )))) == 0 )
            {
               GRID_nFirstRecordOnPage = (int)(GRID_nRecordCount-subGrid_Recordsperpage( ));
            }
            else
            {
               GRID_nFirstRecordOnPage = (int)(GRID_nRecordCount-((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( )))));
            }
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Page n starts at (n - 1) * page size, e.g. page 3 with 10 rows starts at 20, and zero or
      /// negative pages give 0. No upper bound is checked here; RF7H2 falls back to page one when
      /// the page comes back empty.
      /// </summary>
      protected int subgrid_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRID_nFirstRecordOnPage = (int)(subGrid_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Runs before rendering and event handling: it sets the program name, marks the computed row
      /// fields read-only, runs Start, then reads the posted filters and the paging state.
      /// </summary>
      protected void STRUP7H0( )
      {
         /* Before Start, stand alone formulas. */
         AV45Pgmname = "WWCFERecibidos";
         context.Gx_err = 0;
         // The supplier name and mail, entity state, header ID and creation date columns are
         // disabled, so users cannot edit them in the grid.
         edtavProveedornombre_Enabled = 0;
         edtavProveedormail_Enabled = 0;
         cmbavFeestadoentreempresas.Enabled = 0;
         edtavFecabid_Enabled = 0;
         edtavFefechaalta_Enabled = 0;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E147H2 ();
         context.wbGlbDoneStart = 1;
         // Filter and paging values are only read back from the request on a POST; a GET takes the
         // else branch instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            if ( ( context.localUtil.CToN( cgiGet( edtavCferecrucemisor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCferecrucemisor_Internalname), ",", ".") > Convert.ToDecimal( 999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFERECRUCEMISOR");
               GX_FocusControl = edtavCferecrucemisor_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV34CFERecRUCEmisor = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34CFERecRUCEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34CFERecRUCEmisor), 12, 0)));
            }
            else
            {
               AV34CFERecRUCEmisor = (long)(context.localUtil.CToN( cgiGet( edtavCferecrucemisor_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34CFERecRUCEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34CFERecRUCEmisor), 12, 0)));
            }
            cmbavFeiddoctipocfe.Name = cmbavFeiddoctipocfe_Internalname;
            cmbavFeiddoctipocfe.CurrentValue = cgiGet( cmbavFeiddoctipocfe_Internalname);
            // The document type is parsed with "." as decimal point and cast to short, then echoed
            // back to the client as up to 3 digits.
            AV25FEIDDocTipoCFE = (short)(NumberUtil.Val( cgiGet( cmbavFeiddoctipocfe_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(AV25FEIDDocTipoCFE), 3, 0)));
            AV15CFERecSerie = cgiGet( edtavCferecserie_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CFERecSerie", AV15CFERecSerie);
            // Same check as the RUC but for up to 18 digits. An invalid number resets the filter
            // to 0 and sets wbErr.
            if ( ( context.localUtil.CToN( cgiGet( edtavCferecnro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCferecnro_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFERECNRO");
               GX_FocusControl = edtavCferecnro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV16CFERecNro = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16CFERecNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16CFERecNro), 18, 0)));
            }
            else
            {
               AV16CFERecNro = (long)(context.localUtil.CToN( cgiGet( edtavCferecnro_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16CFERecNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16CFERecNro), 18, 0)));
            }
            cmbavCferecestado.Name = cmbavCferecestado_Internalname;
            cmbavCferecestado.CurrentValue = cgiGet( cmbavCferecestado_Internalname);
            AV18CFERecEstado = cgiGet( cmbavCferecestado_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CFERecEstado", AV18CFERecEstado);
            // VCDate returns 0 for an invalid date. In that case a failed-date message names the
            // field, wbErr is set and the filter becomes DateTime.MinValue.
            if ( context.localUtil.VCDate( cgiGet( edtavCferecfechadesde_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFERec Fecha Desde"}), 1, "vCFERECFECHADESDE");
               GX_FocusControl = edtavCferecfechadesde_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV17CFERecFechaDesde = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17CFERecFechaDesde", context.localUtil.Format(AV17CFERecFechaDesde, "99/99/99"));
            }
            else
            {
               AV17CFERecFechaDesde = context.localUtil.CToD( cgiGet( edtavCferecfechadesde_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17CFERecFechaDesde", context.localUtil.Format(AV17CFERecFechaDesde, "99/99/99"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavCferecfechahasta_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFERec Fecha Hasta"}), 1, "vCFERECFECHAHASTA");
               GX_FocusControl = edtavCferecfechahasta_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23CFERecFechaHasta = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23CFERecFechaHasta", context.localUtil.Format(AV23CFERecFechaHasta, "99/99/99"));
            }
            else
            {
               AV23CFERecFechaHasta = context.localUtil.CToD( cgiGet( edtavCferecfechahasta_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23CFERecFechaHasta", context.localUtil.Format(AV23CFERecFechaHasta, "99/99/99"));
            }
            /* Read saved values. */
            nRC_Grid = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid"), ",", "."));
            GRID_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
            subGrid_Rows = (short)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
            // GXKey is taken from the GX_SESSION_ID cookie, decrypted with the server key.
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Each GXH_ field holds a filter value as it was last rendered. Any difference from
            // the value just read sends paging back to the first page. For example, a user on page
            // 3 (offset 20) who changes the series gets offset 0, so the new filter does not open
            // on the old offset.
            if ( context.localUtil.CToN( cgiGet( "GXH_vCFERECRUCEMISOR"), ",", ".") != Convert.ToDecimal( AV34CFERecRUCEmisor ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vFEIDDOCTIPOCFE"), ",", ".") != Convert.ToDecimal( AV25FEIDDocTipoCFE ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCFERECSERIE"), AV15CFERecSerie) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCFERECNRO"), ",", ".") != Convert.ToDecimal( AV16CFERecNro ) )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCFERECESTADO"), AV18CFERecEstado) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToD( cgiGet( "GXH_vCFERECFECHADESDE"), 2) != AV17CFERecFechaDesde )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToD( cgiGet( "GXH_vCFERECFECHAHASTA"), 2) != AV23CFERecFechaHasta )
            {
               GRID_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // On a GET no posted values are read, and dynload_actions runs instead.
            dynload_actions( ) ;
         }
      }
   }

}
