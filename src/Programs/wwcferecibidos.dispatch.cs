/*
 * Dispatches the postback events of a web panel that lists received CFE documents in a paged grid,
 * and builds its filter combos and grid rows. EVT7H2 decodes the posted event name, loads the
 * posted row values into row fields for grid events, and runs the matching handler. Grid events
 * also validate two row fields, setting wbErr on failure. PA7H2 runs its setup once per instance,
 * guarded by nDonePA: it ensures the session cookie and fills the three combo boxes.
 * gxnrGrid_newrow sends a run of rows and appends the grid's script to the response, and WE7H2
 * forces a refresh through Refresh before closing a wrapped form.
 */
using System;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public partial class wwcferecibidos : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads _EventName, _EventGridId and _EventRowId and calls the handler for the event. For
		/// a grid event it first loads the row's posted values into the row fields, so handlers see
		/// that row's data.
		/// </summary>
		protected void EVT7H2( ) {
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Dispatch runs only when no redirect location is pending, nUserReturn is not 1
				// and no earlier error set wbErr. Otherwise the POST is ignored.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The first character is the event type and the rest is the name. For
						// example "EREFRESH." splits into type "E" and name "REFRESH.".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						// Type "M" events are not dispatched here and leave wbHandled unchanged.
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								// A trailing "." marks an event with no row suffix. Any other
								// ending means the last four characters are a grid row number.
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									// Drops the trailing "." so the name can be compared exactly,
									// for example "REFRESH." becomes "REFRESH".
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: E117H2 */
										E117H2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "\'CONSULTAR RECIBIDOS\'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: E127H2 */
										E127H2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "\'DOEXPORT\'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: E137H2 */
										E137H2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "GRIDPAGING") == 0 )
									{
										// For paging, the direction comes from the separate
										// GRIDPAGING form field, not from the event name.
										context.wbHandled = 1;
										sEvt = cgiGet( "GRIDPAGING");
										if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
										{
											subgrid_firstpage( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
										{
											subgrid_previouspage( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
										{
											subgrid_nextpage( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
										{
											subgrid_lastpage( ) ;
										}
										// An unrecognized GRIDPAGING value changes no page but
										// still reaches this call.
										dynload_actions( ) ;
									}
								}
								else
								{
									// For a row event the last four characters hold the row
									// number. For example "VDISPLAY.CLICK.0003" becomes sEvtType
									// "0003" and sEvt "VDISPLAY.CLICK.".
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									// Row fields are loaded only for names with these prefixes.
									// Other row events fall through without being dispatched.
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 9), "GRID.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "VDISPLAY.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "VDISPLAY.CLICK") == 0 ) )
									{
										// Parses the four-digit suffix as the row index, for
										// example "0003" becomes 3.
										nGXsfl_73_idx = (short)(NumberUtil.Val( sEvtType, "."));
										// Rebuilds the zero-padded suffix, 3 becomes "0003", so
										// the control names below match the row controls that were
										// rendered.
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
										// Copies the posted values of this row into the row
										// fields, parsing numbers with "," and "." as the
										// separators passed to CToN.
										AV31Display = cgiGet( edtavDisplay_Internalname);
										A1EmpresaId = (long)(context.localUtil.CToN( cgiGet( edtEmpresaId_Internalname), ",", "."));
										A487CFERecTipoCFE = (short)(context.localUtil.CToN( cgiGet( edtCFERecTipoCFE_Internalname), ",", "."));
										A477CFERecSerie = cgiGet( edtCFERecSerie_Internalname);
										A478CFERecNro = (long)(context.localUtil.CToN( cgiGet( edtCFERecNro_Internalname), ",", "."));
										A485CFERecEstado = cgiGet( edtCFERecEstado_Internalname);
										A486CFERecFechaHora = context.localUtil.CToT( cgiGet( edtCFERecFechaHora_Internalname));
										A479CFERecRUCEmisor = (long)(context.localUtil.CToN( cgiGet( edtCFERecRUCEmisor_Internalname), ",", "."));
										AV40ProveedorNombre = cgiGet( edtavProveedornombre_Internalname);
										AV41ProveedorMail = cgiGet( edtavProveedormail_Internalname);
										A480CFERecMoneda = cgiGet( edtCFERecMoneda_Internalname);
										A481CFERecTotalNeto = context.localUtil.CToN( cgiGet( edtCFERecTotalNeto_Internalname), ",", ".");
										A482CFERecTotalIva = context.localUtil.CToN( cgiGet( edtCFERecTotalIva_Internalname), ",", ".");
										A483CFERecMontoTotal = context.localUtil.CToN( cgiGet( edtCFERecMontoTotal_Internalname), ",", ".");
										A484CFERecTotalRetenido = context.localUtil.CToN( cgiGet( edtCFERecTotalRetenido_Internalname), ",", ".");
										// Binds the combo to this row's control name before taking
										// the posted value, so the combo and
										// AV22FEEstadoEntreEmpresas hold the same value.
										cmbavFeestadoentreempresas.Name = cmbavFeestadoentreempresas_Internalname;
										cmbavFeestadoentreempresas.CurrentValue = cgiGet( cmbavFeestadoentreempresas_Internalname);
										AV22FEEstadoEntreEmpresas = cgiGet( cmbavFeestadoentreempresas_Internalname);
										// FECabID must lie between 0 and 999999999999999. A value
										// outside that range queues GXM_badnum, moves focus to the
										// field, sets wbErr and stores 0.
										if ( ( context.localUtil.CToN( cgiGet( edtavFecabid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFecabid_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999L )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFECABID");
											GX_FocusControl = edtavFecabid_Internalname;
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV33FECabID = 0;
										}
										else
										{
											AV33FECabID = (long)(context.localUtil.CToN( cgiGet( edtavFecabid_Internalname), ",", "."));
										}
										// A date that VCDate rejects queues GXM_faildate, moves
										// focus to the field, sets wbErr and stores
										// DateTime.MinValue.
										if ( context.localUtil.VCDate( cgiGet( edtavFefechaalta_Internalname), 2) == 0 )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de Alta"}), 1, "vFEFECHAALTA");
											GX_FocusControl = edtavFefechaalta_Internalname;
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV32FEFEchaAlta = DateTime.MinValue;
										}
										else
										{
											AV32FEFEchaAlta = context.localUtil.CToD( cgiGet( edtavFefechaalta_Internalname), 2);
										}
										// Strips the "." left after the row suffix, so
										// "VDISPLAY.CLICK." becomes "VDISPLAY.CLICK" for the exact
										// comparisons below.
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: E147H2 */
												E147H2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "GRID.LOAD") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: E157H2 */
												E157H2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "VDISPLAY.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: E167H2 */
												E167H2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
											{
												context.wbHandled = 1;
												// When a row field failed validation above, ENTER is
												// marked handled but does nothing else.
												if ( ! wbErr )
												{
													Rfr0gs = false;
													// Each GXH_ hidden field is compared with the
													// current value of its filter variable. Any
													// difference sets Rfr0gs, so one changed filter is
													// enough.
													if ( context.localUtil.CToN( cgiGet( "GXH_vCFERECRUCEMISOR"), ",", ".") != Convert.ToDecimal( AV34CFERecRUCEmisor ) )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToN( cgiGet( "GXH_vFEIDDOCTIPOCFE"), ",", ".") != Convert.ToDecimal( AV25FEIDDocTipoCFE ) )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vCFERECSERIE"), AV15CFERecSerie) != 0 )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToN( cgiGet( "GXH_vCFERECNRO"), ",", ".") != Convert.ToDecimal( AV16CFERecNro ) )
													{
														Rfr0gs = true;
													}
													if ( StringUtil.StrCmp(cgiGet( "GXH_vCFERECESTADO"), AV18CFERecEstado) != 0 )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToD( cgiGet( "GXH_vCFERECFECHADESDE"), 2) != AV17CFERecFechaDesde )
													{
														Rfr0gs = true;
													}
													if ( context.localUtil.CToD( cgiGet( "GXH_vCFERECFECHAHASTA"), 2) != AV23CFERecFechaHasta )
													{
														Rfr0gs = true;
													}
													dynload_actions( ) ;
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
											}
										}
									}
								}
							}
							// Every event that is not of type "M" ends up marked handled,
							// including names that matched no branch.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// When no redirect is pending, forces a refresh, then closes the form if the page is
		/// wrapped and still no redirect was requested by the refresh.
		/// </summary>
		protected void WE7H2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// Sets Rfr0gs before Refresh, so this path refreshes even when ENTER found no
				// filter change.
				Rfr0gs = true;
				Refresh( ) ;
				// Checked again because Refresh may itself request a redirect, in which case the
				// form is not closed.
				if ( ! GxWebStd.gx_redirect( context) )
				{
					if ( nGXWrapped == 1 )
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		/// <summary>
		/// Prepares the page once. nDonePA is set at the end, so any later call returns at once.
		/// </summary>
		protected void PA7H2( )
		{
			if ( nDonePA == 0 )
			{
				// Creates the GX_SESSION_ID cookie only when it is missing or blank, holding the
				// encryption key encrypted with the server key.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
				}
				// GXKey is whatever the cookie decrypts to with the server key.
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				cmbavFeiddoctipocfe.Name = "vFEIDDOCTIPOCFE";
				cmbavFeiddoctipocfe.WebTags = "";
				cmbavFeiddoctipocfe.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "(Todos)", 0);
				cmbavFeiddoctipocfe.addItem("101", "Ticket", 0);
				cmbavFeiddoctipocfe.addItem("102", "NC Ticket", 0);
				cmbavFeiddoctipocfe.addItem("103", "ND Ticket", 0);
				cmbavFeiddoctipocfe.addItem("111", "Factura", 0);
				cmbavFeiddoctipocfe.addItem("112", "NC Factura", 0);
				cmbavFeiddoctipocfe.addItem("113", "ND Factura", 0);
				cmbavFeiddoctipocfe.addItem("121", "Factura Exportación", 0);
				cmbavFeiddoctipocfe.addItem("122", "NC Factura Exportación", 0);
				cmbavFeiddoctipocfe.addItem("123", "ND Factura Exportación", 0);
				cmbavFeiddoctipocfe.addItem("124", "Remito Exportación", 0);
				cmbavFeiddoctipocfe.addItem("131", "Ticket CA", 0);
				cmbavFeiddoctipocfe.addItem("132", "NC Ticket CA", 0);
				cmbavFeiddoctipocfe.addItem("133", "ND Ticket CA", 0);
				cmbavFeiddoctipocfe.addItem("141", "E-Factura CA", 0);
				cmbavFeiddoctipocfe.addItem("142", "NC E-Factura CA", 0);
				cmbavFeiddoctipocfe.addItem("143", "ND E-Factura CA", 0);
				cmbavFeiddoctipocfe.addItem("151", "E-Boleta", 0);
				cmbavFeiddoctipocfe.addItem("152", "NC E-Boleta", 0);
				cmbavFeiddoctipocfe.addItem("153", "ND E-Boleta", 0);
				cmbavFeiddoctipocfe.addItem("181", "Remito", 0);
				cmbavFeiddoctipocfe.addItem("182", "Resguardo", 0);
				cmbavFeiddoctipocfe.addItem("201", "Ticket (cont)", 0);
				cmbavFeiddoctipocfe.addItem("202", "NC Ticket (cont)", 0);
				cmbavFeiddoctipocfe.addItem("203", "ND Ticket (cont)", 0);
				cmbavFeiddoctipocfe.addItem("211", "Factura (cont)", 0);
				cmbavFeiddoctipocfe.addItem("212", "NC Factura (cont)", 0);
				cmbavFeiddoctipocfe.addItem("213", "ND Factura (cont)", 0);
				cmbavFeiddoctipocfe.addItem("221", "Factura Exportación (cont)", 0);
				cmbavFeiddoctipocfe.addItem("222", "NC Factura Exportación (cont)", 0);
				cmbavFeiddoctipocfe.addItem("223", "ND Factura Exportación (cont)", 0);
				cmbavFeiddoctipocfe.addItem("224", "Remito Exportación (cont)", 0);
				cmbavFeiddoctipocfe.addItem("231", "Ticke CA (Cont)", 0);
				cmbavFeiddoctipocfe.addItem("232", "NC eTicket CA (Cont)", 0);
				cmbavFeiddoctipocfe.addItem("233", "ND eTicket CA (Cont)", 0);
				cmbavFeiddoctipocfe.addItem("241", "E-Factura CA (Cont)", 0);
				cmbavFeiddoctipocfe.addItem("251", "E-Boleta (Cont)", 0);
				cmbavFeiddoctipocfe.addItem("252", "NC E-Boleta (Cont)", 0);
				cmbavFeiddoctipocfe.addItem("253", "ND E-Boleta (Cont)", 0);
				cmbavFeiddoctipocfe.addItem("281", "Remito (Cont)", 0);
				cmbavFeiddoctipocfe.addItem("282", "Resguardo (Cont)", 0);
				if ( cmbavFeiddoctipocfe.ItemCount > 0 )
				{
					// Formats AV25FEIDDocTipoCFE as text (for example 111 becomes "111"), passes
					// it through the combo's getValidValue, and parses the result back to a short.
					AV25FEIDDocTipoCFE = (short)(NumberUtil.Val( cmbavFeiddoctipocfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV25FEIDDocTipoCFE), 3, 0))), "."));
					// Sends the resulting value to the client through the ajax response.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(AV25FEIDDocTipoCFE), 3, 0)));
				}
				cmbavCferecestado.Name = "vCFERECESTADO";
				cmbavCferecestado.WebTags = "";
				cmbavCferecestado.addItem("T", "Todos", 0);
				cmbavCferecestado.addItem("AE", "Aceptado", 0);
				cmbavCferecestado.addItem("BE", "Rechazado", 0);
				if ( cmbavCferecestado.ItemCount > 0 )
				{
					AV18CFERecEstado = cmbavCferecestado.getValidValue(AV18CFERecEstado);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CFERecEstado", AV18CFERecEstado);
				}
				// The combo is named with the current row suffix sGXsfl_73_idx, so its name
				// matches the grid row column.
				GXCCtl = "vFEESTADOENTREEMPRESAS_" + sGXsfl_73_idx;
				cmbavFeestadoentreempresas.Name = GXCCtl;
				cmbavFeestadoentreempresas.WebTags = "";
				// The first option has an empty value and empty text.
				cmbavFeestadoentreempresas.addItem("", "", 0);
				cmbavFeestadoentreempresas.addItem("NA", "No Aplica", 0);
				cmbavFeestadoentreempresas.addItem("FS", "Fuera de Sobre", 0);
				cmbavFeestadoentreempresas.addItem("PS", "Pendiente En Sobre", 0);
				cmbavFeestadoentreempresas.addItem("PE", "Pendiente Respuesta Email", 0);
				cmbavFeestadoentreempresas.addItem("AE", "Comprobante Aceptado", 0);
				cmbavFeestadoentreempresas.addItem("AS", "Aceptado El Sobre", 0);
				cmbavFeestadoentreempresas.addItem("BE", "Comprobante Rechazado", 0);
				cmbavFeestadoentreempresas.addItem("BS", "Sobre Rechazado", 0);
				if ( cmbavFeestadoentreempresas.ItemCount > 0 )
				{
					// Unlike the two filter combos, this value is not sent through
					// ajax_rsp_assign_attri.
					AV22FEEstadoEntreEmpresas = cmbavFeestadoentreempresas.getValidValue(AV22FEEstadoEntreEmpresas);
				}
				// Initial focus goes to the RUC emitter filter only on full page loads, not on
				// ajax requests.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavCferecrucemisor_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Renders rows from the given index up to nRC_Grid, then appends the grid container as
		/// JavaScript to the response. Each pass renames the row controls with the current
		/// four-digit suffix before sendrow_732 runs.
		/// </summary>
		protected void gxnrGrid_newrow( short nRC_Grid ,
                                        short nGXsfl_73_idx ,
                                        string sGXsfl_73_idx )
		{
			/* Initialize Rows */
			GxWebStd.set_html_headers( context, 0, "", "");
			// Names are set for the starting row before the first sendrow_732 call.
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
			while ( nGXsfl_73_idx <= nRC_Grid )
			{
				sendrow_732( ) ;
				// Advances the row index. On the last page, an index past subGrid_Recordsperpage()
				// wraps to 1: with 10 records per page, index 10 goes to 1 instead of 11.
				nGXsfl_73_idx = (short)(((subGrid_Islastpage==1)&&(nGXsfl_73_idx+1>subGrid_Recordsperpage( )) ? 1 : nGXsfl_73_idx+1));
				// Pads the new index to four digits, for example 7 becomes "0007", matching the
				// suffix that EVT7H2 parses back.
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
			}
			// Runs after the loop, so the script carries the whole grid container in one piece.
			context.GX_webresponse.AddString(GridContainer.ToJavascriptSource());
			/* End function gxnrGrid_newrow */
		}

		/// <summary>
		/// Delegates to RF7H2, which WE7H2 calls through this method.
		/// </summary>
		protected void Refresh( )
		{
			RF7H2( ) ;
		}
	}
}
