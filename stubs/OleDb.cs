// Stand-in for the System.Data.OleDb classes that BraleVio calls. Mono's OleDb throws
// NotImplementedException and the Jet engine does not exist on Linux, so these classes, compiled
// into the program, take the place of System.Data's (warning CS0436) and hand the work to SQLite
// through Mono.Data.Sqlite. The database file is the connection string's Data Source; '?'
// placeholders bind by position, as in OLE DB.
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection : IDisposable
	{
		internal readonly SqliteConnection Inner;

		public OleDbConnection(string connectionString)
		{
			string source = null;
			foreach (string part in connectionString.Split(';'))
			{
				string[] pair = part.Split(new char[] { '=' }, 2);
				if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
					source = pair[1].Trim();
			}
			Inner = new SqliteConnection("Data Source=" + source + ";FailIfMissing=True");
		}

		public ConnectionState State
		{
			get { return Inner.State; }
		}

		public void Open()
		{
			Inner.Open();
		}

		public void Close()
		{
			Inner.Close();
		}

		public void Dispose()
		{
			Inner.Dispose();
		}
	}

	public class OleDbParameter
	{
		public OleDbParameter(string name, object value)
		{
			ParameterName = name;
			Value = value;
		}

		public string ParameterName { get; set; }
		public object Value { get; set; }
	}

	public class OleDbParameterCollection
	{
		internal readonly List<OleDbParameter> Items = new List<OleDbParameter>();

		public OleDbParameter Add(OleDbParameter parameter)
		{
			Items.Add(parameter);
			return parameter;
		}

		public OleDbParameter AddWithValue(string name, object value)
		{
			return Add(new OleDbParameter(name, value));
		}
	}

	public class OleDbCommand : IDisposable
	{
		private readonly string text;
		private readonly OleDbConnection connection;
		private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			text = cmdText;
			this.connection = connection;
		}

		public OleDbParameterCollection Parameters
		{
			get { return parameters; }
		}

		// Parameters without a name bind to the '?' marks in order.
		internal SqliteCommand Build()
		{
			SqliteCommand cmd = new SqliteCommand(text, connection.Inner);
			foreach (OleDbParameter p in parameters.Items)
				cmd.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
			return cmd;
		}

		public OleDbDataReader ExecuteReader()
		{
			return new OleDbDataReader(Build().ExecuteReader());
		}

		public int ExecuteNonQuery()
		{
			using (SqliteCommand cmd = Build())
				return cmd.ExecuteNonQuery();
		}

		public void Dispose()
		{
		}
	}

	public class OleDbDataReader : IDisposable
	{
		private readonly SqliteDataReader reader;

		internal OleDbDataReader(SqliteDataReader reader)
		{
			this.reader = reader;
		}

		public bool Read()
		{
			return reader.Read();
		}

		public object GetValue(int ordinal)
		{
			return reader.GetValue(ordinal);
		}

		public void Dispose()
		{
			reader.Dispose();
		}
	}

	public class OleDbDataAdapter : IDisposable
	{
		public OleDbDataAdapter()
		{
		}

		public OleDbDataAdapter(OleDbCommand selectCommand)
		{
			SelectCommand = selectCommand;
		}

		public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
		{
			SelectCommand = new OleDbCommand(selectCommandText, connection);
		}

		public OleDbCommand SelectCommand { get; set; }
		public OleDbCommand InsertCommand { get; set; }
		public OleDbCommand DeleteCommand { get; set; }

		/// <summary>
		/// Adds the rows of SelectCommand to the named table, creating it if needed.
		/// </summary>
		public int Fill(DataSet dataSet, string srcTable)
		{
			DataTable table = dataSet.Tables.Contains(srcTable) ? dataSet.Tables[srcTable] : dataSet.Tables.Add(srcTable);
			int before = table.Rows.Count;
			using (SqliteCommand cmd = SelectCommand.Build())
			using (SqliteDataReader reader = cmd.ExecuteReader())
				table.Load(reader);
			return table.Rows.Count - before;
		}

		public void Dispose()
		{
		}
	}
}
