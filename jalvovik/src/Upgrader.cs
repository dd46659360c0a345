/*
 * Upgrades per-user data from the files installed next to the application, then closes the
 * application. Upgrade reads preferences.dat from the Data folder under StartupPath and loads the
 * XSL transform it names. For each DataLocation Value under the common application data folder, it
 * transforms that location's encoded interface .dat, copies the CopyLocations folders with
 * UpgradeFiles, and copies missing rows from the installed Jet database with UpgradeDataBase.
 * Upgrade fills the two static fields that the helpers read, so it must run first, and StartupPath
 * must be set before it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using System.IO;
using System.Data.OleDb;
using System.Data;
using System.Threading;

namespace jalvovik
{
    partial class Upgrader
    {
        /// <summary>
        /// Both are loaded once in Upgrade and reused for every data location; UpgradeFiles reads
        /// preferences_dat directly, so it depends on Upgrade having loaded it.
        /// </summary>
        static XslTransform src_interface_xsl = new XslTransform();
        static XmlDocument preferences_dat = new XmlDocument();

        /// <summary>
        /// The install folder, set by the caller before Upgrade; a trailing backslash is allowed.
        /// </summary>
        public static string StartupPath = String.Empty;

        public static void Upgrade()
        {
            try
            {

                MainWnd.Instance.info.Text = Localizer.Instance.GetString("PleaseWait");

                string dir = StartupPath;
                // The trailing backslash is dropped because every path below is built as dir +
                // "\\" + name.
                if (dir.EndsWith("\\"))
                    dir = dir.Substring(0, dir.Length - 1);

                // An early return still runs the finally block, so the application exits even when
                // nothing was upgraded.
                if (!File.Exists(dir + "\\Data\\preferences.dat"))
                {
                    System.Diagnostics.Debug.WriteLine(
                                String.Format(Localizer.Instance.GetString("FileNotFound"), "preferences.dat")
                                    );
                    return;
                }

                // load preferences
                preferences_dat.Load(dir + "\\Data\\preferences.dat");

                // load interface.dat
                string interfaceName = FindNodeAttribValue(preferences_dat, "InterfaceProcessor", "InterfaceFile");
                // The interface file path from preferences is relative to the install folder; an
                // empty name makes this test fail and logs an extra warning.
                if (!File.Exists(dir + "\\" + interfaceName))
                {
                    if (interfaceName.Trim().Length == 0)
                        System.Diagnostics.Debug.WriteLine("Warning!!! Interface.dat path is empty.");
                    System.Diagnostics.Debug.WriteLine(String.Format(Localizer.Instance.GetString("FileNotFound"), interfaceName));
                    return;
                }

                src_interface_xsl.Load(dir + "\\" + interfaceName);

                // load connection string
                string data_file = FindNodeAttribValue(preferences_dat, "DataBase", "Location");
                string srcConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + dir + "\\" +
                                                data_file;

                // find all locations
                XmlNodeList dataLocations = preferences_dat.GetElementsByTagName("DataLocation");
                // A DataLocation element may carry several attributes; only those named Value are
                // used, each as a folder relative to the common application data folder.
                for (int i = 0; i < dataLocations.Count; i++)
                    foreach (XmlAttribute attr in dataLocations[i].Attributes)
                    {
                        if (attr.Name != "Value")
                            continue;

                        string docDir = attr.Value;

                        if (docDir == null)
                        {
                            System.Diagnostics.Debug.WriteLine(Localizer.Instance.GetString("LocationVarNotFound"));
                            continue;
                        }

                        docDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + docDir;
                        // The per-location file keeps the interface file's relative folder and
                        // base name but forces the extension to .dat; a name such as Ui\iface.xsl
                        // gives <docDir>\Ui\iface.dat.
                        string srcInterfaceName = docDir + "\\" +
                                           Path.GetDirectoryName(interfaceName) + "\\" +
                                           Path.GetFileNameWithoutExtension(interfaceName) + ".dat";

                        // first update interface.dat
                        if (File.Exists(srcInterfaceName))
                        {
                            MainWnd.Instance.progressBar.Value = 15;
                            // load interface.dat
                            XmlDocument dst_interface_dat = new XmlDocument();
                            byte[] inter_data = null;
                            // The whole file is read into memory and passed through Xor with the
                            // same byte used when it is written back below, then parsed from a
                            // MemoryStream.
                            using (FileStream input = new FileStream(srcInterfaceName, FileMode.Open))
                            {
                                BinaryReader br = new BinaryReader(input);
                                inter_data = br.ReadBytes((int)input.Length);
                                Xor(inter_data, 0x2A);
                                input.Close();
                            }
                            using (MemoryStream stream = new MemoryStream(inter_data))
                                dst_interface_dat.Load(stream);
                            CopyXmlNodeWriter copy_xml_node_writer = new
                                    CopyXmlNodeWriter(dst_interface_dat);


                            // The transform output goes into copy_xml_node_writer. Only when the
                            // transform succeeds is the writer closed and its Document saved,
                            // passed through Xor and written over the old file, so a failed
                            // transform leaves the file as it was.
                            if (UpgradeInterfaceDat(src_interface_xsl, dst_interface_dat, copy_xml_node_writer))
                            {
                                copy_xml_node_writer.Close();
                                using (MemoryStream stream = new MemoryStream())
                                {
                                    copy_xml_node_writer.Document.Save(stream);

                                    inter_data = stream.ToArray();
                                    Xor(inter_data, 0x2A);
                                }

                                // now save new interface.dat file
                                File.Delete(srcInterfaceName);
                                using (FileStream output = new FileStream(srcInterfaceName, FileMode.Create))
                                {
                                    output.Write(inter_data, 0, inter_data.Length);
                                    output.Flush();
                                    output.Close();
                                }
                                System.Diagnostics.Debug.WriteLine("\n\nInterface.dat successfully updated.\n");
                            }
                        }

                        // Files and database are updated for every location, whether or not an
                        // interface file was found there.
                        UpgradeFiles(dir, docDir);

                        // Sets the bar to 50 wherever the file copy left it; UpgradeDataBase then
                        // spreads its tables over the next 50.
                        MainWnd.Instance.progressBar.Value = 50;

                        string dstConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + docDir + "\\" +
                                                data_file;


                        // now update data base
                        if( UpgradeDataBase(srcConnectionString, dstConnectionString) )
                            System.Diagnostics.Debug.WriteLine("\n\nData base successfully updated.\n");
                    }

                Console.Read();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
            finally
            {
                // Runs on every path, including early returns and exceptions: a one-second pause,
                // then the application exits.
                Thread.Sleep(1000);
                System.Windows.Forms.Application.Exit();
            }
        }

        /// <summary>
        /// Returns tableName preceded, recursively, by the tables linked to it. With left false, it
        /// finds rows whose FK_TABLE_NAME is tableName and recurses into each referenced
        /// PK_TABLE_NAME, so parent tables come first; with left true, it walks the other way.
        /// Example with Orders referencing Customers: GetTablesOrder(fk, "Orders", false) finds
        /// Customers, which has no parents, and returns [Customers, Orders]. The list can hold
        /// duplicates, which callers remove.
        /// </summary>
        static ArrayList GetTablesOrder(DataTable foreignKeysDT, string tableName, bool left)
        {
            ArrayList retVal = new ArrayList();
            int index = left ? 2 : 8; // PK_TABLE_NAME or FK_TABLE_NAME
            for (int i = 0; i < foreignKeysDT.Rows.Count; i++)
                if (foreignKeysDT.Rows[i].ItemArray[index].ToString() == tableName)
                {
                    if (left)
                        retVal.AddRange( // table's FK
                            GetTablesOrder(foreignKeysDT, foreignKeysDT.Rows[i].ItemArray[8].ToString(), true)
                            );
                    else
                        retVal.AddRange( // table's UK
                            GetTablesOrder(foreignKeysDT, foreignKeysDT.Rows[i].ItemArray[2].ToString(), false)
                            );
                }

            retVal.Add(tableName);
            return retVal;
        }

        static bool UpgradeDataBase(string srcConnStr, string dstConnStr)
        {
            OleDbConnection connSrc = null;
            OleDbConnection connDst = null;
            try
            {
                System.Diagnostics.Debug.WriteLine("Try update data base...\n");

                connSrc = new OleDbConnection(srcConnStr);
                connDst = new OleDbConnection(dstConnStr);

                connSrc.Open();
                connDst.Open();

                // Get DataTable containing table names.
                DataTable tablesSchemaTable =
                    connSrc.GetOleDbSchemaTable(OleDbSchemaGuid.Tables,
                    new object[] { null, null, null, "TABLE" });

                DataTable foreignKeysDT = connSrc.GetOleDbSchemaTable(
                                            OleDbSchemaGuid.Foreign_Keys, null);
                ArrayList tablesOrder = new ArrayList();

                // Each foreign key adds its referenced table, after that table's own ancestors. A
                // referencing table that no other table references is added by the next loop,
                // after every table it points to, so a table comes after the tables it references.
                for (int i = 0; i < foreignKeysDT.Rows.Count; i++)
                {
                    ArrayList tablesForCurKey = GetTablesOrder(foreignKeysDT, foreignKeysDT.Rows[i].ItemArray[2].ToString(), false);
                                                    // table_name

                    for (int j = 0; j < tablesForCurKey.Count; j++) 
                        if (!tablesOrder.Contains(tablesForCurKey[j]))
                            tablesOrder.Add(tablesForCurKey[j]);
                }

                // check for tables not included in foreign keys
                for (int i = 0; i < tablesSchemaTable.Rows.Count; i++)
                    if (!tablesOrder.Contains(tablesSchemaTable.Rows[i].ItemArray[2].ToString()))
                        tablesOrder.Add(tablesSchemaTable.Rows[i].ItemArray[2]);


                // update table by table; a table that fails makes the whole step report failure
                bool result = true;
                int beginProgress = MainWnd.Instance.progressBar.Value;
                for (int i = 0; i < tablesOrder.Count; i++)
                {
                    // Example: starting at 50 with four tables, the bar shows 50, 62, 75 and 88;
                    // Convert.ToInt32 rounds 62.5 to the even value 62.
                    MainWnd.Instance.progressBar.Value = Convert.ToInt32(beginProgress + Convert.ToSingle(50 * i) / tablesOrder.Count);
                    DataTable keys = connSrc.GetOleDbSchemaTable(OleDbSchemaGuid.Primary_Keys, 
                        new object[] { null, null, tablesOrder[i].ToString() });

                    // Column 3 of the Primary_Keys rowset is COLUMN_NAME, and only the first key
                    // column returned is used to detect existing rows. A false result from any
                    // table marks the step as failed, but later tables are still copied.
                    if (!UpgradeDataTable(connSrc, connDst, tablesOrder[i].ToString(), keys.Rows[0].ItemArray[3].ToString()))
                        result = false;
                }

                return result;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
                return false;
            }
            finally
            {
                // Both connections are closed whether the copy succeeds or throws.
                if (connSrc != null)
                    connSrc.Close();
                if (connDst != null)
                    connDst.Close();
            }
        }

        /// <summary>
        /// Copies into the destination each source row whose primary-key value is not already
        /// there; existing rows are left unchanged. Returns false only when reading the source or
        /// building a command throws; a failed single insert is logged and skipped, and the method
        /// still returns true.
        /// </summary>
        static bool UpgradeDataTable(OleDbConnection connSrc, OleDbConnection connDst, string tableName, string primary_key)
        {
            try
            {
                System.Diagnostics.Debug.WriteLine("Updating table " + tableName + ".\n");
                // make sql query
                string sqlQuery = "SELECT * FROM [" + tableName + "]";

                // put results in data table
                DataTable tableData = new DataTable();
                // All source rows are loaded into memory before any destination command runs.
                using( OleDbDataAdapter da = new OleDbDataAdapter(sqlQuery, connSrc) )
                    da.Fill(tableData);

                // now make destination data table
                using (OleDbCommand cmd = new OleDbCommand(String.Empty, connDst))
                {
                    for (int i = 0; i < tableData.Rows.Count; i++)
                    {
                        cmd.Parameters.Clear();
                        // The key value is passed as a positional ? parameter; table and column
                        // names are bracketed so names with spaces still work.
                        cmd.CommandText = "SELECT COUNT(*) FROM [" + tableName + "] WHERE [" + 
                                    primary_key +
                                    "] = ?";
                        cmd.Parameters.AddWithValue("@" + primary_key, tableData.Rows[i][primary_key]);// primary key

                        // check uniqueness
                        object res = cmd.ExecuteScalar();
                        if (res != null && res != DBNull.Value && Convert.ToInt32(res) > 0)
                        {
                            System.Diagnostics.Debug.WriteLine(
                                String.Format(Localizer.Instance.GetString("DBWarning"),
                                                primary_key, tableData.Rows[i][primary_key])
                                                );
                                            
                            continue;
                        }

                        // here we shoud insert new row
                        cmd.Parameters.Clear();
                        // Example: columns Id and Name produce INSERT INTO [T] ([Id],[Name])
                        // VALUES (@Id,@Name) once the trailing commas are cut.
                        cmd.CommandText = "INSERT INTO [" + tableName + "] (";
                        string paramNames = String.Empty;
                        for (int j = 0; j < tableData.Columns.Count; j++)
                        {
                            cmd.CommandText += "[" + tableData.Columns[j].ColumnName + "],";
                            paramNames += "@" + tableData.Columns[j].ColumnName + ",";
                        }
                        if (tableData.Columns.Count > 0)
                        {
                            cmd.CommandText = cmd.CommandText.Substring(0, cmd.CommandText.Length - 1);
                            cmd.CommandText += ") VALUES (";

                            cmd.CommandText += paramNames.Substring(0, paramNames.Length - 1) + ")";
                        }

                        // Parameters are added in column order, the same order as the placeholders
                        // in the text, because OleDb binds parameters by position.
                        for (int j = 0; j < tableData.Columns.Count; j++)
                        {
                            DataColumn dc = tableData.Columns[j];
                            // insert new param
                            cmd.Parameters.Add("@" + dc.ColumnName, tableData.Rows[i][dc]);
                        }

                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.WriteLine("An exception of type " + ex.GetType() +
                                " was encountered while attempting to insert row. Exception message " + ex.Message);
                        }
                    }
                        
                }
                tableData.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
                return false;
            }
            finally
            {
                // Logged on every exit, including failure.
                System.Diagnostics.Debug.WriteLine(
                                    String.Format(Localizer.Instance.GetString("TableUpdated"),
                                        tableName)
                                        );
            }
        }

        /// <summary>
        /// For each child of each CopyLocations element that has a Location attribute, copies the
        /// top-level files of srcDir\Location into dstDir\Location. It creates the folder when
        /// needed and overwrites existing files, but does not copy subfolders. The first exception
        /// stops all remaining copies and returns false.
        /// </summary>
        static bool UpgradeFiles(string srcDir, string dstDir)
        {
            if (!preferences_dat.HasChildNodes)
                return false;

            // iterate all children nodes, get in there directory name and try to
            // update these directory information in dstDir dir
            try
            {
                System.Diagnostics.Debug.WriteLine("\n\nTry to update files...");
                XmlNodeList copyLocations = preferences_dat.GetElementsByTagName("CopyLocations");
                for (int i = 0; i < copyLocations.Count; i++)
                {
                    int beginProgress = MainWnd.Instance.progressBar.Value;
                    int childCnt = 0;
                    for (XmlNode node = copyLocations[i].FirstChild; node != null; node = node.NextSibling)
                    {
                        XmlAttribute attrsrcDir = node.Attributes != null ? node.Attributes["Location"] : null;
                        childCnt++;
                        
                        // Progress rises by up to 33 for each CopyLocations element. childCnt
                        // counts every child node, including those skipped below, so the last one
                        // lands exactly on beginProgress + 33; three children starting from 15
                        // give 26, 37 and 48.
                        MainWnd.Instance.progressBar.Value = Convert.ToInt32(
                            beginProgress + Convert.ToSingle(33 * childCnt) / copyLocations[i].ChildNodes.Count
                            );

                        if (attrsrcDir == null) continue;

                        DirectoryInfo srcDirInfo = new DirectoryInfo(srcDir + "\\" + attrsrcDir.Value);
                        if (!srcDirInfo.Exists)
                        {
                            System.Diagnostics.Debug.WriteLine("Warning! Directory " + srcDir + "\\" + attrsrcDir.Value + " does not exist. Check your preferences.dat!!!");
                            continue;
                        }

                        // get all files
                        FileInfo[] files = srcDirInfo.GetFiles();

                        if (!Directory.Exists(dstDir + "\\" + attrsrcDir.Value))
                            Directory.CreateDirectory(dstDir + "\\" + attrsrcDir.Value);

                        for (int fl = 0; fl < files.Length; fl++)
                        {
                            FileInfo file = files[fl];

                            file.CopyTo(dstDir + "\\" + attrsrcDir.Value + "\\" + Path.GetFileName(file.FullName), true);
                        }
                    }                                    
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the named attribute of the first element with the given tag, or an empty string
        /// when the element or attribute is missing or the lookup throws.
        /// </summary>
        internal static string FindNodeAttribValue(XmlDocument doc, string node, string attrib)
        {
            XmlNodeList dirNodes = doc.GetElementsByTagName(node);
            XmlAttribute attr = null;
            try
            {
                if (dirNodes.Count > 0)
                {
                    XmlNode dirNode = dirNodes[0];
                    if (dirNode.Attributes != null)
                        attr = dirNode.Attributes[attrib];
                }
            }
            catch { }

            if (attr != null)
                return attr.Value;
            return String.Empty;
        }
        
        /// <summary>
        /// Applies the loaded XSL to the decoded interface document with no arguments or resolver
        /// and streams the result into writer. A failure is logged and reported as false, so the
        /// caller keeps the old file.
        /// </summary>
        static bool UpgradeInterfaceDat(XslTransform src_interface_xsl, XmlDocument dst_interface_dat,XmlWriter writer)
        {
            try
            {
                src_interface_xsl.Transform(dst_interface_dat, (XsltArgumentList)null, writer, (XmlResolver)null);
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(String.Format("Interface.dat upgrading is failed! Exception text {0}", ex.Message));
            }
            return false;
        }
    }
}
