using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Microsoft.Win32;

// Include the Pro|Essentials application
using Gigasoft.ProEssentials;

namespace NorsaLin
{
	public partial class frmScope : System.Windows.Forms.Form
	{
        /// <summary>
        /// Accepts only digits, '-', '.' and Backspace. The position and count of '-' and '.' are
        /// not checked, so text such as "1-.-" can still be typed.
        /// </summary>
        private void txtCh4Offset_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
		    if( e.KeyChar == '-' )		    // allow for negative numbers
		    {
		    }
		    else
                if( e.KeyChar == '.' )		// allow for decimal points
		        {
		        }
		        else
			    {
				    if( e.KeyChar >= '0' && e.KeyChar <= '9' )
				    {
				    }
				    else	// all other characters cannot be processed
				    {
                        // Backspace must be let through explicitly, or the user could not delete
                        // characters.
                        if( e.KeyChar == (char)8 ) // 8 is the Backspace, that will be allowed
                        {
                        }
                        else
                        {
                            e.Handled = true;
                        }
				
				    }
			    }
        }

        /// <summary>
        /// An empty field is reset to "0" and focus stays in it because Cancel is set. Tag records
        /// whether the user's text was kept (true) or replaced (false).
        /// </summary>
        private void txtCh4Offset_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Windows.Forms.TextBox curr_textbox;

            curr_textbox = (System.Windows.Forms.TextBox)sender;

