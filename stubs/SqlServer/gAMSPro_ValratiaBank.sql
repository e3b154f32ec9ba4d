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

CREATE TABLE dbo.ASS_MASTER (
	ASSET_ID varchar(15) PRIMARY KEY,
	ASSET_TYPE varchar(15) NOT NULL,
	BRANCH_ID varchar(10) NOT NULL,
	DEP_ID varchar(15) NOT NULL,
	EXP_ACCT varchar(20) NOT NULL,
	AMORT_ACCT varchar(20) NOT NULL,
	MONTH_AMT numeric(18,0) NOT NULL
);
INSERT INTO dbo.ASS_MASTER VALUES
	('A001', 'IT', '001', 'D01', '642001', '242001', 1000000),
	('A002', 'IT', '001', 'D01', '642001', '242001', 500000),
	('A003', 'IT', '002', 'D02', '642001', '242001', 750000),
	('A004', 'CCDC', '001', 'D01', '642002', '242002', 200000),
	('A005', 'IT', '003', 'D03', '642001', '242001', 300000);

CREATE SEQUENCE dbo.ass_amort_id;
CREATE TABLE dbo.ASS_AMORT (
	AMORT_ID varchar(15) PRIMARY KEY,
	AMORT_TERM varchar(6) NOT NULL,
	ASSET_TYPE varchar(15) NOT NULL,
	BRANCH_IDS varchar[] NOT NULL,
	EXECUTE_DT date NOT NULL,
	TOTAL_AMT numeric(18,2) NOT NULL,
	PROCESS_STATUS varchar(1) NOT NULL,
	MAKER_ID varchar(15),
	CHECKER_ID varchar(15)
);

CREATE TABLE dbo.ASS_ENTRIES_POST (
	ET_ID serial PRIMARY KEY,
	REF_ID varchar(200) NOT NULL,
	TRN_TYPE varchar(15) NOT NULL,
	DR_ACCT varchar(20),
	DR_BRN varchar(10),
	DR_DEP varchar(15) NOT NULL,
	CR_ACCT varchar(20),
	CR_BRN varchar(10),
	AMT numeric(18,0),
	MAKER_ID varchar(15),
	CHECKER_ID varchar(15),
	TRN_DESC varchar,
	CORE_REF_NO varchar(50)
);

CREATE TABLE dbo.SYS_NOTIFICATIONS (
	ID serial PRIMARY KEY,
	EMAIL varchar(200),
	NOI_DUNG varchar,
	HO_TEN varchar(100),
	IS_SENT boolean NOT NULL DEFAULT false
);
INSERT INTO dbo.SYS_NOTIFICATIONS (EMAIL, NOI_DUNG, HO_TEN, IS_SENT) VALUES
	('lan.nguyen@valratiabank.vn', 'Amortization of November is waiting for approval', 'Nguyen Thi Lan', false),
	('minh.tran@valratiabank.vn', 'Asset A003 was transferred to branch 002', 'Tran Van Minh', false),
	('hoa.le@valratiabank.vn', 'Asset A004 was received', 'Le Thi Hoa', true);

CREATE FUNCTION dbo."ASS_AMORT_Do"(p_EXECUTE_DATE varchar, p_MAKER_ID varchar, p_CHECKER_ID varchar, p_ASSET_TYPE varchar, p_BRANCH_ID_LST text)
RETURNS TABLE ("Result" varchar, "ErrorDesc" varchar, "AMORT_ID" varchar, "AMORT_TERM" varchar, "TOTAL_AMT" numeric(18,2), "PROCESS_STATUS" varchar, "STATUS_NAME" varchar, "EXECUTE_DT" timestamp, "NOTES" varchar)
LANGUAGE plpgsql AS $$
DECLARE
	v_date date;
	v_branches varchar[] := ARRAY(SELECT unnest(xpath('//BRANCH_ID/text()', p_BRANCH_ID_LST::xml))::varchar);
BEGIN
	BEGIN
		v_date := to_date(p_EXECUTE_DATE, 'YYYY-MM-DD');
	EXCEPTION WHEN others THEN
		v_date := NULL;
	END;
	"Result" := '-1';
	"AMORT_TERM" := to_char(v_date, 'YYYYMM');
	IF v_date IS NULL THEN
		"ErrorDesc" := format('Cannot read the execute date %s', p_EXECUTE_DATE);
	ELSIF cardinality(v_branches) = 0 THEN
		"ErrorDesc" := 'The branch list is empty';
	ELSIF EXISTS (SELECT 1 FROM dbo.ASS_AMORT WHERE AMORT_TERM = "AMORT_TERM" AND ASSET_TYPE = p_ASSET_TYPE AND BRANCH_IDS && v_branches) THEN
		"ErrorDesc" := format('Term %s is already amortized for asset type %s in one of these branches', "AMORT_TERM", p_ASSET_TYPE);
	ELSE
		"Result" := '0';
		"ErrorDesc" := '';
		"AMORT_ID" := 'AMT' || lpad(nextval('dbo.ass_amort_id')::text, 6, '0');
		"TOTAL_AMT" := (SELECT coalesce(sum(MONTH_AMT), 0) FROM dbo.ASS_MASTER WHERE ASSET_TYPE = p_ASSET_TYPE AND BRANCH_ID = ANY(v_branches));
		"PROCESS_STATUS" := 'W';
		"STATUS_NAME" := 'Waiting to start';
		"EXECUTE_DT" := v_date;
		"NOTES" := array_to_string(v_branches, ',');
		INSERT INTO dbo.ASS_AMORT VALUES ("AMORT_ID", "AMORT_TERM", p_ASSET_TYPE, v_branches, v_date, "TOTAL_AMT", 'W', p_MAKER_ID, p_CHECKER_ID);
	END IF;
	RETURN NEXT;
