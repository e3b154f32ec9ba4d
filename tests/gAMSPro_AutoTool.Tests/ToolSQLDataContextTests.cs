namespace gAMSPro_AutoTool.Tests
{
	using System.Linq;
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
				Assert.Equal("VND", db.SYS_PARAMETERs.FirstOrDefault(p => p.ParaKey == "CORE_CURRENCY").ParaValue);
				Assert.Null(db.SYS_PARAMETERs.FirstOrDefault(p => p.ParaKey == "NO_SUCH_KEY"));
			}
		}
	}
}