            if (curr_textbox.Text.Length == 0)
            {
                MessageBox.Show("Channel 4 Offset has not been defined.  It will now be set to default.");
                curr_textbox.Text = "0";
                curr_textbox.Tag = false;
                e.Cancel = true;
            }
            else {
                curr_textbox.Tag = true;
            }

        }

        private void txtTrigLevel_Leave(object sender, System.EventArgs e)
        {

        }

        private void txtTrigLevel_Enter(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Enter keeps focus on the field instead of moving it or triggering a default button.
        /// </summary>
        private void txtTrigLevel_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter)) // Enter Key
            {
                txtTrigLevel.Focus();
            }
        }

        /// <summary>
        /// Digits, '-', Backspace and Delete are accepted. Every other key, including '.', is
        /// rejected, because Handled is set before the later checks.
        /// </summary>
        private void txtTrigLevel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == '-' || e.KeyChar == (char)8 || e.KeyChar == (char)127 )
            {
                return;
            }

            e.Handled = true;

            if (e.KeyChar == '.')
            {
                return;
            }

            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }

            // all other characters cannot be processed
            if (e.KeyChar != (char)8)		// Backspace will be accepted
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same empty-field rule as the channel 4 offset: reset to "0", Tag set to false, and focus
        /// kept.
        /// </summary>
        private void txtTrigLevel_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Windows.Forms.TextBox curr_textbox;

            curr_textbox = (System.Windows.Forms.TextBox)sender;

            if (curr_textbox.Text.Length == 0)
            {
                MessageBox.Show("Trigger Level has not been defined.  It will now be set to default.");
                curr_textbox.Text = "0";
                curr_textbox.Tag = false;
                e.Cancel = true;
            }
            else
            {
                curr_textbox.Tag = true;
            }
            
        }

        private void txtTrigDelay_Leave(object sender, System.EventArgs e)
        {

        }

        private void txtTrigDelay_Enter(object sender, System.EventArgs e)
        {

        }

        private void txtTrigDelay_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter)) // Enter Key
            {
                txtTrigDelay.Focus();
            }
        }

        /// <summary>
        /// Digits, '.' and Backspace only. No '-' is allowed, so a trigger delay cannot be typed as
        /// negative.
        /// </summary>
        private void txtTrigDelay_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if( e.KeyChar == '.' )		// allow for decimal points
		    {
                return;
		    }

            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }

            // all other characters cannot be processed
            if (e.KeyChar != (char)8)	// Backspace will be accepted
            {
                e.Handled = true;
            }
		
        }

        /// <summary>
        /// An empty delay is reset to "0" and Tag is set to false. A non-empty delay is kept and
        /// Tag is set to true.
        /// </summary>
        private void txtTrigDelay_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Windows.Forms.TextBox curr_textbox;

            curr_textbox = (System.Windows.Forms.TextBox)sender;

            if (curr_textbox.Text.Length == 0)
            {
                MessageBox.Show("Trigger Delay has not been defined.  It will now be set to default.");
                curr_textbox.Text = "0";
                curr_textbox.Tag = false;
                e.Cancel = true;
            }
            else
            {
                curr_textbox.Tag = true;
            }
        }

        /// <summary>
        /// Restores the default channel selections, unit scales, zero offsets, the first time base
        /// and trigger entries, rising slope and auto-scale. Setting the check boxes also disables
        /// the scale and offset fields through their CheckedChanged handlers.
        /// </summary>
        private void btnScopeDefaults_Click(object sender, System.EventArgs e)
        {
            // Focus moves to the button first, so a text box being edited runs its Validating
            // handler before its text is overwritten.
            btnScopeDefaults.Focus();

            cmbCh1.SelectedIndex = 4;
            cmbCh2.SelectedIndex = 7;
            cmbCh3.SelectedIndex = 2;
            cmbCh4.SelectedIndex = 3;
            this.txtCh1Scale.Text = (1).ToString();
            this.txtCh2Scale.Text = (1).ToString();
            this.txtCh3Scale.Text = (1).ToString();
            this.txtCh4Scale.Text = (1).ToString();
            this.txtCh1Offset.Text = (0).ToString();
            this.txtCh2Offset.Text = (0).ToString();
            this.txtCh3Offset.Text = (0).ToString();
            this.txtCh4Offset.Text = (0).ToString();

            cmbTimebase.SelectedIndex = 0;

            cmbTrigger.SelectedIndex = 0;

            rdiRising.Checked = true;
            rdiFalling.Checked = false;

            txtTrigLevel.Text = (0).ToString();
            txtTrigDelay.Text = (0).ToString();

            this.chkCh1AutoScale.Checked = true;
            this.chkCh2AutoScale.Checked = true;
            this.chkCh3AutoScale.Checked = true;
            this.chkCh4AutoScale.Checked = true;

        }

        /// <summary>
        /// Ends a drag started elsewhere in the form.
        /// </summary>
        private void Pesgo1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			bDragging = false;
		}


        // Custom labels for the X-Axis grid numbers
        private void Pesgo1_PeCustomGridNumber(object sender, Gigasoft.ProEssentials.EventArg.CustomGridNumberEventArgs e)
        {
            if (e.AxisType == 0)	// X-Axis
            {
                if (e.NumberValue == 50)
                {
                    e.NumberString = "Low Value";
                }
                else
                {
                    if (e.NumberValue == GENTLE_ARLPF)
                    {
                        e.NumberString = "Medium Low Value";
                    }
                    else
                    {
                        if (e.NumberValue == 150)
                        {
                            e.NumberString = "Medium Value";
                        }
                        else
                        {
                            if (e.NumberValue == 200)
                            {
                                e.NumberString = "Medium High Value";
                            }
                            else
                            {
                                if (e.NumberValue == 250)
                                {
                                    e.NumberString = "High Value";
                                }
                            }
                        }
                    }
                } 
 
            }
        }

        private void Pesgo1_PeCustomMenu(object sender, Gigasoft.ProEssentials.EventArg.CustomMenuEventArgs e)
        {
            Gigasoft.ProEssentials.Enums.CustomMenuState cus;
            
            cus = Gigasoft.ProEssentials.Enums.CustomMenuState.UnChecked;


            // Menu 1 is a checkbox whose state is flipped on each selection.
            if (e.MenuIndex == 1 )	// Enhanced Bitmap Gradient Setting
            {
                cus = (Gigasoft.ProEssentials.Enums.CustomMenuState)this.Pesgo1.PeUserInterface.Menu.CustomMenuState[e.MenuIndex, 0];

                if (cus == Gigasoft.ProEssentials.Enums.CustomMenuState.UnChecked)
                {
                    cus = Gigasoft.ProEssentials.Enums.CustomMenuState.Checked;
                }
                else
                {
                    cus = Gigasoft.ProEssentials.Enums.CustomMenuState.UnChecked;
                }

                this.Pesgo1.PeUserInterface.Menu.CustomMenuState[e.MenuIndex, 0] = cus;
            }
            else
            {
                // Menu 2 acts as a radio group over submenus 1 to 3: all three are cleared, then
                // only the chosen one is checked.
                if (e.MenuIndex == 2)
                {
                    this.Pesgo1.PeUserInterface.Menu.CustomMenuState[e.MenuIndex, 1] = Gigasoft.ProEssentials.Enums.CustomMenuState.UnChecked;
                    this.Pesgo1.PeUserInterface.Menu.CustomMenuState[e.MenuIndex, 2] = Gigasoft.ProEssentials.Enums.CustomMenuState.UnChecked;
                    this.Pesgo1.PeUserInterface.Menu.CustomMenuState[e.MenuIndex, 3] = Gigasoft.ProEssentials.Enums.CustomMenuState.UnChecked;
                    this.Pesgo1.PeUserInterface.Menu.CustomMenuState[e.MenuIndex, e.SubmenuIndex] = Gigasoft.ProEssentials.Enums.CustomMenuState.Checked;
                }
                else
                {
                    // The print branch swaps the chart into print-friendly colours, a dotted grid
                    // and a gradient bitmap, prints, and then restores the on-screen look.
                    if (e.MenuIndex == 3)		// Print the Graph
                    {
                        bool enhUse;

                        // Menu 1 item 0 is the checkable item toggled above. Its state decides
                        // between monochrome and colour printing.
                        enhUse = Convert.ToBoolean( this.Pesgo1.PeUserInterface.Menu.CustomMenuState[ 1, 0] );

                        // Item 1 of menu 2 is read here, so the orientation below follows the
                        // user's submenu choice.
                        cus = (Gigasoft.ProEssentials.Enums.CustomMenuState)this.Pesgo1.PeUserInterface.Menu.CustomMenuState[2, 1];

                        Gigasoft.ProEssentials.Enums.DefOrientation doPrintOrientation;

                        if (cus == Gigasoft.ProEssentials.Enums.CustomMenuState.Checked)
                        {
                            doPrintOrientation = Gigasoft.ProEssentials.Enums.DefOrientation.Landscape;
                        }
                        else
                        {
                            doPrintOrientation = Gigasoft.ProEssentials.Enums.DefOrientation.Portrait; 
                        }

                        Gigasoft.ProEssentials.Enums.QuickStyle prnStyle;
                        bool prnEnhGrdnt;

                        // Set   certain   properties   for   Printing The Graph.
                        // We   will   restore   them   after   printing   the   graph
                        prnStyle = this.Pesgo1.PeColor.QuickStyle;
                        prnEnhGrdnt = this.Pesgo1.PeColor.BitmapGradientMode;

                        if (enhUse)
                        {
                            this.Pesgo1.PeColor.ViewingStyle = Gigasoft.ProEssentials.Enums.ViewingStyle.Monochrome;

                            this.Pesgo1.PeColor.Mono.GraphBackground = System.Drawing.Color.Empty;

                            this.Pesgo1.PeColor.DeskGradientStyle = Gigasoft.ProEssentials.Enums.GradientStyle.LeftRight;
                            this.Pesgo1.PeColor.DeskGradientStart = Color.FromArgb(255, 255, 255);
                            this.Pesgo1.PeColor.DeskGradientEnd = Color.FromArgb(255, 255, 255);

                            this.Pesgo1.PeColor.GraphGradientStyle = Gigasoft.ProEssentials.Enums.GradientStyle.LeftRight;
                            this.Pesgo1.PeColor.GraphGradientStart = Color.FromArgb(255, 255, 255);
                            this.Pesgo1.PeColor.GraphGradientEnd = Color.FromArgb(255, 255, 255);

                            this.Pesgo1.PeColor.DeskBmpStyle = Gigasoft.ProEssentials.Enums.BitmapStyle.None;
                        }
                        else
                        {
                            this.Pesgo1.PeColor.ViewingStyle = Gigasoft.ProEssentials.Enums.ViewingStyle.Color;

                            this.Pesgo1.PeColor.GraphBackground = System.Drawing.Color.Empty;

                            this.Pesgo1.PeColor.DeskGradientStyle = Gigasoft.ProEssentials.Enums.GradientStyle.LeftRight;
                            this.Pesgo1.PeColor.DeskGradientStart = Color.FromArgb(255, 255, 255);
                            this.Pesgo1.PeColor.DeskGradientEnd = Color.FromArgb(255, 255, 255);
                        }



                        this.Pesgo1.PePlot.DataShadows = Gigasoft.ProEssentials.Enums.DataShadows.None;

                        this.Pesgo1.PeGrid.Style = Gigasoft.ProEssentials.Enums.GridStyle.Dot; // Better Print Results
                        this.Pesgo1.PeColor.BitmapGradientMode = true;
                        this.Pesgo1.PeColor.GraphBmpStyle = Gigasoft.ProEssentials.Enums.BitmapStyle.Gradient_3;
                        this.Pesgo1.PeColor.GraphBmpFilename = "getthep.bmp";

                        // PartialReinitialize makes the changed properties take effect before
                        // PrintGraph renders.
                        this.Pesgo1.PeFunction.PartialReinitialize();
                        this.Pesgo1.PeFunction.PrintGraph(0, 0, doPrintOrientation);

                        // Restore Enhanced Gradient setting and QuickStyles
                        this.Pesgo1.PeColor.BitmapGradientMode = prnEnhGrdnt;
                        this.Pesgo1.PeColor.QuickStyle = prnStyle;

                        // Shadows, Thin grid and Color are hard-coded restore values. They must
                        // match the screen setup for the display to look the same after printing.
                        this.Pesgo1.PePlot.DataShadows = Gigasoft.ProEssentials.Enums.DataShadows.Shadows;

                        this.Pesgo1.PeGrid.Style = Gigasoft.ProEssentials.Enums.GridStyle.Thin;
                        this.Pesgo1.PeColor.ViewingStyle = Gigasoft.ProEssentials.Enums.ViewingStyle.Color;
                        // ReinitializeResetImage redraws the chart with the restored settings.
                        this.Pesgo1.PeFunction.ReinitializeResetImage();
                    }
                }
            }
        }

        /// <summary>
        /// After a zoom, marks the zoom box with a vertical line, a horizontal line and a labelled
        /// box. Annotation slots 0 to 2 are overwritten each time, so repeated zooms do not pile up
        /// annotations.
        /// </summary>
        private void Pesgo1_PeZoomIn(object sender, System.EventArgs e)
        {
            this.Pesgo1.PeAnnotation.Graph.Y[0] = this.Pesgo1.PeGrid.Zoom.MaxY;
            this.Pesgo1.PeAnnotation.Graph.X[0] = this.Pesgo1.PeGrid.Zoom.MinX;
            this.Pesgo1.PeAnnotation.Graph.Type[0] = Convert.ToInt32(Gigasoft.ProEssentials.Enums.GraphAnnotationType.VerticalLine);

            this.Pesgo1.PeAnnotation.Graph.Y[1] = this.Pesgo1.PeGrid.Zoom.MinY;
            this.Pesgo1.PeAnnotation.Graph.X[1] = this.Pesgo1.PeGrid.Zoom.MaxX;
            this.Pesgo1.PeAnnotation.Graph.Type[1] = Convert.ToInt32(Gigasoft.ProEssentials.Enums.GraphAnnotationType.HorizontalLine);

            this.Pesgo1.PeAnnotation.Graph.Y[2] = this.Pesgo1.PeGrid.Zoom.MaxY;
            this.Pesgo1.PeAnnotation.Graph.X[2] = this.Pesgo1.PeGrid.Zoom.MinX;
            this.Pesgo1.PeAnnotation.Graph.Type[2] = Convert.ToInt32(Gigasoft.ProEssentials.Enums.GraphAnnotationType.TimeBox);
            this.Pesgo1.PeAnnotation.Graph.Text[2] = "Region of Interest";

            this.Pesgo1.PeFunction.ReinitializeResetImage();
        }

        private void btnExportPlot_Click(object sender, System.EventArgs e)
        {
            {
                this.Pesgo1.PeUserInterface.Dialog.ExportTypeDef = Gigasoft.ProEssentials.Enums.ExportTypeDef.Bmp;

                this.Pesgo1.PeUserInterface.Dialog.ExportDestDef = Gigasoft.ProEssentials.Enums.ExportDestDef.File;

                this.Pesgo1.PeFunction.Dialog.Export();
            }
        }

        /// <summary>
        /// Saves the samples as CSV: a sample-rate line, a header naming the channel selected in
        /// each slot, then one row per sample index.
        /// </summary>
        private void btnExportData_Click(object sender, System.EventArgs e)
        {
            saveFileDlgScope.Filter = "Digital Oscilloscope files (*.csv)|*.csv|All files (*.*)|*.*";
            saveFileDlgScope.FilterIndex = 0;
            saveFileDlgScope.FileName = "scopefile1.csv";
            // The dialog starts in a fixed folder under Program Files. The user can still pick any
            // location.
            string StartPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
            StartPath += @"\Danaher Motion\S200 OC Tools";
            saveFileDlgScope.InitialDirectory = StartPath;
            if (saveFileDlgScope.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The writer is closed only when every write succeeds. An IOException part way
                    // through shows the message and leaves the file open.
                    StreamWriter sw = new StreamWriter(saveFileDlgScope.FileName, false);

                    sw.WriteLine("Sample Rate:  {0} msec", cmbTimebase.Text);

                    sw.WriteLine("Sample#, {0}, {1}, {2}, {3}", get_channel(0), get_channel(1), get_channel(2), get_channel(3));
                    
                    // Always writes 2048 rows, so ScopeArray2Dim must have at least 2048 rows and
                    // 4 columns.
                    for (int i = 0; i < 2048; i++)
                    {
                        sw.WriteLine("{0}, {1}, {2}, {3}, {4}", i, ScopeArray2Dim[i, 0], ScopeArray2Dim[i, 1], ScopeArray2Dim[i, 2], ScopeArray2Dim[i, 3]);
                    }

                    sw.Close();
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.ToString());
                }                
                catch (UnauthorizedAccessException ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }


        /// <summary>
        /// Keeps the two slope radio buttons mutually exclusive, with rising taking the opposite
        /// state of falling.
        /// </summary>
        private void rdiFalling_CheckedChanged(object sender, System.EventArgs e)
        {
            if( rdiFalling.Checked )
			{
				rdiFalling.Checked = true;
				rdiRising.Checked = false;
			}
			else
			{
				rdiFalling.Checked = false;
				rdiRising.Checked = true;
			}
        }


        /// <summary>
        /// One-shot timer. It disables itself first so that the blocking sleeps and the state
        /// machine call cannot run again on a later tick. It then hands over to tmScopeDone, which
        /// polls for completion.
        /// </summary>
        private void tmScope_Tick(object sender, System.EventArgs e)
        {
            tmScope.Enabled = false;
            // Thread.Sleep runs on the UI thread, so the form does not respond for these 100 ms,
            // or about 200 ms in total across this handler.
            System.Threading.Thread.Sleep(100);
            Scope_State_Machine(true);
            System.Threading.Thread.Sleep(100);
            tmScopeDone.Enabled = true;

        }


        /// <summary>
        /// Polls until FREE_RUN_DONE is set, then stops polling before calling CheckFreeRun, so
        /// CheckFreeRun runs once per completion.
        /// </summary>
        private void tmScopeDone_Tick(object sender, System.EventArgs e)
        {
            if (FREE_RUN_DONE == true)
            {
                tmScopeDone.Enabled = false;
                CheckFreeRun();
            }

        }


        /// <summary>
        /// Writes the current scope settings to the registry under SOFTWARE in HKEY_LOCAL_MACHINE,
        /// creating the two subkeys when they are absent, and always returns 1.
        /// </summary>
        private int restore_registry_settings()
        {
            int restored = 1;

            RegistryKey softwareKey;

            RegistryKey currentUserKey;            
            
            RegistryKey m_subKey;

            softwareKey = Registry.LocalMachine.OpenSubKey("SOFTWARE", true);

            currentUserKey = softwareKey.OpenSubKey("Taldarel Motion", true);
            if (currentUserKey == null)
            {
                currentUserKey = softwareKey.CreateSubKey("Taldarel Motion");
                m_subKey = currentUserKey.CreateSubKey("S200 OC Tools");
            }
            else
            {
                m_subKey = currentUserKey.OpenSubKey("S200 OC Tools", true);

                if (m_subKey == null)
                {
                    m_subKey = currentUserKey.CreateSubKey("S200 OC Tools");
                }
            }

            // Each group of fields is parsed inside its own try, so one unparsable field resets
            // only the values of that group. For example, "abc" in one scale field sets all four
            // scales to 1, while the offsets keep their parsed values.
            int scalerCh1;
            int scalerCh2;
            int scalerCh3;
            int scalerCh4;
            try
            {
                // int.Parse takes whole numbers only, so "1.5" typed into a field fails and sends
                // the whole group to its defaults.
                scalerCh1 = int.Parse(this.txtCh1Scale.Text);
                scalerCh2 = int.Parse(this.txtCh2Scale.Text);
                scalerCh3 = int.Parse(this.txtCh3Scale.Text);
                scalerCh4 = int.Parse(this.txtCh4Scale.Text);
            }
            catch
            {
                scalerCh1 = 1;
                scalerCh2 = 1;
                scalerCh3 = 1;
                scalerCh4 = 1;
            }
            int offsetCh1;
            int offsetCh2;
            int offsetCh3;
            int offsetCh4;
            try
            {
                offsetCh1 = int.Parse(this.txtCh1Offset.Text);
                offsetCh2 = int.Parse(this.txtCh2Offset.Text);
                offsetCh3 = int.Parse(this.txtCh3Offset.Text);
                offsetCh4 = int.Parse(this.txtCh4Offset.Text);
            }
            catch
            {
                offsetCh1 = 0;
                offsetCh2 = 0;
                offsetCh3 = 0;
                offsetCh4 = 0;
            }

            int trigDelay;
            int trigLevel;
            int reversingTime;
            int reversingSpeed;
            try
            {
                trigDelay = (int)International.get_dnum(this.txtTrigDelay.Text, International.get_culture());
                trigLevel = int.Parse(this.txtTrigLevel.Text);
                reversingTime = int.Parse(this.txtReversingTime.Text);
                reversingSpeed = int.Parse(this.txtReversingSpeed.Text);


            }
            catch
            {
                // If any one of these four fields fails to parse, all four fall back to their
                // defaults, including the reversing time and speed.
                trigDelay = 0;
                trigLevel = 0;
                reversingTime = REVERSING_TIME_DEFAULT;
                reversingSpeed = REVERSING_SPEED_DEFAULT;
            }


            string trig_chan;
            trig_chan = this.cmbTrigger.Text;
            m_subKey.SetValue("Trigger_Channel", trig_chan);

            // Stored as a registry DWORD because the value is boxed as int. The reader casts it
            // straight back to int.
            m_subKey.SetValue("Trigger_Delay", trigDelay); // This is an int

            m_subKey.SetValue("Trigger_Level", trigLevel);



            // Slope is stored as 1 for rising and 0 for falling. get_registry_settings maps these
            // two values back to the radio buttons.
            int slpe;
            if (rdiRising.Checked == true)
            {
                slpe = 1;
            }
            else
            {
                slpe = 0;
            }
            m_subKey.SetValue("Slope", slpe);

            string tb_cur;
            tb_cur = this.cmbTimebase.Text;
            // The time base and the channel selections are stored as the combo box text, not as an
            // index, and are restored by setting Text.
            m_subKey.SetValue("Timebase", tb_cur);

            string s_ch_0;
            s_ch_0 = this.cmbCh1.Text;

            string s_ch_1;
            s_ch_1 = this.cmbCh2.Text;

            string s_ch_2;
            string s_ch_3;
            s_ch_2 = this.cmbCh3.Text;
            s_ch_3 = this.cmbCh4.Text;

            m_subKey.SetValue("Channel1", s_ch_0);
            m_subKey.SetValue("Channel2", s_ch_1);
            m_subKey.SetValue("Channel3", s_ch_2);
            m_subKey.SetValue("Channel4", s_ch_3);

            int ch1Auto;
            int ch2Auto;
            int ch3Auto;
            int ch4Auto;

            if (this.chkCh1AutoScale.Checked == true)
            {
                ch1Auto = 1;
            }
            else
            {
                ch1Auto = 0;
            }

            if (this.chkCh2AutoScale.Checked == true)
            {
                ch2Auto = 1;
            }
            else
            {
                ch2Auto = 0;
            }

            if (this.chkCh3AutoScale.Checked == true)
            {
                ch3Auto = 1;
            }
            else
            {
                ch3Auto = 0;
            }

            if (this.chkCh4AutoScale.Checked == true)
            {
                ch4Auto = 1;
            }
            else
            {
                ch4Auto = 0;
            }

            // Auto-scale flags are stored as 1 or 0. The reader treats any value other than 1 as
            // unchecked.
            m_subKey.SetValue("Chan1_Auto", ch1Auto);
            m_subKey.SetValue("Chan2_Auto", ch2Auto);
            m_subKey.SetValue("Chan3_Auto", ch3Auto);
            m_subKey.SetValue("Chan4_Auto", ch4Auto);

            m_subKey.SetValue("Chan1_Scaler", scalerCh1);
            m_subKey.SetValue("Chan2_Scaler", scalerCh2);
            m_subKey.SetValue("Chan3_Scaler", scalerCh3);
            m_subKey.SetValue("Chan4_Scaler", scalerCh4);

            m_subKey.SetValue("Chan1_Offset", offsetCh1);
            m_subKey.SetValue("Chan2_Offset", offsetCh2);
            m_subKey.SetValue("Chan3_Offset", offsetCh3);
            m_subKey.SetValue("Chan4_Offset", offsetCh4);


            m_subKey.SetValue("Scope_Motion_Service", this.cmbMotionServiceType.Text);
            m_subKey.SetValue("Scope_TaskID", this.cmbTaskID.Text);


            m_subKey.SetValue("Reversing_Time", reversingTime);
            m_subKey.SetValue("Reversing_Speed", reversingSpeed);

            // Closing softwareKey does not close currentUserKey or m_subKey. Those are separate
            // RegistryKey handles.
            softwareKey.Close();

            return restored;
        }

        /// <summary>
        /// Loads the scope settings saved by restore_registry_settings and always returns 1. If
        /// either subkey is missing, nothing is changed and the controls keep their current values.
        /// </summary>
        private int get_registry_settings()
        {

            int restored = 1;

            RegistryKey currentUserKey , m_subKey;
            // The key is opened read-only here, so this method never creates keys.
            currentUserKey = Registry.LocalMachine.OpenSubKey("SOFTWARE", false);
            m_subKey = currentUserKey.OpenSubKey("Taldarel Motion");
            if (m_subKey != null)
            {
                m_subKey = m_subKey.OpenSubKey("S200 OC Tools");
                if (m_subKey != null)
                {
                    // Any missing value makes GetValue return null, and the int cast then throws.
                    // Values of the wrong type also throw. Either way the catch applies its full
                    // set of defaults, even if some controls were already set from the registry.
                    try
                    {
                        string trig_chan;
                        trig_chan = (string)m_subKey.GetValue("Trigger_Channel");
                        this.cmbTrigger.Text = trig_chan;

                        int trigDelay;
                        // Unboxing requires the stored value to be a DWORD. A string value throws
                        // and ends in the catch.
                        trigDelay = (int)m_subKey.GetValue("Trigger_Delay");
                        this.txtTrigDelay.Text = trigDelay.ToString();

                        int trigLevel;
                        trigLevel = (int)m_subKey.GetValue("Trigger_Level");
                        this.txtTrigLevel.Text = trigLevel.ToString();

                        int slope;
                        slope = (int)m_subKey.GetValue("Slope");
                        // A slope other than 0 or 1 leaves both radio buttons unchanged.
                        switch (slope)
                        {
                            case 0:
                                rdiFalling.Checked = true;
                                rdiRising.Checked = false;
                                break;
                            case 1:
                                rdiFalling.Checked = false;
                                rdiRising.Checked = true;
                                break;
                        }


                        string timebase;
                        timebase = (string)m_subKey.GetValue("Timebase");
                        this.cmbTimebase.Text = timebase;

                        string chan1, chan2, chan3, chan4;
                        chan1 = (string)m_subKey.GetValue("Channel1");
                        chan2 = (string)m_subKey.GetValue("Channel2");
                        chan3 = (string)m_subKey.GetValue("Channel3");
                        chan4 = (string)m_subKey.GetValue("Channel4");

                        this.cmbCh1.Text = chan1;
                        this.cmbCh2.Text = chan2;
                        this.cmbCh3.Text = chan3;
                        this.cmbCh4.Text = chan4;



                        int ch1Auto;
                        int ch2Auto;
                        int ch3Auto;
                        int ch4Auto;
                        ch1Auto = (int)m_subKey.GetValue("Chan1_Auto");
                        if (ch1Auto == 1)
                        {
                            this.chkCh1AutoScale.Checked = true;
                        }
                        else
                        {
                            this.chkCh1AutoScale.Checked = false;
                        }
                        ch2Auto = (int)m_subKey.GetValue("Chan2_Auto");
                        if (ch2Auto == 1)
                        {
                            this.chkCh2AutoScale.Checked = true;
                        }
                        else
                        {
                            this.chkCh2AutoScale.Checked = false;
                        }
                        ch3Auto = (int)m_subKey.GetValue("Chan3_Auto");
                        if (ch3Auto == 1)
                        {
                            this.chkCh3AutoScale.Checked = true;
                        }
                        else
                        {
                            this.chkCh3AutoScale.Checked = false;
                        }

                        ch4Auto = (int)m_subKey.GetValue("Chan4_Auto");
                        if (ch4Auto == 1)
                        {
                            this.chkCh4AutoScale.Checked = true;
                        }
                        else
                        {
                            this.chkCh4AutoScale.Checked = false;
                        }



                        int scaleCh1;
                        int scaleCh2;
                        int scaleCh3;
                        int scaleCh4;
                        scaleCh1 = (int)m_subKey.GetValue("Chan1_Scaler");
                        this.txtCh1Scale.Text = scaleCh1.ToString();

                        scaleCh2 = (int)m_subKey.GetValue("Chan2_Scaler");
                        this.txtCh2Scale.Text = scaleCh2.ToString();

                        scaleCh3 = (int)m_subKey.GetValue("Chan3_Scaler");
                        this.txtCh3Scale.Text = scaleCh3.ToString();

                        scaleCh4 = (int)m_subKey.GetValue("Chan4_Scaler");
                        this.txtCh4Scale.Text = scaleCh4.ToString();

                        int offsetCh1;
                        int offsetCh2;
                        int offsetCh4;
                        offsetCh1 = (int)m_subKey.GetValue("Chan1_Offset");
                        this.txtCh1Offset.Text = offsetCh1.ToString();

                        offsetCh2 = (int)m_subKey.GetValue("Chan2_Offset");
                        this.txtCh2Offset.Text = offsetCh2.ToString();

                        int offsetCh3;
                        offsetCh3 = (int)m_subKey.GetValue("Chan3_Offset");
                        this.txtCh3Offset.Text = offsetCh3.ToString();

                        offsetCh4 = (int)m_subKey.GetValue("Chan4_Offset");
                        this.txtCh4Offset.Text = offsetCh4.ToString();

                        this.cmbMotionServiceType.Text = (string)m_subKey.GetValue("Scope_Motion_Service");
                        this.cmbTaskID.Text = (string)m_subKey.GetValue("Scope_TaskID");

                        int reversingTime;
                        reversingTime = (int)m_subKey.GetValue("Reversing_Time");
                        this.txtReversingTime.Text = reversingTime.ToString();

                        int reversingSpeed;
                        reversingSpeed = (int)m_subKey.GetValue("Reversing_Speed");
                        this.txtReversingSpeed.Text = reversingSpeed.ToString();


                    }
                    catch
                    {
                        this.cmbTrigger.SelectedIndex = 0;
                        this.txtTrigLevel.Text = "0";
                        this.txtTrigDelay.Text = "0";
                        rdiRising.Checked = true;
                        this.cmbTimebase.SelectedIndex = 0;
                        this.cmbCh1.SelectedIndex = 1;
                        this.cmbCh2.SelectedIndex = 4;
                        this.cmbCh3.SelectedIndex = 0;
                        this.cmbCh4.SelectedIndex = 0;
                        this.chkCh1AutoScale.Checked = true;
                        this.chkCh2AutoScale.Checked = true;
                        this.chkCh3AutoScale.Checked = true;
                        this.chkCh4AutoScale.Checked = true;

                        this.cmbMotionServiceType.SelectedIndex = 1;
                        this.cmbTaskID.SelectedIndex = 0;

                        this.txtReversingTime.Text = "250";
                        this.txtReversingSpeed.Text = "500";

                    }
                }
            }

            // Only the SOFTWARE key is closed. The subkeys opened above are left to the garbage
            // collector.
            currentUserKey.Close();

            return restored;
        }

        /// <summary>
        /// With auto-scale on, channel 1's scale and offset are both disabled and read-only, so the
        /// user cannot edit them.
        /// </summary>
        private void chkCh1AutoScale_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkCh1AutoScale.Checked)
            {
                txtCh1Scale.Enabled = false;
                txtCh1Scale.ReadOnly = true;
                txtCh1Offset.Enabled = false;
                txtCh1Offset.ReadOnly = true;
            }
            else
            {
                txtCh1Scale.Enabled = true;
                txtCh1Scale.ReadOnly = false;
                txtCh1Offset.Enabled = true;
                txtCh1Offset.ReadOnly = false;
            }
        }

        /// <summary>
        /// Same rule for channel 2: auto-scale on disables its manual scale and offset.
        /// </summary>
        private void chkCh2AutoScale_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkCh2AutoScale.Checked)
            {
                txtCh2Scale.Enabled = false;
                txtCh2Scale.ReadOnly = true;
                txtCh2Offset.Enabled = false;
                txtCh2Offset.ReadOnly = true;
            }
            else
            {
                txtCh2Scale.Enabled = true;
                txtCh2Scale.ReadOnly = false;
                txtCh2Offset.Enabled = true;
                txtCh2Offset.ReadOnly = false;
            }
        }
    }
}
