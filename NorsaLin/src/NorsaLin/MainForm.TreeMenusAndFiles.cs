/*
 * Drives the main window's tree, which holds one online drive and up to six offline
 * configurations, along with the menus, toolbars and files around it. Selecting a node runs
 * tvwDrives_BeforeSelect, which may cancel the selection, and then UpdateScreens, which sets
 * CurrentObject (-1 online, 0-5 an offline slot, 7 none) and shows the matching page. Most
 * handlers afterwards work on table CurrentObject + 1. Offline slots are marked in offnodes and
 * counted by offnode: AddOfflineFile fills them and CloseOfflineFile frees them. Tables are saved
 * to and loaded from tab-separated .cns files, and window and port settings go to the registry on
 * close and come back at start. Coldstart, firmware, enable and jog commands go to the drive
 * through commclc, and tmStatus is paused around prompts while tmColdstart and then tmStart take
 * over after a coldstart.
 */
using System; 
using System.ComponentModel; 
using System.Windows.Forms; 
using System.IO.Ports; 
using System.Data.OleDb;
using ADODB;
using Microsoft.Win32;

namespace NorsaLin 
{ 
    public partial class MainForm : System.Windows.Forms.Form
    {
/// <summary>
/// Marks the status bar and may offer a coldstart from the status word STAT. check_coldstart
/// latches the prompt: it is cleared after the masked case and set again only when the mask bits
/// are not all set, so a status that keeps showing the bits asks at most once until the bits clear.
/// </summary>
private void Check_ColdStart_Condition(uint STAT)
		{
			// A coldstart already flagged through bCSAENA gets the suffix here, and the masked
			// branch below adds it only when this flag is false, so the suffix is added at most
			// once per call.
			if (LanraBex.ctlConfigure.bCSAENA)
				statusBar1.Panels[2].Text += " (COLDSTART REQUIRED)";

			// Check to see if coldstart required for saving changes		
			uint status = STAT & MASKBITS6;
			// ANDing with the mask and comparing to the mask means every mask bit must be set in
			// STAT; one clear bit is enough to take the else branch and re-arm the prompt.
			if (status == MASKBITS6)
			{
				if (!LanraBex.ctlConfigure.bCSAENA)
					statusBar1.Panels[2].Text += " (COLDSTART REQUIRED)";

				if (check_coldstart)
				{
					// The status timer is stopped while the modal question is open, since a
					// WinForms timer keeps ticking during a modal message box.
					tmStatus.Enabled = false;
					if (MessageBox.Show("Drive configuration has been changed.  In order for this configuration to take place,\n the drive needs to be coldstarted.  Would you like to coldstart the drive now?", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						Execute_Coldstart();
					}
				}
				// Cleared after the masked case whether or not the user agreed, so answering No is
				// not asked again while the bits stay set.
				check_coldstart = false;
				// This enables the status timer even when it was off on entry.
				tmStatus.Enabled = true;
			}
			else
				check_coldstart = true;
		}

		/// <summary>
		/// Adds one fault line to fltmsg in the form prefix + faultcode + ": " + msg + CRLF. Every
		/// call also grows the group box and text box by 12 pixels, so n faults grow them n
		/// times.
		/// </summary>
		private string CreateFaultString(string fltmsg, string msg, string prefix, string faultcode)
		{
			string crlf = "\r\n";
			string deliminator = ": ";

			// For example, prefix "F", faultcode "12" and msg "X" append "F12: X\r\n" to whatever
			// fltmsg already holds.
			fltmsg = fltmsg + prefix + faultcode + deliminator + msg + crlf;

			// Nothing in this method shrinks the heights back.
			grpSystemStatus.Height += 12;
			txtErrCode.Height += 12;

			return(fltmsg);
		}

		/// <summary>
		/// Writes Value into utemp.integer and reads back the field that matches type: 0 u8, 1 s8,
		/// 2 u16, 3 s16, 5 s32, 6 float. It returns 1 in every case, and type codes without a case
		/// leave every output at 0.
		/// </summary>
		private int ConvertTo(uint Value, int type, out float fValue, out int s32Value, out short s16Value,
			out ushort u16Value, out sbyte s8Value, out byte u8Value)
		{
			frmVarView.i2f utemp;
			
			utemp.fValue = 0;
			utemp.s32Value = 0;
			utemp.integer = 0;
			utemp.s16Value = 0;
			utemp.u16Value = 0;
			utemp.s8Value = 0;
			utemp.u8Value = 0;

			// Every out parameter is zeroed because only the one for type is set below, and
			// mnuNew_Click adds all six outputs together, so the unused ones must be 0.
			fValue = 0;
			s32Value = 0;
			s16Value = 0;
			u16Value = 0;
			s8Value = 0;
			u8Value = 0;

			// Types 4 and 7 have no case. mnuNew_Click uses the raw word for them instead of any
			// output.
			switch (type)
			{
				case 0:
					utemp.integer = Value;
					u8Value  = utemp.u8Value;
					break;
				
				case 1:
					utemp.integer = Value;
					s8Value  = utemp.s8Value;
					break;

				case 2:
					utemp.integer = Value;
					u16Value = utemp.u16Value;
					break;

				case 3:
					utemp.integer = Value;
					s16Value = utemp.s16Value;
					break;

				case 5:
					utemp.integer = Value;
					s32Value = utemp.s32Value;
					break;

				case 6:
					utemp.integer = Value;
					fValue = utemp.fValue;
					break;
			}
			return 1;
		}
	
		/// <summary>
		/// Claims the first free slot in offnodes (0-5), adds NodeN under the Offline root with the
		/// name fname and the five configuration pages below it, selects it, and returns N (1-6).
		/// Callers use N as the table number. When all six slots are taken it returns
		/// E_ADD_OFFLINE_FILE and the tree is not touched.
		/// </summary>
		private int AddOfflineFile(string fname)
		{
			int returnvalue = 0;
			string node;

			if (offnodes[0] == false)
			{				
				node = "Node1";
				offnodes[0] = true;
				returnvalue = 1;
			}
			else if (offnodes[1] == false)
			{				
				node = "Node2";
				offnodes[1] = true;
				returnvalue = 2;
			}
			else if (offnodes[2] == false)
			{				
				node = "Node3";
				offnodes[2] = true;
				returnvalue = 3;
			}
			else if (offnodes[3] == false)
			{				
				node = "Node4";
				offnodes[3] = true;
				returnvalue = 4;
			}
			else if (offnodes[4] == false)
			{				
				node = "Node5";
				offnodes[4] = true;
				returnvalue = 5;
			}
			else if (offnodes[5] == false)
			{				
				node = "Node6";
				offnodes[5] = true;
				returnvalue = 6;
			}
			else
				return E_ADD_OFFLINE_FILE;

			// The new node is appended, so it sits at index offnode only if offnode equals the
			// current child count. Children are not kept in slot order: after Node2 of three is
			// closed, a new file reuses Node2 but lands at index 2, after Node3.
			tvwDrives.Nodes[1].Nodes.Add(node);
			tvwDrives.Nodes[1].Nodes[offnode].Nodes.Add(fname);
			tvwDrives.Nodes[1].Nodes[offnode].Nodes[0].Nodes.Add("Configuration");
			tvwDrives.Nodes[1].Nodes[offnode].Nodes[0].Nodes[0].Nodes.Add("Motor and Mechanical Setup");
			tvwDrives.Nodes[1].Nodes[offnode].Nodes[0].Nodes[0].Nodes.Add("Drive Setup");
			tvwDrives.Nodes[1].Nodes[offnode].Nodes[0].Nodes[0].Nodes.Add("I/O Setup");
			tvwDrives.Nodes[1].Nodes[offnode].Nodes[0].Nodes[0].Nodes.Add("Profile Setup");
			tvwDrives.Nodes[1].Nodes[offnode].Nodes[0].Nodes[0].Nodes.Add("Configuration Summary");
			// Setting SelectedNode raises the tree's select events, so the new configuration's
			// screen and CurrentObject are set through UpdateScreens.
			tvwDrives.ExpandAll();
            tvwDrives.SelectedNode = tvwDrives.Nodes[1].Nodes[offnode];
			// offnode counts the open offline nodes and also serves as the index of the next
			// child; CloseOfflineFile decrements it.
			offnode++;

			return returnvalue;
		}

		/// <summary>
		/// Removes the offline node whose number is CurrentObject + 1 and frees its slot. It
		/// searches by the number in each node's path rather than by index, because children are
		/// not in slot order. With CurrentObject -1 or 7, no number matches (0 or 8), so nothing is
		/// removed.
		/// </summary>
		private void CloseOfflineFile()
		{
			string fname;
			int index;

			for (int i=0;i<offnode;i++)
			{
				fname = tvwDrives.Nodes[1].Nodes[i].FullPath;
				// The node number is taken as one digit at position 12 of the full
				// path. This relies on node names staying Node1 to Node6, since a two-digit number
				// would be misread.
				index = int.Parse(fname.Substring(12, 1));
				if (index == CurrentObject+1)
				{
					// Freeing the slot lets the next AddOfflineFile reuse this node name and its
					// table.
					offnodes[CurrentObject] = false;
					tvwDrives.Nodes[1].Nodes[i].Remove();
					offnode--;
					return;
				}
			}
		}


		/// <summary>
		/// Stores port, baud, Modbus address and window geometry in two program subkeys under the
		/// local machine SOFTWARE key, creating them when absent. ReadRegistry reads the same names
		/// back at the next start.
		/// </summary>
		public void MainForm_Closing(object sender, CancelEventArgs e)
		{
			RegistryKey LicenseKey, RegistryTaldarel, SoftwareKey;

			// Mono starts the close already cancelled when any box on the hidden configuration
			// pages fails its validation (an empty box); that must not keep the program open.
			e.Cancel = false;

            RegistryKey rk = Registry.LocalMachine; // select the Local Machine root key
            SoftwareKey = rk.OpenSubKey("SOFTWARE", true); // open the "SOFTWARE" subkey...true = writable  
            LicenseKey = SoftwareKey.OpenSubKey("Taldarel Motion", true); // open the target subkey..true = writable
            // Either branch ends with RegistryTaldarel open, because CreateSubKey returns a
            // writable key, so the SetValue calls below have a key to write to.
            if (LicenseKey == null)  // drat! key doesn't exist create it
            {
                LicenseKey = SoftwareKey.CreateSubKey("Taldarel Motion");
                RegistryTaldarel = LicenseKey.CreateSubKey("S200 OC Tools");
            }
            else  // key found, save setup here
            {
                RegistryTaldarel = LicenseKey.OpenSubKey("S200 OC Tools", true);
                if (RegistryTaldarel == null)
                    RegistryTaldarel = LicenseKey.CreateSubKey("S200 OC Tools");
            }
            // These are stored as integers, and ReadRegistry casts them back with (int), so a
            // value of another kind under the same name would make that cast throw.
            RegistryTaldarel.SetValue("Port", Port);
            RegistryTaldarel.SetValue("Baud", Baud);
            RegistryTaldarel.SetValue("Left", this.Left);
            RegistryTaldarel.SetValue("Top", this.Top);
            RegistryTaldarel.SetValue("Height", this.Height);
            RegistryTaldarel.SetValue("ModBusAddr", nModbusAddr);
            // A window no wider than its tree is saved as 790 by 250 instead, so the next start
            // does not open with the tree covering the whole window. Height is saved unchanged.
            if (this.Width <= this.tvwDrives.Width)
            {
                this.Width = 790;
                this.tvwDrives.Width = 250;
            }
            RegistryTaldarel.SetValue("Width", this.Width);
            RegistryTaldarel.SetValue("TreeWidth", this.tvwDrives.Width);
            SoftwareKey.Close();
			
			MainformLog.logmsg(MAINFORM, "Closing Main Form");
		}

		/// <summary>
		/// Reads back at start what MainForm_Closing and frmStartup wrote. Without the key the port
		/// settings start at COM1, 38400 and the startup wizard stays active.
		/// </summary>
		private void ReadRegistry()
		{
			Port = COM1;
			Baud = BAUD38400;
			// Opened read-only, since nothing is written here. A missing key leaves the defaults
			// set just above and keeps the form's designer position.
			RegistryKey RegistryTaldarel = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Taldarel Motion\\S200 OC Tools");
			if (RegistryTaldarel == null)
				return;
			Port = (int)RegistryTaldarel.GetValue("Port", Port);
			Baud = (int)RegistryTaldarel.GetValue("Baud", Baud);
			nModbusAddr = (int)RegistryTaldarel.GetValue("ModBusAddr", nModbusAddr);
			Start = (int)RegistryTaldarel.GetValue("Start", STARTUP_WIZARD_ACTIVE);
			// Mono centers a CenterScreen form after Load, over the saved place.
			this.StartPosition = FormStartPosition.Manual;
			// Each GetValue falls back to the current property, so a single missing value keeps
			// that value rather than failing.
			this.Left = (int)RegistryTaldarel.GetValue("Left", this.Left);
			this.Top = (int)RegistryTaldarel.GetValue("Top", this.Top);
			this.Width = (int)RegistryTaldarel.GetValue("Width", this.Width);
			this.Height = (int)RegistryTaldarel.GetValue("Height", this.Height);
			this.tvwDrives.Width = (int)RegistryTaldarel.GetValue("TreeWidth", this.tvwDrives.Width);
			RegistryTaldarel.Close();
		}

        /// <summary>
        /// A state machine that decides whether a drive page may be selected. Online pages pass
        /// once CfgOnline reports it is configured. Offline pages need entry 1024 of the slot's
        /// table to be 1 for Drive Setup, and also entry 1004 to be nonzero for I/O Setup, Profile
        /// Setup and Configuration Summary. Blocked pages are cancelled with a message; Motor and
        /// Mechanical Setup, Configuration and the node itself always pass.
        /// </summary>
        private void tvwDrives_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            double online = 0;
            int node;
            bool done = false;
            int state = 0;

            while (done == false)
            {
                switch (state)
                {
                    case 0:
						// Short paths are root nodes and are never blocked. Only paths longer than
						// 12 characters, which are a drive's pages, are checked.
						if (e.Node.FullPath.Length > 12)
						{
							if (e.Node.FullPath.Substring(0,6) == "Online")
								state = 1;
							else
								state = 2;
						}
						else state = 9;
                        break;

                    case 1:
                        // Online, the configured test comes from the online control, not from
                        // table 0.
                        if (CfgOnline.Check_Configured_Bit() == true)
                            state = 9;
                        else
                            state = 4;
                        break;

                    case 2:
                        // The digit after "Offline\Node" gives the slot; after the decrement it is
                        // 0-5, and node + 1 is the table, the same numbering AddOfflineFile
                        // returns.
                        node = int.Parse(e.Node.FullPath.Substring(12,1));
                        node--;
                        if (node < 6)
                        {
                            // Reads entry 1024 of this offline table into online. Only an exact 1
                            // lets the drive pages through; e.g. 0 goes to state 6 and blocks
                            // Drive Setup.
                            commclc.GetValueTable(node + 1, 1024, ref online);

                            if (online == 1)
                                state = 5;
                            else
                                state = 6;
                        }
                        else                            
                        state = 9;
                        break;
                    
                    case 3:
                        state = 9;
                        break;

                    case 4: // Online not configured
                        // Setting e.Cancel stops the selection, so AfterSelect and UpdateScreens
                        // do not run and the previous page stays shown.
                        switch(e.Node.Text)
                        {
                        
                            case "Drive Setup":
                                e.Cancel = true;
                                MessageBox.Show("Please select a motor before continuing on with your ONLINE configuration setup!!!  Motors are selected within the Motor and Mechanical Setup Screen.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);                                
                                break;
                        				
                            case "I/O Setup":
                                e.Cancel = true;
                                MessageBox.Show("Please select a motor before continuing on with your ONLINE configuration setup!!!  Motors are selected within the Motor and Mechanical Setup Screen.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);                                
                                break;


                            case "Profile Setup":
                                e.Cancel = true;
                                MessageBox.Show("Please select a motor before continuing on with your ONLINE configuration setup!!!  Motors are selected within the Motor and Mechanical Setup Screen.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);                                
                                break;


                            
                            case "Configuration Summary":
                                e.Cancel = true;
                                MessageBox.Show("Please select a motor before continuing on with your ONLINE configuration setup!!!  Motors are selected within the Motor and Mechanical Setup Screen.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);                                
                                break;                                    

                            default:
                                e.Cancel = false;
                                break;
                        }
                        state = 9;
                        break;

                    case 5:
                        state = 7;
                        break;
                    
                    case 6:  // Offline not configured
                        switch(e.Node.Text)
                        {
                        
                            case "Drive Setup":
                                e.Cancel = true;
                                MessageBox.Show("Please select a motor before continuing on with your OFFLINE configuration setup!!!  Motors are selected within the Motor and Mechanical Setup Screen.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);                                
                                break;
                        				
                            case "I/O Setup":
                                e.Cancel = true;
                                MessageBox.Show("Please select a motor before continuing on with your OFFLINE configuration setup!!!  Motors are selected within the Motor and Mechanical Setup Screen.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);                                
                                break;


                            case "Profile Setup":
                                e.Cancel = true;
                                MessageBox.Show("Please select a motor before continuing on with your OFFLINE configuration setup!!!  Motors are selected within the Motor and Mechanical Setup Screen.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);                                
                                break;

                            
                            case "Configuration Summary":
                                e.Cancel = true;
                                MessageBox.Show("Please select a motor before continuing on with your OFFLINE configuration setup!!!  Motors are selected within the Motor and Mechanical Setup Screen.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);                                
                                break;                                   
                            
                            default:
                                e.Cancel = false;
                                break;
                        }                
						state = 9;
                        break;
                    
                    case 7:
                        // The slot is parsed again, because node is not carried from state 2 to
                        // this state.
                        node = int.Parse(e.Node.FullPath.Substring(12,1));
                        node--;
						// Entry 1004 of the same table must be nonzero; zero leads to state 8,
						// whose messages ask for a drive to be chosen on the Drive Setup page.
						commclc.GetValueTable(node + 1,1004,ref online);
						
						if (online!=0)
						{
							state = 9;
							break;
						}
						else
							state = 8;
                        break;

                    case 8: // Drive not selected
						switch(e.Node.Text)
						{
							case "I/O Setup":
                                e.Cancel = true;
                                MessageBox.Show("Please select a Drive before continuing on with your OFFLINE configuration setup!!!  Drives are selected within the Drive Setup Screen.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);                   
                                break;


                            case "Profile Setup":
                                e.Cancel = true;
                                MessageBox.Show("Please select a Drive before continuing on with your OFFLINE configuration setup!!!  Drives are selected within the Drive Setup Screen.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);                                
                                break;

                            
                            case "Configuration Summary":
                                e.Cancel = true;
                                MessageBox.Show("Please select a Drive before continuing on with your OFFLINE configuration setup!!!  Drives are selected within the Drive Setup Screen.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);  
                                break;                                   
                            
                            default:
                                e.Cancel = false;
                                break;
                        }                
						state = 9;
                        break;
                    
                    case 9:
                        done = true;
                        break;
                }
            }
        }

        private void tvwDrives_MouseUp(object sender, MouseEventArgs e)
        {
            // The menu is offered only while an offline slot (0-5) is current and a drive is
            // connected, since the download needs both.
            if (CurrentObject < 0 || CurrentObject > 5 || !Connected) return;

            if (offnode <= 0)
                return;

            // A new menu is built on every qualifying mouse-up and replaces the form's
            // ContextMenu, whichever button was released.
            ContextMenu menu = new ContextMenu();
            this.ContextMenu = menu;

            MenuItem dnload = new MenuItem();
            dnload.Text = "--> Download Offline Configuration to an Online (Connected) Drive";
            menu.MenuItems.Add(dnload);

            // Only a right button shows the menu. For other buttons the item is just hidden, and
            // the new menu still stays assigned to the form.
            if (e.Button == MouseButtons.Right)
            {
                dnload.Visible = true;
                // The click handler is attached before the menu is shown, and the item is hidden
                // after Show returns.
                dnload.Click += new EventHandler(mnuDownload_Click);
                menu.Show(this, PointToClient(Control.MousePosition));
                dnload.Visible = false;
            }
            else
            {
                dnload.Visible = false;
            }
        }

        private void mnuDownload_Click(object sender, System.EventArgs e)
        {
            // CurrentObject must be an offline slot, 0-5, at this point. tvwDrives_MouseUp returns
            // earlier when it is outside 0-5.
            // The control's node is set only when one of its pages is shown, so it is set here.
            CfgOffline[CurrentObject].node = CurrentObject + 1;
            // Works on the control of the current slot, whose node was just set to the table
            // number 1-6.
            CfgOffline[CurrentObject].DownloadToDrive();
        }

        private void tvwDrives_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selections made in code by setting SelectedNode also raise this event, so the
            // screens follow them too.
            UpdateScreens(e.Node.Text, e.Node.FullPath);
        }

        /// <summary>
        /// Hides every page and maps the node text to a screen number. It sets CurrentObject and
        /// the enabled state of menus and toolbar buttons from the path, and decides whether Save
        /// is allowed from entries 1024 and 1004. Then it shows one page: the drive picture for 0,
        /// the status panel for 1, and for any other number the online or offline configuration
        /// control set to that page.
        /// </summary>
        private void UpdateScreens(string selectednode, string fullpath)
        {
            double flag = 0, j = 0;
            int screen, i;

            // Hide all the screens
            pnlStatus.Visible = false;
            picDrive.Visible = false;
            CfgOnline.Visible = false;
            for (i = 0; i < 6; i++)
            {
                CfgOffline[i].Visible = false;
            }


            // Make sure the appropriate screen is brought up based on
            // which tree view node is clicked.
            switch (selectednode)
            {
                // Only 0 and 1 are handled as screens here. Any other number is passed to a
                // configuration control's pages property, so the *_SCREEN constants must differ
                // from 0 and 1 or they would show the picture or status panel instead.
                case ("Status"):
                    screen = 1;
                    break;

                case ("Configuration"):
                    screen = 0;
                    break;

                case ("Motor and Mechanical Setup"):
                    screen = MOTOR_SCREEN;
                    break;

                case ("Drive Setup"):
                    screen = DRIVESETUP_SCREEN;
                    break;

                case ("I/O Setup"):
                    screen = ANALOGIO_SCREEN;
                    break;

                case ("Profile Setup"):
                    screen = HOMING_SCREEN;
                    break;

                case ("Configuration Summary"):
                    screen = SUMMARY_SCREEN;
                    break;

                default:
                    screen = 0;
                    break;
            }
			                
             // Paths longer than 12 characters belong to a drive and turn commands on. Shorter
             // paths are root nodes and go to the else branch, which turns them off.
             if (fullpath.Length > 12)
             {
                // Every drive command is enabled first. The offline branches below turn the
                // drive-only ones off again, and the online branch turns off only Close.
                mnuClose.Enabled = true;
                tbbtnClose.Enabled = true;
			tbbtnColdStart.Enabled = true;
            tbbtnNVSave.Enabled = true;
            tbbtnHome.Enabled = true;
            tbbtnScope.Enabled = true;

			// Some menu item code
			mnuEditVarOnline.Enabled = true;
			mnuVariableViewer.Enabled = true;
			mnuFWUpgrade.Enabled = true;
			mnuUnconfigure.Enabled = true;
			mnuNVSave.Enabled = true;
			mnuNVLoad.Enabled = true;
			
			mnuDiagnosticWizard.Enabled = true;
			mnuMfgUtilities.Enabled = true;
			mnuColdstart.Enabled = true;
			mnuQuickSetupWizard.Enabled = true;
			mnuOscilloscope.Enabled = true;

			// See if it is online
			if (fullpath.Substring(0,6) == "Online")
			{
				// Online pages use CurrentObject -1, so CurrentObject + 1 is table 0. Close is off
				// because only offline files can be closed.
				CurrentObject = -1;
	            mnuClose.Enabled = false;
                tbbtnClose.Enabled = false;
			}
			else if (fullpath.Substring(0, 13) == "Offline\\Node1")
			{
				// Offline\Node1 to Offline\Node6 map to slots 0-5, and the six branches differ
				// only in that number. The status bar keeps just the node path in panel 3, and
				// panel 0 is cleared only while a drive is connected.
				CurrentObject = 0;

				if ( (Connected == true) && ( onnode == true) )
				{
					statusBar1.Panels[0].Text = "";
				}
				statusBar1.Panels[1].Text = "";
				statusBar1.Panels[2].Text = "";
				statusBar1.Panels[3].Text = fullpath.Substring(0, 13);

				mnuEditVarOnline.Enabled = false;
				mnuVariableViewer.Enabled = false;
				mnuFWUpgrade.Enabled = false;
				mnuUnconfigure.Enabled = false;
				mnuNVSave.Enabled = false;
				mnuNVLoad.Enabled = false;
			
				mnuDiagnosticWizard.Enabled = false;
				mnuMfgUtilities.Enabled = false;
				mnuColdstart.Enabled = false;
				mnuQuickSetupWizard.Enabled = false;
				mnuOscilloscope.Enabled = false;

				tbbtnColdStart.Enabled = false;
				tbbtnNVSave.Enabled = false;
				tbbtnHome.Enabled = false;
				tbbtnScope.Enabled = false;

				// Enable, disable, jog and stop are turned off for offline nodes, and nothing in
				// this method turns them on again.
				tb4btnEnable.Enabled = false;
				tb4btnDisable.Enabled = false;
				tb2btnJogCCW.Enabled = false;
				tb3btnJogCW.Enabled = false;
				tb5btnStop.Enabled = false;
				txtJOG.Enabled = false;
			}
			else if (fullpath.Substring(0, 13) == "Offline\\Node2")
			{
				CurrentObject = 1;

				if ( (Connected == true) && ( onnode == true) )
				{
					statusBar1.Panels[0].Text = "";
				}
				statusBar1.Panels[1].Text = "";
				statusBar1.Panels[2].Text = "";
				statusBar1.Panels[3].Text = fullpath.Substring(0, 13);

				mnuEditVarOnline.Enabled = false;
				mnuVariableViewer.Enabled = false;
				mnuFWUpgrade.Enabled = false;
				mnuUnconfigure.Enabled = false;
				mnuNVSave.Enabled = false;
				mnuNVLoad.Enabled = false;
			
				mnuDiagnosticWizard.Enabled = false;
				mnuMfgUtilities.Enabled = false;
				mnuColdstart.Enabled = false;
				mnuQuickSetupWizard.Enabled = false;
				mnuOscilloscope.Enabled = false;

				tbbtnColdStart.Enabled = false;
				tbbtnNVSave.Enabled = false;
				tbbtnHome.Enabled = false;
				tbbtnScope.Enabled = false;

				tb4btnEnable.Enabled = false;
				tb4btnDisable.Enabled = false;
				tb2btnJogCCW.Enabled = false;
				tb3btnJogCW.Enabled = false;
				tb5btnStop.Enabled = false;
				txtJOG.Enabled = false;
			}
			else if (fullpath.Substring(0, 13) == "Offline\\Node3")
			{
				CurrentObject = 2;

				if ( (Connected == true) && ( onnode == true) )
				{
					statusBar1.Panels[0].Text = "";
				}
				statusBar1.Panels[1].Text = "";
				statusBar1.Panels[2].Text = "";
				statusBar1.Panels[3].Text = fullpath.Substring(0, 13);

				mnuEditVarOnline.Enabled = false;
				mnuVariableViewer.Enabled = false;
				mnuFWUpgrade.Enabled = false;
				mnuUnconfigure.Enabled = false;
				mnuNVSave.Enabled = false;
				mnuNVLoad.Enabled = false;
			
				mnuDiagnosticWizard.Enabled = false;
				mnuMfgUtilities.Enabled = false;
				mnuColdstart.Enabled = false;
				mnuQuickSetupWizard.Enabled = false;
				mnuOscilloscope.Enabled = false;

				tbbtnColdStart.Enabled = false;
				tbbtnNVSave.Enabled = false;
				tbbtnHome.Enabled = false;
				tbbtnScope.Enabled = false;

				tb4btnEnable.Enabled = false;
				tb4btnDisable.Enabled = false;
				tb2btnJogCCW.Enabled = false;
				tb3btnJogCW.Enabled = false;
				tb5btnStop.Enabled = false;
				txtJOG.Enabled = false;
			}
			else if (fullpath.Substring(0, 13) == "Offline\\Node4")
			{
				CurrentObject = 3;

				if ( (Connected == true) && ( onnode == true) )
				{
					statusBar1.Panels[0].Text = "";
				}
				statusBar1.Panels[1].Text = "";
				statusBar1.Panels[2].Text = "";
				statusBar1.Panels[3].Text = fullpath.Substring(0, 13);

				mnuEditVarOnline.Enabled = false;
				mnuVariableViewer.Enabled = false;
				mnuFWUpgrade.Enabled = false;
				mnuUnconfigure.Enabled = false;
				mnuNVSave.Enabled = false;
				mnuNVLoad.Enabled = false;
			
				mnuDiagnosticWizard.Enabled = false;
				mnuMfgUtilities.Enabled = false;
				mnuColdstart.Enabled = false;
				mnuQuickSetupWizard.Enabled = false;
				mnuOscilloscope.Enabled = false;

				tbbtnColdStart.Enabled = false;
				tbbtnNVSave.Enabled = false;
				tbbtnHome.Enabled = false;
				tbbtnScope.Enabled = false;

				tb4btnEnable.Enabled = false;
				tb4btnDisable.Enabled = false;
				tb2btnJogCCW.Enabled = false;
				tb3btnJogCW.Enabled = false;
				tb5btnStop.Enabled = false;
				txtJOG.Enabled = false;
			}
			else if (fullpath.Substring(0, 13) == "Offline\\Node5")
			{
				CurrentObject = 4;

				if ( (Connected == true) && ( onnode == true) )
				{
					statusBar1.Panels[0].Text = "";
				}
				statusBar1.Panels[1].Text = "";
				statusBar1.Panels[2].Text = "";
				statusBar1.Panels[3].Text = fullpath.Substring(0, 13);

				mnuEditVarOnline.Enabled = false;
				mnuVariableViewer.Enabled = false;
				mnuFWUpgrade.Enabled = false;
				mnuUnconfigure.Enabled = false;
				mnuNVSave.Enabled = false;
				mnuNVLoad.Enabled = false;
			
				mnuDiagnosticWizard.Enabled = false;
				mnuMfgUtilities.Enabled = false;
				mnuColdstart.Enabled = false;
				mnuQuickSetupWizard.Enabled = false;
				mnuOscilloscope.Enabled = false;

				tbbtnColdStart.Enabled = false;
				tbbtnNVSave.Enabled = false;
				tbbtnHome.Enabled = false;
				tbbtnScope.Enabled = false;

				tb4btnEnable.Enabled = false;
				tb4btnDisable.Enabled = false;
				tb2btnJogCCW.Enabled = false;
				tb3btnJogCW.Enabled = false;
				tb5btnStop.Enabled = false;
				txtJOG.Enabled = false;
			}
			else if (fullpath.Substring(0, 13) == "Offline\\Node6")
			{
				CurrentObject = 5;

				if ( (Connected == true) && ( onnode == true) )
				{
					statusBar1.Panels[0].Text = "";
				}
				statusBar1.Panels[1].Text = "";
				statusBar1.Panels[2].Text = "";
				statusBar1.Panels[3].Text = fullpath.Substring(0, 13);

				mnuEditVarOnline.Enabled = false;
				mnuVariableViewer.Enabled = false;
				mnuFWUpgrade.Enabled = false;
				mnuUnconfigure.Enabled = false;
				mnuNVSave.Enabled = false;
				mnuNVLoad.Enabled = false;
			
				mnuDiagnosticWizard.Enabled = false;
				mnuMfgUtilities.Enabled = false;
				mnuColdstart.Enabled = false;
				mnuQuickSetupWizard.Enabled = false;
				mnuOscilloscope.Enabled = false;

				tbbtnColdStart.Enabled = false;
				tbbtnNVSave.Enabled = false;
				tbbtnHome.Enabled = false;
				tbbtnScope.Enabled = false;

				tb4btnEnable.Enabled = false;
				tb4btnDisable.Enabled = false;
				tb2btnJogCCW.Enabled = false;
				tb3btnJogCW.Enabled = false;
				tb5btnStop.Enabled = false;
				txtJOG.Enabled = false;
			}
            else
            {
                CurrentObject = 7;  // Signals offline mode with none selected.
            }

            // The table is CurrentObject + 1: table 0 online, 1-6 for slots 0-5, and table 8 when
            // CurrentObject is 7.
            commclc.GetValueTable(CurrentObject + 1, 1024, ref flag);
            commclc.GetValueTable(CurrentObject + 1, 1004, ref j);  // Retrieve the drive the user sets

            // Save Settings
            if (CurrentObject == -1)
            {
                // Online, Save and Save As follow entry 1024 alone, compared as an integer so 1.0
                // counts as 1.
                if ((int)flag == 1)
                {
                    mnuSave.Enabled = true;
                    mnuSaveAs.Enabled = true;
                }
                else
                {
                    mnuSave.Enabled = false;
                    mnuSaveAs.Enabled = false;
                }
            }
            else if (fullpath.Length > 13)
            {
                // Pages below an offline node enable saving only when 1024 is 1 and 1004 is
                // nonzero; otherwise Save keeps the state it already had. The NodeN node itself is
                // exactly 13 characters long and takes the final else, which turns saving off.
                if (((int)flag == 1) && (j != 0))
                {
                    mnuSave.Enabled = true;
                    mnuSaveAs.Enabled = true;
                }
            }
            else
            {
                mnuSave.Enabled = false;
                mnuSaveAs.Enabled = false;
            }
             }
             else
             {
			// Only a 6- or 11-character root path while connected sets CurrentObject to 7. Other
			// root paths leave CurrentObject as it was, and mnuClose_Click sets it to 7 itself
			// before calling here.
			if ( (fullpath.Length == 6) || (fullpath.Length == 11) )
			{
				if ( (Connected == true) && ( onnode == true) )
				{
					statusBar1.Panels[0].Text = "Online";
					statusBar1.Panels[1].Text = "";
					statusBar1.Panels[2].Text = "";
					statusBar1.Panels[3].Text = "";
									
					CurrentObject = 7;
				}
			}
            // The Offline root, 7 characters long, clears the status bar whether or not a drive is
            // connected.
            if (fullpath.Length == 7)
			{
				statusBar1.Panels[0].Text = "";
				statusBar1.Panels[1].Text = "";
				statusBar1.Panels[2].Text = "";
				statusBar1.Panels[3].Text = "";
			}

				// Root nodes turn off every file and drive command, Save and Close included.
				mnuSave.Enabled = false;
				mnuSaveAs.Enabled = false;
				mnuClose.Enabled = false;

				mnuEditVarOnline.Enabled = false;
				mnuVariableViewer.Enabled = false;
				mnuFWUpgrade.Enabled = false;
				mnuUnconfigure.Enabled = false;
				mnuNVSave.Enabled = false;
				mnuNVLoad.Enabled = false;
			
				mnuDiagnosticWizard.Enabled = false;
				mnuMfgUtilities.Enabled = false;
				mnuColdstart.Enabled = false;
				mnuQuickSetupWizard.Enabled = false;
				mnuOscilloscope.Enabled = false;

				tbbtnColdStart.Enabled = false;
				tbbtnNVSave.Enabled = false;
				tbbtnHome.Enabled = false;
				tbbtnScope.Enabled = false;

				tb4btnEnable.Enabled = false;
				tb4btnDisable.Enabled = false;
				tb2btnJogCCW.Enabled = false;
				tb3btnJogCW.Enabled = false;
				tb5btnStop.Enabled = false;
				txtJOG.Enabled = false;
             }

            switch (screen)
            {
                case 0:
                    picDrive.Visible = true;
                    break;

                case 1:
                    pnlStatus.Visible = true;
                    break;

                default:
                    // The setup screens need CurrentObject -1 or 0-5 here, which the path checks
                    // above give for Online pages and for Offline\Node1 to Node6 pages.
                    if (CurrentObject == -1)
                    {
                        CfgOnline.Visible = true;
                        // node becomes 0 here, matching table 0 for the online drive.
                        CfgOnline.node = CurrentObject+1;
                        CfgOnline.pages = screen;
                        // Reading download sets the Summary page's Download button (hidden online).
                        i = CfgOnline.download;
                    }
                    else
                    {
                        CfgOffline[CurrentObject].node = CurrentObject + 1;
						// The same connected test as the status bar code above tells the offline
						// control whether a drive is online.
						if ( (Connected == true) && ( onnode == true) )
							CfgOffline[CurrentObject].check_connected = true;
						else
							CfgOffline[CurrentObject].check_connected = false;

                        CfgOffline[CurrentObject].Visible = true;
                        // The page is chosen once shown: a first showing loads the control and resets its boxes.
                        CfgOffline[CurrentObject].pages = screen;
                        // Reading download shows the Summary page's Download button only while a
                        // drive is connected.
                        i = CfgOffline[CurrentObject].download;
                    }                    
                    break;
            }
        }

        private void mnuExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void mnuToolBar_Click(object sender, System.EventArgs e)
        {
            // Checked is flipped first and the toolbar follows the new state, so bar and check
            // mark stay in step only if they start in step.
            mnuToolBar.Checked = !mnuToolBar.Checked;
            if (mnuToolBar.Checked)
            {
                toolBar1.Visible = true;
            }
            else
            {
                toolBar1.Visible = false;
            }
        }

        private void mnuStatusBar_Click(object sender, System.EventArgs e)
        {
            // Same toggle as for the toolbar, applied to the status bar.
            mnuStatusBar.Checked = !mnuStatusBar.Checked;
            if (mnuStatusBar.Checked)
            {
                statusBar1.Visible = true;
            }
            else
            {
                statusBar1.Visible = false;
            }
        }

        private void mnuAbout_Click(object sender, System.EventArgs e)
        {
            // frmabout is a field, so the same form is shown each time; closing a dialog shown
            // with ShowDialog hides it without disposing it.
            frmabout.ShowDialog();
        }

		private void mnuMotionTest_Click(object sender, System.EventArgs e) 
		{
			frmmotiontasktest.ShowDialog();
		}

		private void mnuMotorDatabase_Click(object sender, System.EventArgs e) 
		{
			frmmotordb.ShowDialog();
		}

		/// <summary>
		/// A .cns file is the plain text of one table, one entry a line, fields split by tabs:
		/// "P index value" for every parameter (round-trip invariant number), "S index text" for
		/// the strings 1008 and 1460, "T task O_P O_V V_soll O_ACC O_DEC O_C res1 tabNumber res4
		/// O_FN O_FT" for the motion tasks 0 to 180.
		/// </summary>
		private void WriteCnsFile(int table, string fname)
		{
			System.IO.StreamWriter sw = new System.IO.StreamWriter(fname);
			double value = 0;
			string text = "";
			// Writes one P line for each parameter index from 0 to dMaxParameters - 1, e.g.
			// "P\t5\t1.5".
			for (int i = 0; i < dMaxParameters; i++)
			{
				commclc.GetValueTable(table, i, ref value);
				// The invariant culture keeps the decimal point, so 0.5 is written as 0.5 and not
				// 0,5 under a comma culture, and ReadCnsFile parses it back with the same culture.
				sw.WriteLine("P\t" + i + "\t" + value.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
			}
			commclc.GetStringTable(table, 1008, ref text);
			// The text is written as it is after the second tab. ReadCnsFile takes everything
			// after that tab, so tabs inside the text survive, but the text must hold no line
			// break.
			sw.WriteLine("S\t1008\t" + text);
			commclc.GetStringTable(table, 1460, ref text);
			sw.WriteLine("S\t1460\t" + text);
			// Tasks 0 to 180 inclusive give 181 T lines.
			for (int i = 0; i <= 180; i++)
			{
				long p = 0;
				int v = 0, vs = 0, acc = 0, dec = 0, r1 = 0;
				uint c = 0;
				short tab = 0, r4 = 0;
				ushort fn = 0, ft = 0;
				commclc.GetTaskTable(table, i, ref p, ref v, ref vs, ref acc, ref dec, ref c, ref r1, ref tab, ref r4, ref fn, ref ft);
				sw.WriteLine(string.Join("\t", "T", i, p, v, vs, acc, dec, c, r1, tab, r4, fn, ft));
			}
			// Close flushes the writer; until then the file on disk may be incomplete.
			sw.Close();
		}

		/// <summary>
		/// Reads a .cns file (see WriteCnsFile) into a table.
		/// </summary>
		private void ReadCnsFile(int table, string fname)
		{
			System.IO.StreamReader sr = new System.IO.StreamReader(fname);
			string line;
			// Every line is split and f[1] is parsed before the tag is checked, so a blank line (a
			// single field) throws IndexOutOfRangeException. A line with a numeric second field
			// and an unknown tag is skipped.
			while ((line = sr.ReadLine()) != null)
			{
				string[] f = line.Split('\t');
				int i = int.Parse(f[1]);
				// For S lines the text is cut from the raw line after its second tab, not taken
				// from f[2], so tabs inside it are kept. The search starts at index 2, past the
				// tab that follows the one-letter tag.
				if (f[0] == "P")
					commclc.PutValueTable(table, i, double.Parse(f[2], System.Globalization.CultureInfo.InvariantCulture));
				else if (f[0] == "S")
					commclc.PutStringTable(table, i, line.Substring(line.IndexOf('\t', 2) + 1));
				else if (f[0] == "T")
				{
					// Field positions match WriteCnsFile: f[7] is the unsigned value c, which sits
					// between dec and r1 in the file, so r1 comes from f[8].
					long p = long.Parse(f[2]);
					int v = int.Parse(f[3]), vs = int.Parse(f[4]), acc = int.Parse(f[5]), dec = int.Parse(f[6]), r1 = int.Parse(f[8]);
					uint c = uint.Parse(f[7]);
					short tab = short.Parse(f[9]), r4 = short.Parse(f[10]);
					ushort fn = ushort.Parse(f[11]), ft = ushort.Parse(f[12]);
					commclc.PutTaskTable(table, i, ref p, ref v, ref vs, ref acc, ref dec, ref c, ref r1, ref tab, ref r4, ref fn, ref ft);
				}
			}
			// Entries missing from the file keep what the table already held, since nothing is
			// cleared before reading.
			sr.Close();
		}

		/// <summary>
		/// Creates an offline configuration in the table AddOfflineFile returns. It fills the table
		/// with parameter defaults, empty strings 1008 and 1460 and cleared tasks, and leaves no
		/// file name, so Save asks for one.
		/// </summary>
		private void mnuNew_Click(object sender, System.EventArgs e)
		{
			int table = AddOfflineFile("New Configuration");
			if (table == E_ADD_OFFLINE_FILE)
			{
				MessageBox.Show("Six configurations are open already.  Please close one first.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// The new configuration starts as the drive starts: each parameter at the default of its
			// description, read by type through ConvertTo (which fills only the output for the type
			// and leaves u32 and enum words to be taken as they are).
			for (int i = 0; i < dMaxParameters; i++)
			{
				string name = "", unit = "";
				byte type = 0;
				uint deflt = 0, min = 0, max = 0, value = 0, attr = 0;
				ushort reserved = 0, u16;
				float f; int s32; short s16; sbyte s8; byte u8;
				commclc.GetParameterDescription((ushort)i, ref name, ref type, ref deflt, ref min, ref max, ref value, ref attr, ref unit, ref reserved);
				ConvertTo(deflt, type, out f, out s32, out s16, out u16, out s8, out u8);
				// ConvertTo leaves all outputs but one at 0, so the sum is that one value; e.g.
				// for type 2 it is just u16. Types 4 and 7 take deflt directly as a double.
				commclc.PutValueTable(table, i, (type == 4 || type == 7) ? deflt : f + s32 + s16 + u16 + s8 + u8);
			}
			commclc.PutStringTable(table, 1008, "");
			commclc.PutStringTable(table, 1460, "");
			for (int i = 0; i <= 180; i++)
				commclc.ClearTaskTable(table, i);
			// null marks a configuration never saved, which sends mnuSave_Click to Save As.
			CnsFile[table] = null;
		}

		private void mnuOpen_Click(object sender, System.EventArgs e)
		{
			if (openFileDlg.ShowDialog() != DialogResult.OK)
				return;
			// The tree shows only the file name, while CnsFile keeps the full path for Save.
			int table = AddOfflineFile(System.IO.Path.GetFileName(openFileDlg.FileName));
			if (table == E_ADD_OFFLINE_FILE)
			{
				MessageBox.Show("Six configurations are open already.  Please close one first.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			ReadCnsFile(table, openFileDlg.FileName);
			CnsFile[table] = openFileDlg.FileName;
		}

		private void mnuSave_Click(object sender, System.EventArgs e)
		{
			// CurrentObject -1 is table 0 (online), an offline slot k is table k + 1.
			if (CnsFile[CurrentObject + 1] == null)
				mnuSaveAs_Click(sender, e);
			else
				WriteCnsFile(CurrentObject + 1, CnsFile[CurrentObject + 1]);
		}

		private void mnuSaveAs_Click(object sender, System.EventArgs e)
		{
			if (saveFileDlg.ShowDialog() != DialogResult.OK)
				return;
			// The file is written before CnsFile is updated, and from then on Save writes to this
			// name without asking.
			WriteCnsFile(CurrentObject + 1, saveFileDlg.FileName);
			CnsFile[CurrentObject + 1] = saveFileDlg.FileName;
		}

		private void mnuClose_Click(object sender, System.EventArgs e)
		{
			// CloseOfflineFile finds the node from CurrentObject, so CurrentObject must still hold
			// the closed slot here; it is replaced only afterwards.
			CloseOfflineFile();
			// The tree's selection moves to the first configuration left, or to the Offline root, and
			// the current configuration follows it (7, none, on the root).
			tvwDrives.SelectedNode = (offnode > 0) ? tvwDrives.Nodes[1].Nodes[0] : tvwDrives.Nodes[1];
			CurrentObject = 7;
			// UpdateScreens starts with CurrentObject 7 and sets it again from the chosen path;
			// e.g. when Node3 is left first, its path Offline\Node3 makes CurrentObject 2.
			UpdateScreens(tvwDrives.SelectedNode.Text, tvwDrives.SelectedNode.FullPath);
		}

		private void toolBar1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			// Toolbar buttons reuse the menu handlers. Save is also checked against
			// mnuSave.Enabled because UpdateScreens turns mnuSave on and off but never tbbtnSave.
			if (e.Button == tbbtnNew)
				mnuNew_Click(sender, e);
			else if (e.Button == tbbtnOpen)
				mnuOpen_Click(sender, e);
			else if (e.Button == tbbtnClose)
				mnuClose_Click(sender, e);
			else if ((e.Button == tbbtnSave) && mnuSave.Enabled)
				mnuSave_Click(sender, e);
			else if (e.Button == tbbtnComm)
				mnuCommunication_Click(sender, e);
			else if (e.Button == tbbtnScope)
				mnuOscilloscope_Click(sender, e);
			else if (e.Button == tbbtnTuning)
				mnuTuningWizard_Click(sender, e);
			else if (e.Button == tbbtnNVSave)
				mnuNVSave_Click(sender, e);
			else if (e.Button == tbbtnColdStart)
				mnuColdstart_Click(sender, e);
			else if (e.Button == tbbtnHelp)
				mnuContents_Click(sender, e);
			else if (e.Button == tbbtnHome)
				commclc.PutValue4000(141, 1);	// MH, as the task list's Execute of task 0
		}

		private void mnuCommunication_Click(object sender, System.EventArgs e)
		{
			// The dialog gets the current settings, and they are read back however it was closed.
			// They reach the registry only when the main form closes.
			objComm.Get_parameters(Port, Baud, nModbusAddr);
			objComm.ShowDialog();
			Port = objComm.Port;
			Baud = objComm.Baud;
			nModbusAddr = objComm.nModbusAddr;
		}

		private void mnuQuickSetupWizard_Click(object sender, System.EventArgs e)
		{
			// Quick setup is for the online drive only.
			new frmConfigure(0, true).ShowDialog();
		}

		private void mnuSetupWizard_Click(object sender, System.EventArgs e)
		{
			// The wizard sets up an offline table (its online choice switches to the drive, node 0),
			// so without a selected offline configuration a new one is made for it.
			if ((CurrentObject < 0) || (CurrentObject >= MaxOffObj))
				mnuNew_Click(sender, e);
			// Checked again because mnuNew_Click fails when six configurations are open. On
			// success, selecting the new node runs UpdateScreens, which sets CurrentObject to its
			// slot.
			if ((CurrentObject >= 0) && (CurrentObject < MaxOffObj))
				new frmConfigure(CurrentObject + 1, false).ShowDialog();
		}

		private void mnuDiagnosticWizard_Click(object sender, System.EventArgs e)
		{
			// A new dialog is made on each call, unlike the forms kept in fields above.
			new frmDiagnostics().ShowDialog();
		}

		private void mnuTuningWizard_Click(object sender, System.EventArgs e)
		{
			frmtuning.ShowDialog();
		}

		private void mnuInertiaCalculator_Click(object sender, System.EventArgs e)
		{
			frminertiacalculator.ShowDialog();
		}

		private void mnuEditVarOnline_Click(object sender, System.EventArgs e)
		{
			new frmEditOnline(inhouse).ShowDialog();
		}

		private void mnuVariableViewer_Click(object sender, System.EventArgs e)
		{
			new frmVarView(inhouse).ShowDialog();
		}

		private void mnuOscilloscope_Click(object sender, System.EventArgs e)
		{
			frmscope.ShowDialog();
		}

		private void mnuNVSave_Click(object sender, System.EventArgs e)
		{
			CfgOnline.NVSave();
		}

		private void mnuNVLoad_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Would you like to load all drive parameters from Permanent Memory?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			commclc.PutValue4000(131, 1);	// LOAD
			// Upload the drive again, as after connecting.
			tmStart.Enabled = true;
		}

		private void mnuUnconfigure_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("All drive parameters will be reset to their factory defaults and the drive will be coldstarted.  Continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			// The status timer is stopped so that its coldstart prompt does not cut in.
			tmStatus.Enabled = false;
			// Called in this order: reset variables, clear entry 1024, save to permanent memory,
			// then coldstart.
			commclc.PutValue4000(233, 1);	// RSTVAR
			commclc.PutValue4000(1024, 0);	// not configured
			// The defaults are saved, or the coldstart would reload the old permanent values.
			if (commclc.saveParameters4000() == SUCCESS)
				new LanraBex.frmBusyNV().ShowDialog();
			// The coldstart runs even when the save did not return SUCCESS.
			Execute_Coldstart();
			// The status timer comes back after the coldstart attempt, while tmColdstart waits for
			// the drive.
			tmStatus.Enabled = true;
		}

		private void mnuColdstart_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(this, "Would you like to perform a coldstart of the drive?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				Execute_Coldstart();
		}

		/// <summary>
		/// Coldstarts the online drive as frmctlBusy.Perform_Coldstart does (the caller has asked
		/// already). tmColdstart then waits for the drive and uploads it again.
		/// </summary>
		private void Execute_Coldstart()
		{
			string Err = "";
			int stat = commclc.coldstart4000(ref Err);
			if (stat == SUCCESS)
			{
				// Clearing bCSAENA stops Check_ColdStart_Condition from adding the coldstart
				// suffix for this flag.
				LanraBex.ctlConfigure.bCSAENA = false;
				MessageBox.Show("Coldstart successful!!!", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
				// tmColdstart pings the drive on each tick until it answers.
				tmColdstart.Enabled = true;
			}
			else
				MessageBox.Show("Coldstart Failed!!!  Error Code: " + stat + ". " + Err, "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// The first successful ping stops this timer and starts tmStart, which uploads the drive
		/// again. A failed ping waits for the next tick, with no limit on attempts.
		/// </summary>
		private void tmColdstart_Tick(object sender, System.EventArgs e)
		{
			string strmsg = "";
			if (commclc.pingDrive4000(ref strmsg) == SUCCESS)
			{
				tmColdstart.Enabled = false;
				tmStart.Enabled = true;
			}
		}

		private void mnuFWUpgrade_Click(object sender, System.EventArgs e)
		{
			// A new dialog is made for each upgrade, with a filter for all files.
			OpenFileDialog fwDlg = new OpenFileDialog();
			fwDlg.Filter = "All files (*.*)|*.*";
			if (fwDlg.ShowDialog() != DialogResult.OK)
				return;
			if (MessageBox.Show("Download the firmware " + fwDlg.FileName + " to the drive?  The drive is coldstarted afterwards.", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			string msg = "";
			// The status timer is off for the download and any following coldstart, and it comes
			// back on whatever the result.
			tmStatus.Enabled = false;
			int stat = commclc.DownloadFirmware4000(fwDlg.FileName, ref msg);
			if (stat == SUCCESS)
			{
				MessageBox.Show("Firmware download successful!!!  " + msg, "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
				Execute_Coldstart();
			}
			else
				MessageBox.Show("Firmware download Failed!!!  Error Code: " + stat + ". " + msg, "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
			tmStatus.Enabled = true;
		}

		private void btnFaultReset_Click(object sender, System.EventArgs e)
		{
			commclc.PutValue4000(24, 1);	// CLRFAULT
		}

		private void toolBar4_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			// The same calls as ctlConfigure btnEnable_Click and btnDisable_Click.
			if (e.Button == tb4btnEnable)
			{
				byte shutdowncode = 0, clearmask = 0;
				ushort alarmcodemask = 0;
				uint environmentmask = 0;
				// Only the return code is used; the masks that enableDrive4000 fills are not read.
				if (commclc.enableDrive4000(ref shutdowncode, ref clearmask, ref alarmcodemask, ref environmentmask) != SUCCESS)
					MessageBox.Show("Request Aborted!!!  Drive may be faulted.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else if (e.Button == tb4btnDisable)
			{
				commclc.disableDrive4000();
				CfgOnline.LoopUntilDisabled();
			}
		}

		/// <summary>
		/// Starts a jog at the speed in txtJOG (sign -1 CCW, 1 CW) the way the quick-start page does
		/// for the operation mode 180: mode 0 by J (1934), modes 4 and 8 by VJOG (289) and MJOG (145).
		/// </summary>
		private void StartJog(double sign)
		{
			double mode = 0;
			// International.get_dnum parses with the program's culture, and sign sets the
			// direction; e.g. text 500 with sign -1 gives -500.
			double speed = sign * International.get_dnum(txtJOG.Text, International.get_culture());
			// JOGSTATE is set before the mode check, so even after the invalid-mode message a
			// release still sends STOP.
			JOGSTATE = true;
			// The operation mode is read from the drive at every jog, so a mode changed elsewhere
			// takes effect at once.
			commclc.GetValue4000(180, ref mode);
			switch ((int)mode)
			{
				case 0:
					commclc.PutValue4000(1934, speed);
					break;
				case 4:
				case 8:
					commclc.PutValue4000(289, speed);
					commclc.PutValue4000(145, 1);
					break;
				default:
					MessageBox.Show("Invalid Jog Mode Settings!!!", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					break;
			}
		}

		/// <summary>
		/// A jog runs only while its button is held: releasing or leaving it sends STOP (254) once.
		/// </summary>
		private void StopJog()
		{
			// JOGSTATE guards the call, so the many release, leave and activation events send STOP
			// at most once per jog.
			if (JOGSTATE)
			{
				commclc.PutValue4000(254, 1);
				JOGSTATE = false;
			}
		}

		private void toolBar2_MouseDown(object sender, MouseEventArgs e)
		{
			// The press is not tested against the button's bounds: any left press on toolBar2
			// starts a CCW jog while tb2btnJogCCW is enabled.
			if ((e.Button == MouseButtons.Left) && tb2btnJogCCW.Enabled)
				StartJog(-1);
		}

		private void toolBar3_MouseDown(object sender, MouseEventArgs e)
		{
			// Same rule as the CCW bar, for a CW jog on toolBar3.
			if ((e.Button == MouseButtons.Left) && tb3btnJogCW.Enabled)
				StartJog(1);
		}

		private void toolBar2_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			// The toolbar raises ButtonClick when the button is released, which ends a jog begun
			// by MouseDown.
			StopJog();
		}

		private void toolBar3_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			StopJog();
		}

		private void toolBar2_MouseLeave(object sender, System.EventArgs e)
		{
			StopJog();
		}

		private void toolBar3_MouseLeave(object sender, System.EventArgs e)
		{
			StopJog();
		}

		private void toolBar2_KeyDown(object sender, KeyEventArgs e)
		{
			// Any key pressed while the bar has focus ends the jog too.
			StopJog();
		}

		private void MainForm_MouseLeave(object sender, System.EventArgs e)
		{
			// Leaving the main window ends the jog, so it cannot keep running without a held
			// button.
			StopJog();
		}

		private void MainForm_Activated(object sender, System.EventArgs e)
		{
			// Coming back to the window also ends any jog left running.
			StopJog();
		}

		private void toolBar5_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			commclc.PutValue4000(254, 1);	// STOP
			// JOGSTATE is cleared so that a later release does not send STOP a second time.
			JOGSTATE = false;
		}

		/// <summary>
		/// The jog speed box takes digits only, as txtQWJogSpeed does; an empty box is refused.
		/// </summary>
		private void txtJOG_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Backspace is let through, but minus and the decimal point are refused, so only whole
			// non-negative speeds can be typed; text pasted into the box does not raise KeyPress.
			if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != Convert.ToChar(Keys.Back)))
				e.Handled = true;
		}

		private void txtJOG_KeyUp(object sender, KeyEventArgs e)
		{
			// Enter leaves the box, which writes the speed.
			if (e.KeyCode == Keys.Return)
				tvwDrives.Focus();
		}

		private void txtJOG_Enter(object sender, System.EventArgs e)
		{
			// Selecting all on entry lets a newly typed number replace the old speed.
			txtJOG.SelectAll();
		}

		private void txtJOG_Leave(object sender, System.EventArgs e)
		{
			// Written to VJOG (289) as txtQWJogSpeed_Leave does: non-numbers refused, range clamped.
			CfgOnline.WriteTabTxtbox(txtJOG, 289);
		}

		private void txtJOG_Validating(object sender, CancelEventArgs e)
		{
			// Cancelling keeps focus in the box while it is empty.
			if (txtJOG.Text.Length == 0)
				e.Cancel = true;
		}

		private void splitter1_SplitterMoved(object sender, SplitterEventArgs e)
		{
			// The panes are laid out again by the same code that handles a window resize.
			MainForm_Resize(sender, e);
		}

		private void mnuContents_Click(object sender, System.EventArgs e)
		{
			// Both help items open the same file: Contents at its default page, and Index at its
			// index.
			Help.ShowHelp(this, HELPFILENAME);
		}

		private void mnuIndex_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, HELPFILENAME, HelpNavigator.Index);
		}

		private void CfgOnline_Leave(object sender, System.EventArgs e)
		{
			// Leaving the online configuration lets the status polling refresh the drive again.
			CfgOnline.perform_status_update = true;
		}
    }
}
