/*
 * Runs one SQL query against a SQLite database and writes the rows it returns to an XML file,
 * reporting only success or failure.
 */
using System;
using System.Data.SQLite;
using System.Data;
using System.Runtime.InteropServices;


namespace NORTADOR
{
    [Guid("D0831E72-030D-41F0-81B2-35D7D5D19037")]
    public interface IJSPDB
    {
        /// <summary>
        /// Returns true only when the query ran and the XML file was written.
        /// </summary>
        bool Save(String conStr, String sql, String filename);
    }

    
    public class JSPDB : IJSPDB
    {
        public bool Save(String conStr, String sql, String filename)
        {
            bool rc = false;
            try
            {
                
                using (SQLiteConnection con = new SQLiteConnection(conStr))
                using (SQLiteCommand command = new SQLiteCommand(sql, con))
                {
                    // Fill opens the closed connection itself and closes it again.
                    SQLiteDataAdapter adapter = new SQLiteDataAdapter(command);
                    
                    // This name becomes the root element of the XML.
                    DataSet set = new DataSet("DataSet");
                    adapter.Fill(set);
                    set.WriteXml(filename);
                    rc = true;
                }
                
            }
            catch(Exception)
            {
            
            }
            // Any exception leaves rc false, so callers cannot tell which step failed.
            return rc;
        }
    }
    
}
