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
/// Appends the coldstart notice to the status bar and asks once to coldstart the drive when every
/// bit in MASKBITS6 is set in STAT.
/// </summary>
private void Check_ColdStart_Condition(uint STAT)
		{
			// When bCSAENA is set the notice is added here, so the check inside the block below
			// skips it and it is not added twice.
			if (LanraBex.ctlConfigure.bCSAENA)
				statusBar1.Panels[2].Text += " (COLDSTART REQUIRED)";

			// Check to see if coldstart required for saving changes		
			uint status = STAT & MASKBITS6;
			// All bits of MASKBITS6 must be set. A partial match counts as no pending change and
			// re-arms the prompt.
			if (status == MASKBITS6)
			{
				if (!LanraBex.ctlConfigure.bCSAENA)
					statusBar1.Panels[2].Text += " (COLDSTART REQUIRED)";

				// check_coldstart makes the question appear only once per change. It is cleared
				// after the prompt and set again only when the status bits drop.
				if (check_coldstart)
				{
					// The status timer is stopped while the modal question is open, so its ticks
					// cannot run this check again and stack more prompts.
					tmStatus.Enabled = false;
					if (MessageBox.Show("Drive configuration has been changed.  In order for this configuration to take place,\n the drive needs to be coldstarted.  Would you like to coldstart the drive now?", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						Execute_Coldstart();
					}
				}
				// Cleared whether or not the user agreed, so a "No" answer is not asked again
				// until the bits clear and set again.
				check_coldstart = false;
				// Turned back on even when no prompt was shown, so this branch always leaves the
				// timer running.
				tmStatus.Enabled = true;
			}
			else
				check_coldstart = true;
		}

		/// <summary>
		/// Adds one fault line to fltmsg in the form prefix + faultcode + ": " + msg + CRLF. Every
		/// call also grows the group box and text box by FAULTSETUP_SCREEN, so n faults grow them n
		/// times.
		/// </summary>
		private string CreateFaultString(string fltmsg, string msg, string prefix, string faultcode)
		{
			string crlf = "\r\n";
			string deliminator = ": ";

			fltmsg = fltmsg + prefix + faultcode + deliminator + msg + crlf;

			grpSystemStatus.Height += FAULTSETUP_SCREEN;
			txtErrCode.Height += FAULTSETUP_SCREEN;

			return(fltmsg);
		}

		/// <summary>
		/// Reads the bits of Value as the type chosen by type through the i2f overlay. Only the
		/// output picked by type is filled; all others stay 0.
		/// </summary>
		private int ConvertTo(uint Value, int type, out float fValue, out int s32Value, out short s16Value,
			out ushort u16Value, out sbyte s8Value, out byte u8Value)
		{
			// Each field is set before use because C# requires a struct local to be fully assigned
			// before its fields are read.
			i2f utemp;
			
			utemp.fValue = 0;
			utemp.s32Value = 0;
			utemp.integer = 0;
			utemp.s16Value = 0;
			utemp.u16Value = 0;
			utemp.s8Value = 0;
			utemp.u8Value = 0;

			fValue = 0;
			s32Value = 0;
			s16Value = 0;
			u16Value = 0;
			s8Value = 0;
			u8Value = 0;

			// type 4 and any value outside 0-3, 5 and 6 fall through with every output left at 0.
			// The return value is 1 in every case, so it reports no error.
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
		/// Takes the first free of six offline slots and builds its page subtree under the second
		/// root node. It returns the slot number 1-6, or E_ADD_OFFLINE_FILE when all six are in
		/// use.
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

			// The new child is reached through offnode, the count of offline nodes, not through
			// the slot number. This works only while the child just added is the last one, at
			// index offnode. After a middle slot is closed and reused, the slot and the tree
			// position differ. For example, with slots 1-3 open and slot 2 closed, Node2 is added
			// at index 2.
			tvwDrives.Nodes[1].Nodes.Add(node);
			tvwDrives.Nodes[1].Nodes[offnode].Nodes.Add(fname);
			// The page names added here must match the strings that tvwDrives_BeforeSelect and
			// UpdateScreens switch on. A renamed page loses its screen and its gating.
			tvwDrives.Nodes[1].Nodes[offnode].Nodes[0].Nodes.Add("Configuration");
			tvwDrives.Nodes[1].Nodes[offnode].Nodes[0].Nodes[0].Nodes.Add("Motor and Mechanical Setup");
			tvwDrives.Nodes[1].Nodes[offnode].Nodes[0].Nodes[0].Nodes.Add("Drive Setup");
			tvwDrives.Nodes[1].Nodes[offnode].Nodes[0].Nodes[0].Nodes.Add("I/O Setup");
			tvwDrives.Nodes[1].Nodes[offnode].Nodes[0].Nodes[0].Nodes.Add("Profile Setup");
			tvwDrives.Nodes[1].Nodes[offnode].Nodes[0].Nodes[0].Nodes.Add("Configuration Summary");
			tvwDrives.ExpandAll();
            tvwDrives.SelectedNode = tvwDrives.Nodes[1].Nodes[offnode];
			// offnode is raised only after the subtree is built, because the lines above use it as
			// the index of the new node.
			offnode++;

			return returnvalue;
		}

		/// <summary>
		/// Removes the offline node whose number matches CurrentObject+1. Nothing is removed when
		/// CurrentObject is -1 or 7, because no node number in 1-6 matches.
		/// </summary>
		private void CloseOfflineFile()
		{
			string fname;
			int index;

			for (int i=0;i<offnode;i++)
			{
				fname = tvwDrives.Nodes[1].Nodes[i].FullPath;
				// The node number is taken as one digit at position FAULTSETUP_SCREEN of the full
				// path. This relies on node names staying Node1 to Node6, since a two-digit number
				// would be misread.
				index = int.Parse(fname.Substring(FAULTSETUP_SCREEN, 1));
				if (index == CurrentObject+1)
				{
					// The slot is freed before the tree node is removed, so AddOfflineFile can
					// reuse it.
					offnodes[CurrentObject] = false;
					tvwDrives.Nodes[1].Nodes[i].Remove();
					offnode--;
					return;
				}
			}
		}


		/// <summary>
		/// Saves port, baud, Modbus address and window geometry on exit. The writable keys are
		/// under HKEY_LOCAL_MACHINE, so the process needs write rights there or
		/// OpenSubKey/CreateSubKey will throw.
		/// </summary>
		public void MainForm_Closing(object sender, CancelEventArgs e)
		{
			RegistryKey LicenseKey, RegistryTaldarel, SoftwareKey;

            RegistryKey rk = Registry.LocalMachine; // select the Local Machine root key
            SoftwareKey = rk.OpenSubKey("SOFTWARE", true); // open the "SOFTWARE" subkey...true = writable  
            LicenseKey = SoftwareKey.OpenSubKey("Taldarel Motion", true); // open the target subkey..true = writable
            // Either branch ends with a writable settings key, whether or not the parent key
            // already existed.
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
            RegistryTaldarel.SetValue("Port", Port);
            RegistryTaldarel.SetValue("Baud", Baud);
            RegistryTaldarel.SetValue("Left", this.Left);
            RegistryTaldarel.SetValue("Top", this.Top);
            RegistryTaldarel.SetValue("Height", this.Height);
            RegistryTaldarel.SetValue("ModBusAddr", nModbusAddr);
            // If the tree is as wide as the whole window, the saved layout would leave no room for
            // pages. Default widths are stored instead, so the next start is usable.
            if (this.Width <= this.tvwDrives.Width)
            {
                this.Width = 790;
                this.tvwDrives.Width = 250;
            }
            RegistryTaldarel.SetValue("Width", this.Width);
            RegistryTaldarel.SetValue("TreeWidth", this.tvwDrives.Width);
            // Only the SOFTWARE key is closed here.
            SoftwareKey.Close();
			
			MainformLog.logmsg(MAINFORM, "Closing Main Form");
		}

        /// <summary>
        /// State machine that cancels selection of a setup page until its prerequisites exist.
        /// Online path: states 0, 1, then 4 or 9. Offline path: states 0, 2, 5, 7 and 8, or 0, 2,
        /// 6. State 9 always ends the loop, and state 3 is never reached.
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
						// FAULTSETUP_SCREEN, which are a drive's pages, are checked.
						if (e.Node.FullPath.Length > FAULTSETUP_SCREEN)
						{
							if (e.Node.FullPath.Substring(0,6) == "Online")
								state = 1;
							else
								state = 2;
						}
						else state = 9;
                        break;

                    case 1:
                        // An online drive with its configured bit set passes with no further
                        // checks.
                        if (CfgOnline.Check_Configured_Bit() == true)
                            state = 9;
                        else
                            state = 4;
                        break;

                    case 2:
                        // The offline node number comes from the same path digit that
                        // CloseOfflineFile reads. node is 0-based after the decrement, so node + 1
                        // is passed back to GetValueTable.
                        node = int.Parse(e.Node.FullPath.Substring(FAULTSETUP_SCREEN,1));
                        node--;
                        if (node < 6)
                        {
                            // Value 1024 of the node's table is read as the motor-chosen flag.
                            // Exactly 1 counts as chosen; any other value blocks the later pages.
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

                    // Without a motor, every page except Motor and Mechanical Setup is refused,
                    // because the default case leaves the selection allowed.
                    case 4: // Online not configured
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
                    
                    // With a motor chosen, value 1004 holds the drive the user set. 0 means no
                    // drive is chosen yet.
                    case 7:
                        node = int.Parse(e.Node.FullPath.Substring(FAULTSETUP_SCREEN,1));
                        node--;
						commclc.GetValueTable(node + 1,1004,ref online);
						
						if (online!=0)
						{
							state = 9;
							break;
						}
						else
							state = 8;
                        break;

                    // Drive Setup is missing from this list on purpose, so the user can still open
                    // it to choose the drive that unblocks the other pages.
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

        /// <summary>
        /// The download menu is offered only when an offline slot is current, the link is up and at
        /// least one offline node exists.
        /// </summary>
        private void tvwDrives_MouseUp(object sender, MouseEventArgs e)
        {
            if (CurrentObject < 0 || !Connected) return;

            if (offnode <= 0)
                return;

            // A new menu is built on every mouse-up and set as the form's context menu.
            ContextMenu menu = new ContextMenu();
            this.ContextMenu = menu;

            MenuItem dnload = new MenuItem();
            dnload.Text = "--> Download Offline Configuration to an Online (Connected) Drive";
            menu.MenuItems.Add(dnload);

            if (e.Button == MouseButtons.Right)
            {
                dnload.Visible = true;
                menu.Show(this, PointToClient(Control.MousePosition));
                // The click handler is attached after Show returns, and the item is then hidden.
                dnload.Click += new EventHandler(mnuDownload_Click);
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
            // earlier when it is below 0.
            CfgOffline[CurrentObject].DownloadToDrive();
        }

        private void tvwDrives_AfterSelect(object sender, TreeViewEventArgs e)
        {
            UpdateScreens(e.Node.Text, e.Node.FullPath);
        }

        /// <summary>
        /// Shows the page for the chosen tree node and sets the menus for it. CurrentObject ends as
        /// -1 for online, 0-5 for an offline slot, or 7 when no drive is selected.
        /// </summary>
        private void UpdateScreens(string selectednode, string fullpath)
        {
            double flag = 0, j = 0;
            int screen, i;

            // Hide all the screens
            pnlStatus.Visible = false;
            picDrive.Visible = false;
            CfgOnline.Visible = false;
            // Six hidden offline pages, one per slot, match the six slots in AddOfflineFile.
            for (i = 0; i < 6; i++)
            {
                CfgOffline[i].Visible = false;
            }


            // Make sure the appropriate screen is brought up based on
            // which tree view node is clicked.
            switch (selectednode)
            {
                case ("Status"):
                    screen = 1;
                    break;

                case ("Configuration"):
                    screen = 0;
                    break;

                case ("Motor and Mechanical Setup"):
                    screen = 4;
                    break;

                case ("Drive Setup"):
                    screen = 9;
                    break;

                case ("I/O Setup"):
                    screen = ANALOGIO_SCREEN;
                    break;

                case ("Profile Setup"):
                    screen = HOMING_SCREEN;
                    break;

                case ("Configuration Summary"):
                    screen = 2;
                    break;

                default:
                    screen = 0;
                    break;
            }
			                
             // Paths longer than FAULTSETUP_SCREEN belong to a drive and turn commands on. Shorter
             // paths are root nodes and go to the else branch, which turns them off.
             if (fullpath.Length > FAULTSETUP_SCREEN)
             {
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
				// -1 marks the online drive. GetValueTable is then called with table 0.
				CurrentObject = -1;
	            mnuClose.Enabled = false;
                tbbtnClose.Enabled = false;
			}
			else if (fullpath.Substring(0, FAULTTHRESH_SCREEN) == "Offline\\Node1")
			{
				CurrentObject = 0;

				if ( (Connected == true) && ( onnode == true) )
				{
					statusBar1.Panels[0].Text = "";
				}
				statusBar1.Panels[1].Text = "";
				statusBar1.Panels[2].Text = "";
				statusBar1.Panels[3].Text = fullpath.Substring(0, FAULTTHRESH_SCREEN);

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
			else if (fullpath.Substring(0, FAULTTHRESH_SCREEN) == "Offline\\Node2")
			{
				CurrentObject = 1;

				if ( (Connected == true) && ( onnode == true) )
				{
					statusBar1.Panels[0].Text = "";
				}
				statusBar1.Panels[1].Text = "";
				statusBar1.Panels[2].Text = "";
				statusBar1.Panels[3].Text = fullpath.Substring(0, FAULTTHRESH_SCREEN);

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
			else if (fullpath.Substring(0, FAULTTHRESH_SCREEN) == "Offline\\Node3")
			{
				CurrentObject = 2;

				if ( (Connected == true) && ( onnode == true) )
				{
					statusBar1.Panels[0].Text = "";
				}
				statusBar1.Panels[1].Text = "";
				statusBar1.Panels[2].Text = "";
				statusBar1.Panels[3].Text = fullpath.Substring(0, FAULTTHRESH_SCREEN);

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
			else if (fullpath.Substring(0, FAULTTHRESH_SCREEN) == "Offline\\Node4")
			{
				CurrentObject = 3;

				if ( (Connected == true) && ( onnode == true) )
				{
					statusBar1.Panels[0].Text = "";
				}
				statusBar1.Panels[1].Text = "";
				statusBar1.Panels[2].Text = "";
				statusBar1.Panels[3].Text = fullpath.Substring(0, FAULTTHRESH_SCREEN);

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
			else if (fullpath.Substring(0, FAULTTHRESH_SCREEN) == "Offline\\Node5")
			{
				CurrentObject = 4;

				if ( (Connected == true) && ( onnode == true) )
				{
					statusBar1.Panels[0].Text = "";
				}
				statusBar1.Panels[1].Text = "";
				statusBar1.Panels[2].Text = "";
				statusBar1.Panels[3].Text = fullpath.Substring(0, FAULTTHRESH_SCREEN);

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
			else if (fullpath.Substring(0, FAULTTHRESH_SCREEN) == "Offline\\Node6")
			{
				CurrentObject = 5;

				if ( (Connected == true) && ( onnode == true) )
				{
					statusBar1.Panels[0].Text = "";
				}
				statusBar1.Panels[1].Text = "";
				statusBar1.Panels[2].Text = "";
				statusBar1.Panels[3].Text = fullpath.Substring(0, FAULTTHRESH_SCREEN);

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
                // 7 is past the six slots, so the offline-page code below must not index
                // CfgOffline with it. Only the Status and Configuration screens avoid doing so.
                CurrentObject = 7;  // Signals offline mode with none selected.
            }

            // Both flags are read before the save rules below. flag is the motor-chosen value, and
            // j is the drive choice.
            commclc.GetValueTable(CurrentObject + 1, 1024, ref flag);
            commclc.GetValueTable(CurrentObject + 1, 1004, ref j);  // Retrieve the drive the user sets

            // Save Settings
            if (CurrentObject == -1)
            {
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
            else if (fullpath.Length > FAULTTHRESH_SCREEN)
            {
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
			// Selecting the Online root while connected resets the status bar and marks no current
			// drive.
			if ( (fullpath.Length == 6) || (fullpath.Length == TUNING_SCREEN) )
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
            if (fullpath.Length == 7)
			{
				statusBar1.Panels[0].Text = "";
				statusBar1.Panels[1].Text = "";
				statusBar1.Panels[2].Text = "";
				statusBar1.Panels[3].Text = "";
			}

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

            // Screens 0 and 1 are shared panels. Every other screen goes to the online page or to
            // the current offline slot's page, and takes its node number and page index.
            switch (screen)
            {
                case 0:
                    picDrive.Visible = true;
                    break;

                case 1:
                    pnlStatus.Visible = true;
                    break;

                default:
                    if (CurrentObject == -1)
                    {
                        CfgOnline.Visible = true;
                        CfgOnline.node = CurrentObject+1;
                        CfgOnline.pages = screen;
                    }
                    else
                    {
                        CfgOffline[CurrentObject].node = CurrentObject + 1;
                        CfgOffline[CurrentObject].pages = screen;
						// The offline page is told whether a live drive is attached before it is
						// shown, so it can use that state when it opens.
						if ( (Connected == true) && ( onnode == true) )
							CfgOffline[CurrentObject].check_connected = true;
						else
							CfgOffline[CurrentObject].check_connected = false;

                        CfgOffline[CurrentObject].Visible = true;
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
    }
}
