/*
 * Integration tests that drive the amortization procedures through the data context and expect
 * specific database contents: currency, branch amounts, accounts and email recipients. Each test
 * opens its own context, and StartedRun creates and starts a run whose entries a test can then
 * read or post. A second run in an existing term is refused, so each test uses a different month.
 */
namespace gAMSPro_AutoTool.Tests
{
	using System.Linq;
	using System.Xml.Linq;
	using gAMSPro_AutoTool.Data;
	using SqlServerStandIn;
	using WebApplication1.Models;
	using Xunit;

	public class ToolSQLDataContextTests
	{
		private static ToolSQLDataContext Open()
		{
			return new ToolSQLDataContext(new StandInConnection(EncryptDataGS.ConnectionString("gAMSPro_ValratiaBankConnectionString")));
		}

		private static XElement Branches(params string[] branchIds)
		{
			return new XElement("BRANCH_ID_LST", branchIds.Select(id => new XElement("BRANCH_ID", id)));
		}

		/// <summary>
		/// Uses asset type IT and fails the test unless starting the run returns 0, the success
		/// result seen throughout.
		/// </summary>
		private static string StartedRun(ToolSQLDataContext db, string executeDate, params string[] branchIds)
		{
			string amortId = db.ASS_AMORT_Do(executeDate, "maker", "checker", "IT", Branches(branchIds)).Single().AMORT_ID;
			Assert.Equal("0", db.ASS_AMORT_Start(amortId).Single().Result);
			return amortId;
		}

		[Fact]
		public void OpensTheBankDatabaseFromTheConfiguration()
		{
			using (ToolSQLDataContext db = new ToolSQLDataContext())
			{
				Assert.Equal("Server=localhost;Database=gAMSPro_ValratiaBank;User ID=gams;Password=gams", db.Connection.ConnectionString);
				Assert.Equal(300, db.CommandTimeout);
			}
		}

		[Fact]
		public void ReadsSystemParametersByKey()
		{
			using (ToolSQLDataContext db = Open())
			{
				// A missing key gives null from FirstOrDefault instead of throwing.
				Assert.Equal("VND", db.SYS_PARAMETERs.FirstOrDefault(p => p.ParaKey == "CORE_CURRENCY").ParaValue);
				Assert.Null(db.SYS_PARAMETERs.FirstOrDefault(p => p.ParaKey == "NO_SUCH_KEY"));
			}
		}

		[Fact]
		public void AmortizationSumsTheMonthlyAmountsOfTheTypeInTheBranches()
		{
			using (ToolSQLDataContext db = Open())
			{
				// The IT amounts of branches 001 and 002 for this date must total 2,250,000. The
				// term is the date's year and month, and the new run waits in status W.
				ASS_AMORT_DoResult run = db.ASS_AMORT_Do("2026-11-30", "maker", "checker", "IT", Branches("001", "002")).Single();
				Assert.Equal("0", run.Result);
				Assert.Equal("202611", run.AMORT_TERM);
				Assert.Equal(2250000m, run.TOTAL_AMT);
				Assert.Equal("W", run.PROCESS_STATUS);
				// Another run in the same term is refused with -1, even for another day and
				// branch, and the error names the term.
				ASS_AMORT_DoResult again = db.ASS_AMORT_Do("2026-11-01", "maker", "checker", "IT", Branches("002")).Single();
				Assert.Equal("-1", again.Result);
				Assert.Contains("202611", again.ErrorDesc);
			}
		}

		[Fact]
		public void StartCarriesOutAWaitingRunOnce()
		{
			using (ToolSQLDataContext db = Open())
			{
				string amortId = StartedRun(db, "2026-10-31", "003");
				ASS_AMORT_StartResult again = db.ASS_AMORT_Start(amortId).Single();
				Assert.Equal("-1", again.Result);
				Assert.Contains("already started", again.ErrorDesc);
			}
		}

		[Fact]
		public void CoreByRefListsTheEntriesOfARunByAccountsAndBranch()
		{
			using (ToolSQLDataContext db = Open())
			{
				string amortId = StartedRun(db, "2026-09-30", "001", "002");
				ASS_ENTRIES_POST_CoreByRef_ToolResult[] entries = db.ASS_ENTRIES_POST_CoreByRef_Tool(amortId, "AMORT").ToArray();
				// One entry per branch, in branch order. ET_ID joins that branch's entry ids with
				// commas, two of them for 001.
				Assert.Equal(new[] { "001", "002" }, entries.Select(e => e.DO_BRN));
				Assert.Equal(new decimal?[] { 1500000m, 750000m }, entries.Select(e => e.AMT));
				Assert.Equal(2, entries[0].ET_ID.Split(',').Length);
				Assert.Equal("642001", entries[0].DR_ACCT);
				Assert.Equal("242001", entries[0].CR_ACCT);
				Assert.Equal("maker", entries[0].MAKER_ID);
			}
		}

		[Fact]
		public void UpdRefStoresTheCoreReferenceOnTheEntries()
		{
			using (ToolSQLDataContext db = Open())
			{
				string amortId = StartedRun(db, "2026-08-31", "001", "002");
				string etIds = db.ASS_ENTRIES_POST_CoreByRef_Tool(amortId, "AMORT").First().ET_ID;
				Assert.Equal("0", db.ASS_ENTRIES_POST_UpdRef(etIds, "FT2608001").Single().RESULT);
				// Once referenced, branch 001's entries drop out of the listing and only 002
				// remains.
				Assert.Equal(new[] { "002" }, db.ASS_ENTRIES_POST_CoreByRef_Tool(amortId, "AMORT").Select(e => e.DO_BRN));
				// An unknown entry id yields -1 and a non-empty error instead of throwing.
				ASS_ENTRIES_POST_UpdRefResult unknown = db.ASS_ENTRIES_POST_UpdRef("999999", "FT2608002").Single();
				Assert.Equal("-1", unknown.RESULT);
				Assert.NotEmpty(unknown.ERROR);
			}
		}

		[Fact]
		public void SendEmailReturnsEachNotificationOnce()
		{
			using (ToolSQLDataContext db = Open())
			{
				SYS_NOTIF_SENDEMAILResult[] mails = db.SYS_NOTIF_SENDEMAIL().OrderBy(m => m.EMAIL).ToArray();
				Assert.Equal(new[] { "lan.nguyen@valratiabank.vn", "minh.tran@valratiabank.vn" }, mails.Select(m => m.EMAIL));
				Assert.Equal("Nguyen Thi Lan", mails[0].HO_TEN);
				// The first call consumes the pending notifications, so an immediate second call
				// returns none.
				Assert.Empty(db.SYS_NOTIF_SENDEMAIL());
			}
		}
	}
}
