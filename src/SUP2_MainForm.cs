/*
 * Runs a serial-port control panel for a device. Each settings control sends a short text command
 * through a protocol object that wraps the port's stream, and the reply is shown in the status
 * strip. Connect opens the port with fixed framing and sends "GET:". SetGetConfig splits the
 * newline-separated reply and loads it into the controls. Only after that does isConnected become
 * true and Enable unlock the controls. Every sending handler checks isConnected first, so controls
 * changed while loading the reply or while disconnected send nothing. Disconnect closes the port,
 * clears the flag and greys the controls out again.
 */
#region Using directives

using System;
using System.IO.Ports;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Text;
using IXSALIA.Misc.SUP2.Properties;

#endregion

namespace IXSALIA.Misc.SUP2 {

    public class SUP2_MainForm : Form {

        /// <summary>
        /// Serial framing used by Connect: 19200 baud, 8 data bits, even parity, one stop bit.
        /// FirmwareUpdate_Click also passes BAUD_RATE to the external updater.
        /// </summary>
        private const int BAUD_RATE = 19200;
        private const int DATA_BITS = 8;
        private const Parity PARITY = Parity.Even;
        private const StopBits STOP_BITS = StopBits.One;
        /// <summary>
        /// Milliseconds, assigned to the port stream's ReadTimeout in Connect.
        /// </summary>
        private const int READ_TIMEOUT = 1000;

        /// <summary>
        /// Created fresh by each Connect around the open port's BaseStream. Its SendCommand returns
        /// the raw reply bytes that SetGetConfig and SetResultToStrip inspect.
        /// </summary>
        private Ixsalia.misc.SUP2.SUP2 sup2;
        /// <summary>
        /// The gate that every sending handler checks. It is true only between a successful GET:
        /// exchange and Disconnect, and Rb_Preset_CheckedChanged clears it briefly while it reloads
        /// the controls.
        /// </summary>
        private bool isConnected;
        private String portName = string.Empty;
        /// <summary>
        /// Kept after Disconnect closes it; Dispose releases it when the form is disposed.
        /// </summary>
        private SerialPort serialPort;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripStatusLabel tsslPlaceholder;
        private System.Windows.Forms.ToolStripStatusLabel tsslSendStatus;
        private System.Windows.Forms.DomainUpDown dud_Frequenz;
        private System.Windows.Forms.Label labFreq;
        private System.Windows.Forms.Label labFreqUnit;
        private System.Windows.Forms.Label labPowUnit;
        private System.Windows.Forms.Label labPow;
        private System.Windows.Forms.DomainUpDown dud_Pegel;
        private System.Windows.Forms.Label labHubUnit;
        private System.Windows.Forms.Label labHub;
        private System.Windows.Forms.DomainUpDown dud_AudioHub;
        private System.Windows.Forms.CheckBox chb_RF;
        private System.Windows.Forms.CheckBox chb_Limits;
        private System.Windows.Forms.CheckBox chb_Stereo;
        private System.Windows.Forms.CheckBox chb_Mute;
        private System.Windows.Forms.GroupBox grpb_PreEmphasis;
        private System.Windows.Forms.RadioButton rb_PreEm75;
        private System.Windows.Forms.RadioButton rb_PreEm50;
        private System.Windows.Forms.RadioButton rb_PreEm0;
        private System.Windows.Forms.GroupBox grpb_Presets;
        private System.Windows.Forms.RadioButton rb_Preset3;
        private System.Windows.Forms.RadioButton rb_Preset2;
        private System.Windows.Forms.RadioButton rb_Preset1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tssl_Version;
        private System.Windows.Forms.OpenFileDialog ofd_Firmwareversion;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_Firmwareupdate;
        private System.Windows.Forms.Button ConnectButton;
        private System.Windows.Forms.ComboBox PortsComboBox;
        private System.Windows.Forms.Label labInputPow;
        private System.Windows.Forms.DomainUpDown dud_InputLevel;
        private System.Windows.Forms.RadioButton rb_IModeA;
        private System.Windows.Forms.RadioButton rb_IModeD;
        private System.Windows.Forms.Label labInputSource;
        private System.Windows.Forms.GroupBox grpb_RDS;
        private System.Windows.Forms.Button btn_sendRDS;
        private System.Windows.Forms.CheckBox chb_TP;
        private System.Windows.Forms.CheckBox chb_TA;
        private System.Windows.Forms.Label labRds2;
        private System.Windows.Forms.Label labRds1;
        private System.Windows.Forms.Label labRdst;
        private System.Windows.Forms.TextBox tb_RdsText;
        private System.Windows.Forms.TextBox tb_RdsPs2;
        private System.Windows.Forms.TextBox tb_RdsPs1;
        private System.Windows.Forms.Label labRdsps;
        private System.Windows.Forms.Label labPty;
        private System.Windows.Forms.ComboBox combo_Rdsy;
        private System.Windows.Forms.CheckBox chb_Rds;
        private System.Windows.Forms.Label ConnectionLabel;
        private System.Windows.Forms.Panel pan_mid;

        public SUP2_MainForm() {


              

            InitializeComponent();
            // Scales the form by the screen DPI relative to 96. For example, at 144 DPI both
            // factors are 1.5.
            using (System.Drawing.Graphics graphics = this.CreateGraphics()) {
                this.Scale(new System.Drawing.SizeF(graphics.DpiX / 96, graphics.DpiY / 96));
            }


            string[] portNames;
            // With no ports the combo box stays empty, so a later Connect uses an empty name and
            // fails inside its try block.
            portNames = SerialPort.GetPortNames();

            
            PortsComboBox.Items.Clear();
            if (portNames.Length > 0)
            {
                PortsComboBox.Items.AddRange(portNames);
                PortsComboBox.SelectedItem = PortsComboBox.Items[0];               
            }
        


            // Items run from high to low, so the up arrow, which moves toward index 0, raises the
            // value. The "f" format gives two decimals with the current culture's separator, for
            // example "98,50" or "98.50".
            for (double frequency = 108.00; frequency >= 87.50; frequency -= 0.05) {
                dud_Frequenz.Items.Add(frequency.ToString("f"));
            }

            // Whole-number levels from 118 down to 88, stored as ints rather than strings.
            for(int power = 118; power >= 88; power-- ) {
                dud_Pegel.Items.Add(power);     
            }

            // Audio deviation from 90.00 down to 0.00 in 0.05 steps, formatted like the frequency
            // list.
            for(double audioHub = 90; audioHub >= 0; audioHub -= 0.05) {
                dud_AudioHub.Items.Add(audioHub.ToString("f"));
            }

            // Input levels from 100 down to 0.
            for(double inputLevel = 100; inputLevel >= 0; inputLevel--) {
                dud_InputLevel.Items.Add(inputLevel);
            }

            
            // The last index is the lowest value of each list. isConnected is still false here, so
            // the SelectedItemChanged handlers send nothing.
            dud_Frequenz.SelectedIndex = dud_Frequenz.Items.Count - 1;
            dud_Pegel.SelectedIndex = dud_Pegel.Items.Count - 1;         
            dud_AudioHub.SelectedIndex = dud_AudioHub.Items.Count - 1;
            dud_InputLevel.SelectedIndex = dud_InputLevel.Items.Count - 1;

            ofd_Firmwareversion.InitialDirectory = Directory.GetCurrentDirectory();

            // The form starts with every settings control disabled until Connect succeeds.
            this.Disable();
        }

        private void Tb_RdsPs1_TextChanged(object sender, EventArgs e)
        {
            // Eight is tb_RdsPs1's MaxLength, so focus moves on as soon as the first programme
            // service box is full.
            if ( tb_RdsPs1.Text.Length == 8 )
            {
                tb_RdsPs2.Focus();
            }
        }

        /// <summary>
        /// The updater gets three arguments: the quoted file path, "-" plus the port name, and "-"
        /// plus the baud rate. For fw.enc on COM3 that is "\"...fw.enc\" -COM3 -19200". The button
        /// is disabled while disconnected, so this only runs after a Connect.
        /// </summary>
        private void FirmwareUpdate_Click(object sender, EventArgs e) {
            if (ofd_Firmwareversion.ShowDialog() == DialogResult.OK) {
                try
                {
                    // Closes the serial port before the external process starts, and also leaves
                    // this form in the disconnected state.
                    this.Disconnect();          
                    String s;
                    s = "\"" + ofd_Firmwareversion.FileName + "\""
                        + " -" + PortsComboBox.Text + " -" + BAUD_RATE.ToString() ;
                    String exePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\upd_no_hs.exe";
                    // A failure to start the process lands in the catch block below.
                    System.Diagnostics.Process.Start(exePath, s);
                            
                }
                catch (Exception)
                {
                    MessageBox.Show("Es konnte keine Update durchgeführt werden. Bitte prüfen Sie das Update File \r\nund ob die Software korrekt installiert wurde.",
                                    "Update fehlgeschlagen");
                }               
            }
        }

