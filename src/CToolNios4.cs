/*
 * Implements the IToolE contract as a tool whose settings are plain read-write properties set to
 * defaults by the constructor, and whose three entry points each show a modal "ok" message box and
 * return true without using their arguments.
 */
using System;
using System.Data;
using Nios4;
using Microsoft.VisualBasic;

namespace tool_template_nios4
{
    public class CToolNios4 : IToolE
    {
        private string _GGUID;
        private string _Tablename;
        private string _ToolName;
        private string _SEED;
        private IToolE.ToolType _ToolType;
        /// <summary>
        /// The constructor does not assign this, so it stays null until a caller sets N4.
        /// </summary>
        private Nios4.CNios4 _N4;

        public string Seed
        {
            get { return _SEED; }
            set { _SEED = value; }
        }

        /// <summary>
        /// Sets the default type to toolDx; callers can change any of these values through the
        /// setters.
        /// </summary>
        public CToolNios4()
        {
            _GGUID = "AAAAAAA";
            _Tablename = "";
            _ToolName = "Test Tool Nios4";
            _SEED = "*";
            _ToolType = IToolE.ToolType.toolDx;
        }

        public string GGUID
        {
            get { return _GGUID; }
            set { _GGUID = value; }
        }

        public CNios4 N4
        {
            get { return _N4; }
            set { _N4 = value; }
        }

        public string TableName
        {
            get { return _Tablename; }
            set { _Tablename = value; }
        }

        public string ToolName
        {
            get { return _ToolName; }
            set { _ToolName = value; }
        }

        public IToolE.ToolType Type
        {
            get { return _ToolType; }
            set { _ToolType = value; }
        }

        /// <summary>
        /// The detail and error objects are neither read nor changed, and the call blocks until the
        /// user closes the box.
        /// </summary>
        public bool ExecuteDetail(CNios4.CDetail detail, CNios4.CError errorn)
        {
            Interaction.MsgBox("ok", MsgBoxStyle.OkOnly);
            return true;
        }

        public bool ExecuteProgram(CNios4.CError errorn)
        {
            Interaction.MsgBox("ok", MsgBoxStyle.OkOnly);
            return true;
        }

        /// <summary>
        /// Returns true for any table and row, including null ones, because neither is
        /// dereferenced.
        /// </summary>
        public bool ExecuteTableRow(CNios4.CTableView table, DataRow row, CNios4.CError errorn)
        {
            Interaction.MsgBox("ok", MsgBoxStyle.OkOnly);
            return true;
        }
    }
}
