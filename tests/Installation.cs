using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using Xunit;

namespace Upgrader.Tests
{
	// A product installation in a temporary folder holding the built upgrader and its Data\ folder,
	// with user folders beside it that preferences.dat names relative to the common application data folder.
	sealed class Installation : IDisposable
	{
		public readonly string Root = Path.Combine(Path.GetTempPath(), "jalvovik-" + Guid.NewGuid().ToString("N"));

		public Installation()
		{
			string built = AppDomain.CurrentDomain.BaseDirectory;
			Directory.CreateDirectory(Path.Combine(Root, "Data"));
			File.Copy(Path.Combine(built, "Upgrader.exe"), Path.Combine(Root, "Upgrader.exe"));
			File.Copy(Path.Combine(built, "Data", "Strings.xml"), Path.Combine(Root, "Data", "Strings.xml"));
		}

		public string PathOf(string relative)
		{
			string path = Path.Combine(Root, relative);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			return path;
		}

		// The DataLocation value that leads from the common application data folder to this user's folder.
		public string UserLocation(string user)
		{
			string common = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
			return string.Concat(Enumerable.Repeat("..\\", common.Trim('/').Split('/').Length)) +
				Path.Combine(Root, user).TrimStart('/').Replace('/', '\\');
		}

		public void WritePreferences(string body)
		{
			File.WriteAllText(PathOf("Data/preferences.dat"), "<Preferences>" + body + "</Preferences>");
		}

		public static void Sql(string database, string sql)
		{
			using (SqliteConnection connection = new SqliteConnection("Data Source=" + database))
			{
				connection.Open();
				using (SqliteCommand cmd = new SqliteCommand(sql, connection))
					cmd.ExecuteNonQuery();
			}
		}

		public static string Rows(string database, string sql)
		{
			using (SqliteConnection connection = new SqliteConnection("Data Source=" + database))
			{
				connection.Open();
				using (SqliteCommand cmd = new SqliteCommand(sql, connection))
				using (SqliteDataReader reader = cmd.ExecuteReader())
				{
					string rows = "";
					while (reader.Read())
						for (int i = 0; i < reader.FieldCount; i++)
							rows += reader.GetValue(i) + (i + 1 < reader.FieldCount ? "," : ";");
					return rows;
				}
			}
		}

		// Starts the upgrader as its users do and waits for it to close by itself.
		public void Run()
		{
			ProcessStartInfo start = new ProcessStartInfo("mono", "Upgrader.exe");
			start.WorkingDirectory = Root;
			start.UseShellExecute = false;
			start.RedirectStandardInput = true;
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			using (Process process = Process.Start(start))
			{
				process.StandardInput.Close();
				bool exited = process.WaitForExit(60000);
				if (!exited)
					process.Kill();
				Assert.True(exited, "the upgrader did not close by itself");
			}
		}

		public void Dispose()
		{
			Directory.Delete(Root, true);
		}
	}
}
