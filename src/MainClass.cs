/*
 * Builds a text report from a field table and copies it to the clipboard, all inside the
 * constructor. Each row's first three columns give name, type and size, and the database kind and
 * table name are appended. Any exception, such as a row with fewer than three columns, is shown in
 * a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace QueryAnalyzerPlusPlugin
{
    public class MainClass
    {
        /// <summary>
        /// The order sets the integer codes, so 0 is OleDB and 3 is SQLite.
        /// </summary>
        public enum DatabaseType
        {
            OleDB,
            SQLServer,
            SQLCe,
            SQLite
        }

        public MainClass(DataTable FieldsDT, int databaseType, string tableName)
        {
            try
            {
                string actions = "";

                foreach (DataRow dr in FieldsDT.Rows)
                {
                    actions += string.Format("Field name : {0} Type : {1} Size : {2} \r\n"
                        , dr[0].ToString()
                        ,dr[1].ToString()
                        ,dr[2].ToString());
                }
                   
               // An integer outside 0 to 3 prints as the bare number.
               actions +=  string.Format("\r\n\r\nThe dbase system is {0} the tablename is {1}\r\n\r\nfrom Plugin!"
                    ,(DatabaseType)databaseType,tableName);

                    Clipboard.Clear();
                    // Passing true keeps the text on the clipboard after the application exits.
                    Clipboard.SetDataObject(actions, true);
                    MessageBox.Show("Copied to clipboard!", "PlugIn");
                    
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "PlugIn");
            }
        }
    }
}
