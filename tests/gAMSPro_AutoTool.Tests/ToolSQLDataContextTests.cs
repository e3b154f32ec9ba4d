namespace gAMSPro_AutoTool.Tests
{
	using gAMSPro_AutoTool.Data;
	using Xunit;

	public class ToolSQLDataContextTests
	{
		[Fact]
		public void OpensTheBankDatabaseFromTheConfiguration()
		{
			using (ToolSQLDataContext db = new ToolSQLDataContext())
			{
				Assert.Equal("Server=localhost;Database=gAMSPro_ValratiaBank;User ID=gams;Password=gams", db.Connection.ConnectionString);
				Assert.Equal(300, db.CommandTimeout);
			}
		}
	}
}
