/*
 * A Windows Forms control for logging one radio contact: worked call, sent and received reports,
 * UTC time, band, mode, station and operator calls, activated area, park-to-park reference and
 * comment. Init fills the lists and defaults from the stored settings and starts a clock that
 * ticks on the minute. ValiderQSO runs ValiderSetup for the station fields, then checks the call,
 * both reports and the P2P field, and only then builds the Qso through SetQso. Each failing check
 * shows an error, focuses its field and returns false. RowFromQso copies the built Qso into a data
 * row, QsoFromRow loads a row back into the fields, InitQso clears the per-contact fields, and
 * changed station values are saved back to the settings.
 */
using Felles;
using Hamradio;
using Hamradio.Enums;
using OZFF.Entities;
using OZFF.Properties;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace OZFF
{
    public class ucFFQSO : UserControl
    {
        /// <summary>
        /// Backing field for Qso; null until something sets it. RowFromQso dereferences it, so it
        /// must be set first, normally by a successful ValiderQSO.
        /// </summary>
        Qso m_qso = null;

        public ucFFQSO()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Exposes the control itself rather than its text, so a host can read, fill or focus the
        /// worked-call box.
        /// </summary>
        public TextBox Call
        {
            get { return this.textBoxCallsignCall; }
        }
        public string MyCall
        {
            get { return this.textBoxCallsignMyCall.Text; }
        }
        public ComboBox ActivateArea
        {
            get { return this.comboBoxActivateArea; }
        }
        public TextBox rstSent
        {
            get { return this.textBoxRstS; }
        }
        /// <summary>
        /// The row's Mode and ActivatedArea go into DropDownList combos, so each value only shows
        /// if it matches an item already in the list.
        /// </summary>
        public void QsoFromRow(dsQSO.QSOTableRow row)
        {
            // The mode goes first: its change event resets both reports.
            this.comboBoxMode.Text = row.Mode;
            this.textBoxCallsignCall.Text = row.Call;
            this.textBoxRstR.Text = row.RstR;
            this.textBoxRstS.Text = row.RstS;
            this.dateTimePickerUTC.Value = row.UTC;
            this.comboBoxBands.Text = row.Band;
            this.TextBoxCallsignOperator.Text = row.Operator;
            this.textBoxCallsignMyCall.Text = row.MyCall;
            this.comboBoxActivateArea.Text = row.ActivatedArea;
            this.textBoxP2P.Text = row.P2P;
            this.textBoxComment.Text = row.Comment;
        }
        /// <summary>
        /// Writes from the built Qso, not from the fields. Any edits made since the last successful
        /// ValiderQSO are not picked up.
        /// </summary>
        public void RowFromQso(dsQSO.QSOTableRow row)
        {
            row.Call = this.Qso.Callsign.Call;
            // Undoes the "b" prefix that SetQso adds before parsing. If the combo held 20M, SetQso
            // parsed b20m; here the name is uppercased and its first character dropped, giving 20M
            // back, provided the parse succeeded.
            row.Band = this.Qso.Band.ToString().ToUpper().Substring(1);
            row.FreqkHz = this.Qso.FrequencykHz;
            row.Mode = this.Qso.Mode.ToString();
            row.UTC = this.Qso.Tidspunkt;
            row.RstS = this.Qso.SentRST.ToString();
            row.RstR = this.Qso.RcvdRST.ToString();
            row.Operator = this.Qso.Operator;
            row.MyCall = this.Qso.MyCall;
            row.ActivatedArea = this.Qso.ActivatedArea;
            row.P2P = this.Qso.P2P;
            row.Comment = this.Qso.Comment;
        }
        /// <summary>
        /// Does nothing beyond the design-mode check; the setup work happens in Init, which the
        /// host must call.
        /// </summary>
        private void ucFFQSO_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
        }
        public void Init()
        {
            // Areas are loaded only into an empty list, so calling Init again does not add them a
            // second time.
            if (this.comboBoxActivateArea.Items.Count == 0)
            {
                // Falls back to the OZFF list when no area is stored yet; any other stored area
                // picks the world list, which also receives that name.
                if (Properties.Settings.Default.ActivationArea.StartsWith("OZFF") ||
                    Properties.Settings.Default.ActivationArea == string.Empty)
                {
                    Utils.FillAreasFromOZFF(this.comboBoxActivateArea);

                }
                else
                {
                    Utils.FillAreasFromWorld(this.comboBoxActivateArea, Properties.Settings.Default.ActivationArea);
                }
            }
            Utils.FillBands(this.comboBoxBands);
            Utils.FillModes(this.comboBoxMode);

            this.textBoxCallsignMyCall.Text = Settings.Default.MyCall;
            this.TextBoxCallsignOperator.Text = Settings.Default.OperatorCall;
            this.comboBoxActivateArea.Text = Settings.Default.ActivationArea;
            this.textBoxCallsignCall.Focus();
            this.textBoxCallsignCall.SelectAll();
            // Starts the clock last, so the picker shows the current UTC minute once the defaults
            // are in place.
            this.TimerUTC(true);
        }
        public Qso Qso { get => m_qso; set => m_qso = value; }
        public bool ValiderSetup()
        {
            // Typing a new area takes priority over the rest of the form. When it is valid, the
            // area is added and selected, and the method returns false, so the user must submit
            // again to log.
            if (this.textBoxNewArea.TextLength > 0)
            {
                if (this.ValiderArea(this.textBoxNewArea) == false)
                {
                    this.textBoxNewArea.Focus();
                    return false;
                }
                // The area combo is a DropDownList, so its Text can only become a value that is
                // already an item; the add must come before setting Text.
                this.comboBoxActivateArea.Items.Add(this.textBoxNewArea.Text);
                this.comboBoxActivateArea.Text = this.textBoxNewArea.Text;
                this.textBoxNewArea.Clear();
                this.textBoxCallsignCall.Focus();
                return false;

            }
            if (ValiderActivatedArea() == false)
            {
                this.comboBoxActivateArea.Focus();
                return false;
            }


            CallsignFactory factory = new CallsignFactory();
            if (this.ValiderCall(this.TextBoxCallsignOperator, factory) == false)
            {
                this.TextBoxCallsignOperator.Focus();
                return false;
            }
            // Only warns; a /P operator call still passes, and validation continues with the
            // station call.
            this.CheckPortabel(this.TextBoxCallsignOperator, factory);
            if (this.ValiderCall(this.textBoxCallsignMyCall, factory) == false)
            {
                this.textBoxCallsignMyCall.Focus();
                return false;
            }
            // Saves any station, band or mode changes even when no contact is being logged yet.
            this.CheckSettings();
            return true;
        }

        public bool ValiderQSO()
        {
            if (this.ValiderSetup() == false)
            {
                return false;
            }
            // Replaces any previous Qso with a blank one before the checks. After a failed
            // validation, Qso no longer holds the last logged contact.
            Qso = new Qso();
            var factory = new CallsignFactory();
            if (this.ValiderCall(this.textBoxCallsignCall, factory) == false)
            {
                this.textBoxCallsignCall.Focus();
                return false;
            }
            ModeType modeType;

            // The parse result is ignored; on failure modeType keeps the enum's default value, and
            // that value is passed to the report checks.
            Enum.TryParse(this.comboBoxMode.Text, out modeType);
            RST sentRST;
            if (this.ValiderRST(this.textBoxRstS, modeType, out sentRST) == false)
            {
                this.textBoxRstS.Focus();
                return false;
            }
            RST rcvdRST;
            if (this.ValiderRST(this.textBoxRstR, modeType, out rcvdRST) == false)
            {
                this.textBoxRstR.Focus();
                return false;
            }
            // An empty P2P field passes, because ValiderArea accepts empty text.
            if (this.ValiderArea(this.textBoxP2P) == false)
            {
                this.textBoxP2P.SelectAll();
                this.textBoxP2P.Focus();
                return false;
            }
            this.SetQso(factory, rcvdRST, sentRST);
            this.CheckSettings();
            return true;

        }

        private bool ValiderActivatedArea()
        {
            if (this.comboBoxActivateArea.Text.Length == 0)
            {
                Utils.ShowError("Choose area to activate.");
                this.comboBoxActivateArea.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Compares five fields with their stored settings and calls Save once, and only when at
        /// least one value differs.
        /// </summary>
        private void CheckSettings()
        {
            bool settingsChanged = false;

            if (this.comboBoxBands.Text != Settings.Default.Band)
            {
                Settings.Default.Band = this.comboBoxBands.Text;
                settingsChanged = true;
            }
            if (this.comboBoxMode.Text != Settings.Default.Mode)
            {
                Settings.Default.Mode = this.comboBoxMode.Text;
                settingsChanged = true;
            }
            if (this.TextBoxCallsignOperator.Text != Settings.Default.OperatorCall)
            {
                Settings.Default.OperatorCall = this.TextBoxCallsignOperator.Text;
                settingsChanged = true;
            }
            if (this.textBoxCallsignMyCall.Text != Settings.Default.MyCall)
            {
                Settings.Default.MyCall = this.textBoxCallsignMyCall.Text;
                settingsChanged = true;
            }
            if (this.comboBoxActivateArea.Text != Settings.Default.ActivationArea)
            {
                Settings.Default.ActivationArea = this.comboBoxActivateArea.Text;
                settingsChanged = true;
            }
            if (settingsChanged)
            {
                Settings.Default.Save();
            }
        }
        /// <summary>
        /// Seconds are dropped, so a picker value of 14:23:47 is logged as 14:23:00. The frequency
        /// is always passed as 0.
        /// </summary>
        private void SetQso(CallsignFactory callsignFactory, RST rcvdRST, RST sentRST)
        {
            var pickerTime = this.dateTimePickerUTC.Value;
            var utcTime = new DateTime(pickerTime.Year, pickerTime.Month, pickerTime.Day, pickerTime.Hour, pickerTime.Minute, 0);
            Enum.TryParse(this.comboBoxMode.Text, out ModeType modeType);
            var bandname = "b" + this.comboBoxBands.Text;
            // Enum.TryParse is case-sensitive here, so the lowered "b" + band text must match a
            // member name exactly; otherwise bandType keeps its default value.
            Enum.TryParse(bandname.ToLower(), out BandType bandType);

            Qso = new Qso(utcTime,
                          callsignFactory.GetCallsign(this.textBoxCallsignCall.Text),
                          bandType,
                          modeType,
                          rcvdRST,
                          sentRST,
                          0,
                          this.textBoxComment.Text,
                          this.textBoxP2P.Text,
                          this.TextBoxCallsignOperator.Text,
                          this.textBoxCallsignMyCall.Text,
                          this.comboBoxActivateArea.Text);
        }
        /// <summary>
        /// rst is assigned before the check, so the out value exists even when the method returns
        /// false.
        /// </summary>
        private bool ValiderRST(TextBox textBoxRst, ModeType modeType, out RST rst)
        {
            rst = new RST(textBoxRst.Text, modeType);
            if (rst.ErValid() == false)
            {
                Utils.ShowError(rst.Fejl);
                return false;
            }
            return true;
        }
        private bool ValiderCall(TextBox textbox, CallsignFactory factory)
        {
            string errmess = string.Empty;
            // The factory writes its message into errmess only on failure; that message is what
            // the user sees.
            if (factory.Valider(textbox.Text, ref errmess) == false)
            {
                Utils.ShowError(errmess);
                textbox.Focus();
                return false;
            }
            return true;
        }
        private void CheckPortabel(TextBoxCallsign textBoxCallsign, CallsignFactory factory)
        {
            if (factory.GetCallsign(textBoxCallsign.Text).ErPortabel)
            {
                Utils.ShowError("Please do not use /P in operator callsign");
            }
        }
        /// <summary>
        /// Empty text counts as valid. Because the pattern is not anchored, IsMatch accepts any
        /// text containing three or four word characters, a dash and four digits; "OZFF-0123"
        /// matches.
        /// </summary>
        private bool ValiderArea(TextBox textbox)
        {
            if (textbox.Text.Length == 0)
                return true;
            var expression = @"\w{3,4}-\d{4}";
            Regex regex = new Regex(expression,
                     RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

            if (regex.IsMatch(textbox.Text) == false)
            {
                Utils.ShowError("Must be in format: OZFF-1234");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Keeps the station, band, mode, time and area fields, so consecutive contacts only need
        /// the call and the reports.
        /// </summary>
        internal void InitQso()
        {
            this.textBoxCallsignCall.Clear();
            this.textBoxComment.Clear();
            this.textBoxP2P.Clear();
            this.textBoxCallsignCall.Focus();
            this.ResetRstR();
            this.ResetRstS();
        }
        private void ResetRstS()
        {
            this.ResetRst(this.textBoxRstS, this.comboBoxMode.Text);
        }
        private void ResetRstR()
        {
            this.ResetRst(this.textBoxRstR, this.comboBoxMode.Text);
        }
        /// <summary>
        /// Check mode and sets fighures
        /// </summary>
        private void ResetRst(TextBox rst, string mode)
        {
            // CW and PSK31 get a three-digit report; every other mode text, including an empty
            // one, gets two digits.
            switch (mode)
            {
                case "CW":
                case "PSK31":
                    rst.Text = "599";
                    break;
                default:
                    rst.Text = "59";
                    break;
            }
        }
        /// <summary>
        /// Stopping turns the UTC label red, so a frozen, hand-edited time is visible; starting
        /// clears the colour and syncs the picker at once.
        /// </summary>
        public void TimerUTC(bool start)
        {
            if (start)
            {
                this.labelUTC.BackColor = Control.DefaultBackColor;
                this.timerUTC.Start();
                this.UpdateUTC();
            }
            else
            {
                this.timerUTC.Stop();
                this.labelUTC.BackColor = Color.Red;
            }
        }
        private void timerUTC_Tick(object sender, EventArgs e)
        {
            UpdateUTC();
        }
        public void UpdateUTC()
        {
            this.dateTimePickerUTC.Value = DateTime.UtcNow;
            // Retunes the timer to fire on the next minute boundary. At second 45 the interval is
            // (60 − 45) × 1000 = 15000 ms; at second 0 it is a full 60000 ms, and it is never
            // below 1000 ms.
            this.timerUTC.Interval = (60 - DateTime.Now.Second) * 1000;
        }
        public void FillAreasFromWorld(ComboBox comboBoxActivateArea, string areaName)
        {
            Utils.FillAreasFromWorld(comboBoxActivateArea, areaName);
        }
        /// <summary>
        /// Keeps the reports matching the mode; switching to CW turns "59" into "599". This also
        /// runs when QsoFromRow sets the mode, which is why that method sets the mode first.
        /// </summary>
        private void comboBoxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ResetRstR();
            this.ResetRstS();
        }
        private void pictureBoxOZFF_Click(object sender, EventArgs e)
        {
            // The wait cursor lasts only while Process.Start hands the link to the system.
            using (WaitCursor wc = new WaitCursor())
            {
                Process.Start("http://flora-fauna.example/");
            }
        }
        private void pictureBoxWWFF_Click(object sender, EventArgs e)
        {
            using (WaitCursor wc = new WaitCursor())
            {
                Process.Start("https://wwff.co/");
            }
        }

        /// <summary>
        /// A key handler for the host that cycles focus Call → RstS → RstR → P2P → Call. Only the
        /// last three steps suppress the key; leaving the call box lets the key through.
        /// </summary>
        public void ToggleFelter(object sender, KeyEventArgs e)
        {
            if (this.textBoxCallsignCall.Focused)
            {
                textBoxFocus(this.textBoxRstS);
            }
            else if (this.textBoxRstS.Focused)
            {
                e.SuppressKeyPress = true;
                textBoxFocus(this.textBoxRstR);
            }
            else if (this.textBoxRstR.Focused)
            {
                e.SuppressKeyPress = true;
                textBoxFocus(this.textBoxP2P);
            }
            else if (this.textBoxP2P.Focused)
            {
                e.SuppressKeyPress = true;
                textBoxFocus(this.textBoxCallsignCall);
            }
        }
        private void textBoxFocus(TextBox tb)
        {
            tb.Focus(); // required for 'short' textboxes
            // Clears any selection and puts the caret at the end, so typing adds to the text
            // rather than replacing it.
            tb.SelectionLength = 0;
            tb.SelectionStart = tb.Text.Length;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the child controls. It also wires the mode-change, timer-tick,
        /// logo-click and Load handlers. The timer starts at 60000 ms but stays stopped until
        /// TimerUTC(true) runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelCall = new System.Windows.Forms.Label();
            this.labelRstS = new System.Windows.Forms.Label();
            this.labelRstR = new System.Windows.Forms.Label();
            this.labelUTC = new System.Windows.Forms.Label();
            this.labelBand = new System.Windows.Forms.Label();
            this.textBoxRstS = new System.Windows.Forms.TextBox();
            this.textBoxRstR = new System.Windows.Forms.TextBox();
            this.textBoxP2P = new System.Windows.Forms.TextBox();
            this.labelP2P = new System.Windows.Forms.Label();
            this.comboBoxBands = new System.Windows.Forms.ComboBox();
            this.labelMode = new System.Windows.Forms.Label();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.labelOperator = new System.Windows.Forms.Label();
            this.labelMyCall = new System.Windows.Forms.Label();
            this.dateTimePickerUTC = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxComment = new System.Windows.Forms.TextBox();
            this.textBoxCallsignMyCall = new Hamradio.TextBoxCallsign(this.components);
            this.TextBoxCallsignOperator = new Hamradio.TextBoxCallsign(this.components);
            this.textBoxCallsignCall = new Hamradio.TextBoxCallsign(this.components);
            this.comboBoxActivateArea = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.textBoxNewArea = new System.Windows.Forms.TextBox();
            this.timerUTC = new System.Windows.Forms.Timer(this.components);
            this.labelNewArea = new System.Windows.Forms.Label();
            this.pictureBoxWWFF = new System.Windows.Forms.PictureBox();
            this.pictureBoxOZFF = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWWFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOZFF)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCall
            // 
            this.labelCall.AutoSize = true;
            this.labelCall.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCall.Location = new System.Drawing.Point(3, 6);
            this.labelCall.Name = "labelCall";
            this.labelCall.Size = new System.Drawing.Size(49, 25);
            this.labelCall.TabIndex = 0;
            this.labelCall.Text = "&Call";
            // 
            // labelRstS
            // 
            this.labelRstS.AutoSize = true;
            this.labelRstS.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRstS.Location = new System.Drawing.Point(3, 45);
            this.labelRstS.Name = "labelRstS";
            this.labelRstS.Size = new System.Drawing.Size(58, 25);
            this.labelRstS.TabIndex = 2;
            this.labelRstS.Text = "Rst&S";
            // 
            // labelRstR
            // 
            this.labelRstR.AutoSize = true;
            this.labelRstR.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRstR.Location = new System.Drawing.Point(3, 84);
            this.labelRstR.Name = "labelRstR";
            this.labelRstR.Size = new System.Drawing.Size(59, 25);
            this.labelRstR.TabIndex = 4;
            this.labelRstR.Text = "Rst&R";
            // 
            // labelUTC
            // 
            this.labelUTC.AutoSize = true;
            this.labelUTC.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUTC.Location = new System.Drawing.Point(3, 124);
            this.labelUTC.Name = "labelUTC";
            this.labelUTC.Size = new System.Drawing.Size(55, 25);
            this.labelUTC.TabIndex = 6;
            this.labelUTC.Text = "&UTC";
            // 
            // labelBand
            // 
            this.labelBand.AutoSize = true;
            this.labelBand.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBand.Location = new System.Drawing.Point(308, 6);
            this.labelBand.Name = "labelBand";
            this.labelBand.Size = new System.Drawing.Size(62, 25);
            this.labelBand.TabIndex = 10;
            this.labelBand.Text = "&Band";
            // 
            // textBoxRstS
            // 
            this.textBoxRstS.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRstS.Location = new System.Drawing.Point(70, 41);
            this.textBoxRstS.MaxLength = 3;
            this.textBoxRstS.Name = "textBoxRstS";
            this.textBoxRstS.Size = new System.Drawing.Size(50, 32);
            this.textBoxRstS.TabIndex = 3;
            this.textBoxRstS.Text = "59";
            this.textBoxRstS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBoxRstS, "Sent RST Report");
            // 
            // textBoxRstR
            // 
            this.textBoxRstR.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRstR.Location = new System.Drawing.Point(70, 79);
            this.textBoxRstR.MaxLength = 3;
            this.textBoxRstR.Name = "textBoxRstR";
            this.textBoxRstR.Size = new System.Drawing.Size(50, 32);
            this.textBoxRstR.TabIndex = 5;
            this.textBoxRstR.Text = "59";
            this.textBoxRstR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBoxRstR, "Received RST Report");
            // 
            // textBoxP2P
            // 
            this.textBoxP2P.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxP2P.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxP2P.Location = new System.Drawing.Point(138, 79);
            this.textBoxP2P.MaxLength = 10;
            this.textBoxP2P.Name = "textBoxP2P";
            this.textBoxP2P.Size = new System.Drawing.Size(164, 32);
            this.textBoxP2P.TabIndex = 9;
            this.toolTip1.SetToolTip(this.textBoxP2P, "Park to Park - Received FF info");
            // 
            // labelP2P
            // 
            this.labelP2P.AutoSize = true;
            this.labelP2P.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP2P.Location = new System.Drawing.Point(133, 51);
            this.labelP2P.Name = "labelP2P";
            this.labelP2P.Size = new System.Drawing.Size(52, 25);
            this.labelP2P.TabIndex = 8;
            this.labelP2P.Text = "&P2P";
            // 
            // comboBoxBands
            // 
            this.comboBoxBands.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBands.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBands.FormattingEnabled = true;
            this.comboBoxBands.Location = new System.Drawing.Point(398, 3);
            this.comboBoxBands.Name = "comboBoxBands";
            this.comboBoxBands.Size = new System.Drawing.Size(87, 33);
            this.comboBoxBands.TabIndex = 11;
            this.toolTip1.SetToolTip(this.comboBoxBands, "Choose Band");
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMode.Location = new System.Drawing.Point(308, 45);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new System.Drawing.Size(66, 25);
            this.labelMode.TabIndex = 12;
            this.labelMode.Text = "&Mode";
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Location = new System.Drawing.Point(398, 42);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(87, 33);
            this.comboBoxMode.TabIndex = 13;
            this.toolTip1.SetToolTip(this.comboBoxMode, "Choose Mode");
            this.comboBoxMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode_SelectedIndexChanged);
            // 
            // labelOperator
            // 
            this.labelOperator.AutoSize = true;
            this.labelOperator.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOperator.Location = new System.Drawing.Point(308, 84);
            this.labelOperator.Name = "labelOperator";
            this.labelOperator.Size = new System.Drawing.Size(89, 25);
            this.labelOperator.TabIndex = 14;
            this.labelOperator.Text = "&Op. Call";
            // 
            // labelMyCall
            // 
            this.labelMyCall.AutoSize = true;
            this.labelMyCall.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMyCall.Location = new System.Drawing.Point(308, 124);
            this.labelMyCall.Name = "labelMyCall";
            this.labelMyCall.Size = new System.Drawing.Size(84, 25);
            this.labelMyCall.TabIndex = 16;
            this.labelMyCall.Text = "M&y Call";
            // 
            // dateTimePickerUTC
            // 
            this.dateTimePickerUTC.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerUTC.CalendarTitleBackColor = System.Drawing.SystemColors.Window;
            this.dateTimePickerUTC.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateTimePickerUTC.CustomFormat = "HH:mm dd-MM-yyyy ";
            this.dateTimePickerUTC.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerUTC.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerUTC.Location = new System.Drawing.Point(70, 117);
            this.dateTimePickerUTC.Name = "dateTimePickerUTC";
            this.dateTimePickerUTC.Size = new System.Drawing.Size(232, 32);
            this.dateTimePickerUTC.TabIndex = 7;
            this.toolTip1.SetToolTip(this.dateTimePickerUTC, "QSO Time_on");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(573, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 25);
            this.label1.TabIndex = 20;
            this.label1.Text = "Commen&t";
            // 
            // textBoxComment
            // 
            this.textBoxComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxComment.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxComment.Location = new System.Drawing.Point(578, 119);
            this.textBoxComment.MaxLength = 50;
            this.textBoxComment.Name = "textBoxComment";
            this.textBoxComment.Size = new System.Drawing.Size(177, 32);
            this.textBoxComment.TabIndex = 21;
            this.toolTip1.SetToolTip(this.textBoxComment, "Add comment");
            // 
            // textBoxCallsignMyCall
            // 
            this.textBoxCallsignMyCall.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCallsignMyCall.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCallsignMyCall.Location = new System.Drawing.Point(398, 119);
            this.textBoxCallsignMyCall.MaxLength = 20;
            this.textBoxCallsignMyCall.Name = "textBoxCallsignMyCall";
            this.textBoxCallsignMyCall.QuestionAllowed = false;
            this.textBoxCallsignMyCall.ShowFormat = false;
            this.textBoxCallsignMyCall.Size = new System.Drawing.Size(169, 32);
            this.textBoxCallsignMyCall.TabIndex = 17;
            this.toolTip1.SetToolTip(this.textBoxCallsignMyCall, "This Stations Callsign");
            // 
            // TextBoxCallsignOperator
            // 
            this.TextBoxCallsignOperator.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxCallsignOperator.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxCallsignOperator.Location = new System.Drawing.Point(398, 81);
            this.TextBoxCallsignOperator.MaxLength = 20;
            this.TextBoxCallsignOperator.Name = "TextBoxCallsignOperator";
            this.TextBoxCallsignOperator.QuestionAllowed = false;
            this.TextBoxCallsignOperator.ShowFormat = false;
            this.TextBoxCallsignOperator.Size = new System.Drawing.Size(169, 32);
            this.TextBoxCallsignOperator.TabIndex = 15;
            this.toolTip1.SetToolTip(this.TextBoxCallsignOperator, "Operators Callsign without /P");
            // 
            // textBoxCallsignCall
            // 
            this.textBoxCallsignCall.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCallsignCall.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCallsignCall.Location = new System.Drawing.Point(70, 3);
            this.textBoxCallsignCall.MaxLength = 20;
            this.textBoxCallsignCall.Name = "textBoxCallsignCall";
            this.textBoxCallsignCall.QuestionAllowed = false;
            this.textBoxCallsignCall.ShowFormat = false;
            this.textBoxCallsignCall.Size = new System.Drawing.Size(232, 32);
            this.textBoxCallsignCall.TabIndex = 1;
            this.toolTip1.SetToolTip(this.textBoxCallsignCall, "Worked Call");
            // 
            // comboBoxActivateArea
            // 
            this.comboBoxActivateArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxActivateArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActivateArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxActivateArea.Location = new System.Drawing.Point(637, 3);
            this.comboBoxActivateArea.Name = "comboBoxActivateArea";
            this.comboBoxActivateArea.Size = new System.Drawing.Size(348, 33);
            this.comboBoxActivateArea.Sorted = true;
            this.comboBoxActivateArea.TabIndex = 19;
            this.toolTip1.SetToolTip(this.comboBoxActivateArea, "Choose Area to Activate");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(491, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 25);
            this.label2.TabIndex = 18;
            this.label2.Text = "&Activate Area";
            // 
            // toolTip1
            // 
            this.toolTip1.UseAnimation = false;
            this.toolTip1.UseFading = false;
            // 
            // textBoxNewArea
            // 
            this.textBoxNewArea.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNewArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNewArea.Location = new System.Drawing.Point(637, 41);
            this.textBoxNewArea.MaxLength = 9;
            this.textBoxNewArea.Name = "textBoxNewArea";
            this.textBoxNewArea.Size = new System.Drawing.Size(118, 32);
            this.textBoxNewArea.TabIndex = 21;
            this.toolTip1.SetToolTip(this.textBoxNewArea, "Format XXFF-0001 and hit enter");
            // 
            // timerUTC
            // 
            this.timerUTC.Interval = 60000;
            this.timerUTC.Tick += new System.EventHandler(this.timerUTC_Tick);
            // 
            // labelNewArea
            // 
            this.labelNewArea.AutoSize = true;
            this.labelNewArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNewArea.Location = new System.Drawing.Point(491, 45);
            this.labelNewArea.Name = "labelNewArea";
            this.labelNewArea.Size = new System.Drawing.Size(105, 25);
            this.labelNewArea.TabIndex = 20;
            this.labelNewArea.Text = "N&ew Area";
            // 
            // pictureBoxWWFF
            // 
            this.pictureBoxWWFF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxWWFF.Image = global::OZFF.Properties.Resources.wwff_logo_200_transparent;
            this.pictureBoxWWFF.Location = new System.Drawing.Point(761, 45);
            this.pictureBoxWWFF.Name = "pictureBoxWWFF";
            this.pictureBoxWWFF.Size = new System.Drawing.Size(110, 107);
            this.pictureBoxWWFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxWWFF.TabIndex = 23;
            this.pictureBoxWWFF.TabStop = false;
            this.pictureBoxWWFF.Click += new System.EventHandler(this.pictureBoxWWFF_Click);
            // 
            // pictureBoxOZFF
            // 
            this.pictureBoxOZFF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxOZFF.Image = global::OZFF.Properties.Resources.OZFF_Logo_lille;
            this.pictureBoxOZFF.Location = new System.Drawing.Point(875, 45);
            this.pictureBoxOZFF.Name = "pictureBoxOZFF";
            this.pictureBoxOZFF.Size = new System.Drawing.Size(110, 107);
            this.pictureBoxOZFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxOZFF.TabIndex = 22;
            this.pictureBoxOZFF.TabStop = false;
            this.pictureBoxOZFF.Click += new System.EventHandler(this.pictureBoxOZFF_Click);
            // 
            // ucFFQSO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBoxWWFF);
            this.Controls.Add(this.pictureBoxOZFF);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxActivateArea);
            this.Controls.Add(this.dateTimePickerUTC);
            this.Controls.Add(this.comboBoxMode);
            this.Controls.Add(this.comboBoxBands);
            this.Controls.Add(this.textBoxNewArea);
            this.Controls.Add(this.textBoxComment);
            this.Controls.Add(this.textBoxP2P);
            this.Controls.Add(this.textBoxRstR);
            this.Controls.Add(this.labelNewArea);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelMyCall);
            this.Controls.Add(this.textBoxRstS);
            this.Controls.Add(this.labelOperator);
            this.Controls.Add(this.textBoxCallsignMyCall);
            this.Controls.Add(this.TextBoxCallsignOperator);
            this.Controls.Add(this.textBoxCallsignCall);
            this.Controls.Add(this.labelMode);
            this.Controls.Add(this.labelBand);
            this.Controls.Add(this.labelUTC);
            this.Controls.Add(this.labelP2P);
            this.Controls.Add(this.labelRstR);
            this.Controls.Add(this.labelRstS);
            this.Controls.Add(this.labelCall);
            this.Name = "ucFFQSO";
            this.Size = new System.Drawing.Size(988, 163);
            this.Load += new System.EventHandler(this.ucFFQSO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWWFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOZFF)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelCall;
        private Hamradio.TextBoxCallsign textBoxCallsignCall;
        private System.Windows.Forms.Label labelRstS;
        private System.Windows.Forms.Label labelRstR;
        private System.Windows.Forms.Label labelUTC;
        private System.Windows.Forms.Label labelBand;
        private System.Windows.Forms.TextBox textBoxRstS;
        private System.Windows.Forms.TextBox textBoxRstR;
        private System.Windows.Forms.TextBox textBoxP2P;
        private System.Windows.Forms.Label labelP2P;
        private System.Windows.Forms.ComboBox comboBoxBands;
        private System.Windows.Forms.Label labelMode;
        private System.Windows.Forms.ComboBox comboBoxMode;
        private System.Windows.Forms.Label labelOperator;
        private System.Windows.Forms.Label labelMyCall;
        private Hamradio.TextBoxCallsign TextBoxCallsignOperator;
        private Hamradio.TextBoxCallsign textBoxCallsignMyCall;
        private System.Windows.Forms.DateTimePicker dateTimePickerUTC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxComment;
        private System.Windows.Forms.ComboBox comboBoxActivateArea;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Its interval is rewritten on every update, so the configured value only applies until
        /// the first tick.
        /// </summary>
        private System.Windows.Forms.Timer timerUTC;
        private System.Windows.Forms.Label labelNewArea;
        private System.Windows.Forms.TextBox textBoxNewArea;
        private System.Windows.Forms.PictureBox pictureBoxOZFF;
        private System.Windows.Forms.PictureBox pictureBoxWWFF;
    }
}
