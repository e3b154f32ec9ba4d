-- Stands in for SQL Server: the gAMSPro_ValratiaBank database of ToolSQLDataContext on PostgreSQL.
SET client_min_messages = warning;
DROP SCHEMA IF EXISTS dbo CASCADE;
CREATE SCHEMA dbo;

CREATE SEQUENCE dbo.sys_parameters_id;
CREATE TABLE dbo."SYS_PARAMETERS" (
	"ID" numeric(18,0) NOT NULL DEFAULT nextval('dbo.sys_parameters_id'),
	"ParaKey" varchar(100) NOT NULL PRIMARY KEY,
	"ParaValue" varchar(500),
	"DataType" varchar(50),
	"Description" varchar(1000),
	"RECORD_STATUS" varchar(1),
	"MAKER_ID" varchar(12),
	"CREATE_DT" timestamp,
	"AUTH_STATUS" varchar(50),
	"CHECKER_ID" varchar(12),
	"APPROVE_DT" timestamp
);
INSERT INTO dbo."SYS_PARAMETERS" ("ParaKey", "ParaValue", "DataType", "Description", "RECORD_STATUS", "MAKER_ID", "CREATE_DT", "AUTH_STATUS", "CHECKER_ID", "APPROVE_DT") VALUES
	('CORE_CURRENCY', 'VND', 'STRING', 'Currency of the core banking system', '1', 'admin', '2026-01-05', 'A', 'admin', '2026-01-05'),
	('AMORT_DAY', '25', 'NUMBER', 'Day of the month of the amortization run', '1', 'admin', '2026-01-05', 'A', 'admin', '2026-01-05'),
	('MAIL_SENDER', 'gams@valratiabank.vn', 'STRING', 'Sender of the e-mail notifications', '1', 'admin', '2026-01-05', 'A', 'admin', '2026-01-05');
