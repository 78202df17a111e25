using OZFF;
using OZFF.Entities;
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class MainFormTests
    {
        private static readonly string Log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OZFFLog.xml");

        /// <summary>Starts the main window on an empty log and logs OZ5XX in CW with Enter.</summary>
        private static FormOZFF StartAndLog(out ucFFQSO panel)
        {
            // Deleted so the saved log holds only this test's contact.
            File.Delete(Log);
            // Settings are process-wide. The area set here is what the saved row must carry.
            PanelTests.SetSettings("OZFF-0002");
            var form = new FormOZFF();
            form.Show();
            panel = Gui.Field<ucFFQSO>(form, "ucFFQSO1");
            panel.Call.Text = "OZ5XX";
            panel.rstSent.Text = "579";
            Enter(form);
            return form;
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // Looks the method up by the exact type of e, so the event args must match the
            // handler's parameter type.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        private static void Enter(FormOZFF form)
        {
            // No box may appear, so the contact passed validation without warnings. It returns 0
            // only because CloseBoxes needs a Func.
            Gui.CloseBoxes(() => { Raise(form, "OnKeyDown", new KeyEventArgs(Keys.Enter)); return 0; }, out var texts);
            Assert.Empty(texts);
        }

        private static dsQSO.QSOTableDataTable Saved()
        {
            var ds = new dsQSO();
            ds.ReadXml(Log);
            return ds.QSOTable;
        }

        [Fact]
        public void EnterLogsTheContactAndSavesTheLog()
        {
            var form = StartAndLog(out var panel);
            var row = Assert.Single(Saved().Rows) as dsQSO.QSOTableRow;
            // RstR is never typed here, so 599 is the panel's own value for CW.
            Assert.Equal(("OZ5XX", "579", "599", "20M", "CW", "OZFF-0002"), (row.Call, row.RstS, row.RstR, row.Band, row.Mode, row.ActivatedArea));
            // UTC is stored with the seconds cut off.
            Assert.Equal(0, row.UTC.Second);
            Assert.Equal(1, Gui.Field<DataGridView>(form, "dataGridViewLog").RowCount);
            Assert.Equal(string.Empty, panel.Call.Text);
            form.Dispose();
        }

        [Fact]
        public void DoubleClickEditsTheRowInPlace()
        {
            var form = StartAndLog(out var panel);
            // Switched away from CW so the double-click must restore the row's mode.
            Gui.Field<ComboBox>(panel, "comboBoxMode").Text = "SSB";

            Raise(Gui.Field<DataGridView>(form, "dataGridViewLog"), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(("OZ5XX", "579", "CW"), (panel.Call.Text, panel.rstSent.Text, Gui.Field<ComboBox>(panel, "comboBoxMode").Text));
            // A red UTC label marks editing with the clock stopped.
            Assert.Equal(Color.Red, Gui.Field<Control>(panel, "labelUTC").BackColor);

            panel.Call.Text = "OZ5XY";
            Enter(form);
            // Still one row: the edit replaces the contact instead of adding one.
            var row = Assert.Single(Saved().Rows) as dsQSO.QSOTableRow;
            Assert.Equal(("OZ5XY", "579"), (row.Call, row.RstS));
            // Saving the edit restarts the clock.
            Assert.True(Gui.Field<Timer>(panel, "timerUTC").Enabled);
            form.Dispose();
        }
    }
}
