// Stands in for SQL Server: a DbConnection to PostgreSQL whose commands rewrite LINQ to SQL's T-SQL.
namespace SqlServerStandIn
{
	using System.Data;
	using System.Data.Common;
	using Npgsql;

	public class StandInConnection : DbConnection
	{
		internal readonly NpgsqlConnection inner;

		public StandInConnection(string connectionString)
		{
			this.inner = new NpgsqlConnection(connectionString);
		}

		public override string ConnectionString
		{
			get { return this.inner.ConnectionString; }
			set { this.inner.ConnectionString = value; }
		}

		public override string Database
		{
			get { return this.inner.Database; }
		}

		public override string DataSource
		{
			get { return this.inner.DataSource; }
		}

		public override string ServerVersion
		{
			get { return this.inner.ServerVersion; }
		}

		public override ConnectionState State
		{
			get { return this.inner.State; }
		}

		public override void ChangeDatabase(string databaseName)
		{
			this.inner.ChangeDatabase(databaseName);
		}

		public override void Open()
		{
			this.inner.Open();
		}

		public override void Close()
		{
			this.inner.Close();
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return this.inner.BeginTransaction(isolationLevel);
		}

		protected override DbCommand CreateDbCommand()
		{
			return new StandInCommand(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.inner.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
