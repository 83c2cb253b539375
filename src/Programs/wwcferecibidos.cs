using System ;
using System.Web;
using System.Xml.Serialization ;
using System.Data.SqlTypes;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Security;
using GeneXus.WebControls;
using System.Runtime.Remoting.Messaging;
using System.ServiceModel;
namespace GeneXus.Programs
{
   public partial class wwcferecibidos : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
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

      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         edtavFefechaalta_Jsonclick = "";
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
         subGrid_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Work With CFERecibidos";
         context.GX_msglist.DisplayMode = 1;
      }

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

      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         AV15CFERecSerie = "";
         AV18CFERecEstado = "";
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
         H007H4_AGRID_nRecordCount = new int[1] ;
         AV6Context = new loadcontext(context).executeUdp( );
         H007H5_A4FEIDDocTipoCFE = new short[1] ;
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
         context.Gx_err = 0;
         edtavProveedornombre_Enabled = 0;
         edtavProveedormail_Enabled = 0;
         cmbavFeestadoentreempresas.Enabled = 0;
         edtavFecabid_Enabled = 0;
         edtavFefechaalta_Enabled = 0;
      }

   }

}
