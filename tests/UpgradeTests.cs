/*
 * End-to-end tests of the whole upgrade. Each test builds an Installation holding the stylesheet,
 * a preferences file that names user folders, and those folders' files. It then runs the built
 * upgrader as a process and inspects what the process left behind. Interface files are stored
 * XORed with 0x2A. The databases are SQLite files set up through Installation.Sql and read back
 * through Installation.Rows, whose rows come out as comma-separated fields, each row ending in a
 * semicolon.
 */
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Upgrader.Tests
{
	// The whole upgrade, run by the built program in a temporary installation.
	public class UpgradeTests
	{
		/// <summary>
		/// Rewrites the root as Version 2 and copies its child elements. A Version of "broken"
		/// makes xsl:message terminate, so the transform fails for that file.
		/// </summary>
		const string Stylesheet =
			"<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>" +
			"<xsl:template match='/Interface'>" +
			"<xsl:if test='@Version = \"broken\"'><xsl:message terminate='yes'>broken</xsl:message></xsl:if>" +
			"<Interface Version='2'><xsl:copy-of select='*' /></Interface>" +
			"</xsl:template></xsl:stylesheet>";

		/// <summary>
		/// XOR is its own inverse, so this one helper both encodes a file before writing and
		/// decodes one read back.
		/// </summary>
		static byte[] Xor(byte[] data)
		{
			return data.Select(b => (byte)(b ^ 0x2A)).ToArray();
		}

		static void WriteInterface(string path, string xml)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllBytes(path, Xor(Encoding.UTF8.GetBytes(xml)));
		}

		[Fact]
		public void InterfaceFileIsTransformedAndStoredXoredAgainUnlessTheTransformFails()
		{
			using (Installation setup = new Installation())
			{
				File.WriteAllText(setup.PathOf("Interface/interface.xsl"), Stylesheet);
				setup.WritePreferences("<InterfaceProcessor InterfaceFile='Interface\\interface.xsl' />" +
					"<DataLocation Value='" + setup.UserLocation("Ann") + "' />" +
					"<DataLocation Value='" + setup.UserLocation("Bob") + "' />");
				string ann = setup.PathOf("Ann/Interface/interface.dat");
				string bob = setup.PathOf("Bob/Interface/interface.dat");
				WriteInterface(ann, "<Interface Version='1'><Toolbar Visible='true' /></Interface>");
				WriteInterface(bob, "<Interface Version='broken'><Toolbar /></Interface>");
				// These bytes are captured after writing, to prove that the failed transform
				// leaves Bob's file unchanged byte for byte.
				byte[] bobBefore = File.ReadAllBytes(bob);

				setup.Run();

				string upgraded = Encoding.UTF8.GetString(Xor(File.ReadAllBytes(ann)));
				// The upgrader writes the transformed document out again, with double-quoted
				// attributes, so the checks use double quotes.
				Assert.Contains("<Interface Version=\"2\">", upgraded);
				Assert.Contains("<Toolbar Visible=\"true\" />", upgraded);
				Assert.Equal(bobBefore, File.ReadAllBytes(bob));
			}
		}

		[Fact]
		public void CopyLocationsAreCopiedIntoTheUserFolderPastAComment()
		{
			using (Installation setup = new Installation())
			{
				File.WriteAllText(setup.PathOf("Interface/interface.xsl"), Stylesheet);
				File.WriteAllText(setup.PathOf("Templates/letter.txt"), "new letter");
				File.WriteAllText(setup.PathOf("Ann/Templates/letter.txt"), "old letter");
				// The XML comment placed before Folder checks that non-element children are passed
				// over and the Folder entry is still copied.
				setup.WritePreferences("<InterfaceProcessor InterfaceFile='Interface\\interface.xsl' />" +
					"<DataLocation Value='" + setup.UserLocation("Ann") + "' />" +
					"<CopyLocations><!-- shipped templates --><Folder Location='Templates' /></CopyLocations>");

				setup.Run();

				// The shipped copy overwrites the file the user already had.
				Assert.Equal("new letter", File.ReadAllText(setup.PathOf("Ann/Templates/letter.txt")));
			}
		}

		[Fact]
		public void WithoutPreferencesNothingIsTouchedAndTheProgramEnds()
		{
			using (Installation setup = new Installation())
			{
				File.WriteAllText(setup.PathOf("Templates/letter.txt"), "new letter");
				// No preferences file is written, so the file list after the run must equal this
				// one: nothing created, moved or removed.
				string[] before = Directory.GetFiles(setup.Root, "*", SearchOption.AllDirectories);

				setup.Run();

				Assert.Equal(before, Directory.GetFiles(setup.Root, "*", SearchOption.AllDirectories));
			}
		}

		/// <summary>
		/// Book references Writer, so a Writer row must exist before any Book row that points at
		/// it. Writer.Name is UNIQUE, which the failed-insert test relies on.
		/// </summary>
		const string Schema =
			"CREATE TABLE Book (Id INTEGER PRIMARY KEY, AuthorId INTEGER NOT NULL REFERENCES Writer(Id), Title TEXT);" +
			"CREATE TABLE Writer (Id INTEGER PRIMARY KEY, Name TEXT UNIQUE);";

		static Installation DatabaseInstallation(out string shipped, out string user)
		{
			Installation setup = new Installation();
			File.WriteAllText(setup.PathOf("Interface/interface.xsl"), Stylesheet);
			setup.WritePreferences("<InterfaceProcessor InterfaceFile='Interface\\interface.xsl' />" +
				"<DataBase Location='Data\\data.db' />" +
				"<DataLocation Value='" + setup.UserLocation("Ann") + "' />");
			shipped = setup.PathOf("Data/data.db");
			user = setup.PathOf("Ann/Data/data.db");
			// Both databases start with the same schema and no rows, and each test fills them as
			// it needs.
			Installation.Sql(shipped, Schema);
			Installation.Sql(user, Schema);
			return setup;
		}

		[Fact]
		public void UserDatabaseGetsTheMissingRowsParentsFirst()
		{
			string shipped, user;
			using (Installation setup = DatabaseInstallation(out shipped, out user))
			{
				Installation.Sql(shipped, "INSERT INTO Writer VALUES (1, 'Austen'), (2, 'Tolstoy');" +
					"INSERT INTO Book VALUES (1, 1, 'Emma'), (2, 2, 'War and Peace');");
				Installation.Sql(user, "INSERT INTO Writer VALUES (1, 'Jane Austen');" +
					"INSERT INTO Book VALUES (1, 1, 'My Emma');");

				setup.Run();

				// Rows whose keys already exist keep the user's values: Writer 1 keeps "Jane
				// Austen" and Book 1 keeps "My Emma". Only the rows with key 2 are added, and Book
				// 2 can go in only after Writer 2, because foreign keys are enforced.
				Assert.Equal("1,Jane Austen;2,Tolstoy;", Installation.Rows(user, "SELECT * FROM Writer ORDER BY Id"));
				Assert.Equal("1,1,My Emma;2,2,War and Peace;", Installation.Rows(user, "SELECT * FROM Book ORDER BY Id"));
			}
		}

		[Fact]
		public void AFailedInsertIsSkippedAndTheRestGoOn()
		{
			string shipped, user;
			using (Installation setup = DatabaseInstallation(out shipped, out user))
			{
				Installation.Sql(shipped, "INSERT INTO Writer VALUES (1, 'Austen'), (2, 'Tolstoy'), (3, 'Chekhov');");
				Installation.Sql(user, "INSERT INTO Writer VALUES (5, 'Austen');");

				setup.Run();

				// The user already has "Austen" as Writer 5, so copying Writer 1 breaks the UNIQUE
				// name. That one row is skipped, while Writers 2 and 3 are still added.
				Assert.Equal("2,Tolstoy;3,Chekhov;5,Austen;", Installation.Rows(user, "SELECT * FROM Writer ORDER BY Id"));
			}
		}
	}
}
