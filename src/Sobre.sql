CREATE TABLE [Sobre] (
  [EmpresaId] DECIMAL(18) NOT NULL,
  [SobreId] DECIMAL(10) NOT NULL,
  [SobreFecha] DATETIME NOT NULL,
  [SobreFechaHora] DATETIME NOT NULL,
  [SobreIdReceptor] DECIMAL(10) NOT NULL,
  [SobreConsultaFechaHora] DATETIME NOT NULL,
  [SobreConsultaRealizada] SMALLINT NOT NULL,
  [SobreEnviado] SMALLINT NOT NULL,
  PRIMARY KEY ([EmpresaId], [SobreId])
);
