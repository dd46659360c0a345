// Stand-in for the OLE DB provider and the Jet engine, which need Windows: a command run by
// SQLite through Mono.Data.Sqlite. As in OLE DB, parameters bind by position: each placeholder
// in the text, ? or @name, takes the next value.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	internal class OleDbCommand : IDisposable
	{
		#region Member variables
		OleDbConnection m_connection;
		OleDbParameterCollection m_parameters = new OleDbParameterCollection();
		#endregion

		#region Constructor
		public OleDbCommand(string commandText, OleDbConnection connection)
		{
			CommandText = commandText;
			m_connection = connection;
		}
		#endregion

		#region Public properties
		public string CommandText { get; set; }

		public OleDbParameterCollection Parameters
		{
			get
			{
				return m_parameters;
			}
		}
		#endregion

		#region Public methods
		public object ExecuteScalar()
		{
			using (SqliteCommand cmd = CreateCommand())
				return cmd.ExecuteScalar();
		}

		public int ExecuteNonQuery()
		{
			using (SqliteCommand cmd = CreateCommand())
				return cmd.ExecuteNonQuery();
		}

		public void Dispose()
		{
		}
		#endregion

		#region Helper functions
		SqliteCommand CreateCommand()
		{
			SqliteCommand cmd = new SqliteCommand(
				Regex.Replace(CommandText, @"\?|@\w+", "?"), m_connection.Connection);
			foreach (object value in m_parameters.Values)
				cmd.Parameters.Add(new SqliteParameter { Value = value });
			return cmd;
		}
		#endregion
	}

	/// <summary>
	/// The values of a command's parameters, in the order they were added; names are not used.
	/// </summary>
	internal class OleDbParameterCollection
	{
		public readonly List<object> Values = new List<object>();

		public void Clear()
		{
			Values.Clear();
		}

		public void AddWithValue(string name, object value)
		{
			Values.Add(value);
		}

		public void Add(string name, object value)
		{
			Values.Add(value);
		}
	}
}
