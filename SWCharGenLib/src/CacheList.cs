/*
 * Mirrors a folder of XML item files into a SQL Server Compact database so items of type T can be
 * looked up, enumerated and shown without re-parsing every file. Each item is stored as a
 * BinaryFormatter image in a table named after T, and a compact display record of type D goes into
 * a companion "Disp" table under the same Key. The static constructor opens one connection per
 * closed generic type; Reload must then run to create tables, refresh stale rows, rebuild
 * DisplayList and start a FileSystemWatcher that follows outside edits. Shared-connection work is
 * serialized by a static lock, and every item read back gets myData and a Relink pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.SqlServerCe;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Reflection;

namespace SWCharGen
{
    /// <summary>
    /// T is the full item and D its display summary; both need a parameterless constructor because
    /// D is built with new D() and T through XmlSerializer.
    /// </summary>
    public class CacheList<T, D> : IEnumerable<T>, IEnumerable, ICollection<T> where T:CacheItem, new() where D:CacheItemDisplay, new()
    {
        /// <summary>
        /// Set to typeof(T).Name; it names the main table, the Disp table (with suffix) and the XML
        /// root element that files must carry.
        /// </summary>
        private string table="";
        /// <summary>
        /// Folder scanned for .xml files; the watcher path combines it with the current directory,
        /// so a relative value depends on where the process runs.
        /// </summary>
        private string fileLocation="";
        /// <summary>
        /// Static fields in a generic class exist once per closed type, so each T/D pair gets its
        /// own connection to the same CacheDB.sdf file.
        /// </summary>
        static string connectString = "";
        static SqlCeConnection sqlConnection = null;
        /// <summary>
        /// Handlers are attached only at the end of a successful Reload; Add, Remove and RemoveAll
        /// toggle EnableRaisingEvents so their own file writes are not reported back.
        /// </summary>
        FileSystemWatcher watcher = new FileSystemWatcher();
        /// <summary>
        /// Holds one D per key, replaced in place by AddToDisplay and matched by FileName when the
        /// watcher sees a deletion.
        /// </summary>
        List<D> displayList = new List<D>();
        Dictionary<string, T> cacheDict = new Dictionary<string, T>();
        /// <summary>
        /// Guards the shared sqlConnection; it is per closed generic type like the connection it
        /// protects.
        /// </summary>
        static object LockObj = new object();
        [NonSerialized()]
        [System.Xml.Serialization.XmlIgnore]
        public CharData myData;
        /// <summary>
        /// Running total of milliseconds spent in AddToDisplay, reset at the start of each Reload.
        /// </summary>
        int ticks = 0;
        /// <summary>
        /// Created lazily by GetItem and GetDisp; LoadText, GetItemData and GetDispData build their
        /// own local formatters instead.
        /// </summary>
        static BinaryFormatter binForm = null;
        private SqlCeResultSet sqlResEnum = null;
        private SqlCeConnection sqlIterConnection = null;
        /// <summary>
        /// Runs once per closed type before first use. It may delete the database file, either
        /// after a version change or after a failed open, so cached rows are disposable and rebuilt
        /// by Reload.
        /// </summary>
        static CacheList()
        {
            if (sqlConnection == null)
            {
                // The database lives in the cache folder under a fixed name shared by every
                // CacheList type.
                string dbLoc = Path.Combine(MyGlobals.CacheFolder(), "CacheDB.sdf");
                connectString = "Data Source=" + dbLoc + "; Max Database Size=4091";
                string newVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                bool TryingAgain = false;
                do
                {
                    try
                    {
                        // A version change wipes the cache unless the setting says to keep it; a
                        // failed delete is ignored.
                        if (newVersion != MySettings.CurrentVersion && !MySettings.KeepCacheOnVersionChange)
                        {
                            File.Delete(dbLoc);
                        }
                    }
                    catch { }
                    finally
                    {
                        // Recorded in finally so the version is marked current even when the
                        // delete threw, and the wipe is not retried on the next start.
                        MySettings.CurrentVersion = newVersion;
                    }
                    if (!File.Exists(dbLoc))
                    {
                        // CreateDatabase makes an empty file; tables are added later by
                        // CreateDataBaseItems during Reload.
                        SqlCeEngine sce = new SqlCeEngine(connectString);
                        sce.CreateDatabase();
                    }
                    // Open is tried at most twice: the first failure deletes the file and sets
                    // TryingAgain so the loop recreates it, and a second failure rethrows out of
                    // the static constructor.
                    try
                    {
                        sqlConnection = new SqlCeConnection(connectString);
                        sqlConnection.Open();
                        TryingAgain = false;
                    }
                    catch (Exception ex)
                    {
                        if (!TryingAgain)
                        {
                            File.Delete(dbLoc);
                            TryingAgain = true;
                        }
                        else
                            throw ex;
                    }
                } while (TryingAgain);
            }
        }

        /// <summary>
        /// Stops watcher events when the list is collected; the catch covers the watcher having
        /// been finalized first.
        /// </summary>
        ~CacheList()
        {
            // The watcher may already be finalized when this runs.
            try { watcher.EnableRaisingEvents = false; } catch (ObjectDisposedException) { }
        }

        /// <summary>
        /// Does no database or file work; nothing is loaded until Reload is called.
        /// </summary>
        public CacheList(string fileLocation, CharData myData)
        {
            this.myData = myData;
            table = typeof(T).Name;
            this.fileLocation = fileLocation;
        }
        public event LoadProgressDelegate LoadProgress;
        /// <summary>
        /// Raises LoadProgress with the given arguments when anyone is subscribed.
        /// </summary>
        protected void OnLoadProgress(LoadProgressEventArgs args)
        {
            if (LoadProgress != null)
                LoadProgress(this, args);
        }
        public event OutsideChangeDelegate OutsideChange;
        /// <summary>
        /// Subscribers add keys to the supplied list during Reload; those keys join the keep list,
        /// so their rows survive the purge of keys without a file.
        /// </summary>
        public event AdditionalKeyDelegate AdditionalKeys;
        /// <summary>
        /// Passes the caller's list to AdditionalKeys subscribers, who fill it in place.
        /// </summary>
        protected void OnAdditionalKeys(List<string> MoreKeys)
        {
            if (AdditionalKeys != null)
                AdditionalKeys(this, MoreKeys);
        }

        public List<D> DisplayList
        {
            get { return displayList; }
        }

        /// <summary>
        /// Rebuilds the cache from disk: stale rows are dropped by timestamp, missing items are
        /// re-serialized, display records are restored, rows for vanished keys are deleted and the
        /// watcher is re-armed. Most failures inside are swallowed, leaving whatever state was
        /// reached.
        /// </summary>
        public void Reload()
        {
            if (!Directory.Exists(fileLocation))
                Directory.CreateDirectory(fileLocation);
            // Handlers are removed before being added again at the end, so repeated reloads never
            // stack duplicate handlers, and no events fire while the tables are rebuilt.
            watcher.Changed -= watcher_Changed;
            watcher.Created -= watcher_Changed;
            watcher.Deleted -= watcher_Changed;
            watcher.EnableRaisingEvents = false;

            // Only top-level .xml files count; subfolders are ignored.
            string[] fileList = Directory.GetFiles(fileLocation, "*.xml", SearchOption.TopDirectoryOnly);
            List<string> skipItems = new List<string>();
            // Ensures both tables and their indexes exist before any row work; it takes LockObj
            // itself.
            CreateDataBaseItems();
            lock (LockObj)
            {
                displayList.Clear();
                try
                {
                    if (sqlConnection.State == ConnectionState.Closed)
                        sqlConnection.Open();
                    #region Insert items into database, and DisplayList

                    try
                    {
                        // The first progress report carries the file count before any work; a
                        // subscriber that sets cancel ends the reload here, before the watcher is
                        // re-armed.
                        LoadProgressEventArgs lpArgs = new LoadProgressEventArgs();
                        lpArgs.TotalCount = fileList.Count();
                        lpArgs.NumRemaining = fileList.Count();
                        lpArgs.NumLoaded = 0;
                        lpArgs.Finished = false;
                        lpArgs.WhatLoading = table;
                        if (LoadProgress != null)
                            LoadProgress(this, lpArgs);
                        if (lpArgs.cancel)
                            return;
                        ticks = 0;
                        foreach (string filename in fileList)
                        {
                            try
                            {
                                // t stays default for items already cached, which tells
                                // AddToDisplay to read the stored display record by key instead of
                                // building one.
                                T t = default(T);
                                string Key = "";
                                // The file's timestamp is the freshness stamp compared with the
                                // stored LastWrite.
                                DateTime lastWrite = File.GetLastWriteTime(filename);
                                // Key comes from a quick line scan, not a full parse, so unchanged
                                // files are never deserialized.
                                Key = GetKeyFromFile(filename);
                                // If stale, delete it
                                RemoveFromDB(Key, lastWrite);
                                // If stale, delete it
                                RemoveFromDB(Key, lastWrite, true);
                                // Add if new 
                                if (!ItemExists(Key))
                                {
                                    // Loaded with skipRecalc true, so ReCalc is not run during
                                    // bulk loading.
                                    t = Load(filename, true);
                                    // GetItemData runs the BeforeSerialize hook and returns the
                                    // binary image stored in the main table.
                                    byte[] data = GetItemData(t);  // This reads the object to steal its bytes
                                    if (data != null)
                                        AddDataToDB(data, Key, lastWrite);
                                    // Caching tells progress listeners whether this file was
                                    // re-serialized or served from the database.
                                    lpArgs.Caching = true;
                                }
                                else
                                {
                                    lpArgs.Caching = false;
                                }

                                // With t set, a fresh display record is built and written to the
                                // Disp table; with t null, the stored one is reused.
                                AddToDisplay(t, Key);

                                // Every processed key goes on the keep list; a file that throws
                                // before reaching this point is left off, so its rows are purged
                                // below.
                                skipItems.Add(Key);

                                lpArgs.NumLoaded++;
                                lpArgs.NumRemaining--;
                                lpArgs.cancel = false;
                                if (LoadProgress != null)
                                    LoadProgress(this, lpArgs);
                                if (lpArgs.cancel)
                                    return;
                            }
                            catch { }
                        }
                        // Get Extra Keys
                        List<string> MoreKeys = new List<string>();
                        OnAdditionalKeys(MoreKeys);
                        skipItems.AddRange(MoreKeys);
                        // Erase ones that no longer exist
                        string delItemString = string.Join(",", skipItems.ConvertAll(new Converter<string, string>(
                            delegate(string k) { return "'" + (k ?? "").Replace("'", "''") + "'"; })).ToArray());

                        // Reopen connection
                        if (sqlConnection.State != ConnectionState.Open)
                            sqlConnection.Open();

                        // An empty list would make NOT IN () invalid, so the else branch clears
                        // both tables outright instead.
                        if (delItemString.Length > 0)
                        {
                            try
                            {
                                // Drops main rows whose key has no file or extra key, plus any
                                // with no LastWrite, then Disp rows left without a main row.
                                SqlCeCommand delCmd = new SqlCeCommand("DELETE FROM [" + table + "] WHERE ([Key] NOT IN (" +
                                    delItemString + ")) OR (LastWrite IS NULL)", sqlConnection);
                                delCmd.ExecuteNonQuery();
                                delCmd = new SqlCeCommand("DELETE FROM [" + table + "Disp] WHERE [Key] NOT IN (SELECT [Key] FROM [" +
                                    table + "])", sqlConnection);
                                delCmd.ExecuteNonQuery();
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                SqlCeCommand delCmd = new SqlCeCommand("DELETE FROM [" + table + "]", sqlConnection);
                                delCmd.ExecuteNonQuery();
                                delCmd = new SqlCeCommand("DELETE FROM [" + table + "Disp]", sqlConnection);
                                delCmd.ExecuteNonQuery();
                            }
                            catch { }
                        }
                    #endregion

                        // Adds display records for Disp rows that survived the purge but were not
                        // produced by the file loop, such as those kept through AdditionalKeys.
                        FindRestOfDisplays();
                        lpArgs.Finished = true;
                        if (LoadProgress != null)
                            LoadProgress(this, lpArgs);
                        # region File Watcher
                        // Set up a watcher to auto-reload if a file appears or changes
                        watcher.Changed += watcher_Changed;
                        watcher.Created += watcher_Changed;
                        watcher.Deleted += watcher_Changed;
                        // Path.Combine returns fileLocation unchanged when it is absolute, so
                        // absolute folders work as given.
                        watcher.Path = Path.Combine(Environment.CurrentDirectory, fileLocation);
                        watcher.Filter = "*.xml";
                        // FileName covers creation, deletion and rename, and LastWrite covers
                        // edits; the handler distinguishes only Changed, Created and Deleted.
                        watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite | NotifyFilters.CreationTime;
                        watcher.EnableRaisingEvents = true;
                        #endregion
                    }
                    catch { }

                    // The shared connection is closed after reloading; later methods reopen it
                    // when they find it closed.
                    sqlConnection.Close();
                }
                catch { }
            }
        }

        /// <summary>
        /// Creates whatever is missing among the main and Disp tables and, for each, a unique
        /// ascending and a unique descending index on Key. Each table is checked before its indexes
        /// because an index cannot be created on a missing table.
        /// </summary>
        private void CreateDataBaseItems()
        {
            if (!ExistsInDB(false, false, false))
                CreateDataBaseItem(false, false, false);
            if (!ExistsInDB(false, true, false))
                CreateDataBaseItem(false, true, false);
            if (!ExistsInDB(false, true, true))
                CreateDataBaseItem(false, true, true);
            if (!ExistsInDB(true, false, false))
                CreateDataBaseItem(true, false, false);
            if (!ExistsInDB(true, true, false))
                CreateDataBaseItem(true, true, false);
            if (!ExistsInDB(true, true, true))
                CreateDataBaseItem(true, true, true);
        }

        /// <summary>
        /// Counts matching rows in INFORMATION_SCHEMA; index names follow "idx" + table + Asc/Desc,
        /// so a Disp index for a table named Edge is idxEdgeDispDesc. Any error yields false, which
        /// makes the caller attempt creation.
        /// </summary>
        private bool ExistsInDB(bool disp = false, bool forIndex = false, bool indexDesc = false)
        {
            bool res = false;
            string cmd = "";
            string tname = "";
            lock (LockObj)
            {
                try
                {
                    res = true;
                    if (sqlConnection.State == ConnectionState.Closed)
                        sqlConnection.Open();
                    try
                    {
                        tname = table + (disp ? "Disp" : "");
                        if (forIndex)
                        {
                            cmd = "SELECT COUNT(*) FROM [INFORMATION_SCHEMA].[INDEXES] WHERE [INDEX_NAME] = 'idx" +
                                tname + (indexDesc ? "Desc" : "Asc") + "'";
                        }
                        else
                        {
                            cmd = "SELECT COUNT(*) FROM [INFORMATION_SCHEMA].[TABLES] WHERE [TABLE_NAME] = '" +
                                tname + "'";
                        }
                        using (SqlCeCommand sqlc = new SqlCeCommand(cmd, sqlConnection))
                        {
                            res = Convert.ToInt32(sqlc.ExecuteScalar()) > 0;
                        }
                    }
                    catch { res = false; }
                }
                catch { res = false; }
            }
            return res;
        }
        /// <summary>
        /// Returns false on any error, including creating something that already exists.
        /// </summary>
        private bool CreateDataBaseItem(bool disp = false, bool forIndex = false, bool indexDesc = false)
        {
            bool res = false;
            string cmd = "";
            string tname = "";
            lock (LockObj)
            {
                try
                {
                    res = true;
                    if (sqlConnection.State == ConnectionState.Closed)
                        sqlConnection.Open();
                    try
                    {
                        tname = table + (disp ? "Disp" : "");
                        if (forIndex)
                        {
                            // Unique indexes mean a second row with the same Key cannot be
                            // inserted; AddDataToDB then reports false.
                            cmd = "CREATE UNIQUE INDEX [idx" + tname + (indexDesc ? "Desc" : "Asc") + "] ON [" + tname +
                                "]([Key] " + (indexDesc ? "DESC" : "ASC") + ")";
                        }
                        else
                        {
                            // Columns are created in the order Item, Key, LastWrite, which
                            // FindByKey relies on when reading SELECT * by position.
                            cmd = "CREATE TABLE [" + tname + "] ([Item] IMAGE, [Key] NVARCHAR(100), [LastWrite] DATETIME)";
                        }
                        using (SqlCeCommand sqlc = new SqlCeCommand(cmd, sqlConnection))
                        {
                            sqlc.ExecuteNonQuery();
                        }
                    }
                    catch { res = false; }
                }
                catch { res = false; }
            }
            return res;
        }


        /// <summary>
        /// Returns the text of the first &lt;Key&gt;...&lt;/Key&gt; pair found on a single line, or
        /// "" when none exists, the tags span lines, the value is empty or the file cannot be read.
        /// For "  &lt;Key&gt;abc&lt;/Key&gt;", pos 2 becomes 7, end is 10 and the result is "abc".
        /// Entities such as &amp;amp; are not decoded, unlike the InnerText read by LoadText.
        /// </summary>
        private string GetKeyFromFile(string path)
        {
            string res = "";
            try
            {
                using (StreamReader reader = new StreamReader(path))
                {
                    bool found = false;
                    while (!reader.EndOfStream && !found)
                    {
                        string text = reader.ReadLine();
                        int pos = text.IndexOf("<Key>");
                        if (pos >= 0)
                        {
                            pos += 5;
                            int end = text.IndexOf("</Key>", pos);
                            // Requiring end > pos skips empty keys such as <Key></Key> and keeps
                            // scanning later lines.
                            if (end > pos)
                            {
                                res = text.Substring(pos, end - pos);
                                found = true;
                            }
                        }
                    }
                }
            }
            catch { }
            return res;
        }
        /// <summary>
        /// Runs on a watcher thread whenever a watched .xml file changes, appears or disappears; it
        /// updates the tables and DisplayList, then raises OutsideChange. Any failure in the change
        /// branch is swallowed without an event.
        /// </summary>
        void watcher_Changed(object sender, FileSystemEventArgs e)
        {
            OutsideChangeEventArgs ee = new OutsideChangeEventArgs();
            switch (e.ChangeType)
            {
                case WatcherChangeTypes.Changed:
                case WatcherChangeTypes.Created:
                    try
                    {
                        string Key = "";
                        T item = default(T);
                        // Parses the whole file, checks its root name and returns the item's
                        // binary image, or null for unreadable files or files with another root
                        // element.
                        byte[] data = LoadText(e.FullPath, ref Key, ref item, false);

                        // Existence is checked before RemoveByKey so the event reports an edit
                        // rather than an addition for a key already cached.
                        if (ItemExists(Key))
                            ee.ChangeType = OutsideChangeType.ocChanged;
                        else
                            ee.ChangeType = OutsideChangeType.ocAdded;
                        ee.Key = Key;

                        // Deletes only the main row; if data turns out null, that row stays gone
                        // and no event is raised.
                        RemoveByKey(Key);

                        if (data != null)
                        {
                            // Uses its own connection rather than the shared one, and runs outside
                            // LockObj.
                            SqlCeConnection conn = new SqlCeConnection(connectString);
                            SqlCeCommand qq = new SqlCeCommand("INSERT INTO [" + table + "] (Item,[Key],LastWrite) VALUES (@Item,@Key,@LastWrite)",
                                conn);
                            // Parameter sizes follow the actual data, so the image length and key
                            // length pass as given.
                            qq.Parameters.Add("@Item", SqlDbType.Image, data.Length);
                            qq.Parameters.Add("@Key", SqlDbType.NVarChar, Key.Length);
                            qq.Parameters.Add("@LastWrite", SqlDbType.DateTime);
                            qq.Parameters["@Item"].Value = data;
                            qq.Parameters["@Key"].Value = Key;
                            qq.Parameters["@LastWrite"].Value = (SqlDateTime)File.GetLastWriteTime(e.FullPath);
                            if (conn.State == ConnectionState.Closed)
                                conn.Open();
                            qq.ExecuteNonQuery();
                            // The stored image was taken before myData and Relink were applied;
                            // those are set only on the in-memory item before it is displayed.
                            item.myData = myData;
                            BeforeRelink(item);
                            item.Relink();
                            AfterRelink(item);
                            // AddToDisplay also rewrites the key's Disp row, inserting or updating
                            // as needed.
                            AddToDisplay(item);
                            conn.Close();
                            if (OutsideChange != null)
                                OutsideChange(this, ee);
                        }
                    }
                    catch { }
                    break;
                // A deleted file can no longer be read, so the display list supplies the key
                // through a case-insensitive file name match; a file absent from DisplayList
                // raises no event.
                case WatcherChangeTypes.Deleted:
                    // Find the Display Item with the file name
                    D ditem = displayList.Find(delegate(D dd) { return dd.FileName.ToUpper() == e.Name.ToUpper(); });
                    if (ditem != null)
                    {
                        // Delete from the db, not the file, since it should be gone anyway.
                        SqlCeConnection conn = new SqlCeConnection(connectString);
                        if (conn.State == ConnectionState.Closed)
                            conn.Open();
                        try
                        {
                            // Only the main row is deleted; the Disp row is purged by the next
                            // Reload, which removes Disp rows without a main row.
                            SqlCeCommand qq = new SqlCeCommand(
                                "DELETE FROM [" + table + "] WHERE [Key] = @Key", conn);
                            qq.Parameters.AddWithValue("@Key", ditem.Key);
                            qq.ExecuteNonQuery();
                        }
                        catch { }
                        conn.Close();
                        displayList.Remove(ditem);
                        ee.ChangeType = OutsideChangeType.ocDeleted;
                        ee.Key = ditem.Key;
                        if (OutsideChange != null)
                            OutsideChange(this, ee);
                    }
                    break;
            }
        }
        #region cache features
        /// <summary>
        /// Find the item with this key in the cache
        /// </summary>
        /// <param name="key">Item key</param>
        /// <returns>T or null</returns>
        private T GetFromCache(string key, bool skipRelink = false)
        {
            return default(T);
        }

        /// <summary>
        /// Remove the cache reference
        /// </summary>
        /// <param name="key">Item key</param>
        private void RemoveFromCache(string key)
        {
        }

        /// <summary>
        /// Cache the item
        /// </summary>
        /// <param name="item"></param>
        private void AddToCache(T item)
        {
        }

        /// <param name="tableName">table name</param>
        /// <param name="columnName">field name</param>
        /// <returns>true if this is a valid field</returns>
        private bool isValidField(string tableName, string columnName)
        {
            // Looks up the column in INFORMATION_SCHEMA with parameters; any error returns false.
            bool res = false;
            lock (LockObj)
            {
                string sqlQuery = "SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @tableName AND COLUMN_NAME = @columnName";

                try
                {
                    if (sqlConnection.State == ConnectionState.Closed)
                        sqlConnection.Open();
                    SqlCeCommand sqlcc = sqlConnection.CreateCommand();
                    sqlcc.CommandText = sqlQuery;

                    SqlCeParameter param1 = new SqlCeParameter("@tableName", SqlDbType.NVarChar, 128);
                    param1.Value = tableName;
                    sqlcc.Parameters.Add(param1);

                    SqlCeParameter param2 = new SqlCeParameter("@columnName", SqlDbType.NVarChar, 128);
                    param2.Value = columnName;
                    sqlcc.Parameters.Add(param2);

                    // Execute the query. Returns false if no rows are returned.
                    SqlCeResultSet results = sqlcc.ExecuteResultSet(ResultSetOptions.Scrollable);
                    res = results.HasRows;
                    results.Close();
                    results.Dispose();
                    sqlcc.Dispose();
                }
                catch { }
            }
            return res;
        }
        #endregion

        /// <summary>
        /// Checks the main table only; a key with only a Disp row counts as absent.
        /// </summary>
        public bool Exists(T item)
        {
            return ItemExists(item.Key);
        }
        public bool Exists(string Key)
        {
            return ItemExists(Key);
        }
        /// <summary>
        /// See if this item exists
        /// </summary>
        /// <param name="key"></param>
        /// <returns>if the item exists</returns>
        private bool ItemExists(string key, bool asDisp = false)
        {
            bool res = false;
            lock (LockObj)
            {
                string xtable = table;
                if (asDisp)
                    xtable = table + "Disp";
                try
                {
                    if (sqlConnection.State == ConnectionState.Closed)
                        sqlConnection.Open();
                    try
                    {
                        SqlCeCommand cmd = new SqlCeCommand(
                            "SELECT [Key], [Item] FROM [" + xtable + "] WHERE [Key] = @Key", sqlConnection);
                        cmd.Parameters.AddWithValue("@Key", key);
                        SqlCeResultSet res2 = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
                        res = res2.HasRows;
                        res2.Close();
                        res2.Dispose();
                        cmd.Dispose();
                    }
                    catch { }
                }
                catch { }
            }
            return res;
        }
        #region import/export
        /// <summary>
        /// Load item from file
        /// </summary>
        /// <param name="filename">file name with path</param>
        /// <param name="item">out: item (if found)</param>
        /// <param name="keyOnly">only read the key</param>
        /// <returns>serialized item, or null</returns>
        private byte[] LoadText(string filename, ref string Key, ref T item, bool keyOnly)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external entities and DTDs named by the file are not fetched.
            doc.XmlResolver = null;
            try
            {
                doc.Load(filename);
                // Files whose root element differs from the table name are ignored and null is
                // returned.
                if (doc.DocumentElement.Name == table)
                {
                    // Get Key
                    XmlNode kNode = doc.DocumentElement.SelectSingleNode("//Key");
                    if (kNode != null)
                    {
                        Key = kNode.InnerText;
                        if (!keyOnly)
                        {
                            BinaryFormatter binForm = new BinaryFormatter();
                            // Convert To MemeoryStream so we can use it for XML reader
                            MemoryStream stm = new MemoryStream();
                            // The parsed document is saved back into memory so XmlSerializer reads
                            // it through an XmlTextReader with Normalization off, the same way
                            // Load reads files.
                            doc.Save(stm);
                            stm.Seek(0, SeekOrigin.Begin);
                            // Converts file to Item
                            XmlTextReader xr = new XmlTextReader(stm);
                            xr.Normalization = false;
                            XmlSerializer s = new XmlSerializer(typeof(T), new XmlRootAttribute(table));
                            item = (T)s.Deserialize(xr);
                            // Key, FileName and LastChanged are set from the file before
                            // serializing, so the stored image carries them.
                            item.Key = Key;
                            item.FileName = Path.GetFileName(filename);
                            item.LastChanged = File.GetLastWriteTime(filename);
                            stm.Close();
                            stm = new MemoryStream();
                            binForm.Serialize(stm, item);
                            // GetBuffer returns the stream's whole internal buffer, which can be
                            // longer than the written data; BinaryFormatter stops reading at the
                            // end of the object graph, so trailing bytes do not matter.
                            return stm.GetBuffer();
                        }
                    }
                }
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Binary image for the main table's Item column; the BeforeSerialize hook runs first so
        /// subclasses can adjust the item.
        /// </summary>
        private byte[] GetItemData(T item)
        {
            MemoryStream stm = new MemoryStream();
            BinaryFormatter binForm = new BinaryFormatter();
            stm = new MemoryStream();
            BeforeSerialize(item);
            binForm.Serialize(stm, item);
            return stm.GetBuffer();
        }
        /// <summary>
        /// Binary image of a display record for the Disp table; no hook runs here.
        /// </summary>
        private byte[] GetDispData(D item)
        {
            MemoryStream stm = new MemoryStream();
            BinaryFormatter binForm = new BinaryFormatter();
            stm = new MemoryStream();
            binForm.Serialize(stm, item);
            return stm.GetBuffer();
        }
        /// <summary>
        /// Returns default for null or empty data. Otherwise it restores the item, attaches myData
        /// and takes LastChanged from the file on disk; File.GetLastWriteTime returns a fixed early
        /// date rather than throwing when the file is missing. Relink and its hooks run unless
        /// skipRelink is set.
        /// </summary>
        internal T GetItem(byte[] data, bool skipRelink = false)
        {
            T res = default(T);
            if (data != null && data.Length > 0)
                using (MemoryStream stm = new MemoryStream(data))
                {
                    if (binForm == null)
                        binForm = new BinaryFormatter();
                    res = binForm.Deserialize(stm) as T;
                    res.myData = myData;
                    res.LastChanged = File.GetLastWriteTime(Path.Combine(fileLocation, res.FileName));
                    if (!skipRelink)
                    {
                        BeforeRelink(res);
                        res.Relink();
                        AfterRelink(res);
                    }
                    stm.Close();
                }
            return res;
        }

        /// <summary>
        /// LastChanged is refreshed only when the file still exists; otherwise the stored value is
        /// kept.
        /// </summary>
        internal D GetDisp(byte[] data)
        {
            D res = default(D);
            if (data != null && data.Length > 0)
                using (MemoryStream stm = new MemoryStream(data))
                {
                    if (binForm == null)
                        binForm = new BinaryFormatter();
                    res = binForm.Deserialize(stm) as D;
                    string path = Path.Combine(fileLocation, res.FileName);
                    if (File.Exists(path))
                        res.LastChanged = File.GetLastWriteTime(path);
                    stm.Close();
                }
            return res;
        }
        public void UpdateDisplay(T item)
        {
            AddToDisplay(item);
        }
        /// <summary>
        /// Given an item, always builds a fresh D from it, stores it in the Disp table by update or
        /// insert, and then replaces or appends the list entry with the same Key. Given null, it
        /// first tries the stored Disp row by key; only when that row is missing does it load the
        /// full item through FindByKey and build one.
        /// </summary>
        private void AddToDisplay(T item, string key = "")
        {
            int t = Environment.TickCount;
            D dispItem = default(D);
            if (item == null)
            {
                byte[] dData = GetDataFromDB(key,true);
                if (dData != null)
                    dispItem = GetDisp(dData);
                else
                    item = FindByKey(key);
            }
            if (dispItem == null)
            {
                dispItem = new D();
                dispItem.Key = item.Key;
                dispItem.Name = item.Name;
                dispItem.FileName = item.FileName;
                dispItem.LastChanged = item.LastChanged;
                // FillDisplay lets subclasses copy extra fields beyond Key, Name, FileName and
                // LastChanged before the record is serialized.
                FillDisplay(item,dispItem);
                byte[] data = GetDispData(dispItem);
                bool asUpdate = false;
                if (ItemExists(item.Key, true))
                    asUpdate = true;
                AddDataToDB(data, item.Key, item.LastChanged, asUpdate, true);
            }
            // Matching is by Key, so each key has at most one entry in DisplayList.
            int i = displayList.FindIndex(delegate(D dd) { return dd.Key == dispItem.Key; });
            if (i < 0)
                displayList.Add(dispItem);
            else
                displayList[i] = dispItem;
            ticks += Environment.TickCount - t;
        }
        private void RemoveFromDisplay(T item)
        {
            int i = displayList.FindIndex(delegate(D dd) { return dd.Key == item.Key; });
            if (i >= 0)
                displayList.RemoveAt(i);
        }
        /// <summary>
        /// Hooks run immediately before and after each Relink call in Load, GetItem and the
        /// watcher's change branch.
        /// </summary>
        protected virtual void BeforeRelink(T item) { }
        protected virtual void AfterRelink(T item) { }
        /// <summary>
        /// Set by Add: true when the key was new and inserted, false when an existing row was
        /// updated.
        /// </summary>
        private bool _lastAddCached = false;

        protected virtual void FillDisplay(T origItem, D dispItem) { }
        protected virtual void BeforeSerialize(T item) { }

        /// <summary>
        /// Closes the iteration connection under the lock; the shared static connection stays open
        /// for other instances.
        /// </summary>
        public void Dispose()
        {
            lock (LockObj)
            {
                if (sqlIterConnection != null && sqlIterConnection.State == ConnectionState.Open)
                {
                    sqlIterConnection.Close();
                    sqlIterConnection.Dispose();
                    sqlIterConnection = null;
                }
            }
        }
        #endregion

        /// <summary>
        /// Deserializes a file with XmlSerializer using the table name as root; a mismatched root
        /// or unreadable file yields default. A loaded item gets myData and the Relink hooks, and
        /// ReCalc runs unless skipRecalc is set.
        /// </summary>
        public T Load(string filePath, bool skipRecalc = false)
        {
            T res;
            try
            {
                // FileMode.Open requires the file to exist; a missing file throws and is caught,
                // returning default.
                using (FileStream stream = new FileStream(filePath, FileMode.Open))
                {
                    try
                    {
                        XmlTextReader xr = new XmlTextReader(stream);
                        xr.XmlResolver = null;
                        xr.Normalization = false;
                        XmlSerializer s;
                        s = new XmlSerializer(typeof(T), new XmlRootAttribute(table));
                        res = (T)s.Deserialize(xr);
                    }
                    catch
                    {
                        res = default(T);
                    }
                    finally { stream.Close(); }
                }
            }
            catch
            {
                res = default(T);
            }
            if (res != null)
            {
                res.myData = myData;
                BeforeRelink(res);
                res.Relink();
                AfterRelink(res);
                if (!skipRecalc)
                    res.ReCalc();
            }
            return res;
        }

        /// <summary>
        /// Walks the table through a new CacheEnumerator and returns the first item the predicate
        /// accepts, or default when none match.
        /// </summary>
        public T Find(Predicate<T> match)
        {
            IEnumerator<T> en = new CacheEnumerator<T, D>(this, sqlConnection.ConnectionString);
            T item;
            while (en.MoveNext())
            {
                item = en.Current;
                if (match(item))
                {
                    AddToCache(item);
                    return item;
                }
            }
            return default(T);
        }
        /// <summary>
        /// Reads the key's main row and deserializes its Item column. LastChanged is then
        /// overwritten with the row's stored LastWrite, replacing the file time GetItem set.
        /// Returns default when no row exists or anything throws.
        /// </summary>
        public T FindByKey(string key,bool skipRelink=false)
        {
            T ret = default(T);
            lock (LockObj)
            {
                try
                {
                    ret = GetFromCache(key, skipRelink);
                    if (ret == null)
                    {
                        // Quotes inside the key are doubled so it can sit inside the SQL string
                        // literal.
                        SqlCeResultSet sql = GetSQL("SELECT * FROM [" + table + "] WHERE [Key] = '" + (key ?? "").Replace("'", "''") + "'");
                        if (sql != null)
                        {
                            byte[] data = sql.GetValue(0) as byte[];
                            ret = GetItem(data, skipRelink);
                            ret.Key = key;
                            ret.LastChanged = Convert.ToDateTime(sql.GetValue(2));
                            data = null;
                        }
                    }
                }
                catch { }
            }
            return ret;
        }
        public List<T> ToList()
        {
            // Accepts every row, giving the whole main table as items.
            return FindAll(delegate(T ss) { return true; });
        }
        public List<T> FindAll(Predicate<T> match)
        {
            IEnumerator<T> en = new CacheEnumerator<T, D>(this, sqlConnection.ConnectionString);
            List<T> res = new List<T>();
            while (en.MoveNext())
            {
                T item = en.Current;
                if (match(item))
                    res.Add(item);
            }
            return res;
        }
        
        /// <summary>
        /// Matches are collected first and removed afterwards, so no row is deleted while the
        /// enumerator is still reading the table. Remove re-enables the watcher after each item, so
        /// events are off only during the scan.
        /// </summary>
        public void RemoveAll(Predicate<T> match)
        {
            watcher.EnableRaisingEvents = false;
            IEnumerator<T> en = new CacheEnumerator<T, D>(this, sqlConnection.ConnectionString);
            List<T> found = new List<T>();
            while (en.MoveNext())
            {
                T item = en.Current;
                if (match(item))
                    found.Add(item);
            }
            foreach (T item in found)
            {
                Remove(item);
                RemoveFromDisplay(item);
                RemoveFromCache(item.Key);
            }
            watcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Lets callers raise OutsideChange themselves with their own arguments.
        /// </summary>
        public void RaiseOutsideChangeEvent(OutsideChangeEventArgs e)
        {
            if (OutsideChange != null)
                OutsideChange(this, e);
        }

        public bool LastAddCached
        {
            get { return _lastAddCached; }
        }

        /// <summary>
        /// Finds keys present in the Disp table but not in DisplayList and loads each one from its
        /// stored display record. With an empty DisplayList the IN list is empty, the statement
        /// fails, and the catch leaves the list unchanged.
        /// </summary>
        private List<string> FindRestOfDisplays()
        {
            List<string> res = new List<string>();
            lock (LockObj)
            {
                if (sqlConnection.State != ConnectionState.Open)
                    sqlConnection.Open();
                string dTable = table + "Disp";
                string delItemString = string.Join(",", displayList.ConvertAll(new Converter<D, string>(
                    delegate(D dd) {
                        return "'" + (dd.Key ?? "").Replace("'", "''") + "'"; 
                    })).ToArray());
                string sql = "SELECT [Key] FROM [" + dTable + "] WHERE [Key] NOT IN (" + delItemString + ")";
                try
                {
                    SqlCeCommand command = new SqlCeCommand(sql, sqlConnection);
                    SqlCeDataReader dInf = command.ExecuteReader();
                    while (dInf.Read())
                    {
                        AddToDisplay(default(T), dInf.GetString(0));
                    }
                }
                catch { }
            }
            return res;
        }
        /// <summary>
        /// Inserts a new row or updates the row with the same key, in the main table or with asDisp
        /// the Disp table. Returns false when the statement fails, for example when an insert
        /// repeats a key covered by the unique index.
        /// </summary>
        private bool AddDataToDB(byte[] data, string key, DateTime lastWrite, bool asUpdate = false, bool asDisp = false)
        {
            bool res = true;

            // SQL DATETIME cannot hold dates before SqlDateTime.MinValue, so earlier values such
            // as DateTime.MinValue are raised to that minimum instead of failing the conversion.
            if (lastWrite < (DateTime)SqlDateTime.MinValue)
                lastWrite = (DateTime)SqlDateTime.MinValue;

            lock (LockObj)
            {
                if (sqlConnection.State != ConnectionState.Open)
                    sqlConnection.Open();

                string xtable = table;
                if (asDisp)
                    xtable = table + "Disp";

                string sql = "";
                if (asUpdate)
                {
                    sql = "UPDATE [" + xtable + "] SET Item = @Item, LastWrite = @LastWrite WHERE [Key] = @Key";
                }
                else
                {
                    sql = "INSERT INTO [" + xtable + "] (Item,[Key],LastWrite) VALUES (@Item,@Key,@LastWrite)";
                }
                try
                {
                    if (sqlConnection.State == ConnectionState.Closed)
                        sqlConnection.Open();
                    SqlCeCommand command = new SqlCeCommand(sql, sqlConnection);
                    command.Parameters.Add("@Item", SqlDbType.Image, data.Length);
                    command.Parameters.Add("@Key", SqlDbType.NVarChar, key.Length);
                    command.Parameters.Add("@LastWrite", SqlDbType.DateTime);
                    command.Parameters["@Item"].Value = data;
                    command.Parameters["@Key"].Value = key;
                    command.Parameters["@LastWrite"].Value = (SqlDateTime)lastWrite;
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    res = false;
                }
            }
            return res;
        }
        /// <summary>
        /// Removes an item from DB, possibly comparing the lastwrite
        /// </summary>
        /// <param name="key"></param>
        /// <param name="lastWrite"></param>
        /// <returns></returns>
        private bool RemoveFromDB(string key, DateTime lastWrite, bool asDisp = false)
        {
            bool res = true;
            lock (LockObj)
            {
                try
                {
                    bool doLW = lastWrite != DateTime.MinValue;
                    if (sqlConnection.State != ConnectionState.Open)
                        sqlConnection.Open();

                    string xtable = table;
                    if (asDisp)
                        xtable = table + "Disp";

                    string sql = "";
                    if (doLW)
                    {
                        // The NULL test is outside the key condition, so every row in the table
                        // with no LastWrite is removed, whatever its key.
                        sql = "DELETE FROM [" + xtable + "] WHERE ([Key] = @Key AND LastWrite < @LastWrite) OR (LastWrite IS NULL)";
                    }
                    else
                    {
                        sql = "DELETE FROM [" + xtable + "] WHERE [Key] = @Key";
                    }
                    SqlCeCommand command = new SqlCeCommand();
                    command.CommandText = sql;
                    command.Connection = sqlConnection;
                    command.Parameters.AddWithValue("Key", key);
                    if (doLW)
                        command.Parameters.AddWithValue("LastWrite", lastWrite);
                    command.ExecuteNonQuery();
                }
                catch { res = false; }
            }
            return res;
        }

        /// <summary>
        /// ExecuteScalar returns the first row's Item column, so the result is null when the key
        /// has no row or the read fails.
        /// </summary>
        private byte[] GetDataFromDB(string key, bool asDisp=false)
        {
            byte[] res = null;
            lock (LockObj)
            {
                try
                {
                    if (sqlConnection.State != ConnectionState.Open)
                        sqlConnection.Open();
                    string xtable = table;
                    if (asDisp)
                        xtable = table + "Disp";
                    SqlCeCommand cmd = new SqlCeCommand("SELECT [Item] FROM [" + xtable + "] WHERE [Key] = @Key", sqlConnection);
                    cmd.Parameters.AddWithValue("@Key", key);
                    res = cmd.ExecuteScalar() as byte[];
                }
                catch { }
            }
            return res;
        }
        #region ICollection<T> Members

        /// <summary>
        /// Saves a persisted item to its file, then stores its bytes and display record under its
        /// key. Watcher events are off for the duration so the save is not handled a second time as
        /// an outside change. Failures are swallowed, and LastAddCached still reports whether the
        /// key was new.
        /// </summary>
        public void Add(T item)
        {
            watcher.EnableRaisingEvents = false;
            bool doUpdate=false;
            try
            {
                // Assigns FileName to itself, which runs its setter with the current value.
                item.FileName = item.FileName;
                // The bytes are taken after FileName and LastChanged change below, so the stored
                // image holds the values assigned by Save.
                DateTime lastwrite = item.LastChanged;
                if (ItemExists(item.Key))
                    doUpdate = true;
                if (!item.NotPersisted)
                {
                    // A new persisted item starts with an empty FileName before Save.
                    if(!doUpdate)
                        item.FileName = "";
                    lastwrite = DateTime.Now;
                    item.LastChanged = lastwrite;
                    item.Save();
                }
                else
                    lastwrite = DateTime.Now;

                byte[] data = GetItemData(item);
                AddDataToDB(data, item.Key, lastwrite, doUpdate);
                AddToCache(item);
                AddToDisplay(item);
            }
            catch { }
            watcher.EnableRaisingEvents = true;
            _lastAddCached = !doUpdate;
        }

        public void Clear()
        {
        }

        /// <summary>
        /// Uses the table-direct row order of the main table, which may differ from enumeration
        /// order. Only the upper bound is checked here; other failures are swallowed.
        /// </summary>
        public void RemoveAt(int index)
        {
            if (index >= Count)
                throw new IndexOutOfRangeException();
            lock (LockObj)
            {
                try
                {
                    SqlCeResultSet readData = GetTable();
                    readData.ReadAbsolute(index);
                    byte[] data = readData.GetValue(0) as byte[];
                    T item = GetItem(data);
                    if (item != null)
                    {
                        Remove(item);
                        RemoveFromCache(item.Key);
                    }
                }
                catch { }
            }
        }

        public void Insert(int index, T item)
        {
        }

        /// <summary>
        /// Position of the first item with the same Key in enumeration order, or -1 when the
        /// argument is null or not found.
        /// </summary>
        public int IndexOf(T item)
        {
            if (item == null)
                return -1;
            IEnumerator<T> en = new CacheEnumerator<T, D>(this, sqlConnection.ConnectionString);
            T item2;
            int i = 0;
            while (en.MoveNext())
            {
                item2 = en.Current;
                if (item.Key == item2.Key)
                    return i;
                i++;
            }
            return -1;
        }

        public bool IsReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// Deletes the main row only and reports true when at least one row was removed.
        /// </summary>
        private bool RemoveByKey(string key)
        {
            bool res = false;
            lock (LockObj)
            {
                if (sqlConnection.State == ConnectionState.Closed)
                    sqlConnection.Open();
                try
                {
                    SqlCeCommand cmd = new SqlCeCommand("DELETE FROM [" + table + "] WHERE [Key] = @Key", sqlConnection);
                    cmd.Parameters.AddWithValue("@Key", key);
                    int result = cmd.ExecuteNonQuery();
                    res = (result > 0);
                }
                catch { }
            }
            return res;
        }
        /// <summary>
        /// Deletes the main and Disp rows and the display entry. For persisted items item.Delete
        /// also runs whenever the main delete executed without error, even if no row matched. A
        /// null item returns false without touching the watcher.
        /// </summary>
        public bool Remove(T item)
        {
            bool res = false;
            if (item == null)
                return false;
            watcher.EnableRaisingEvents = false;
            try
            {
                res =RemoveFromDB(item.Key, DateTime.MinValue); 
                RemoveFromDB(item.Key, DateTime.MinValue,true);
                RemoveFromDisplay(item);
                RemoveFromCache(item.Key);
                if (!item.NotPersisted)
                {
                    if (res)
                        item.Delete();
                }
            }
            catch { res = false; }
            watcher.EnableRaisingEvents = true;
            return res;
        }

        /// <summary>
        /// Counts main-table rows with the item's Key; null items and errors give false.
        /// </summary>
        public bool Contains(T item)
        {
            if (item == null)
                return false;
            int res = 0;
            lock (LockObj)
            {
                try
                {
                    if (sqlConnection.State == ConnectionState.Closed)
                        sqlConnection.Open();
                    try
                    {
                        SqlCeCommand cmd = new SqlCeCommand(
                            "SELECT COUNT(*) FROM [" + table + "] WHERE [Key] = @Key", sqlConnection);
                        cmd.Parameters.AddWithValue("@Key", item.Key);
                        SqlCeResultSet res2 = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
                        if (res2.HasRows)
                        {
                            res2.ReadFirst();
                            res = Convert.ToInt32(res2.GetValue(0));
                        }
                        res2.Close();
                        res2.Dispose();
                        cmd.Dispose();
                    }
                    catch { }
                    // Closes the shared connection after counting; other methods reopen it when
                    // they find it closed.
                    sqlConnection.Close(); 
                }
                catch { }
            }
            return res >= 1;
        }

        public void CopyTo(T[] items, int index)
        {
        }

        #endregion

        #region IEnumerable<T> Members

        /// <summary>
        /// Each call creates a new CacheEnumerator from the shared connection's connection string.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            CacheEnumerator<T, D> ci = new CacheEnumerator<T, D>(this, sqlConnection.ConnectionString);
            return ci;
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Counts rows in the main table on every read, so it reflects the database rather than
        /// DisplayList; errors give 0.
        /// </summary>
        public int Count
        {
            get 
            {
                int res = 0;
                lock (LockObj)
                {
                    try
                    {
                        if (sqlConnection.State == ConnectionState.Closed)
                            sqlConnection.Open();
                        try { 
                            SqlCeCommand cmd = new SqlCeCommand(
                                "SELECT COUNT(*) FROM [" + table + "]", sqlConnection);
                            SqlCeResultSet res2 = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
                            if (res2.HasRows)
                            {
                                res2.ReadFirst();
                                res = Convert.ToInt32(res2.GetValue(0));
                            }
                            res2.Close();
                            res2.Dispose();
                            cmd.Dispose();
                        } catch { }
                    }
                    catch { }
                }
                return res;
            }
        }

        /// <summary>
        /// Uses the shared connection.
        /// </summary>
        private SqlCeResultSet GetTable()
        {
            return GetTable(sqlConnection);
        }
        /// <summary>
        /// Return a result set for the entire table
        /// </summary>
        /// <returns>SQLCE results</returns>
        internal SqlCeResultSet GetTable(SqlCeConnection usedConn)
        {
            SqlCeResultSet res = null;
            // Locks the connection object passed in rather than LockObj, so callers with their own
            // connection do not wait on the shared lock.
            lock (usedConn)
            {
                try
                {
                    if (usedConn.State == ConnectionState.Closed)
                        usedConn.Open();
                    // TableDirect opens the table by name without a SELECT; the result set is
                    // scrollable and positioned on the first row when there is one.
                    SqlCeCommand cmd = new SqlCeCommand(table, usedConn);
                    cmd.CommandType = CommandType.TableDirect;
                    res = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
                    if (res.HasRows)
                        res.ReadFirst();
                }
                catch { }
            }
            return res;
        }
        /// <summary>
        /// Returns a scrollable result set positioned on its first row, or null when the query
        /// returns no rows or fails.
        /// </summary>
        private SqlCeResultSet GetSQL(string sql)
        {
            SqlCeResultSet res = null;
            lock (LockObj)
            {
                try
                {
                    if (sqlConnection.State == ConnectionState.Closed)
                        sqlConnection.Open();
                    SqlCeCommand cmd = new SqlCeCommand(sql, sqlConnection);
                    res = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
                    if (res.HasRows)
                        res.ReadFirst();
                    else
                        res = null;
                }
                catch { }
            }
            return res;
        }
    }
}
