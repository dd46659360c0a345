// Stand-in for the OLE DB provider and the Jet engine, which need Windows: a connection to the
// SQLite file that the connection string's Data Source names, through Mono.Data.Sqlite. As with
// Jet, a missing file fails to open and foreign keys are enforced.
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	internal class OleDbConnection
	{
		#region Member variables
		SqliteConnection m_connection;
		#endregion

		#region Constructor
		public OleDbConnection(string connectionString)
		{
			DbConnectionStringBuilder oleDb = new DbConnectionStringBuilder();
			oleDb.ConnectionString = connectionString;
			SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
			sqlite.DataSource = oleDb["Data Source"].ToString().Replace('\\', '/');
			sqlite.FailIfMissing = true;
			m_connection = new SqliteConnection(sqlite.ConnectionString);
		}
		#endregion

		#region Public properties
		public SqliteConnection Connection
		{
			get
			{
				return m_connection;
			}
		}
		#endregion

		#region Public methods
		public void Open()
		{
			m_connection.Open();
			using (SqliteCommand cmd = new SqliteCommand("PRAGMA foreign_keys = ON", m_connection))
				cmd.ExecuteNonQuery();
		}

		public void Close()
		{
			m_connection.Close();
		}

		/// <summary>
		/// The user tables (restricted to TABLE_TYPE "TABLE"), the foreign keys, or the primary key
		/// columns of the table at restriction 2, in the column layout of OLE DB's rowsets.
		/// </summary>
		public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
		{
			string sql;
			DataTable result = new DataTable();
			if (schema == OleDbSchemaGuid.Tables)
				sql = "SELECT NULL AS TABLE_CATALOG, NULL AS TABLE_SCHEMA, name AS TABLE_NAME, 'TABLE' AS TABLE_TYPE " +
					"FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%'";
			else if (schema == OleDbSchemaGuid.Foreign_Keys)
				sql = "SELECT NULL AS PK_TABLE_CATALOG, NULL AS PK_TABLE_SCHEMA, f.\"table\" AS PK_TABLE_NAME, " +
					"f.\"to\" AS PK_COLUMN_NAME, NULL AS PK_COLUMN_GUID, NULL AS PK_COLUMN_PROPID, " +
					"NULL AS FK_TABLE_CATALOG, NULL AS FK_TABLE_SCHEMA, m.name AS FK_TABLE_NAME, f.\"from\" AS FK_COLUMN_NAME " +
					"FROM sqlite_master m JOIN pragma_foreign_key_list(m.name) f WHERE m.type = 'table'";
			else if (schema == OleDbSchemaGuid.Primary_Keys)
				sql = "SELECT NULL AS TABLE_CATALOG, NULL AS TABLE_SCHEMA, ? AS TABLE_NAME, name AS COLUMN_NAME " +
					"FROM pragma_table_info(?) WHERE pk > 0 ORDER BY pk";
			else
				throw new NotSupportedException(schema.ToString());

			using (SqliteCommand cmd = new SqliteCommand(sql, m_connection))
			{
				if (schema == OleDbSchemaGuid.Primary_Keys)
				{
					cmd.Parameters.Add(new SqliteParameter(DbType.String, restrictions[2]));
					cmd.Parameters.Add(new SqliteParameter(DbType.String, restrictions[2]));
				}
				using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
					da.Fill(result);
			}
			return result;
		}
		#endregion
	}
}
