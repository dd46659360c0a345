// Stand-in for the OLE DB provider and the Jet engine, which need Windows: fills a DataTable
// from a SELECT run by SQLite through Mono.Data.Sqlite.
using System;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	internal class OleDbDataAdapter : IDisposable
	{
		#region Member variables
		SqliteDataAdapter m_adapter;
		#endregion

		#region Constructor
		public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
		{
			m_adapter = new SqliteDataAdapter(selectCommandText, connection.Connection);
		}
		#endregion

		#region Public methods
		public int Fill(DataTable dataTable)
		{
			return m_adapter.Fill(dataTable);
		}

		public void Dispose()
		{
			m_adapter.Dispose();
		}
		#endregion
	}
}