        private void ConnectButton_Click(object sender, EventArgs e) {
            if (!isConnected) {
                this.Connect();
            }
            else {
                this.Disconnect();
            }
        }

        /// <summary>
        /// Any exception in these steps lands in the catch block. That includes opening the port,
        /// the read timeout and the deliberate throw for a short reply. The catch resets everything
        /// through Disconnect and shows a message.
        /// </summary>
        private void Connect() {
         
            try {
                portName = PortsComboBox.Text;
                serialPort = new SerialPort(portName,
                    BAUD_RATE, PARITY, DATA_BITS, STOP_BITS);
                serialPort.Open();

                Stream stream = serialPort.BaseStream;
                stream.ReadTimeout = READ_TIMEOUT;

                sup2 = new Ixsalia.misc.SUP2.SUP2(stream);
                byte[] result = sup2.SendCommand("GET:");

                // A reply of fewer than 6 bytes counts as a failed connection. SetGetConfig
                // therefore only receives replies long enough to pass its own check.
                if (result.Length < 6) {
                    throw new Exception();
                }
                
                this.SetGetConfig(result);

                ConnectionLabel.Text = "verbunden mit " + portName;
                ConnectButton.Text = "Trennen";

                // The flag is set only after SetGetConfig, so loading the controls fires no
                // commands. Enable, however, runs after the flag is set and forces Limits, RF and
                // Stereo on and Mute off. Any box whose state differs from the device reply then
                // sends its LIM, RF, MODE or MUTE command.
                isConnected = true;
                this.Enable();
            }
            catch (Exception) {
                this.Disconnect();
                MessageBox.Show("Es konnte keine Verbindung aufgebaut werden. Bitte prüfen Sie ob das Gerät \r\nangeschlossen ist und nicht bereits von einer anderen Software benutzt wird.", "Verbinden");
            }
        }

        /// <summary>
        /// Works even if no connection was ever made, because serialPort may be null. An
        /// IOException from Close is ignored so the state is always reset.
        /// </summary>
        private void Disconnect() {

            try {
                if (serialPort != null) {
                    serialPort.Close();
                }
            }
            catch (IOException) {
            }
     
            portName = string.Empty;

            ConnectionLabel.Text = "- nicht verbunden -";
            ConnectButton.Text = "Verbinden";
        
            this.Disable();

            isConnected = false;
        }

        /// <summary>
        /// Only the settings controls are switched off. PortsComboBox and ConnectButton stay usable
        /// so the user can reconnect.
        /// </summary>
        private void Disable() {
            ConnectionLabel.Text = "- nicht verbunden -";
            ConnectionLabel.BackColor = System.Drawing.Color.Red;
            this.chb_Limits.Enabled = false;
            this.chb_Mute.Enabled = false;
            this.chb_Rds.Enabled = false;
            this.chb_RF.Enabled = false;
            this.chb_Stereo.Enabled = false;
            this.chb_TA.Enabled = false;
            this.chb_TP.Enabled = false;
            this.rb_IModeA.Enabled = false;
            this.rb_IModeD.Enabled = false;
            this.rb_PreEm0.Enabled = false;
            this.rb_PreEm50.Enabled = false;
            this.rb_PreEm75.Enabled = false;
            this.rb_Preset1.Enabled = false;
            this.rb_Preset2.Enabled = false;
            this.rb_Preset3.Enabled = false;
            this.tb_RdsPs1.Enabled = false;
            this.tb_RdsPs2.Enabled = false;
            this.tb_RdsText.Enabled = false;
            this.dud_AudioHub.Enabled = false;
            this.dud_Frequenz.Enabled = false;
            this.dud_InputLevel.Enabled = false;
            this.dud_Pegel.Enabled = false;
            this.combo_Rdsy.Enabled = false;
            this.btn_Firmwareupdate.Enabled = false;
            this.btn_sendRDS.Enabled = false;
            
        }

        /// <summary>
        /// Enables the same controls that Disable switches off and turns the connection label
        /// green. It also sets four checkboxes to fixed states.
        /// </summary>
        private void Enable() {
            ConnectionLabel.BackColor = System.Drawing.Color.Green;
            this.chb_Limits.Enabled = true;
            this.chb_Mute.Enabled = true;
            this.chb_Rds.Enabled = true;
            this.chb_RF.Enabled = true;
            this.chb_Stereo.Enabled = true;
            this.chb_TA.Enabled = true;
            this.chb_TP.Enabled = true;
            this.rb_IModeA.Enabled = true;
            this.rb_IModeD.Enabled = true;
            this.rb_PreEm0.Enabled = true;
            this.rb_PreEm50.Enabled = true;
            this.rb_PreEm75.Enabled = true;
            this.rb_Preset1.Enabled = true;
            this.rb_Preset2.Enabled = true;
            this.rb_Preset3.Enabled = true;
            this.tb_RdsPs1.Enabled = true;
            this.tb_RdsPs2.Enabled = true;
            this.tb_RdsText.Enabled = true;
            this.dud_AudioHub.Enabled = true;
            this.dud_Frequenz.Enabled = true;
            this.dud_InputLevel.Enabled = true;
            this.dud_Pegel.Enabled = true;
            this.combo_Rdsy.Enabled = true;
            this.btn_Firmwareupdate.Enabled = true;
            this.btn_sendRDS.Enabled = true;
            this.chb_Limits.Checked = true;
            this.chb_Mute.Checked = false;
            this.chb_RF.Checked = true;
            this.chb_Stereo.Checked = true;
        }

