using OZFF.Entities;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace OZFF
{
    /// <summary>
    /// The main window: the entry panel above the log. Enter logs the contact, Space moves between
    /// the fields, and a double-click loads a logged contact for editing.
    /// </summary>
    public partial class FormOZFF : Form
    {
        private readonly string m_logfil = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OZFFLog.xml");
        private readonly dsQSO m_dsQSO = new dsQSO();
        private dsQSO.QSOTableRow m_editRow = null;

        public FormOZFF()
        {
            InitializeComponent();
        }

        private void FormOZFF_Load(object sender, EventArgs e)
        {
            if (File.Exists(m_logfil))
            {
                m_dsQSO.ReadXml(m_logfil);
            }
            this.dataGridViewLog.DataSource = m_dsQSO.QSOTable;
            this.ucFFQSO1.Init();
        }

        private void FormOZFF_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                LogQso();
            }
            else if (e.KeyCode == Keys.Space)
            {
                this.ucFFQSO1.ToggleFelter(sender, e);
            }
        }

        /// <summary>
        /// A contact that passes goes into a new row, or back into the row being edited, and the
        /// log is saved.
        /// </summary>
        private void LogQso()
        {
            if (this.ucFFQSO1.ValiderQSO() == false)
            {
                return;
            }
            var row = m_editRow ?? m_dsQSO.QSOTable.NewQSOTableRow();
            this.ucFFQSO1.RowFromQso(row);
            if (m_editRow == null)
            {
                m_dsQSO.QSOTable.AddQSOTableRow(row);
            }
            else
            {
                m_editRow = null;
                this.ucFFQSO1.TimerUTC(true);
            }
            m_dsQSO.WriteXml(m_logfil);
            this.ucFFQSO1.InitQso();
        }

        private void dataGridViewLog_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            m_editRow = (dsQSO.QSOTableRow)((DataRowView)this.dataGridViewLog.Rows[e.RowIndex].DataBoundItem).Row;
            this.ucFFQSO1.QsoFromRow(m_editRow);
            this.ucFFQSO1.TimerUTC(false);
        }
    }
}
