/*
 * Lets the user pick a serial port, baud rate and Modbus address, then configures the shared
 * communications object and pings a drive with them. On load it restores the values a previous OK
 * saved in static strings; otherwise it reads them from the registry, and falls back to COM1,
 * 38400 and address 0. OK closes the port, checks the address is in 0-127, calls Init, applies the
 * port settings, pings, and saves the choices as the committed Port/Baud/address. Cancel
 * re-applies the committed values. Test tries the current selections without changing them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;


namespace NorsaLin
{
	/// <summary>
	/// Summary description for frmComm.
	/// </summary>
	public class frmComm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Return value the communications calls give on success; any other return is treated as
        /// failure.
        /// </summary>
        private const int SUCCESS = 1; //  error code

         /// <summary>
         /// Passed to UseComPortSettings in the order reception, communication and Modbus pause
         /// timeout.
         /// </summary>
         private const int cReceiptionTimeoutDefault    = 500;
        private const int cCommunicationTimeoutDefault = 2000;
        private const int cModbusPauseTimeoutDefault = 20;

        public System.Windows.Forms.ComboBox cmbPort;
        public System.Windows.Forms.ComboBox cmbBaudrate;
        /// <summary>
        /// These are static, so they outlive the form instance. btnOK sets all three together, and
        /// the next load uses them instead of the registry.
        /// </summary>
        public static string strPort = null;
        public static string strBaud = null;
        public static string strModbus = null;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Port is the COM number, so 1 means "COM1"; Baud is the rate itself, such as 38400.
        /// </summary>
        public int Port;
        public int Baud;
        /// <summary>
        /// Hold the settings the Test button last tried, kept apart from Port/Baud so a test never
        /// changes the committed values.
        /// </summary>
        private int tmpPort;
        private int tmpBaud, ntmpModbus;
        private System.Windows.Forms.Button btnTest;
        public int nModbusAddr = 0;
        public int MAX_COMM_PORTS = 5;
        /// <summary>
        /// One communications object per form. Each button calls it in the order ClosePort,
        /// Init(address), UseComPortSettings, then pingDrive4000.
        /// </summary>
        COMM4000COMLib.Comm4000Class commclc = new COMM4000COMLib.Comm4000Class();
        public System.Windows.Forms.TextBox txt_ModbusAddr;
        private System.Windows.Forms.Label lblModBusAddr;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frmComm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }
        /// <summary>
        /// Seeds both the committed and the temporary values. Load may later overwrite Port, Baud
        /// and nModbusAddr if it reads them from the registry.
        /// </summary>
        public void Get_parameters(int port, int baud, int nModbus)
        {
            tmpPort = port;
            tmpBaud = baud;
            ntmpModbus = nModbus;

            Port = port;
            Baud = baud;
            nModbusAddr = nModbus;

        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmComm));
            this.cmbPort = new System.Windows.Forms.ComboBox();
            this.cmbBaudrate = new System.Windows.Forms.ComboBox();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnTest = new System.Windows.Forms.Button();
            this.txt_ModbusAddr = new System.Windows.Forms.TextBox();
            this.lblModBusAddr = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmbPort
            // 
            this.cmbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPort.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4",
            "COM5"});
            this.cmbPort.Location = new System.Drawing.Point(56, 120);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(184, 21);
            this.cmbPort.TabIndex = 1;
            this.cmbPort.SelectedIndexChanged += new System.EventHandler(this.cmbPort_SelectedIndexChanged);
            // 
            // cmbBaudrate
            // 
            this.cmbBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudrate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400"});
            this.cmbBaudrate.Location = new System.Drawing.Point(56, 184);
            this.cmbBaudrate.Name = "cmbBaudrate";
            this.cmbBaudrate.Size = new System.Drawing.Size(184, 21);
            this.cmbBaudrate.TabIndex = 2;
            this.cmbBaudrate.SelectedIndexChanged += new System.EventHandler(this.cmbBaudrate_SelectedIndexChanged);
            // 
            // lbl2
            // 
            this.lbl2.Location = new System.Drawing.Point(56, 96);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(100, 16);
            this.lbl2.TabIndex = 4;
            this.lbl2.Text = "Select Port";
            // 
            // lbl3
            // 
            this.lbl3.Location = new System.Drawing.Point(56, 160);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(100, 16);
            this.lbl3.TabIndex = 5;
            this.lbl3.Text = "Select Baud Rate";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(16, 248);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 32);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(216, 248);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 32);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(112, 248);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(75, 32);
            this.btnTest.TabIndex = 8;
            this.btnTest.Text = "Test";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // txt_ModbusAddr
            // 
            this.txt_ModbusAddr.Location = new System.Drawing.Point(56, 56);
            this.txt_ModbusAddr.MaxLength = 3;
            this.txt_ModbusAddr.Name = "txt_ModbusAddr";
            this.txt_ModbusAddr.Size = new System.Drawing.Size(184, 20);
            this.txt_ModbusAddr.TabIndex = 10;
            this.txt_ModbusAddr.Text = "";
            this.txt_ModbusAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ModbusAddr_KeyPress);
            this.txt_ModbusAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txt_ModbusAddr_Validating);
            // 
            // lblModBusAddr
            // 
            this.lblModBusAddr.Location = new System.Drawing.Point(56, 24);
            this.lblModBusAddr.Name = "lblModBusAddr";
            this.lblModBusAddr.TabIndex = 11;
            this.lblModBusAddr.Text = "ModBus Address";
            // 
            // frmComm
            // 
            this.AutoScale = false;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(304, 308);
            this.ControlBox = false;
            this.Controls.Add(this.lblModBusAddr);
            this.Controls.Add(this.txt_ModbusAddr);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbl3);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.cmbBaudrate);
            this.Controls.Add(this.cmbPort);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmComm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Communications Wizard";
            this.Load += new System.EventHandler(this.frmComm_Load);
            this.ResumeLayout(false);

        }
		#endregion

        private void frmComm_Load(object sender, System.EventArgs e)
        {
            // All three are non-null only after an OK has run, because btnOK assigns them
            // together.
            if (strBaud != null && strPort != null && strModbus != null)
            {
                cmbBaudrate.Text = strBaud;
                cmbPort.Text = strPort;
                txt_ModbusAddr.Text = strModbus;

            }
            else
            {

                Microsoft.Win32.RegistryKey LocalMachine = Registry.LocalMachine;
                // Opened read-only, since this form only reads the stored settings.
                Microsoft.Win32.RegistryKey Software = LocalMachine.OpenSubKey("SOFTWARE", false);
                Microsoft.Win32.RegistryKey parent, child;
                parent = Software.OpenSubKey("Taldarel Motion");
                if (parent != null)
                {
                    child = parent.OpenSubKey("S200 OC Tools");
                    if (child != null)
                    {
                        try
                        {
                            // An absent value unboxes from null, and a non-DWORD value fails the
                            // int cast; either one throws, and the catch below applies the
                            // defaults.
                            Port = (int)child.GetValue("Port");
                            Baud = (int)child.GetValue("Baud");
                            nModbusAddr = (int)child.GetValue("ModBusAddr");

                            // For example, Port 3 gives "COM3". Because the combos are
                            // DropDownList, setting Text selects the item only if it is in the
                            // list.
                            cmbPort.Text = "COM" + Port.ToString();
                            cmbBaudrate.Text = Baud.ToString();
                            txt_ModbusAddr.Text = nModbusAddr.ToString();

                        }
                        catch
                        {
                            cmbPort.Text = "COM1";
                            cmbBaudrate.Text = "38400";
                            Port = 1;
                            Baud = 38400;
                            nModbusAddr = 0;
                            txt_ModbusAddr.Text = "0";

                        }
                    }
                    else
                    {
                        // Unlike the catch branch, this path sets only the controls and leaves
                        // Port, Baud and nModbusAddr as they were.
                        cmbPort.Text = "COM1";
                        cmbBaudrate.Text = "38400";
                        txt_ModbusAddr.Text = "0";

                    }
                }
                else
                {
                    cmbPort.Text = "COM1";
                    cmbBaudrate.Text = "38400";
                    txt_ModbusAddr.Text = "0";

                }
                // Only the SOFTWARE key is closed here.
                Software.Close();
            }

        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            int nErr = 0;
            int result;
            string strStatus = null;

            // The port is closed first so that the settings applied below take effect on a fresh
            // open.
            nErr = commclc.ClosePort();
            if (txt_ModbusAddr.Text != "")
            {
                // KeyPress and MaxLength 3 limit the text to at most three digits. For example,
                // "200" parses and is then rejected by the range check.
                nModbusAddr = Int32.Parse(txt_ModbusAddr.Text);
                if ((nModbusAddr < 0) || (nModbusAddr > 127))
                {
                    MessageBox.Show("ModBus Address should be in the following range 0-127", "ModBus range Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    nErr = commclc.Init(nModbusAddr);
                    if (nErr != SUCCESS)
                    {
                        MessageBox.Show("Modbus Address is Incorrect", "S200 OC Tool Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // If Init fails, the previously committed Port/Baud are re-applied before
                        // the form closes.
                        nErr = commclc.UseComPortSettings(Port, Baud, cReceiptionTimeoutDefault, cCommunicationTimeoutDefault, cModbusPauseTimeoutDefault);
                        this.Close();
                        return;
                    }

                    // Maps the list index to the COM number: index 0 ("COM1") gives 1. This relies
                    // on the items being listed in COM order.
                    Port = cmbPort.SelectedIndex + 1;
                    // Baud changes only when a rate is actually selected; otherwise the previous
                    // value is kept.
                    if (cmbBaudrate.SelectedIndex != -1)
                        Baud = Int32.Parse(cmbBaudrate.Text);


                    nErr = commclc.UseComPortSettings(Port, Baud, cReceiptionTimeoutDefault, cCommunicationTimeoutDefault, cModbusPauseTimeoutDefault);
                    if (nErr == SUCCESS)
                    {
                        // Waits 300 ms after applying the settings, before the ping is sent.
                        Thread.Sleep(300);
                        result = commclc.pingDrive4000(ref strStatus);
                        if (result != SUCCESS)
                        {
                            MessageBox.Show("No Connection.Please choose different settings", "S200 OC Tool Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show(cmbPort.Text + " is not present in the system", "S200 OC Tool Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        nErr = commclc.ClosePort();
                    }

                    // The choices are saved for the next load whether or not the ping succeeded.
                    strBaud = Baud.ToString();
                    strPort = "COM" + Port.ToString();
                    strModbus = nModbusAddr.ToString();
                }
            }
            else
            {
                MessageBox.Show("Please enter a valid Modbus Address", "S200 OC Tools Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            this.Close();
        }

        /// <summary>
        /// Restores the committed address, port and baud and pings with them. An exception from any
        /// of these calls shows a message, and the form closes either way.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            string strPing = null;
            try{
                commclc.Init(nModbusAddr);
                commclc.UseComPortSettings(Port, Baud, cReceiptionTimeoutDefault, cCommunicationTimeoutDefault, cModbusPauseTimeoutDefault);
                commclc.pingDrive4000(ref strPing);

            }
            catch
            {
                MessageBox.Show("Parameters were not selected");
            }
            this.Close();

        }

        private void btnTest_Click(object sender, System.EventArgs e)
        {
            int Status = 1;
            int Mod_Addr = 0;
            string strStatus = null;

            Status = commclc.ClosePort();

            // If either combo has no selection, Test disables itself and sends nothing.
            if ((cmbPort.SelectedIndex == -1) || (cmbBaudrate.SelectedIndex == -1) ||
                (txt_ModbusAddr.Text == " "))
            {
                btnTest.Enabled = false;
            }
            else
            {
                Mod_Addr = Int32.Parse(txt_ModbusAddr.Text);
                if ((Mod_Addr < 0) || (Mod_Addr > 127))
                {
                    MessageBox.Show("ModBus Address should be in the following range 0-127"
                        , "ModBus range Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Status = commclc.Init(Mod_Addr);
                if (Status != SUCCESS)
                {
                    MessageBox.Show("Modbus Address is Incorrect");
                    return;
                }
                // Strips the "COM" prefix, so "COM4".Substring(3) is "4", which parses to port 4.
                tmpPort = Int32.Parse(cmbPort.Text.Substring(3));
                tmpBaud = Int32.Parse(cmbBaudrate.Text.ToString());
                Status = commclc.UseComPortSettings(tmpPort, tmpBaud, cReceiptionTimeoutDefault, cCommunicationTimeoutDefault, cModbusPauseTimeoutDefault);
                if (Status == SUCCESS)
                {
                    Thread.Sleep(300);
                    Status = commclc.pingDrive4000(ref strStatus);
                    if (Status != SUCCESS)
                    {
                        MessageBox.Show("Drive is not connected", "S200 OC Tool Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {

                        MessageBox.Show("Currently connected with a S200 OC Drive", "S200 OC Tool", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // A successful test only enables OK; Port and Baud stay unchanged until OK
                        // is clicked.
                        btnOK.Enabled = true;


                    }



                }
                else
                {
                    MessageBox.Show("No Connection.Please choose different settings", "S200 OC Tool Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }


        private void cmbPort_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void cmbBaudrate_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Lets through only the digits '0'-'9' (codes 48-57) and backspace (8). Setting Handled on
        /// any other key stops it from being inserted.
        /// </summary>
        private void txt_ModbusAddr_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((e.KeyChar < 48 || e.KeyChar > 57))
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// An empty box cancels validation, so focus stays in the box; Tag records whether the text
        /// passed.
        /// </summary>
        private void txt_ModbusAddr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)sender;

            if (tb.Text.Length == 0)
            {
                tb.Tag = false;
                System.Windows.Forms.MessageBox.Show("Please enter a valid ModBus Address", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
            }
            else
            {
                tb.Tag = true;
            }
        }
    }
}
