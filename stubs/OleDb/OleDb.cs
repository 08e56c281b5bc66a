// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono does not implement ("OleDb is not
// implemented"): only the members that MakePrintFormat calls, each handed on to SQLite through Mono.Data.Sqlite.
// The connection string's Data Source names the database file; parameters bind to the ? marks in order, their
// names ignored, as OLE DB does. Built into the program off Windows.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection : IDisposable
	{
		internal readonly SqliteConnection Sqlite = new SqliteConnection();

		public string ConnectionString
		{
			get { return Sqlite.ConnectionString; }
			set
			{
				DbConnectionStringBuilder jet = new DbConnectionStringBuilder { ConnectionString = value };
				Sqlite.ConnectionString = new SqliteConnectionStringBuilder { DataSource = (string)jet["Data Source"], FailIfMissing = true }.ConnectionString;
			}
		}

		public void Open()
		{
			Sqlite.Open();
		}

		public void Close()
		{
			Sqlite.Close();
		}

		public void Dispose()
		{
			Sqlite.Dispose();
		}
	}

	public class OleDbParameterCollection
	{
		internal readonly List<object> Values = new List<object>();

		public void AddWithValue(string parameterName, object value)
		{
			Values.Add(value);
		}

		public void Clear()
		{
			Values.Clear();
		}
	}

	public class OleDbCommand : IDisposable
	{
		public OleDbConnection Connection { get; set; }
		public string CommandText { get; set; }
		public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

		internal SqliteCommand ToSqlite()
		{
			SqliteCommand command = new SqliteCommand(CommandText, Connection.Sqlite);
			foreach (object value in Parameters.Values)
				command.Parameters.Add(new SqliteParameter { Value = value });
			return command;
		}

		public OleDbDataReader ExecuteReader(CommandBehavior behavior)
		{
			return new OleDbDataReader(ToSqlite().ExecuteReader(behavior));
		}

		public int ExecuteNonQuery()
		{
			using (SqliteCommand command = ToSqlite())
				return command.ExecuteNonQuery();
		}

		public void Dispose()
		{
		}
	}

	public class OleDbDataReader
	{
		private readonly SqliteDataReader m_Reader;

		internal OleDbDataReader(SqliteDataReader reader)
		{
			m_Reader = reader;
		}

		public bool Read()
		{
			return m_Reader.Read();
		}

		public void Close()
		{
			m_Reader.Close();
		}
	}

	public class OleDbDataAdapter : IDisposable
	{
		public OleDbCommand SelectCommand { get; set; }

		public int Fill(DataSet dataSet, string srcTable)
		{
			using (SqliteDataAdapter adapter = new SqliteDataAdapter(SelectCommand.ToSqlite()))
				return adapter.Fill(dataSet, srcTable);
		}

		public void Dispose()
		{
		}
	}
}