END $$;

CREATE FUNCTION dbo."ASS_AMORT_Start"(p_AMORT_ID varchar)
RETURNS TABLE ("Result" varchar, "ErrorDesc" varchar)
LANGUAGE plpgsql AS $$
DECLARE
	v_run dbo.ASS_AMORT;
BEGIN
	SELECT * INTO v_run FROM dbo.ASS_AMORT WHERE AMORT_ID = p_AMORT_ID FOR UPDATE;
	"Result" := '-1';
	IF v_run IS NULL THEN
		"ErrorDesc" := format('Amortization run %s is not found', p_AMORT_ID);
	ELSIF v_run.PROCESS_STATUS <> 'W' THEN
		"ErrorDesc" := format('Amortization run %s is already started', p_AMORT_ID);
	ELSE
		UPDATE dbo.ASS_AMORT SET PROCESS_STATUS = 'D' WHERE AMORT_ID = p_AMORT_ID;
		INSERT INTO dbo.ASS_ENTRIES_POST (REF_ID, TRN_TYPE, DR_ACCT, DR_BRN, DR_DEP, CR_ACCT, CR_BRN, AMT, MAKER_ID, CHECKER_ID, TRN_DESC)
		SELECT p_AMORT_ID, 'AMORT', EXP_ACCT, BRANCH_ID, DEP_ID, AMORT_ACCT, BRANCH_ID, MONTH_AMT, v_run.MAKER_ID, v_run.CHECKER_ID, 'Amortization ' || v_run.AMORT_TERM
		FROM dbo.ASS_MASTER WHERE ASSET_TYPE = v_run.ASSET_TYPE AND BRANCH_ID = ANY(v_run.BRANCH_IDS);
		"Result" := '0';
		"ErrorDesc" := '';
	END IF;
	RETURN NEXT;
END $$;

CREATE FUNCTION dbo."ASS_ENTRIES_POST_CoreByRef_Tool"(p_REF_ID varchar, p_TRN_TYPE varchar)
RETURNS TABLE ("ET_ID" text, "CR_ACCT" varchar, "CR_BRN" varchar, "DR_DEP" varchar, "DR_ACCT" varchar, "DR_BRN" varchar, "AMT" numeric, "CURRENCY" text, "EXCRATE" int, "MAKER_ID" varchar, "CHECKER_ID" varchar, "TRN_DESC" varchar, "DO_BRN" varchar)
LANGUAGE sql AS $$
	SELECT string_agg(ET_ID::text, ',' ORDER BY ET_ID), CR_ACCT, CR_BRN, DR_DEP, DR_ACCT, DR_BRN, sum(AMT), 'VND', 1, max(MAKER_ID), max(CHECKER_ID), max(TRN_DESC), DR_BRN
	FROM dbo.ASS_ENTRIES_POST
	WHERE REF_ID = p_REF_ID AND TRN_TYPE = p_TRN_TYPE AND CORE_REF_NO IS NULL
	GROUP BY CR_ACCT, CR_BRN, DR_DEP, DR_ACCT, DR_BRN
	ORDER BY DR_BRN, DR_ACCT
$$;

CREATE FUNCTION dbo."ASS_ENTRIES_POST_UpdRef"(p_ET_ID varchar, p_REF_NO varchar)
RETURNS TABLE ("RESULT" varchar, "ERROR" varchar)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE dbo.ASS_ENTRIES_POST SET CORE_REF_NO = p_REF_NO WHERE ET_ID::text = ANY(string_to_array(p_ET_ID, ','));
	"RESULT" := CASE WHEN FOUND THEN '0' ELSE '-1' END;
	"ERROR" := CASE WHEN FOUND THEN '' ELSE format('No entry found for %s', p_ET_ID) END;
	RETURN NEXT;
END $$;

CREATE FUNCTION dbo."SYS_NOTIF_SENDEMAIL"()
RETURNS TABLE ("ID" text, "EMAIL" varchar, "NOI_DUNG" varchar, "HO_TEN" varchar)
LANGUAGE sql AS $$
	UPDATE dbo.SYS_NOTIFICATIONS SET IS_SENT = true WHERE NOT IS_SENT RETURNING ID::text, EMAIL, NOI_DUNG, HO_TEN
$$;
