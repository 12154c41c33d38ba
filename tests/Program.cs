/*
 * Runs two checks on the plug-in's MainClass: a three-column fields table must put a text listing
 * every row plus the database system and table name on the clipboard, and a two-column table must
 * leave the clipboard as it was. The process exit code is the number of failed checks, so zero
 * means both passed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QueryAnalyzerPlusPlugin;

static class Program
{
    [STAThread]
    static int Main()
    {
        int passed = 0, failed = 0;
        Action<string, bool> check = (name, ok) => { if (ok) passed++; else { failed++; Console.WriteLine("FAIL " + name); } };
        // Closes the plug-in's message box, a Form under Mono.
        var timer = new Timer { Interval = 300 };
        // The open forms are copied with ToList first because closing a form changes
        // Application.OpenForms while it is being enumerated.
        timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); };
        timer.Start();

        var fields = new DataTable();
        fields.Columns.Add("Name");
        fields.Columns.Add("Type");
        fields.Columns.Add("Size");
        fields.Rows.Add("Id", "int", "4");
        fields.Rows.Add("Name", "nvarchar", "50");
        new MainClass(fields, 1, "Customers");
        // The expected text names database type 1 as SQLServer.
        check("copies the fields, database system and table name", Clipboard.GetText() ==
            "Field name : Id Type : int Size : 4 \r\nField name : Name Type : nvarchar Size : 50 \r\n" +
            "\r\n\r\nThe dbase system is SQLServer the tablename is Customers\r\n\r\nfrom Plugin!");

        // Seeding a known value lets the next check tell that the plug-in wrote nothing.
        Clipboard.SetText("before");
        fields.Columns.Remove("Size");
        new MainClass(fields, 1, "Customers");
        check("rows of two columns leave the clipboard as it was", Clipboard.GetText() == "before");

        Console.WriteLine($"{passed} passed, {failed} failed");
        return failed;
    }
}
