/*
 * Builds a tool with a new CNios4 host object and prints its name and type. It then calls each of
 * its three entry points once and prints each returned bool.
 */
using System;
using System.Data;
using Nios4;
using tool_template_nios4;

namespace example
{
    public class Program
    {
        public static void Main()
        {
            IToolE tool = new CToolNios4();
            tool.N4 = new CNios4();
            Console.WriteLine(tool.ToolName + " " + tool.Type);
            DataTable table = new DataTable();
            table.Columns.Add("Name");
            // Rows.Add fills the single Name column with one value.
            DataRow row = table.Rows.Add("first");
            CNios4.CError error = new CNios4.CError();
            Console.WriteLine(tool.ExecuteProgram(error));
            Console.WriteLine(tool.ExecuteTableRow(new CNios4.CTableView(), row, error));
            Console.WriteLine(tool.ExecuteDetail(new CNios4.CDetail(), error));
        }
    }
}