        /// <summary>
        /// Decodes the reply as ASCII and splits it on '\n'. The first five characters of each line
        /// are the key. Lines shorter than five characters make Substring throw and are skipped,
        /// and unknown keys are ignored. Each value starts at index 5 or 6, depending on how long
        /// the tag is.
        /// </summary>
        private void SetGetConfig(byte[] result) {
            
            if (result.Length > 5)
            {
                ASCIIEncoding encode = new ASCIIEncoding();
                String s = encode.GetString(result);
                for (int i = 0; i < s.Split('\n').Length; i++)
                {
                    string sRead = string.Empty;
                    try
                    {
                        sRead = s.Split('\n')[i].Substring(0, 5);
                    }
                    catch { continue; }

                    
                    switch (sRead)
                    {

                        case "*VERS":

                            // The number is ten times the version. For example, "*VERS:23" gives
                            // 23 % 10 = 3 and (23 - 3) / 10 = 2, which displays "Firmware Version
                            // 2.3".
                            int odd = int.Parse(s.Split('\n')[i].Substring(6)) % 10;
                            int major = (int.Parse(s.Split('\n')[i].Substring(6)) - odd) / 10;

                            this.tssl_Version.Text = "Firmware Version " + major.ToString() + "." + odd.ToString();

                            continue;
                        // Only the frequency of the checked preset is shown. The last two digits
                        // are hundredths: "*FRE1:10350" has length 11, so Substring(6, 3) is
                        // "103", and adding ",50" gives "103,50".
                        case "*FRE1":
                            if (rb_Preset1.Checked)
                            {
                                string f1 = s.Split('\n')[i].Substring(6, s.Split('\n')[i].Length - 8);
                                f1 += "," + s.Split('\n')[i].Substring(s.Split('\n')[i].Length - 2);
                                dud_Frequenz.Text = f1;
                            }
                            continue;
                        case "*FRE2":
                            if (rb_Preset2.Checked)
                            {
                                string f2 = s.Split('\n')[i].Substring(6, s.Split('\n')[i].Length - 8);
                                f2 += "," + s.Split('\n')[i].Substring(s.Split('\n')[i].Length - 2);
                                dud_Frequenz.Text = f2;
                            }
                            continue;
                        case "*FRE3":
                            if (rb_Preset3.Checked)
                            {
                                string f3 = s.Split('\n')[i].Substring(6, s.Split('\n')[i].Length - 8);
                                f3 += "," + s.Split('\n')[i].Substring(s.Split('\n')[i].Length - 2);
                                dud_Frequenz.Text = f3;
                            }
                            continue;
                        // The "*POW:" key already contains the colon, so the value starts at index
                        // 5.
                        case "*POW:":
                            dud_Pegel.Text = s.Split('\n')[i].Substring(5);
                            continue;
                        case "*RDS:":
                            // Only an exact "ON" checks the box; "OFF" or any other value unchecks
                            // it.
                            if (s.Split('\n')[i].Substring(5) == "ON")
                                chb_Rds.Checked = true;
                            else
                                chb_Rds.Checked = false;
                            continue;
                        case "*RDST":
                            tb_RdsText.Text = s.Split('\n')[i].Substring(6);
                            continue;
                        // The value holds both programme service halves. The first 8 characters go
                        // to the first box and the rest to the second, so it needs at least 8
                        // characters.
                        case "*RDSP":
                            string rdsp = s.Split('\n')[i].Substring(6);
                            tb_RdsPs1.Text = rdsp.Substring(0, 8);
                            tb_RdsPs2.Text = rdsp.Substring(8);
                            continue;
                        case "*RDSY":
                            // The value is used directly as an index into the 32 PTY entries, 0 to
                            // 31.
                            combo_Rdsy.SelectedIndex = int.Parse(s.Split('\n')[i].Substring(6));
                            continue;
                        // This tag is one character shorter, so the key already includes the first
                        // letter of the value. "*TP:ON" and "*TP:OFF" both match, and Substring(4)
                        // gives "ON" or "OFF".
                        case "*TP:O":
                            if (s.Split('\n')[i].Substring(4) == "ON")
                                chb_TP.Checked = true;
                            else
                                chb_TP.Checked = false;
                            continue;
                        case "*TA:O":
                            if (s.Split('\n')[i].Substring(4) == "ON")
                                chb_TA.Checked = true;
                            else
                                chb_TA.Checked = false;
                            continue;
                        case "*INPM":
                            // Any value other than "ANALOG" selects the digital input.
                            if (s.Split('\n')[i].Substring(6) == "ANALOG")
                                rb_IModeA.Checked = true;
                            else
                                rb_IModeD.Checked = true;
                            continue;
                        case "*INPL":
                            dud_InputLevel.Text = s.Split('\n')[i].Substring(6);
                            continue;
                        case "*PREE":
                            // "0" and "50" are matched exactly; any other value selects 75 µs.
                            if (s.Split('\n')[i].Substring(6) == "0")
                                rb_PreEm0.Checked = true;
                            else if (s.Split('\n')[i].Substring(6) == "50")
                                rb_PreEm50.Checked = true;
                            else
                                rb_PreEm75.Checked = true;
                            continue;
                        // The value is in hundredths, and this rebuilds the comma form that
                        // SendAudioHub produces. "*ADEV:5" gives "0,05", "*ADEV:75" gives "0,75",
                        // "*ADEV:7525" gives "75,25", and "*ADEV:7500" gives "75" because a "00"
                        // fraction is dropped.
                        case "*ADEV":
                            string adev = string.Empty;

                            if (s.Split('\n')[i].Length == 6 + 1)
                                adev += "0,0" + s.Split('\n')[i].Substring(s.Split('\n')[i].Length - 1);
                            else if (s.Split('\n')[i].Length == 6 + 2)
                                adev += "0," + s.Split('\n')[i].Substring(s.Split('\n')[i].Length - 2);
                            else if (s.Split('\n')[i].Length > 6 + 2)
                            {
                                adev = s.Split('\n')[i].Substring(6, s.Split('\n')[i].Length - 8);
                                if (s.Split('\n')[i].Substring(s.Split('\n')[i].Length - 2) != "00")
                                    adev += "," + s.Split('\n')[i].Substring(s.Split('\n')[i].Length - 2);
                            }

                            dud_AudioHub.Text = adev;
                            continue;
                        case "*LIM:":
                            if (s.Split('\n')[i].Substring(5) == "ON")
                                chb_Limits.Checked = true;
                            else
                                chb_Limits.Checked = false;
                            continue;
                        // Like "*TP:O", the key includes the first letter of the value, so
                        // Substring(4) yields "ON" or "OFF".
                        case "*RF:O":
                            if (s.Split('\n')[i].Substring(4) == "ON")
                                chb_RF.Checked = true;
                            else
                                chb_RF.Checked = false;
                            continue;
                        case "*MUTE":
                            if (s.Split('\n')[i].Substring(6) == "ON")
                                chb_Mute.Checked = true;
                            else
                                chb_Mute.Checked = false;
                            continue;
                    }

                }
            }              
            else
            {
                // Reached through Rb_Preset_CheckedChanged, because Connect rejects short replies
                // before calling this method.
                this.Disconnect();
                this.tsslSendStatus.Text = "Fehler bei der Übertragung überprüfen Sie die Verbindung";
            }
        }

        private void Dud_Frequenz_SelectedItemChanged(Object sender, EventArgs e) {
            // The pattern checks format only: one to three integer digits, optionally followed by
            // a comma or dot and up to two decimals. For example, "999,9" matches.
            Regex rx = new Regex(@"(^[0-9]{1,3}$)|(^[0-9]{1,3},[0-9]{0,2}$)|(^[0-9]{1,3}\.[0-9]{0,2}$)");
            if (isConnected && rx.IsMatch(dud_Frequenz.Text)) {
                this.SendFrequenz();
            }
        }

        private void Dud_Frequenz_Validating(Object sender, System.ComponentModel.CancelEventArgs e) {
            Regex rx = new Regex(@"(^[0-9]{1,3}$)|(^[0-9]{1,3},[0-9]{0,2}$)|(^[0-9]{1,3}\.[0-9]{0,2}$)");
            // Bad text shows a message and puts focus back in the box. Valid text is sent again
            // whenever a connection is open.
            if (!rx.IsMatch(dud_Frequenz.Text)) {
                MessageBox.Show("Bitte geben Sie eine Frequenz zwischen 87,50 und 108,00 MHz an");
                dud_Frequenz.Focus();
            }
            else {
                if (isConnected) {
                    this.SendFrequenz();
                } 
            }
          
        }

        /// <summary>
        /// Converts the displayed value to hundredths with no separator. "98.5" becomes "9850",
        /// "104" becomes "10400", and "87,55" stays "8755". The result goes out as FREQ:9850.
        /// </summary>
        private void SendFrequenz() {
            string frequenz = dud_Frequenz.Text.Replace('.',',');
            string[] s = frequenz.Split(',');
            string tostring = s[0];
            if(s.Length == 1)
                tostring += "00";
            else if(s[1].Length == 1)
                tostring = tostring + s[1] +"0";
            else
                tostring += s[1];

              this.SetResultToStrip(sup2.SendCommand("FREQ:" + tostring),"Frequenz");
        }    

        private void Dud_AudioHub_SelectedItemChanged(Object sender, EventArgs e) {
            // Same format check as the frequency pattern, but with one or two integer digits.
            Regex rx = new Regex(@"(^[0-9]{1,2}$)|(^[0-9]{1,2},[0-9]{0,2}$)|(^[0-9]{1,2}\.[0-9]{0,2}$)");
            if (isConnected && rx.IsMatch(dud_AudioHub.Text)) {
                this.SendAudioHub();
            }
        }

        private void Dud_AudioHub_Validating(Object sender, System.ComponentModel.CancelEventArgs e) {
            Regex rx = new Regex(@"(^[0-9]{1,2}$)|(^[0-9]{1,2},[0-9]{0,2}$)|(^[0-9]{1,2}\.[0-9]{0,2}$)");
            if (!rx.IsMatch(dud_AudioHub.Text)) {
                MessageBox.Show("Bitte geben Sie eine Audio-Hub zwischen 0 und 90,00 kHz an");
                dud_AudioHub.Focus();
                
            }
            else {
                if (isConnected) {
                    this.SendAudioHub();
                } 
            }
          
        }

        /// <summary>
        /// Uses the same hundredths encoding as SendFrequenz. For example, "22.5" is sent as
        /// ADEV:2250, which SetGetConfig turns back into "22,50".
        /// </summary>
        private void SendAudioHub() {
            string adev = dud_AudioHub.Text.Replace('.', ',');
            string[] s = adev.Split(',');
            string tostring = s[0];
            if (s.Length == 1)
                tostring += "00";
            else if (s[1].Length == 1)
                tostring = tostring + s[1] + "0";
            else
                tostring += s[1];

            this.SetResultToStrip(sup2.SendCommand("ADEV:" + tostring), "Audio-Hub");
        }

        private void Dud_Pegel_SelectedItemChanged(Object sender, EventArgs e) {
            // Accepts only whole numbers from 88 to 118, the same range as the list.
            Regex rx = new Regex(@"(^8[8-9]$)|(^9[0-9]$)|(^10[0-9]$)|(^11[0-8]$)");
            if (isConnected && rx.IsMatch(dud_Pegel.Text)) {
                this.SetResultToStrip(sup2.SendCommand("POW:" + dud_Pegel.Text), "Pegel");
            }
        }

