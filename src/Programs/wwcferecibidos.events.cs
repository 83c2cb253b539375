/*
 * Event handlers and subroutines for a web grid page over company documents. For each grid row,
 * the page looks up a matching header record, picks a status image and stores the header's date
 * and id for later navigation. It also fetches the issuer's name and mail, and emits the row only
 * when it falls inside the current page. The six filter values and the current page are stored in
 * the session as XML under the program name plus "GridState": S132 writes them and S122 reads them
 * back on GET requests. Other handlers do the following: store a transaction context, open a
 * detail page, run a sync procedure repeatedly until its stored date stops moving, export the
 * filtered list to Excel, and write the page's HTML table through a chain of wb_table methods.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class wwcferecibidos : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs once per grid row. Cursor 3 is opened with the row's issuer RUC, CFE type, series,
      /// number and total amount, plus the page's company id. Each matching record overwrites the
      /// same variables, so when several match, the last one read is the one kept. AV46GXLvl27
      /// records whether any record matched at all.
      /// </summary>
      protected void E157H2( )
      {
         /* Grid_Load Routine */
         AV22FEEstadoEntreEmpresas = "";
         // The flag must start at 0 on every row, otherwise a match from the previous row would
         // suppress the fallback branch below.
         AV46GXLvl27 = 0;
         /* Using cursor H007H5 */
         pr_default.execute(3, new Object[] {A479CFERecRUCEmisor, A487CFERecTipoCFE, A477CFERecSerie, A478CFERecNro, A483CFERecMontoTotal, AV27EmpresaID});
         // Status 101 marks the end of the cursor's result set.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A4FEIDDocTipoCFE = H007H5_A4FEIDDocTipoCFE[0];
            // Every fetched attribute is copied into the AJAX response so the client sees the same
            // value; the numeric ones are formatted with fixed width and precision, then
            // left-trimmed.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0)));
            n4FEIDDocTipoCFE = H007H5_n4FEIDDocTipoCFE[0];
            A5FEIDDocSerie = H007H5_A5FEIDDocSerie[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5FEIDDocSerie", A5FEIDDocSerie);
            n5FEIDDocSerie = H007H5_n5FEIDDocSerie[0];
            A6FEIDDocNro = H007H5_A6FEIDDocNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6FEIDDocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A6FEIDDocNro), 7, 0)));
            n6FEIDDocNro = H007H5_n6FEIDDocNro[0];
            A14FEEMIRUCEmisor = H007H5_A14FEEMIRUCEmisor[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A14FEEMIRUCEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(A14FEEMIRUCEmisor), 12, 0)));
            n14FEEMIRUCEmisor = H007H5_n14FEEMIRUCEmisor[0];
            A310FEFacturaEsExterna = H007H5_A310FEFacturaEsExterna[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310FEFacturaEsExterna", StringUtil.Str( (decimal)(A310FEFacturaEsExterna), 1, 0));
            n310FEFacturaEsExterna = H007H5_n310FEFacturaEsExterna[0];
            A433FETOTMntTotCredFisc = H007H5_A433FETOTMntTotCredFisc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433FETOTMntTotCredFisc", StringUtil.LTrim( StringUtil.Str( A433FETOTMntTotCredFisc, 18, 2)));
            n433FETOTMntTotCredFisc = H007H5_n433FETOTMntTotCredFisc[0];
            A49FETOTMntTotRetenido = H007H5_A49FETOTMntTotRetenido[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A49FETOTMntTotRetenido", StringUtil.LTrim( StringUtil.Str( A49FETOTMntTotRetenido, 18, 2)));
            n49FETOTMntTotRetenido = H007H5_n49FETOTMntTotRetenido[0];
            A37FETOTMntExpoyAsim = H007H5_A37FETOTMntExpoyAsim[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37FETOTMntExpoyAsim", StringUtil.LTrim( StringUtil.Str( A37FETOTMntExpoyAsim, 18, 2)));
            n37FETOTMntExpoyAsim = H007H5_n37FETOTMntExpoyAsim[0];
            A55FETOTMntPagar = H007H5_A55FETOTMntPagar[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A55FETOTMntPagar", StringUtil.LTrim( StringUtil.Str( A55FETOTMntPagar, 18, 2)));
            n55FETOTMntPagar = H007H5_n55FETOTMntPagar[0];
            A48FETOTMntTotal = H007H5_A48FETOTMntTotal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48FETOTMntTotal", StringUtil.LTrim( StringUtil.Str( A48FETOTMntTotal, 18, 2)));
            n48FETOTMntTotal = H007H5_n48FETOTMntTotal[0];
            A1EmpresaId = H007H5_A1EmpresaId[0];
            A232FEEstadoEntreEmpresas = H007H5_A232FEEstadoEntreEmpresas[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A232FEEstadoEntreEmpresas", A232FEEstadoEntreEmpresas);
            n232FEEstadoEntreEmpresas = H007H5_n232FEEstadoEntreEmpresas[0];
            A2FEFechaAlta = H007H5_A2FEFechaAlta[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
            A3FECabId = H007H5_A3FECabId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( (decimal)(A3FECabId), 15, 0)));
            // Setting the flag to 1 tells the check after the loop that a header was found.
            AV46GXLvl27 = 1;
            AV22FEEstadoEntreEmpresas = A232FEEstadoEntreEmpresas;
            // The matched-case image is resolved for the current theme, both as a path
            // (AV31Display) and as a URL (AV47Display_GXI).
            AV31Display = context.GetImagePath( "f11923b6-6acd-4a79-bfc0-0cfc6f3bced5", "", context.GetTheme( ));
            AV47Display_GXI = GXDbFile.PathToUrl( context.GetImagePath( "f11923b6-6acd-4a79-bfc0-0cfc6f3bced5", "", context.GetTheme( )));
            AV32FEFEchaAlta = A2FEFechaAlta;
            AV33FECabID = A3FECabId;
            pr_default.readNext(3);
         }
         pr_default.close(3);
         // No header matched. A different image is shown, and AV33FECabID is set to 0 with the
         // date set to DateTime.MinValue. The 0 id is what makes E167H2 skip navigation.
         if ( AV46GXLvl27 == 0 )
         {
            AV31Display = context.GetImagePath( "52c6f766-90b4-4f77-87a4-fb602a2ea1b6", "", context.GetTheme( ));
            AV47Display_GXI = GXDbFile.PathToUrl( context.GetImagePath( "52c6f766-90b4-4f77-87a4-fb602a2ea1b6", "", context.GetTheme( )));
            AV33FECabID = 0;
            AV32FEFEchaAlta = DateTime.MinValue;
         }
         // The issuer's name and mail are looked up by RUC whether or not a header matched.
         new prcgetdatosemisor(context ).execute(  A479CFERecRUCEmisor, out  AV40ProveedorNombre, out  AV41ProveedorMail) ;
         if ( wbStart != -1 )
         {
            wbStart = 73;
         }
         /*  Sending Event outputs  */
         if ( ( subGrid_Islastpage == 1 ) || ( subGrid_Rows == 0 ) || ( ( GRID_nCurrentRecord >= GRID_nFirstRecordOnPage ) && ( GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_Recordsperpage( ) ) ) )
         {
            // The row is sent only in one of three cases. The first is that this is the last page.
            // The second is that paging is off (subGrid_Rows is 0). The third is that the running
            // record counter lies inside the page window. For example, with a first record of 20
            // and 10 rows per page, records 20 through 29 are sent.
            sendrow_732( ) ;
         }
         // The counter advances for every loaded row, sent or not, which keeps the window check
         // above aligned with the record positions.
         GRID_nCurrentRecord = (int)(GRID_nCurrentRecord+1);
      }

      /// <summary>
      /// Opens aceptarcomprobantew. It passes three comma-separated, URL-encoded parameters:
      /// company id, the stored date, and the header id. Navigation happens only when AV33FECabID
      /// is nonzero, so rows without a matching header do nothing.
      /// </summary>
      protected void E167H2( )
      {
         /* 'DoDetalle' Routine */
         if ( AV33FECabID != 0 )
         {
            context.wjLoc = formatLink("aceptarcomprobantew.aspx") + "?" + UrlEncode("" +AV27EmpresaID) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV32FEFEchaAlta)) + "," + UrlEncode("" +AV33FECabID);
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Restores filters and paging from the session, but only on GET requests, so postbacks keep
      /// whatever the user has just entered.
      /// </summary>
      protected void S122( )
      {
         /* 'LOADGRIDSTATE' Routine */
         if ( StringUtil.StrCmp(AV8HTTPRequest.Method, "GET") == 0 )
         {
            AV9GridState.FromXml(AV7Session.Get(AV45Pgmname+"GridState"), "");
            // At least six stored filter values are required. They are read as items 1 to 6, in
            // the sequence S132 writes them: type, series, number, state, date from, date to.
            if ( AV9GridState.gxTpr_Filtervalues.Count >= 6 )
            {
               // The text is parsed with "." as the decimal separator and then narrowed to short.
               // AV16CFERecNro below is parsed the same way but narrowed to long.
               AV25FEIDDocTipoCFE = (short)(NumberUtil.Val( ((SdtGridState_FilterValue)AV9GridState.gxTpr_Filtervalues.Item(1)).gxTpr_Value, "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(AV25FEIDDocTipoCFE), 3, 0)));
               AV15CFERecSerie = ((SdtGridState_FilterValue)AV9GridState.gxTpr_Filtervalues.Item(2)).gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CFERecSerie", AV15CFERecSerie);
               AV16CFERecNro = (long)(NumberUtil.Val( ((SdtGridState_FilterValue)AV9GridState.gxTpr_Filtervalues.Item(3)).gxTpr_Value, "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16CFERecNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16CFERecNro), 18, 0)));
               AV18CFERecEstado = ((SdtGridState_FilterValue)AV9GridState.gxTpr_Filtervalues.Item(4)).gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CFERecEstado", AV18CFERecEstado);
               // Dates are parsed with format 2, which matches the DToC(…, 2, "/") used when S132
               // saves them.
               AV17CFERecFechaDesde = context.localUtil.CToD( ((SdtGridState_FilterValue)AV9GridState.gxTpr_Filtervalues.Item(5)).gxTpr_Value, 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17CFERecFechaDesde", context.localUtil.Format(AV17CFERecFechaDesde, "99/99/99"));
               AV23CFERecFechaHasta = context.localUtil.CToD( ((SdtGridState_FilterValue)AV9GridState.gxTpr_Filtervalues.Item(6)).gxTpr_Value, 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23CFERecFechaHasta", context.localUtil.Format(AV23CFERecFechaHasta, "99/99/99"));
            }
            // A saved page beyond the current page count is clamped to the last page. For example,
            // saved page 5 with only 3 pages goes to page 3. When the count is 0, the saved page
            // is used unchanged.
            if ( AV9GridState.gxTpr_Currentpage > 0 )
            {
               AV11GridPageCount = subGrid_Pagecount( );
               if ( ( AV11GridPageCount > 0 ) && ( AV11GridPageCount < AV9GridState.gxTpr_Currentpage ) )
               {
                  subgrid_gotopage( AV11GridPageCount) ;
               }
               else
               {
                  subgrid_gotopage( AV9GridState.gxTpr_Currentpage) ;
               }
            }
         }
      }

      /// <summary>
      /// Saves the grid state. The existing XML is loaded first so that other properties survive.
      /// The current page is then set, the filter list is cleared, and the six filter values are
      /// appended in the fixed sequence S122 expects. Reordering these blocks would make S122
      /// assign values to the wrong filters.
      /// </summary>
      protected void S132( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         AV9GridState.FromXml(AV7Session.Get(AV45Pgmname+"GridState"), "");
         AV9GridState.gxTpr_Currentpage = (short)(subGrid_Currentpage( ));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9GridState", AV9GridState);
         AV9GridState.gxTpr_Filtervalues.Clear();
         // A new filter object is created for each value, so the entries added to the collection
         // are separate objects rather than one object modified repeatedly.
         AV10GridStateFilterValue = new SdtGridState_FilterValue(context);
         AV10GridStateFilterValue.gxTpr_Value = StringUtil.Str( (decimal)(AV25FEIDDocTipoCFE), 3, 0);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10GridStateFilterValue", AV10GridStateFilterValue);
         AV9GridState.gxTpr_Filtervalues.Add(AV10GridStateFilterValue, 0);
         AV10GridStateFilterValue = new SdtGridState_FilterValue(context);
         AV10GridStateFilterValue.gxTpr_Value = AV15CFERecSerie;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10GridStateFilterValue", AV10GridStateFilterValue);
         AV9GridState.gxTpr_Filtervalues.Add(AV10GridStateFilterValue, 0);
         AV10GridStateFilterValue = new SdtGridState_FilterValue(context);
         AV10GridStateFilterValue.gxTpr_Value = StringUtil.Str( (decimal)(AV16CFERecNro), 18, 0);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10GridStateFilterValue", AV10GridStateFilterValue);
         AV9GridState.gxTpr_Filtervalues.Add(AV10GridStateFilterValue, 0);
         AV10GridStateFilterValue = new SdtGridState_FilterValue(context);
         AV10GridStateFilterValue.gxTpr_Value = AV18CFERecEstado;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10GridStateFilterValue", AV10GridStateFilterValue);
         AV9GridState.gxTpr_Filtervalues.Add(AV10GridStateFilterValue, 0);
         AV10GridStateFilterValue = new SdtGridState_FilterValue(context);
         AV10GridStateFilterValue.gxTpr_Value = context.localUtil.DToC( AV17CFERecFechaDesde, 2, "/");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10GridStateFilterValue", AV10GridStateFilterValue);
         AV9GridState.gxTpr_Filtervalues.Add(AV10GridStateFilterValue, 0);
         AV10GridStateFilterValue = new SdtGridState_FilterValue(context);
         AV10GridStateFilterValue.gxTpr_Value = context.localUtil.DToC( AV23CFERecFechaHasta, 2, "/");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10GridStateFilterValue", AV10GridStateFilterValue);
         AV9GridState.gxTpr_Filtervalues.Add(AV10GridStateFilterValue, 0);
         // The session key must match the one S122 reads, which is the program name plus
         // "GridState".
         AV7Session.Set(AV45Pgmname+"GridState", AV9GridState.ToXml(false, true, "GridState", "cfe.renriTro.com.uy"));
      }

      /// <summary>
      /// Builds a fresh transaction context naming this program as the caller, with
      /// caller-on-delete enabled and the current script name plus query string as the caller URL.
      /// It then stores the context in the session under "TrnContext", replacing any previous one.
      /// </summary>
      protected void S112( )
      {
         /* 'SAVETRANSACTIONCONTEXT' Routine */
         AV12TrnContext = new SdtTransactionContext(context);
         AV12TrnContext.gxTpr_Callerobject = AV45Pgmname;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TrnContext", AV12TrnContext);
         AV12TrnContext.gxTpr_Callerondelete = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TrnContext", AV12TrnContext);
         AV12TrnContext.gxTpr_Callerurl = AV8HTTPRequest.ScriptName+"?"+AV8HTTPRequest.QueryString;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TrnContext", AV12TrnContext);
         AV12TrnContext.gxTpr_Transactionname = "CFERecibidos";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TrnContext", AV12TrnContext);
         AV7Session.Set("TrnContext", AV12TrnContext.ToXml(false, true, "TransactionContext", "cfe.renriTro.com.uy"));
      }

      /// <summary>
      /// Calls the sync procedure repeatedly. After each call it rereads the company parameter
      /// "FechaUlimoCFERec". The loop stops when that parameter is empty, or when its date equals
      /// the date read on the previous pass. While the date keeps changing, the loop keeps calling
      /// the procedure.
      /// </summary>
      protected void E127H2( )
      {
         /* 'DoConsultarTodos' Routine */
         AV35continuar = true;
         while ( AV35continuar )
         {
            new procesoconsultarcferecibidos(context ).execute(  AV27EmpresaID) ;
            // The previous date must be parsed before the next call overwrites AV29fechaDesdeStr.
            // On the first pass it comes from whatever AV29fechaDesdeStr already held.
            AV36fechaDesdeStrAnt = context.localUtil.CToD( AV29fechaDesdeStr, 2);
            new prcgetempresaparm(context ).execute(  AV27EmpresaID,  "FechaUlimoCFERec", out  AV29fechaDesdeStr) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29fechaDesdeStr)) )
            {
               // An empty parameter means no date is stored. S142 then loads the company's billing
               // start date, which is reported instead.
               S142 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               AV35continuar = false;
               GX_msglist.addItem("Utimo CFE Sincronizado: "+context.localUtil.DToC( AV30EmpresaComienzoFacturacion, 2, "/"));
            }
            else
            {
               AV37fechaDesde = context.localUtil.CToD( AV29fechaDesdeStr, 2);
               // When two consecutive passes read the same date, the sync made no progress and the
               // loop ends after reporting that date.
               if ( AV36fechaDesdeStrAnt == AV37fechaDesde )
               {
                  AV35continuar = false;
               }
               GX_msglist.addItem("Utimo CFE Sincronizado: "+StringUtil.Trim( AV29fechaDesdeStr));
            }
         }
      }

      /// <summary>
      /// Loads the billing start date for AV27EmpresaID into AV30EmpresaComienzoFacturacion. The
      /// break keeps only the first record. When no record matches, AV30EmpresaComienzoFacturacion
      /// keeps its previous value.
      /// </summary>
      protected void S142( )
      {
         /* Using cursor H007H6 */
         pr_default.execute(4, new Object[] {AV27EmpresaID});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1EmpresaId = H007H6_A1EmpresaId[0];
            A169EmpresaRUC = H007H6_A169EmpresaRUC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A169EmpresaRUC", StringUtil.LTrim( StringUtil.Str( (decimal)(A169EmpresaRUC), 12, 0)));
            A171EmpresaComienzoFacturacion = H007H6_A171EmpresaComienzoFacturacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A171EmpresaComienzoFacturacion", context.localUtil.Format(A171EmpresaComienzoFacturacion, "99/99/99"));
            AV30EmpresaComienzoFacturacion = A171EmpresaComienzoFacturacion;
            break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Exports the current filter values to Excel. The two filter dates are converted to
      /// date-times at midnight before being passed.
      /// </summary>
      protected void E137H2( )
      {
         /* 'DoExportarExcel' Routine */
         GXt_dtime1 = DateTimeUtil.ResetTime(AV17CFERecFechaDesde);
         GXt_dtime2 = DateTimeUtil.ResetTime(AV23CFERecFechaHasta);
         new exportwwcferecibidos(context ).execute(  AV27EmpresaID,  AV25FEIDDocTipoCFE,  AV15CFERecSerie,  AV16CFERecNro,  GXt_dtime1,  GXt_dtime2,  AV18CFERecEstado,  AV34CFERecRUCEmisor, out  AV39ExcelFilename, out  AV38ErrorMessage) ;
         // The filter values are sent back to the AJAX response after the call, so the client
         // stays consistent with the server-side variables.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(AV25FEIDDocTipoCFE), 3, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CFERecSerie", AV15CFERecSerie);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16CFERecNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16CFERecNro), 18, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17CFERecFechaDesde", context.localUtil.Format(AV17CFERecFechaDesde, "99/99/99"));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23CFERecFechaHasta", context.localUtil.Format(AV23CFERecFechaHasta, "99/99/99"));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CFERecEstado", AV18CFERecEstado);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34CFERecRUCEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34CFERecRUCEmisor), 12, 0)));
         // A non-empty file name means the export succeeded, and the browser is sent to the file
         // link. Otherwise the procedure's error message is shown.
         if ( StringUtil.StrCmp(AV39ExcelFilename, "") != 0 )
         {
            context.wjLoc = formatLink(AV39ExcelFilename);
            context.wjLocDisableFrm = 0;
         }
         else
         {
            GX_msglist.addItem(AV38ErrorMessage);
         }
      }

      /// <summary>
      /// Writes the outer layout table: a title row, then a cell whose content comes from
      /// wb_table2_8_7H2. That cell and the table itself are closed later, in wb_table2_8_7H2e and
      /// wb_table3_61_7H2e. When wbgen is false no HTML is written here, but the call is still
      /// forwarded.
      /// </summary>
      protected void wb_table1_2_7H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable_Internalname, tblTable_Internalname, "", "ViewTable", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "SubTitle";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTitletext_Internalname, "Listado de comprobantes Externos DGI", "", "", lblTitletext_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWCFERecibidos.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_8_7H2( true) ;
         }
         else
         {
            wb_table2_8_7H2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the cell opened in wb_table1_2_7H2 and opens the row and cell that hold
      /// wb_table3_61_7H2. With wbgen false it only forwards the call.
      /// </summary>
      protected void wb_table2_8_7H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_61_7H2( true) ;
         }
         else
         {
            wb_table3_61_7H2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the remaining cell and row, adds one empty row, then closes the tbody and table
      /// opened in wb_table1_2_7H2 before calling wb_table1_2_7H2e.
      /// </summary>
      protected void wb_table3_61_7H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_7H2e( true) ;
         }
         else
         {
            wb_table1_2_7H2e( false) ;
         }
         return  ;
      }

   }

}
