// A plain stand-in for the host program's types that a tool uses; the host program itself is not here.
using System.Data;

namespace Nios4
{
    public interface IToolE
    {
        enum ToolType { toolDx }
        string GGUID { get; set; }
        CNios4 N4 { get; set; }
        string Seed { get; set; }
        string TableName { get; set; }
        string ToolName { get; set; }
        ToolType Type { get; set; }
        bool ExecuteProgram(CNios4.CError errorn);
        bool ExecuteTableRow(CNios4.CTableView table, DataRow row, CNios4.CError errorn);
        bool ExecuteDetail(CNios4.CDetail detail, CNios4.CError errorn);
    }

    public class CNios4
    {
        public class CDetail { }
        public class CError { }
        public class CTableView { }
    }
}