        private void Dud_Pegel_Validating(Object sender, System.ComponentModel.CancelEventArgs e) {
            Regex rx = new Regex(@"(^8[8-9]$)|(^9[0-9]$)|(^10[0-9]$)|(^11[0-8]$)");
            if (!rx.IsMatch(dud_Pegel.Text)) {
                MessageBox.Show("Bitte geben Sie einen Pegel zwischen 88 und 118 dbµV an");
                dud_Pegel.Focus();
                
            }
            else {
                if (isConnected) {
                    this.SetResultToStrip(sup2.SendCommand("POW:" + dud_Pegel.Text), "Pegel");
                } 
            }
          
        }

        private void Dud_InputLevel_SelectedItemChanged(Object sender, EventArgs e) {
            // Accepts one or two digits, or exactly 100.
            Regex rx = new Regex(@"(^[0-9]{1,2}$)|(^100$)");
            if (isConnected && rx.IsMatch(dud_InputLevel.Text)) {
                this.SetResultToStrip(sup2.SendCommand("INPL:" + dud_InputLevel.Text), "Eingangs Pegel");
            }
        }

        private void Dud_InputLevel_Validating(Object sender, System.ComponentModel.CancelEventArgs e) {
            Regex rx = new Regex(@"(^[0-9]{1,2}$)|(^100$)");
            if (!rx.IsMatch(dud_InputLevel.Text)) {
                MessageBox.Show("Bitte geben Sie einen Eingangs Pegel zwischen 0 und 100 % an");
                dud_InputLevel.Focus();

            }
            else {
                if (isConnected) {
                    this.SetResultToStrip(sup2.SendCommand("INPL:" + dud_InputLevel.Text), "Eingangs Pegel");
                }
            }

        }

        /// <summary>
        /// This and the following checkbox handlers send ON or OFF to match the new state, and only
        /// while connected.
        /// </summary>
        private void Chb_Rds_CheckedChanged(Object sender, EventArgs e) {
            if (isConnected && chb_Rds.Checked) {
                this.SetResultToStrip(sup2.SendCommand("RDS:ON"),"RDS An");
            }
            else if (isConnected && !chb_Rds.Checked) {
                this.SetResultToStrip(sup2.SendCommand("RDS:OFF"), "RDS Aus");
            }
        }

        private void Chb_TA_CheckedChanged(Object sender, EventArgs e) {
            if (isConnected && chb_TA.Checked) {
                this.SetResultToStrip(sup2.SendCommand("TA:ON"), "TA An");
            }
            else if (isConnected && !chb_TA.Checked) {
                this.SetResultToStrip(sup2.SendCommand("TA:OFF"), "TA Aus");
            }
        }

        private void Chb_TP_CheckedChanged(Object sender, EventArgs e) {
            if (isConnected && chb_TP.Checked) {
                this.SetResultToStrip(sup2.SendCommand("TP:ON"), "TP An");
            }
            else if (isConnected && !chb_TP.Checked) {
                this.SetResultToStrip(sup2.SendCommand("TP:OFF"), "TP Aus");
            }
        }

        private void Chb_Limits_CheckedChanged(Object sender, EventArgs e) {
            if (isConnected && chb_Limits.Checked) {
                this.SetResultToStrip(sup2.SendCommand("LIM:ON"), "Limits An");
            }
            else if (isConnected && !chb_Limits.Checked) {
                this.SetResultToStrip(sup2.SendCommand("LIM:OFF"), "Limits Aus");
            }
        }

        private void Chb_RF_CheckedChanged(Object sender, EventArgs e) {
            if (isConnected && chb_RF.Checked) {
                this.SetResultToStrip(sup2.SendCommand("RF:ON"),"RF An");
            }
            else if (isConnected && !chb_RF.Checked) {
                this.SetResultToStrip(sup2.SendCommand("RF:OFF"), "RF Aus");
            }
        }

        private void Chb_Mute_CheckedChanged(Object sender, EventArgs e) {
            if (isConnected && chb_Mute.Checked) {
                this.SetResultToStrip(sup2.SendCommand("MUTE:ON"),"Mute An");
            }
            else if (isConnected && !chb_Mute.Checked) {
                this.SetResultToStrip(sup2.SendCommand("MUTE:OFF"), "Mute Aus");
            }
        }

        /// <summary>
        /// The stereo box maps to MODE:STEREO when checked and MODE:MONO when cleared.
        /// </summary>
        private void Chb_Stereo_CheckedChanged(Object sender, EventArgs e) {
            if (isConnected && chb_Stereo.Checked) {
                this.SetResultToStrip(sup2.SendCommand("MODE:STEREO"), "Stereo An");
            }
            else if (isConnected && !chb_Stereo.Checked) {
                this.SetResultToStrip(sup2.SendCommand("MODE:MONO"), "Stereo Aus");
            }
        }

        private void Combo_Rdsy_SelectedIndexChanged(object sender, EventArgs e) 
        {
            // Sends the selected list index as the PTY number, for example "Sport" at index 4
            // becomes RDSY:4.
            if(isConnected)
                this.SetResultToStrip(sup2.SendCommand("RDSY:" + combo_Rdsy.SelectedIndex.ToString()), "RDS PTY");
        }

        private void Tb_RdsPs1_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            // Pads the first programme service half to 8 characters with spaces. That keeps the
            // RDSP payload aligned, 8 characters per half.
            if (isConnected)
            {
                for (int i = this.tb_RdsPs1.Text.Length; i < 8; i++)
                {
                    tb_RdsPs1.Text += " ";
                }
            }
        }

