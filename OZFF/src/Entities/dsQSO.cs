using System;
using System.Data;

namespace OZFF.Entities
{
    /// <summary>
    /// The contact log: one table, QSOTable, of typed QSOTableRow rows.
    /// </summary>
    public class dsQSO : DataSet
    {
        /// <summary>
        /// The table is added here, so ReadXml fills this typed "QSOTable" and does not build an
        /// untyped one.
        /// </summary>
        public dsQSO()
        {
            // Must match the root element name that WriteXml writes and ReadXml reads back.
            DataSetName = "dsQSO";
            QSOTable = new QSOTableDataTable();
            Tables.Add(QSOTable);
        }

        public QSOTableDataTable QSOTable { get; }

        public class QSOTableDataTable : DataTable
        {
            public QSOTableDataTable() : base("QSOTable")
            {
                // These column names are the same strings the row properties index by. Renaming
                // one means changing both.
                foreach (string name in new[] { "Call", "RstS", "RstR" })
                {
                    Columns.Add(name, typeof(string));
                }
                // The time is UTC already, so it is stored as it is and never shifted.
                Columns.Add("UTC", typeof(DateTime)).DateTimeMode = DataSetDateTime.Unspecified;
                Columns.Add("Band", typeof(string));
                Columns.Add("FreqkHz", typeof(double));
                foreach (string name in new[] { "Mode", "Operator", "MyCall", "ActivatedArea", "P2P", "Comment" })
                {
                    Columns.Add(name, typeof(string));
                }
            }

            /// <summary>
            /// The cast holds because GetRowType and NewRowFromBuilder make every row a
            /// QSOTableRow.
            /// </summary>
            public QSOTableRow this[int index]
            {
                get { return (QSOTableRow)Rows[index]; }
            }

            public QSOTableRow NewQSOTableRow()
            {
                // The new row stays detached until AddQSOTableRow.
                return (QSOTableRow)NewRow();
            }

            public void AddQSOTableRow(QSOTableRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Tells the table which row type it holds.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(QSOTableRow);
            }

            /// <summary>
            /// Every row, including those ReadXml loads, is created here.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new QSOTableRow(builder);
            }
        }

        public class QSOTableRow : DataRow
        {
            /// <summary>
            /// Internal: rows come only from the table's builder.
            /// </summary>
            internal QSOTableRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Each getter casts the stored value. A DBNull in a column throws
            /// InvalidCastException.
            /// </summary>
            public string Call { get { return (string)this["Call"]; } set { this["Call"] = value; } }
            public string RstS { get { return (string)this["RstS"]; } set { this["RstS"] = value; } }
            public string RstR { get { return (string)this["RstR"]; } set { this["RstR"] = value; } }
            public DateTime UTC { get { return (DateTime)this["UTC"]; } set { this["UTC"] = value; } }
            public string Band { get { return (string)this["Band"]; } set { this["Band"] = value; } }
            public double FreqkHz { get { return (double)this["FreqkHz"]; } set { this["FreqkHz"] = value; } }
            public string Mode { get { return (string)this["Mode"]; } set { this["Mode"] = value; } }
            public string Operator { get { return (string)this["Operator"]; } set { this["Operator"] = value; } }
            public string MyCall { get { return (string)this["MyCall"]; } set { this["MyCall"] = value; } }
            public string ActivatedArea { get { return (string)this["ActivatedArea"]; } set { this["ActivatedArea"] = value; } }
            public string P2P { get { return (string)this["P2P"]; } set { this["P2P"] = value; } }
            public string Comment { get { return (string)this["Comment"]; } set { this["Comment"] = value; } }
        }
    }
}
