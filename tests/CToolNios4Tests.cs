/*
 * Checks under xUnit that each of the tool's three entry points returns true and shows exactly one
 * window whose private msgbox_text field reads ok, using the shared AssertOneOkBox.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Nios4;
using tool_template_nios4;
using Xunit;

public class CToolNios4Tests
{
    private static readonly CNios4.CError Error = new CNios4.CError();

    private static void AssertOneOkBox(Func<IToolE, bool> run)
    {
        string shown = "";
        // A Windows Forms timer ticks through the message loop, so it can fire while run is
        // blocked pumping messages, such as inside a modal window.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            if (Application.OpenForms.Count == 0) return;
            Form box = Application.OpenForms[0];
            shown += box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Close();
        };
        timer.Start();
        Assert.True(run(new CToolNios4 { N4 = new CNios4() }));
        timer.Stop();
        // Text is appended for each closed window, so two windows give okok and none leaves it
        // empty, and both fail.
        Assert.Equal("ok", shown);
    }

    [Fact]
    public void ExecuteProgramShowsOk()
    {
        AssertOneOkBox(tool => tool.ExecuteProgram(Error));
    }

    [Fact]
    public void ExecuteTableRowShowsOk()
    {
        DataTable table = new DataTable();
        table.Columns.Add("Name");
        DataRow row = table.Rows.Add("first");
        AssertOneOkBox(tool => tool.ExecuteTableRow(new CNios4.CTableView(), row, Error));
    }

    [Fact]
    public void ExecuteDetailShowsOk()
    {
        AssertOneOkBox(tool => tool.ExecuteDetail(new CNios4.CDetail(), Error));
    }
}
