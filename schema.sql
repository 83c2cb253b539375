-- WWCFERecibidos: the tables and columns the page and its procedures read or write (PostgreSQL).
CREATE TABLE IF NOT EXISTS Empresa (
   EmpresaId bigint PRIMARY KEY,
   EmpresaRUC bigint NOT NULL,
   EmpresaComienzoFacturacion date NOT NULL
);
CREATE TABLE IF NOT EXISTS EmpresaParm (
   EmpresaId bigint NOT NULL REFERENCES Empresa,
   EmpresaParmNombre varchar(40) NOT NULL,
   EmpresaParmValor varchar(256) NOT NULL,
   PRIMARY KEY (EmpresaId, EmpresaParmNombre)
);
CREATE TABLE IF NOT EXISTS Proveedor (
   ProveedorRUC bigint PRIMARY KEY,
   ProveedorNombre varchar(100) NOT NULL,
   ProveedorMail varchar(100) NOT NULL
);
CREATE TABLE IF NOT EXISTS CFERecibidos (
   EmpresaId bigint NOT NULL REFERENCES Empresa,
   CFERecTipoCFE smallint NOT NULL,
   CFERecSerie varchar(2) NOT NULL,
   CFERecNro bigint NOT NULL,
   CFERecRUCEmisor bigint NOT NULL,
   CFERecEstado varchar(2) NOT NULL,
   CFERecFechaHora timestamp NOT NULL,
   CFERecMoneda varchar(3) NOT NULL,
   CFERecTotalNeto numeric(18,2) NOT NULL,
   CFERecTotalIva numeric(18,2) NOT NULL,
   CFERecMontoTotal numeric(18,2) NOT NULL,
   CFERecTotalRetenido numeric(18,2) NOT NULL,
   PRIMARY KEY (EmpresaId, CFERecTipoCFE, CFERecSerie, CFERecNro, CFERecRUCEmisor)
);
CREATE TABLE IF NOT EXISTS FECab (
   EmpresaId bigint NOT NULL REFERENCES Empresa,
   FEFechaAlta date NOT NULL,
   FECabId bigint NOT NULL,
   FEIDDocTipoCFE smallint,
   FEIDDocSerie varchar(2),
   FEIDDocNro integer,
   FEEMIRUCEmisor bigint,
   FEFacturaEsExterna smallint,
   FETOTMntTotCredFisc numeric(18,2),
   FETOTMntTotRetenido numeric(18,2),
   FETOTMntExpoyAsim numeric(18,2),
   FETOTMntPagar numeric(18,2),
   FETOTMntTotal numeric(18,2),
   FEEstadoEntreEmpresas varchar(2),
   PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId)
);
