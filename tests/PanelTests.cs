/*
 * Tests a WinForms contact-entry panel by writing the shared static settings, hosting the panel in
 * a shown form and calling Init before each test. Controls are reached by their field names
 * through Gui.Field, and validation runs inside Gui.CloseBoxes, whose result and collected texts
 * are what the tests assert on. Because Settings.Default is static state, every panel starts by
 * overwriting it.
 */
using OZFF;
using OZFF.Entities;
using OZFF.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class PanelTests
    {
        /// <summary>
        /// Init reads these values, so they must be written before it runs; the test at 109 checks
        /// that the area and both callsigns come back into the panel.
        /// </summary>
        internal static void SetSettings(string area)
        {
            Settings.Default.ActivationArea = area;
            Settings.Default.MyCall = "OZ1ABC";
            Settings.Default.OperatorCall = "OZ2OP";
            Settings.Default.Band = "20M";
            Settings.Default.Mode = "CW";
        }

        /// <summary>
        /// The order matters: settings first, then the panel is added to a shown form, and only
        /// then is Init called.
        /// </summary>
        private static ucFFQSO NewPanel(string area = "OZFF-0002")
        {
            SetSettings(area);
            var form = new Form();
            var panel = new ucFFQSO();
            form.Controls.Add(panel);
            form.Show();
            panel.Init();
            return panel;
        }

        /// <summary>
        /// Field names are looked up exactly as written, so casing such as
        /// "TextBoxCallsignOperator" must match.
        /// </summary>
        private static void Set(ucFFQSO panel, string field, string text)
        {
            Gui.Field<Control>(panel, field).Text = text;
        }

        /// <summary>
        /// A fully valid contact, so each bad-input case breaks just one field and expects exactly
        /// one message.
        /// </summary>
        private static void FillContact(ucFFQSO panel)
        {
            Set(panel, "textBoxCallsignCall", "OZ5XX");
            Set(panel, "textBoxRstS", "579");
            Set(panel, "textBoxRstR", "599");
            Set(panel, "textBoxP2P", "DLFF-0001");
            Set(panel, "textBoxComment", "tnx");
        }

        [Fact]
        public void GoodInputGivesTheRow()
        {
            var panel = NewPanel();
            FillContact(panel);
            Assert.True(Gui.CloseBoxes(panel.ValiderQSO, out var texts));
            Assert.Empty(texts);

            // RowFromQso copies the panel into a fresh row; the band, mode and operator values
            // come from the settings, and UTC is truncated to whole minutes.
            var row = new dsQSO().QSOTable.NewQSOTableRow();
            panel.RowFromQso(row);
            Assert.Equal(("OZ5XX", "20M", "CW", "579", "599", "DLFF-0001", "tnx"), (row.Call, row.Band, row.Mode, row.RstS, row.RstR, row.P2P, row.Comment));
            Assert.Equal(("OZ2OP", "OZ1ABC", "OZFF-0002"), (row.Operator, row.MyCall, row.ActivatedArea));
            Assert.Equal(0, row.UTC.Second);
            Assert.True((DateTime.UtcNow - row.UTC).TotalMinutes < 2);
        }

        [Theory]
        [InlineData("comboBoxActivateArea", "", "Choose area")]
        [InlineData("TextBoxCallsignOperator", "OZ", "not valid")]
        [InlineData("textBoxCallsignMyCall", "", "missing")]
        [InlineData("textBoxCallsignCall", "OZ5", "not valid")]
        [InlineData("textBoxRstS", "59", "three figures")]
        [InlineData("textBoxRstR", "0", "three figures")]
        [InlineData("textBoxP2P", "DLFF-1", "OZFF-1234")]
        [InlineData("textBoxNewArea", "OZFF", "OZFF-1234")]
        public void BadInputShowsItsErrorAndFails(string field, string text, string error)
        {
            var panel = NewPanel();
            FillContact(panel);
            // Setting the Text to empty is paired with clearing the selection, so that no area
            // counts as chosen.
            if (field == "comboBoxActivateArea")
            {
                Gui.Field<ComboBox>(panel, field).SelectedIndex = -1;
            }
            Set(panel, field, text);
            Assert.False(Gui.CloseBoxes(panel.ValiderQSO, out var texts));
            Assert.Contains(error, Assert.Single(texts));
        }

        [Fact]
        public void PortableOperatorWarnsAndNewAreaIsAdded()
        {
            var panel = NewPanel();
            FillContact(panel);
            // A "/P" operator produces a single warning text, yet validation still returns true.
            Set(panel, "TextBoxCallsignOperator", "OZ2OP/P");
            Assert.True(Gui.CloseBoxes(panel.ValiderQSO, out var texts));
            Assert.Contains("/P", Assert.Single(texts));

            // A valid new area makes validation return false with no message, and the area is
            // added to the list and selected.
            Set(panel, "textBoxNewArea", "OZFF-0099");
            Assert.False(Gui.CloseBoxes(panel.ValiderQSO, out texts));
            Assert.Empty(texts);
            Assert.Equal("OZFF-0099", panel.ActivateArea.Text);
            Assert.Contains("OZFF-0099", panel.ActivateArea.Items.Cast<string>());
        }

        [Fact]
        public void InitFillsListsAndModeChangeResetsReports()
        {
            var panel = NewPanel("DLFF-0002");
            Assert.Equal(new[] { "DLFF-0001", "DLFF-0002", "DLFF-0003" }, panel.ActivateArea.Items.Cast<string>());
            Assert.Equal(("DLFF-0002", "OZ1ABC", "OZ2OP"), (panel.ActivateArea.Text, panel.MyCall, Gui.Field<Control>(panel, "TextBoxCallsignOperator").Text));
            Assert.Equal(("20M", "CW"), (Gui.Field<ComboBox>(panel, "comboBoxBands").Text, Gui.Field<ComboBox>(panel, "comboBoxMode").Text));

            // Changing the mode to SSB resets both reports to the two-figure "59".
            Gui.Field<ComboBox>(panel, "comboBoxMode").Text = "SSB";
            Assert.Equal(("59", "59"), (panel.rstSent.Text, Gui.Field<Control>(panel, "textBoxRstR").Text));

            // Passing false stops the UTC timer and turns the clock label red.
            panel.TimerUTC(false);
            Assert.Equal(Color.Red, Gui.Field<Control>(panel, "labelUTC").BackColor);
            Assert.False(Gui.Field<Timer>(panel, "timerUTC").Enabled);
        }
    }
}
