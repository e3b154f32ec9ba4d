// Stands in for SQL Server: rewrites the T-SQL of LINQ to SQL for PostgreSQL and runs it through Npgsql.
namespace SqlServerStandIn
{
	using System.Data;
	using System.Data.Common;
	using System.Text.RegularExpressions;
	using Npgsql;

	public class StandInCommand : DbCommand
	{
		private readonly NpgsqlCommand inner = new NpgsqlCommand();

		private StandInConnection connection;

		public StandInCommand(StandInConnection connection)
		{
			this.DbConnection = connection;
		}

		public override string CommandText { get; set; }

		public override int CommandTimeout
		{
			get { return this.inner.CommandTimeout; }
			set { this.inner.CommandTimeout = value; }
		}

		public override CommandType CommandType
		{
			get { return this.inner.CommandType; }
			set { this.inner.CommandType = value; }
		}

		public override UpdateRowSource UpdatedRowSource
		{
			get { return this.inner.UpdatedRowSource; }
			set { this.inner.UpdatedRowSource = value; }
		}

		public override bool DesignTimeVisible { get; set; }

		protected override DbConnection DbConnection
		{
			get
			{
				return this.connection;
			}
			set
			{
				this.connection = (StandInConnection)value;
				this.inner.Connection = this.connection == null ? null : this.connection.inner;
			}
		}

		protected override DbParameterCollection DbParameterCollection
		{
			get { return this.inner.Parameters; }
		}

		protected override DbTransaction DbTransaction
		{
			get { return this.inner.Transaction; }
			set { this.inner.Transaction = (NpgsqlTransaction)value; }
		}

		public override void Cancel()
		{
			this.inner.Cancel();
		}

		/// <summary>
		/// Prepare does nothing here, while SqlCommand.Prepare prepares the command on the server.
		/// </summary>
		public override void Prepare()
		{
		}

		protected override DbParameter CreateDbParameter()
		{
			return this.inner.CreateParameter();
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			return this.Rewritten().ExecuteReader(behavior);
		}

		public override int ExecuteNonQuery()
		{
			return this.Rewritten().ExecuteNonQuery();
		}

		public override object ExecuteScalar()
		{
			return this.Rewritten().ExecuteScalar();
		}

		private NpgsqlCommand Rewritten()
		{
			string text = Regex.Replace(this.CommandText, @"\[([^\]]*)\]", "\"$1\"");
			text = Regex.Replace(text, @"^SELECT TOP \(([^)]*)\) (.*)$", "SELECT $2 LIMIT $1", RegexOptions.Singleline);
			// SQL Server runs EXEC as it is, but here a procedure call becomes a select from a
			// PostgreSQL function with named arguments, and the return-value parameter is dropped.
			Match exec = Regex.Match(text, @"^EXEC @RETURN_VALUE = (\S+)(.*)$", RegexOptions.Singleline);
			if (exec.Success)
			{
				text = "SELECT * FROM " + exec.Groups[1].Value + "(" + Regex.Replace(exec.Groups[2].Value.Trim(), @"@(\w+) = ", "$1 => ") + ")";
				this.inner.Parameters.Remove("@RETURN_VALUE");
			}
			this.inner.CommandText = text;
			return this.inner;
		}
	}
}