        private void Tb_RdsPs1_KeyDown(object sender, KeyEventArgs e) 
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_RdsPs2.Focus();
            }
        }

        private void Tb_RdsText_KeyDown(object sender, KeyEventArgs e) 
        {
            // Enter pads the radio text to 32 characters, its MaxLength, and then sends both RDS
            // commands.
            if (e.KeyCode == Keys.Return && isConnected)
            {
                for (int i = this.tb_RdsText.Text.Length; i < 32; i++)
                {
                    tb_RdsText.Text += " ";
                }
                this.SendRDSdata();                
            }
        }

        private void Tb_RdsPs2_KeyDown(object sender, KeyEventArgs e) 
        {
            if (e.KeyCode == Keys.Return)
            {
                // Padding depends on the connection, but SendRDSdata checks isConnected itself as
                // well.
                if (isConnected) { 
                    for (int i = this.tb_RdsPs2.Text.Length; i < 8; i++)
                    {
                        tb_RdsPs2.Text += " ";
                    }
                }
                this.SendRDSdata();                
            }
        }

        private void Tb_RdsPs2_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            if (isConnected)
            {
                for (int i = this.tb_RdsPs2.Text.Length; i < 8; i++)
                {
                    tb_RdsPs2.Text += " ";
                }
            }
        }

        private void Rb_IModeA_CheckedChanged(object sender, EventArgs e) 
        {
            if (isConnected && rb_IModeA.Checked)
            {
                this.SetResultToStrip(sup2.SendCommand("INPM:ANALOG"), "Eingangs Signal Analog");
                // Changing the input source also resends the current RDS text and programme
                // service.
                this.SendRDSdata();
            }
        }

        private void Rb_IModeD_CheckedChanged(object sender, EventArgs e) 
        {
            if (isConnected && rb_IModeD.Checked)
            {
                this.SetResultToStrip(sup2.SendCommand("INPM:DIGITAL"), "Eingangs Signal Digital");
                this.SendRDSdata();
            }
        }

        /// <summary>
        /// Shared by all three preset buttons. It runs for the button being cleared as well as the
        /// one being checked. Clearing isConnected stops the GET: reload from firing commands. If
        /// SetGetConfig disconnected, the button text is "Verbinden" and the flag stays false.
        /// Otherwise the flag is restored and the displayed frequency is sent.
        /// </summary>
        private void Rb_Preset_CheckedChanged(object sender, EventArgs e)
        {
            if (isConnected)
            {
                isConnected = false;
                this.SetGetConfig(sup2.SendCommand("GET:"));
                if (this.ConnectButton.Text != "Verbinden")
                {
                    isConnected = true;
                    this.SendFrequenz();
                }
            }
        }

        private void Rb_PreEm0_CheckedChanged(object sender, EventArgs e) 
        {
            if (isConnected)
            {                
                    this.SetResultToStrip(sup2.SendCommand("PREE:0"), "Pre-Emphasis 0");
            }
        }

        private void Rb_PreEm50_CheckedChanged(object sender, EventArgs e) 
        {
            if (isConnected)
            {
                this.SetResultToStrip(sup2.SendCommand("PREE:50"), "Pre-Emphasis 50");
            }
        }

        private void Rb_PreEm75_CheckedChanged(object sender, EventArgs e) 
        {
            if (isConnected)
            {
                this.SetResultToStrip(sup2.SendCommand("PREE:75"), "Pre-Emphasis 75");
            }
        }

        private void SetResultToStrip(Byte[] result, String text)
        {
            // The send counts as successful only when the reply's first three bytes are 42, 65 and
            // 10. Shorter or different replies show the failure text, and the label in parentheses
            // names the setting.
            if (result.Length >= 3)
            {
                if (result[0] == 42 && result[1] == 65 && result[2] == 10)
                {
                    this.tsslSendStatus.Text = IXSALIA.Misc.SUP2.Properties.Resources.SendOK + " (" + text + ")";
                }
                else
                {
                    this.tsslSendStatus.Text = IXSALIA.Misc.SUP2.Properties.Resources.SendNOk + " (" + text + ")";
                }
            }
            else
            {
                this.tsslSendStatus.Text = IXSALIA.Misc.SUP2.Properties.Resources.SendNOk + " (" + text + ")";
            }
        }

        private void Btn_sendRDS_Click(object sender, EventArgs e)
        {
            this.SendRDSdata();
        }

        /// <summary>
        /// Sends the text first and then both programme service halves joined together. Each '*' is
        /// escaped as "\*", so "A*B" goes out as "A\*B". Both replies go through SetResultToStrip,
        /// so the strip ends up showing the programme service result.
        /// </summary>
        private void SendRDSdata()
        {
            if (isConnected)
            {
                this.SetResultToStrip(sup2.SendCommand("RDST:" + tb_RdsText.Text.Replace("*", "\\*")), "RDS Text");

                this.SetResultToStrip(sup2.SendCommand("RDSP:" + tb_RdsPs1.Text.Replace("*", "\\*") +
                        tb_RdsPs2.Text.Replace("*", "\\*")), "RDS Programm Service");                
            }
        }

        private void Tb_RdsText_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (isConnected)
            {
                // Pads the radio text to 32 characters when focus leaves the box while connected.
                for (int i = this.tb_RdsText.Text.Length; i < 32; i++)
                {
                    tb_RdsText.Text += " ";
                }
            }
        }

        /// <summary>
        /// Also disposes the serial port, which Disconnect only closes.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
                if (serialPort != null) {
                    serialPort.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form Designer generierter Code

        /// <summary>
        /// Die for den Designer erforderliche Methode nicht mit dem Code-Editor
        /// ändern.
        /// </summary>
        private void InitializeComponent() {
            this.dud_Frequenz = new System.Windows.Forms.DomainUpDown();
            this.labFreq = new System.Windows.Forms.Label();
            this.labFreqUnit = new System.Windows.Forms.Label();
            this.labPowUnit = new System.Windows.Forms.Label();
            this.labPow = new System.Windows.Forms.Label();
            this.dud_Pegel = new System.Windows.Forms.DomainUpDown();
            this.labHubUnit = new System.Windows.Forms.Label();
            this.labHub = new System.Windows.Forms.Label();
            this.dud_AudioHub = new System.Windows.Forms.DomainUpDown();
            this.chb_RF = new System.Windows.Forms.CheckBox();
            this.chb_Limits = new System.Windows.Forms.CheckBox();
            this.chb_Stereo = new System.Windows.Forms.CheckBox();
            this.chb_Mute = new System.Windows.Forms.CheckBox();
            this.grpb_PreEmphasis = new System.Windows.Forms.GroupBox();
            this.rb_PreEm75 = new System.Windows.Forms.RadioButton();
            this.rb_PreEm50 = new System.Windows.Forms.RadioButton();
            this.rb_PreEm0 = new System.Windows.Forms.RadioButton();
            this.grpb_Presets = new System.Windows.Forms.GroupBox();
            this.rb_Preset3 = new System.Windows.Forms.RadioButton();
            this.rb_Preset2 = new System.Windows.Forms.RadioButton();
            this.rb_Preset1 = new System.Windows.Forms.RadioButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssl_Version = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslPlaceholder = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslSendStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.ofd_Firmwareversion = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_Firmwareupdate = new System.Windows.Forms.Button();
            this.ConnectButton = new System.Windows.Forms.Button();
            this.PortsComboBox = new System.Windows.Forms.ComboBox();
            this.labInputPow = new System.Windows.Forms.Label();
            this.dud_InputLevel = new System.Windows.Forms.DomainUpDown();
            this.rb_IModeA = new System.Windows.Forms.RadioButton();
            this.rb_IModeD = new System.Windows.Forms.RadioButton();
            this.labInputSource = new System.Windows.Forms.Label();
            this.grpb_RDS = new System.Windows.Forms.GroupBox();
            this.btn_sendRDS = new System.Windows.Forms.Button();
            this.chb_TP = new System.Windows.Forms.CheckBox();
            this.chb_TA = new System.Windows.Forms.CheckBox();
            this.labRds2 = new System.Windows.Forms.Label();
            this.labRds1 = new System.Windows.Forms.Label();
            this.labRdst = new System.Windows.Forms.Label();
            this.tb_RdsText = new System.Windows.Forms.TextBox();
            this.tb_RdsPs2 = new System.Windows.Forms.TextBox();
            this.tb_RdsPs1 = new System.Windows.Forms.TextBox();
            this.labRdsps = new System.Windows.Forms.Label();
            this.labPty = new System.Windows.Forms.Label();
            this.combo_Rdsy = new System.Windows.Forms.ComboBox();
            this.chb_Rds = new System.Windows.Forms.CheckBox();
            this.ConnectionLabel = new System.Windows.Forms.Label();
            this.pan_mid = new System.Windows.Forms.Panel();
            this.grpb_PreEmphasis.SuspendLayout();
            this.grpb_Presets.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpb_RDS.SuspendLayout();
            this.pan_mid.SuspendLayout();
            this.SuspendLayout();
            // 
            // dud_Frequenz
            // 
            this.dud_Frequenz.Location = new System.Drawing.Point(18, 37);
            this.dud_Frequenz.Name = "dud_Frequenz";
            this.dud_Frequenz.Size = new System.Drawing.Size(110, 20);
            this.dud_Frequenz.TabIndex = 0;
            this.dud_Frequenz.Text = "domainUpDown1";
            this.dud_Frequenz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dud_Frequenz.SelectedItemChanged += new System.EventHandler(this.Dud_Frequenz_SelectedItemChanged);
            this.dud_Frequenz.Validating += new System.ComponentModel.CancelEventHandler(this.Dud_Frequenz_Validating);
            // 
            // labFreq
            // 
            this.labFreq.AutoSize = true;
            this.labFreq.Location = new System.Drawing.Point(41, 19);
            this.labFreq.Name = "labFreq";
            this.labFreq.Size = new System.Drawing.Size(59, 13);
            this.labFreq.TabIndex = 1;
            this.labFreq.Text = "Frequenz";
            // 
            // labFreqUnit
            // 
            this.labFreqUnit.AutoSize = true;
            this.labFreqUnit.Location = new System.Drawing.Point(135, 44);
            this.labFreqUnit.Name = "labFreqUnit";
            this.labFreqUnit.Size = new System.Drawing.Size(32, 13);
            this.labFreqUnit.TabIndex = 2;
            this.labFreqUnit.Text = "MHz";
            // 
            // labPowUnit
            // 
            this.labPowUnit.AutoSize = true;
            this.labPowUnit.Location = new System.Drawing.Point(135, 107);
            this.labPowUnit.Name = "labPowUnit";
            this.labPowUnit.Size = new System.Drawing.Size(37, 13);
            this.labPowUnit.TabIndex = 5;
            this.labPowUnit.Text = "dBµV";
            // 
            // labPow
            // 
            this.labPow.AutoSize = true;
            this.labPow.Location = new System.Drawing.Point(47, 86);
            this.labPow.Name = "labPow";
            this.labPow.Size = new System.Drawing.Size(39, 13);
            this.labPow.TabIndex = 4;
            this.labPow.Text = "Pegel";
            // 
            // dud_Pegel
            // 
            this.dud_Pegel.Location = new System.Drawing.Point(18, 104);
            this.dud_Pegel.Name = "dud_Pegel";
            this.dud_Pegel.Size = new System.Drawing.Size(110, 20);
            this.dud_Pegel.TabIndex = 3;
            this.dud_Pegel.Text = "domainUpDown2";
            this.dud_Pegel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dud_Pegel.SelectedItemChanged += new System.EventHandler(this.Dud_Pegel_SelectedItemChanged);
            this.dud_Pegel.Validating += new System.ComponentModel.CancelEventHandler(this.Dud_Pegel_Validating);
            // 
            // labHubUnit
            // 
            this.labHubUnit.AutoSize = true;
            this.labHubUnit.Location = new System.Drawing.Point(135, 172);
            this.labHubUnit.Name = "labHubUnit";
            this.labHubUnit.Size = new System.Drawing.Size(29, 13);
            this.labHubUnit.TabIndex = 8;
            this.labHubUnit.Text = "kHz";
            // 
            // labHub
            // 
            this.labHub.AutoSize = true;
            this.labHub.Location = new System.Drawing.Point(30, 153);
            this.labHub.Name = "labHub";
            this.labHub.Size = new System.Drawing.Size(66, 13);
            this.labHub.TabIndex = 7;
            this.labHub.Text = "Audio-Hub";
            // 
            // dud_AudioHub
            // 
            this.dud_AudioHub.Location = new System.Drawing.Point(18, 169);
            this.dud_AudioHub.Name = "dud_AudioHub";
            this.dud_AudioHub.Size = new System.Drawing.Size(110, 20);
            this.dud_AudioHub.TabIndex = 6;
            this.dud_AudioHub.Text = "domainUpDown3";
            this.dud_AudioHub.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dud_AudioHub.SelectedItemChanged += new System.EventHandler(this.Dud_AudioHub_SelectedItemChanged);
            this.dud_AudioHub.Validating += new System.ComponentModel.CancelEventHandler(this.Dud_AudioHub_Validating);
            // 
            // chb_RF
            // 
            this.chb_RF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chb_RF.AutoSize = true;
            this.chb_RF.Location = new System.Drawing.Point(476, 160);
            this.chb_RF.Name = "chb_RF";
            this.chb_RF.Size = new System.Drawing.Size(64, 17);
            this.chb_RF.TabIndex = 12;
            this.chb_RF.Text = "RF-ON";
            this.chb_RF.UseVisualStyleBackColor = true;
            this.chb_RF.CheckedChanged += new System.EventHandler(this.Chb_RF_CheckedChanged);
            // 
            // chb_Limits
            // 
            this.chb_Limits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chb_Limits.AutoSize = true;
            this.chb_Limits.Location = new System.Drawing.Point(476, 130);
            this.chb_Limits.Name = "chb_Limits";
            this.chb_Limits.Size = new System.Drawing.Size(80, 17);
            this.chb_Limits.TabIndex = 13;
            this.chb_Limits.Text = "Limits-ON";
            this.chb_Limits.UseVisualStyleBackColor = true;
            this.chb_Limits.CheckedChanged += new System.EventHandler(this.Chb_Limits_CheckedChanged);
            // 
            // chb_Stereo
            // 
            this.chb_Stereo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chb_Stereo.AutoSize = true;
            this.chb_Stereo.Location = new System.Drawing.Point(476, 100);
            this.chb_Stereo.Name = "chb_Stereo";
            this.chb_Stereo.Size = new System.Drawing.Size(63, 17);
            this.chb_Stereo.TabIndex = 14;
            this.chb_Stereo.Text = "Stereo";
            this.chb_Stereo.UseVisualStyleBackColor = true;
            this.chb_Stereo.CheckedChanged += new System.EventHandler(this.Chb_Stereo_CheckedChanged);
            // 
            // chb_Mute
            // 
            this.chb_Mute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chb_Mute.AutoSize = true;
            this.chb_Mute.Location = new System.Drawing.Point(476, 190);
            this.chb_Mute.Name = "chb_Mute";
            this.chb_Mute.Size = new System.Drawing.Size(76, 17);
            this.chb_Mute.TabIndex = 15;
            this.chb_Mute.Text = "Mute-ON";
            this.chb_Mute.UseVisualStyleBackColor = true;
            this.chb_Mute.CheckedChanged += new System.EventHandler(this.Chb_Mute_CheckedChanged);
            // 
            // grpb_PreEmphasis
            // 
            this.grpb_PreEmphasis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpb_PreEmphasis.Controls.Add(this.rb_PreEm75);
            this.grpb_PreEmphasis.Controls.Add(this.rb_PreEm50);
            this.grpb_PreEmphasis.Controls.Add(this.rb_PreEm0);
            this.grpb_PreEmphasis.Location = new System.Drawing.Point(446, 9);
            this.grpb_PreEmphasis.Name = "grpb_PreEmphasis";
            this.grpb_PreEmphasis.Size = new System.Drawing.Size(166, 74);
            this.grpb_PreEmphasis.TabIndex = 20;
            this.grpb_PreEmphasis.TabStop = false;
            this.grpb_PreEmphasis.Text = "Pre-Emphasis";
            // 
            // rb_PreEm75
            // 
            this.rb_PreEm75.AutoSize = true;
            this.rb_PreEm75.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rb_PreEm75.Location = new System.Drawing.Point(106, 26);
            this.rb_PreEm75.Name = "rb_PreEm75";
            this.rb_PreEm75.Size = new System.Drawing.Size(42, 30);
            this.rb_PreEm75.TabIndex = 2;
            this.rb_PreEm75.Text = "75 µs";
            this.rb_PreEm75.UseVisualStyleBackColor = true;
            this.rb_PreEm75.CheckedChanged += new System.EventHandler(this.Rb_PreEm75_CheckedChanged);
            // 
            // rb_PreEm50
            // 
            this.rb_PreEm50.AutoSize = true;
            this.rb_PreEm50.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rb_PreEm50.Location = new System.Drawing.Point(56, 26);
            this.rb_PreEm50.Name = "rb_PreEm50";
            this.rb_PreEm50.Size = new System.Drawing.Size(42, 30);
            this.rb_PreEm50.TabIndex = 1;
            this.rb_PreEm50.Text = "50 µs";
            this.rb_PreEm50.UseVisualStyleBackColor = true;
            this.rb_PreEm50.CheckedChanged += new System.EventHandler(this.Rb_PreEm50_CheckedChanged);
            // 
            // rb_PreEm0
            // 
            this.rb_PreEm0.AutoSize = true;
            this.rb_PreEm0.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rb_PreEm0.Checked = true;
            this.rb_PreEm0.Location = new System.Drawing.Point(20, 26);
            this.rb_PreEm0.Name = "rb_PreEm0";
            this.rb_PreEm0.Size = new System.Drawing.Size(28, 30);
            this.rb_PreEm0.TabIndex = 0;
            this.rb_PreEm0.TabStop = true;
            this.rb_PreEm0.Text = "Off";
            this.rb_PreEm0.UseVisualStyleBackColor = true;
            this.rb_PreEm0.CheckedChanged += new System.EventHandler(this.Rb_PreEm0_CheckedChanged);
            // 
            // grpb_Presets
            // 
            this.grpb_Presets.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.grpb_Presets.Controls.Add(this.rb_Preset3);
            this.grpb_Presets.Controls.Add(this.rb_Preset2);
            this.grpb_Presets.Controls.Add(this.rb_Preset1);
            this.grpb_Presets.Location = new System.Drawing.Point(241, 9);
            this.grpb_Presets.Name = "grpb_Presets";
            this.grpb_Presets.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grpb_Presets.Size = new System.Drawing.Size(128, 74);
            this.grpb_Presets.TabIndex = 21;
            this.grpb_Presets.TabStop = false;
            this.grpb_Presets.Text = "geladenes Preset";
            // 
            // rb_Preset3
            // 
            this.rb_Preset3.AutoSize = true;
            this.rb_Preset3.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rb_Preset3.Location = new System.Drawing.Point(82, 26);
            this.rb_Preset3.Name = "rb_Preset3";
            this.rb_Preset3.Size = new System.Drawing.Size(18, 30);
            this.rb_Preset3.TabIndex = 2;
            this.rb_Preset3.Text = "3";
            this.rb_Preset3.UseVisualStyleBackColor = true;
            this.rb_Preset3.CheckedChanged += new System.EventHandler(this.Rb_Preset_CheckedChanged);
            // 
            // rb_Preset2
            // 
            this.rb_Preset2.AutoSize = true;
            this.rb_Preset2.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rb_Preset2.Location = new System.Drawing.Point(55, 26);
            this.rb_Preset2.Name = "rb_Preset2";
            this.rb_Preset2.Size = new System.Drawing.Size(18, 30);
            this.rb_Preset2.TabIndex = 1;
            this.rb_Preset2.Text = "2";
            this.rb_Preset2.UseVisualStyleBackColor = true;
            this.rb_Preset2.CheckedChanged += new System.EventHandler(this.Rb_Preset_CheckedChanged);
            // 
            // rb_Preset1
            // 
            this.rb_Preset1.AutoSize = true;
            this.rb_Preset1.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rb_Preset1.Checked = true;
            this.rb_Preset1.Location = new System.Drawing.Point(26, 26);
            this.rb_Preset1.Name = "rb_Preset1";
            this.rb_Preset1.Size = new System.Drawing.Size(18, 30);
            this.rb_Preset1.TabIndex = 0;
            this.rb_Preset1.TabStop = true;
            this.rb_Preset1.Text = "1";
            this.rb_Preset1.UseVisualStyleBackColor = true;
            this.rb_Preset1.CheckedChanged += new System.EventHandler(this.Rb_Preset_CheckedChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_Version,
            this.tsslPlaceholder,
            this.tsslSendStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 471);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusStrip1.Size = new System.Drawing.Size(642, 22);
            this.statusStrip1.TabIndex = 22;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tssl_Version
            // 
            this.tssl_Version.Name = "tssl_Version";
            this.tssl_Version.Size = new System.Drawing.Size(108, 17);
            this.tssl_Version.Text = "Firmware Version x.x";
            // 
            // tsslPlaceholder
            // 
            this.tsslPlaceholder.Name = "tsslPlaceholder";
            this.tsslPlaceholder.Size = new System.Drawing.Size(124, 17);
            this.tsslPlaceholder.Text = "                                       ";
            // 
            // tsslSendStatus
            // 
            this.tsslSendStatus.Name = "tsslSendStatus";
            this.tsslSendStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // ofd_Firmwareversion
            // 
            this.ofd_Firmwareversion.Filter = "Firmware enc-Datei|*.enc";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_Firmwareupdate);
            this.groupBox1.Controls.Add(this.ConnectionLabel);
            this.groupBox1.Controls.Add(this.ConnectButton);
            this.groupBox1.Controls.Add(this.PortsComboBox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(642, 58);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Verbindung";
            // 
            // btn_Firmwareupdate
            // 
            this.btn_Firmwareupdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Firmwareupdate.Location = new System.Drawing.Point(508, 21);
            this.btn_Firmwareupdate.Name = "btn_Firmwareupdate";
            this.btn_Firmwareupdate.Size = new System.Drawing.Size(126, 23);
            this.btn_Firmwareupdate.TabIndex = 12;
            this.btn_Firmwareupdate.Text = "Firmware update";
            this.btn_Firmwareupdate.UseVisualStyleBackColor = true;
            this.btn_Firmwareupdate.Click += new System.EventHandler(this.FirmwareUpdate_Click);
            // 
            // ConnectButton
            // 
            this.ConnectButton.Location = new System.Drawing.Point(160, 21);
            this.ConnectButton.Name = "ConnectButton";
            this.ConnectButton.Size = new System.Drawing.Size(104, 23);
            this.ConnectButton.TabIndex = 1;
            this.ConnectButton.Text = "Verbinden";
            this.ConnectButton.UseVisualStyleBackColor = true;
            this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
            // 
            // PortsComboBox
            // 
            this.PortsComboBox.FormattingEnabled = true;
            this.PortsComboBox.Location = new System.Drawing.Point(14, 21);
            this.PortsComboBox.Name = "PortsComboBox";
            this.PortsComboBox.Size = new System.Drawing.Size(140, 21);
            this.PortsComboBox.TabIndex = 0;
            // 
            // labInputPow
            // 
            this.labInputPow.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labInputPow.AutoSize = true;
            this.labInputPow.Location = new System.Drawing.Point(261, 166);
            this.labInputPow.Name = "labInputPow";
            this.labInputPow.Size = new System.Drawing.Size(95, 13);
            this.labInputPow.TabIndex = 25;
            this.labInputPow.Text = "Eingangs Pegel";
            // 
            // dud_InputLevel
            // 
            this.dud_InputLevel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.dud_InputLevel.Location = new System.Drawing.Point(255, 182);
            this.dud_InputLevel.Name = "dud_InputLevel";
            this.dud_InputLevel.Size = new System.Drawing.Size(110, 20);
            this.dud_InputLevel.TabIndex = 24;
            this.dud_InputLevel.Text = "domainUpDown3";
            this.dud_InputLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dud_InputLevel.SelectedItemChanged += new System.EventHandler(this.Dud_InputLevel_SelectedItemChanged);
            this.dud_InputLevel.Validating += new System.ComponentModel.CancelEventHandler(this.Dud_InputLevel_Validating);
            // 
            // rb_IModeA
            // 
            this.rb_IModeA.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.rb_IModeA.AutoSize = true;
            this.rb_IModeA.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rb_IModeA.Checked = true;
            this.rb_IModeA.Location = new System.Drawing.Point(256, 123);
            this.rb_IModeA.Name = "rb_IModeA";
            this.rb_IModeA.Size = new System.Drawing.Size(50, 30);
            this.rb_IModeA.TabIndex = 26;
            this.rb_IModeA.TabStop = true;
            this.rb_IModeA.Text = "Analog";
            this.rb_IModeA.UseVisualStyleBackColor = true;
            this.rb_IModeA.CheckedChanged += new System.EventHandler(this.Rb_IModeA_CheckedChanged);
            // 
            // rb_IModeD
            // 
            this.rb_IModeD.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.rb_IModeD.AutoSize = true;
            this.rb_IModeD.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rb_IModeD.Location = new System.Drawing.Point(312, 123);
            this.rb_IModeD.Name = "rb_IModeD";
            this.rb_IModeD.Size = new System.Drawing.Size(47, 30);
            this.rb_IModeD.TabIndex = 27;
            this.rb_IModeD.Text = "Digital";
            this.rb_IModeD.UseVisualStyleBackColor = true;
            this.rb_IModeD.CheckedChanged += new System.EventHandler(this.Rb_IModeD_CheckedChanged);
            // 
            // labInputSource
            // 
            this.labInputSource.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labInputSource.AutoSize = true;
            this.labInputSource.Location = new System.Drawing.Point(261, 104);
            this.labInputSource.Name = "labInputSource";
            this.labInputSource.Size = new System.Drawing.Size(98, 13);
            this.labInputSource.TabIndex = 28;
            this.labInputSource.Text = "Eingangs Signal";
            // 
            // grpb_RDS
            // 
            this.grpb_RDS.Controls.Add(this.btn_sendRDS);
            this.grpb_RDS.Controls.Add(this.chb_TP);
            this.grpb_RDS.Controls.Add(this.chb_TA);
            this.grpb_RDS.Controls.Add(this.labRds2);
            this.grpb_RDS.Controls.Add(this.labRds1);
            this.grpb_RDS.Controls.Add(this.labRdst);
            this.grpb_RDS.Controls.Add(this.tb_RdsText);
            this.grpb_RDS.Controls.Add(this.tb_RdsPs2);
            this.grpb_RDS.Controls.Add(this.tb_RdsPs1);
            this.grpb_RDS.Controls.Add(this.labRdsps);
            this.grpb_RDS.Controls.Add(this.labPty);
            this.grpb_RDS.Controls.Add(this.combo_Rdsy);
            this.grpb_RDS.Controls.Add(this.chb_Rds);
            this.grpb_RDS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpb_RDS.Location = new System.Drawing.Point(0, 285);
            this.grpb_RDS.Name = "grpb_RDS";
            this.grpb_RDS.Size = new System.Drawing.Size(642, 186);
            this.grpb_RDS.TabIndex = 29;
            this.grpb_RDS.TabStop = false;
            this.grpb_RDS.Text = "RDS";
            // 
            // btn_sendRDS
            // 
            this.btn_sendRDS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sendRDS.Location = new System.Drawing.Point(207, 150);
            this.btn_sendRDS.Name = "btn_sendRDS";
            this.btn_sendRDS.Size = new System.Drawing.Size(204, 23);
            this.btn_sendRDS.TabIndex = 36;
            this.btn_sendRDS.Text = "RDS Daten senden";
            this.btn_sendRDS.UseVisualStyleBackColor = true;
            this.btn_sendRDS.Click += new System.EventHandler(this.Btn_sendRDS_Click);
            // 
            // chb_TP
            // 
            this.chb_TP.AutoSize = true;
            this.chb_TP.Location = new System.Drawing.Point(26, 91);
            this.chb_TP.Name = "chb_TP";
            this.chb_TP.Size = new System.Drawing.Size(64, 17);
            this.chb_TP.TabIndex = 35;
            this.chb_TP.Text = "TP-ON";
            this.chb_TP.UseVisualStyleBackColor = true;
            this.chb_TP.CheckedChanged += new System.EventHandler(this.Chb_TP_CheckedChanged);
            // 
            // chb_TA
            // 
            this.chb_TA.AutoSize = true;
            this.chb_TA.Location = new System.Drawing.Point(26, 63);
            this.chb_TA.Name = "chb_TA";
            this.chb_TA.Size = new System.Drawing.Size(64, 17);
            this.chb_TA.TabIndex = 34;
            this.chb_TA.Text = "TA-ON";
            this.chb_TA.UseVisualStyleBackColor = true;
            this.chb_TA.CheckedChanged += new System.EventHandler(this.Chb_TA_CheckedChanged);
            // 
            // labRds2
            // 
            this.labRds2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labRds2.AutoSize = true;
            this.labRds2.Location = new System.Drawing.Point(344, 57);
            this.labRds2.Name = "labRds2";
            this.labRds2.Size = new System.Drawing.Size(40, 13);
            this.labRds2.TabIndex = 33;
            this.labRds2.Text = "RDS2";
            // 
            // labRds1
            // 
            this.labRds1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labRds1.AutoSize = true;
            this.labRds1.Location = new System.Drawing.Point(226, 58);
            this.labRds1.Name = "labRds1";
            this.labRds1.Size = new System.Drawing.Size(40, 13);
            this.labRds1.TabIndex = 32;
            this.labRds1.Text = "RDS1";
            // 
            // labRdst
            // 
            this.labRdst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labRdst.AutoSize = true;
            this.labRdst.Location = new System.Drawing.Point(434, 119);
            this.labRdst.Name = "labRdst";
            this.labRdst.Size = new System.Drawing.Size(62, 13);
            this.labRdst.TabIndex = 31;
            this.labRdst.Text = "RDS-Text";
            // 
            // tb_RdsText
            // 
            this.tb_RdsText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_RdsText.Location = new System.Drawing.Point(139, 116);
            this.tb_RdsText.MaxLength = 32;
            this.tb_RdsText.Name = "tb_RdsText";
            this.tb_RdsText.Size = new System.Drawing.Size(272, 20);
            this.tb_RdsText.TabIndex = 30;
            this.tb_RdsText.Validating += new System.ComponentModel.CancelEventHandler(this.Tb_RdsText_Validating);
            this.tb_RdsText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_RdsText_KeyDown);
            // 
            // tb_RdsPs2
            // 
            this.tb_RdsPs2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_RdsPs2.Location = new System.Drawing.Point(320, 74);
            this.tb_RdsPs2.MaxLength = 8;
            this.tb_RdsPs2.Name = "tb_RdsPs2";
            this.tb_RdsPs2.Size = new System.Drawing.Size(91, 20);
            this.tb_RdsPs2.TabIndex = 29;
            this.tb_RdsPs2.Validating += new System.ComponentModel.CancelEventHandler(this.Tb_RdsPs2_Validating);
            this.tb_RdsPs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_RdsPs2_KeyDown);
            // 
            // tb_RdsPs1
            // 
            this.tb_RdsPs1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_RdsPs1.Location = new System.Drawing.Point(207, 74);
            this.tb_RdsPs1.MaxLength = 8;
            this.tb_RdsPs1.Name = "tb_RdsPs1";
            this.tb_RdsPs1.Size = new System.Drawing.Size(91, 20);
            this.tb_RdsPs1.TabIndex = 28;
            this.tb_RdsPs1.TextChanged += new System.EventHandler(this.Tb_RdsPs1_TextChanged);
            this.tb_RdsPs1.Validating += new System.ComponentModel.CancelEventHandler(this.Tb_RdsPs1_Validating);
            this.tb_RdsPs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_RdsPs1_KeyDown);
            // 
            // labRdsps
            // 
            this.labRdsps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labRdsps.AutoSize = true;
            this.labRdsps.Location = new System.Drawing.Point(434, 77);
            this.labRdsps.Name = "labRdsps";
            this.labRdsps.Size = new System.Drawing.Size(139, 13);
            this.labRdsps.TabIndex = 27;
            this.labRdsps.Text = "RDS-Programm Service";
            // 
            // labPty
            // 
            this.labPty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labPty.AutoSize = true;
            this.labPty.Location = new System.Drawing.Point(434, 24);
            this.labPty.Name = "labPty";
            this.labPty.Size = new System.Drawing.Size(31, 13);
            this.labPty.TabIndex = 26;
            this.labPty.Text = "PTY";
            // 
            // combo_Rdsy
            // 
            this.combo_Rdsy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combo_Rdsy.FormattingEnabled = true;
            this.combo_Rdsy.Items.AddRange(new object[] {
            "kein PTY",
            "Nachrichtendienst",
            "Politik und Zeitgeschehen",
            "Service Programm",
            "Sport",
            "Lernen und Weiterbildung",
            "Hörspiel und Literatur",
            "Kirche und Gesellschaft",
            "Wissenschaft",
            "Unterhaltendes Wort",
            "Popmusik",
            "Rockmusik",
            "Unterhaltungsmusik",
            "Leichte klassische Musik",
            "Ernste klassische Musik",
            "Spezielle Musikprogramme",
            "Wetter",
            "Wirtschaft",
            "Kinderprogramm",
            "Soziales",
            "Religion",
            "Anrufsendung",
            "Reiseinformation",
            "Freizeit",
            "Jazz",
            "Countrymusik",
            "Musik des Landes",
            "Oldiemusik",
            "Folklore",
            "Feature",
            "Alarmtest",
            "Alarm!"});
            this.combo_Rdsy.Location = new System.Drawing.Point(207, 21);
            this.combo_Rdsy.Name = "combo_Rdsy";
            this.combo_Rdsy.Size = new System.Drawing.Size(204, 21);
            this.combo_Rdsy.TabIndex = 25;
            this.combo_Rdsy.SelectedIndexChanged += new System.EventHandler(this.Combo_Rdsy_SelectedIndexChanged);
            // 
            // chb_Rds
            // 
            this.chb_Rds.AutoSize = true;
            this.chb_Rds.Location = new System.Drawing.Point(26, 23);
            this.chb_Rds.Name = "chb_Rds";
            this.chb_Rds.Size = new System.Drawing.Size(74, 17);
            this.chb_Rds.TabIndex = 0;
            this.chb_Rds.Text = "RDS-ON";
            this.chb_Rds.UseVisualStyleBackColor = true;
            this.chb_Rds.CheckedChanged += new System.EventHandler(this.Chb_Rds_CheckedChanged);
            // 
            // ConnectionLabel
            // 
            this.ConnectionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ConnectionLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ConnectionLabel.Location = new System.Drawing.Point(273, 21);
            this.ConnectionLabel.Name = "ConnectionLabel";
            this.ConnectionLabel.Size = new System.Drawing.Size(229, 23);
            this.ConnectionLabel.TabIndex = 2;
            this.ConnectionLabel.Text = "- nicht verbunden -";
            this.ConnectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pan_mid
            // 
            this.pan_mid.Controls.Add(this.labFreq);
            this.pan_mid.Controls.Add(this.dud_Frequenz);
            this.pan_mid.Controls.Add(this.labInputSource);
            this.pan_mid.Controls.Add(this.labFreqUnit);
            this.pan_mid.Controls.Add(this.grpb_PreEmphasis);
            this.pan_mid.Controls.Add(this.chb_Mute);
            this.pan_mid.Controls.Add(this.rb_IModeD);
            this.pan_mid.Controls.Add(this.chb_Stereo);
            this.pan_mid.Controls.Add(this.dud_Pegel);
            this.pan_mid.Controls.Add(this.chb_Limits);
            this.pan_mid.Controls.Add(this.rb_IModeA);
            this.pan_mid.Controls.Add(this.chb_RF);
            this.pan_mid.Controls.Add(this.labPow);
            this.pan_mid.Controls.Add(this.labInputPow);
            this.pan_mid.Controls.Add(this.labPowUnit);
            this.pan_mid.Controls.Add(this.dud_InputLevel);
            this.pan_mid.Controls.Add(this.dud_AudioHub);
            this.pan_mid.Controls.Add(this.labHub);
            this.pan_mid.Controls.Add(this.labHubUnit);
            this.pan_mid.Controls.Add(this.grpb_Presets);
            this.pan_mid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_mid.Location = new System.Drawing.Point(0, 58);
            this.pan_mid.Name = "pan_mid";
            this.pan_mid.Size = new System.Drawing.Size(642, 227);
            this.pan_mid.TabIndex = 30;
            // 
            // SUP2_MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 493);
            this.Controls.Add(this.pan_mid);
            this.Controls.Add(this.grpb_RDS);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(650, 520);
            this.Name = "SUP2_MainForm";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Stereo-UKW-Prüfgenerator PC-Software";
            this.grpb_PreEmphasis.ResumeLayout(false);
            this.grpb_PreEmphasis.PerformLayout();
            this.grpb_Presets.ResumeLayout(false);
            this.grpb_Presets.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.grpb_RDS.ResumeLayout(false);
            this.grpb_RDS.PerformLayout();
            this.pan_mid.ResumeLayout(false);
            this.pan_mid.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
