// Stand-in for the OLE DB provider and the Jet engine, which need Windows: the schema rowsets
// that the upgrader asks OleDbConnection.GetOleDbSchemaTable for.
using System;

namespace System.Data.OleDb
{
	internal static class OleDbSchemaGuid
	{
		public static readonly Guid Tables = new Guid("c8b522d1-5cf3-11ce-ade5-00aa0044773d");
		public static readonly Guid Foreign_Keys = new Guid("c8b522c4-5cf3-11ce-ade5-00aa0044773d");
		public static readonly Guid Primary_Keys = new Guid("c8b522c5-5cf3-11ce-ade5-00aa0044773d");
	}
}
