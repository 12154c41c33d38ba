// Stands in for the host program, which loads the plug-in and calls new MainClass(fields, databaseType, tableName).
using System;
using System.Data;
using QueryAnalyzerPlusPlugin;

static class Program
{
    [STAThread]
    static void Main()
    {
        var fields = new DataTable();
        fields.Columns.Add("Name");
        fields.Columns.Add("Type");
        fields.Columns.Add("Size");
        fields.Rows.Add("Id", "int", "4");
        fields.Rows.Add("Name", "nvarchar", "50");
        new MainClass(fields, 1, "Customers");
    }
}
