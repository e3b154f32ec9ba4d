/*
 * Command-line driver that runs one amortization pass through the data context. It prints the
 * system parameters, creates a run from the date, asset type and branch arguments, and starts it.
 * It then lists and prints the run's posting entries, stamps a core reference on them and prints
 * the pending emails.
 */
namespace AutoToolExample
{
	using System;
	using System.Linq;
	using System.Xml.Linq;
	using gAMSPro_AutoTool.Data;
	using SqlServerStandIn;
	using WebApplication1.Models;

	public static class Program
	{
		// Arguments: execute date (yyyy-MM-dd), asset type, branch ids.
		public static void Main(string[] args)
		{
			XElement branches = new XElement("BRANCH_ID_LST", args.Skip(2).Select(id => new XElement("BRANCH_ID", id)));
			using (ToolSQLDataContext db = new ToolSQLDataContext(new StandInConnection(EncryptDataGS.ConnectionString("gAMSPro_ValratiaBankConnectionString"))))
			{
				foreach (SYS_PARAMETER parameter in db.SYS_PARAMETERs)
				{
					Print("SYS_PARAMETERS", parameter);
				}
				// Single throws unless exactly one row comes back, and the run id it returns
				// drives each later call.
				ASS_AMORT_DoResult run = db.ASS_AMORT_Do(args[0], "autotool", "autotool", args[1], branches).Single();
				Print("ASS_AMORT_Do", run);
				Print("ASS_AMORT_Start", db.ASS_AMORT_Start(run.AMORT_ID).Single());
				ASS_ENTRIES_POST_CoreByRef_ToolResult[] entries = db.ASS_ENTRIES_POST_CoreByRef_Tool(run.AMORT_ID, "AMORT").ToArray();
				foreach (ASS_ENTRIES_POST_CoreByRef_ToolResult entry in entries)
				{
					Print("ASS_ENTRIES_POST_CoreByRef_Tool", entry);
				}
				// Every entry's ET_ID is joined with commas, and the reference is FT plus the run
				// id.
				Print("ASS_ENTRIES_POST_UpdRef", db.ASS_ENTRIES_POST_UpdRef(string.Join(",", entries.Select(e => e.ET_ID)), "FT" + run.AMORT_ID).Single());
				foreach (SYS_NOTIF_SENDEMAILResult mail in db.SYS_NOTIF_SENDEMAIL())
				{
					Print("SYS_NOTIF_SENDEMAIL", mail);
				}
			}
		}

		private static void Print(string job, object result)
		{
			Console.WriteLine(job + ": " + string.Join(", ", result.GetType().GetProperties().Select(p => p.Name + "=" + p.GetValue(result))));
		}
	}
}
