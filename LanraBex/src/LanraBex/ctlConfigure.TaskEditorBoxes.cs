/*
 * Drives the task editor part of the configuration control. Mode, move type, start type, end
 * condition and analog input combos show or hide panels, lock or unlock fields and force the
 * selections that depend on them. The online radio pings the drive and swaps the node number with
 * the saved wizard node. The motion text boxes filter keystrokes and refuse empty text, and
 * AssembleOrderCommand reads the resulting combo and text values into a motion task struct whose
 * control word O_C is built by ORing bit flags. The box handlers share the value_org field, and
 * the online code shares Node and Setup_Wizard_Node.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanraBex
{
    public partial class ctlConfigure : UserControl
    {
        /// <summary>
        /// Maps the selected operating mode onto the editor. Every case writes
        /// cmbAin1Fun.SelectedIndex and then disables that combo, so the analog input function
        /// follows the mode and cannot be picked by hand. Enabled and ReadOnly are always set
        /// together, so a locked field can neither take focus nor be typed in. Only the two analog
        /// cases touch the scale panels. The other cases leave pnlIScale and pnlVScale to whatever
        /// cmbAin1Fun_SelectedIndexChanged does when the index change raises it.
        /// </summary>
        private void cmbMode_UpdateParams()
        {
            // A null SelectedItem casts to a null string, matches no case and takes the default
            // branch.
            switch ((string)(cmbMode.SelectedItem))
            {
                // Analog current uses input function 1 and shows the current scale panel. Only the
                // current gain and offset stay editable, position limits are hidden, and the
                // position loop gains are locked.
                case "Analog Current Command":
                    cmbAin1Fun.SelectedIndex = 1;
                    cmbAin1Fun.Enabled = false;
                   
                    pnlVScale.Visible = false;
                    pnlIScale.Visible = true;

                    // Show only appropriate limit sets for mode
                    grpILimits.Visible = true;
                    grpVelLimits.Visible = true;
                    grpPosLimits.Visible = false;

                    txtAinIGain.Enabled = true;
                    txtAinIGain.ReadOnly = false;

                    txtAinVGain.Enabled = false;
                    txtAinVGain.ReadOnly = true;

                    txtAinOffset.Enabled = true;
                    txtAinOffset.ReadOnly = false;

                    txtKpp.Enabled = false;
                    txtKpp.ReadOnly = true;

                    txtKvff.Enabled = false;
                    txtKvff.ReadOnly = true;

                    break;
                // Mirror of the current case: input function 2, velocity scale panel shown, and
                // only the velocity gain and offset editable.
                case "Analog Velocity Command":
                    cmbAin1Fun.SelectedIndex = 2;
                    cmbAin1Fun.Enabled = false;

                    pnlIScale.Visible = false;
                    pnlVScale.Visible = true;

                    grpILimits.Visible = true;
                    grpVelLimits.Visible = true;
                    grpPosLimits.Visible = false;

                    txtAinIGain.Enabled = false;
                    txtAinIGain.ReadOnly = true;

                    txtAinVGain.Enabled = true;
                    txtAinVGain.ReadOnly = false;

                    txtAinOffset.Enabled = true;
                    txtAinOffset.ReadOnly = false;

                    txtKpp.Enabled = false;
                    txtKpp.ReadOnly = true;

                    txtKvff.Enabled = false;
                    txtKvff.ReadOnly = true;
                    break;
                // The digital modes set input function 0 and lock all analog gains and the offset,
                // since no analog command is read.
                case "Digital Velocity Command":
                    cmbAin1Fun.SelectedIndex = 0;
                    cmbAin1Fun.Enabled = false;

                    grpILimits.Visible = true;
                    grpVelLimits.Visible = true;
                    grpPosLimits.Visible = false;

                    txtAinIGain.Enabled = false;
                    txtAinIGain.ReadOnly = true;

                    txtAinVGain.Enabled = false;
                    txtAinVGain.ReadOnly = true;

                    txtAinOffset.Enabled = false;
                    txtAinOffset.ReadOnly = true;

                    txtKpp.Enabled = false;
                    txtKpp.ReadOnly = true;

                    txtKvff.Enabled = false;
                    txtKvff.ReadOnly = true;
                    break;
                // Same control state as the digital velocity case.
                case "Digital Current Command":
                    cmbAin1Fun.SelectedIndex = 0;
                    cmbAin1Fun.Enabled = false;

                    grpILimits.Visible = true;
                    grpVelLimits.Visible = true;
                    grpPosLimits.Visible = false;

                    txtAinIGain.Enabled = false;
                    txtAinIGain.ReadOnly = true;

                    txtAinVGain.Enabled = false;
                    txtAinVGain.ReadOnly = true;

                    txtAinOffset.Enabled = false;
                    txtAinOffset.ReadOnly = true;

                    txtKpp.Enabled = false;
                    txtKpp.ReadOnly = true;

                    txtKvff.Enabled = false;
                    txtKvff.ReadOnly = true;
                    break;
                // Gearing shows position limits and unlocks Kpp and Kvff, because a position loop
                // is in play. The analog fields stay locked.
                case "Electronic Gearing (Master/Slave)":
                    cmbAin1Fun.SelectedIndex = 0;
                    cmbAin1Fun.Enabled = false;

                    grpILimits.Visible = true;
                    grpVelLimits.Visible = true;
                    grpPosLimits.Visible = true;

                    txtAinIGain.Enabled = false;
                    txtAinIGain.ReadOnly = true;

                    txtAinVGain.Enabled = false;
                    txtAinVGain.ReadOnly = true;

                    txtAinOffset.Enabled = false;
                    txtAinOffset.ReadOnly = true;

                    txtKpp.Enabled = true;
                    txtKpp.ReadOnly = false;

                    txtKvff.Enabled = true;
                    txtKvff.ReadOnly = false;
                    break;
                // Identical to the gearing case.
                case "Motion Tasks":
                    cmbAin1Fun.SelectedIndex = 0;
                    cmbAin1Fun.Enabled = false;

                    grpILimits.Visible = true;
                    grpVelLimits.Visible = true;
                    grpPosLimits.Visible = true;

                    txtAinIGain.Enabled = false;
                    txtAinIGain.ReadOnly = true;

                    txtAinVGain.Enabled = false;
                    txtAinVGain.ReadOnly = true;

                    txtAinOffset.Enabled = false;
                    txtAinOffset.ReadOnly = true;

                    txtKpp.Enabled = true;
                    txtKpp.ReadOnly = false;

                    txtKvff.Enabled = true;
                    txtKvff.ReadOnly = false;
                    break;
                // An unknown or null mode gets the same state as Motion Tasks: all limit groups
                // shown, with Kpp and Kvff editable.
                default:
                    cmbAin1Fun.SelectedIndex = 0;
                    cmbAin1Fun.Enabled = false;

                    grpILimits.Visible = true;
                    grpVelLimits.Visible = true;
                    grpPosLimits.Visible = true;

                    txtAinIGain.Enabled = false;
                    txtAinIGain.ReadOnly = true;

                    txtAinVGain.Enabled = false;
                    txtAinVGain.ReadOnly = true;

                    txtAinOffset.Enabled = false;
                    txtAinOffset.ReadOnly = true;

                    txtKpp.Enabled = true;
                    txtKpp.ReadOnly = false;

                    txtKvff.Enabled = true;
                    txtKvff.ReadOnly = false;
                    break;

            }

        }

        /// <summary>
        /// Cycles the three tuning groups based on which of them are visible now. All hidden
        /// becomes velocity and position shown. Velocity and position shown without the advanced
        /// group becomes all three shown. Anything else becomes all hidden. So three clicks from
        /// the all-hidden start return to it, and the button text is rewritten in each state.
        /// </summary>
        private void btnAdvTune_Click(object sender, EventArgs e)
        {
            if ((grpAdvTune.Visible == false) && (grpVelTune.Visible == false) && (grpPosTune.Visible == false))
            {
                grpVelTune.Visible = true;
                grpPosTune.Visible = true;
                grpAdvTune.Visible = false;
                btnAdvTune.Text = "Click For Expert Mode";
            }
            else if ((grpAdvTune.Visible == false) && (grpVelTune.Visible == true) && (grpPosTune.Visible == true))
            {
                grpVelTune.Visible = true;
                grpPosTune.Visible = true;
                grpAdvTune.Visible = true;
                btnAdvTune.Text = "Click For Basic Mode";
            }
            else
            {
                // Any mixed visibility, for example only grpAdvTune visible, also lands here and
                // resets to all hidden.
                grpVelTune.Visible = false;
                grpPosTune.Visible = false;
                grpAdvTune.Visible = false;
                btnAdvTune.Text = "Click For Advanced Mode";
            }

        }

        private void cmbMoveEndCond_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((string)(cmbMoveEndCond.SelectedItem))
            {
                // A blended move has no dwell, so the dwell panel is hidden and the text forced to
                // "0". AssembleOrderCommand then reads O_FT as 0 and sets no dwell bit.
                case "Begin Next Task as Blended Move":

                    pnlDwellTime.Visible = false;
                    txtDwell1.Text = "0";
                    break;

                default:
                    pnlDwellTime.Visible = true;
                    break;

            }
        }

        /// <summary>
        /// Reads the start type combo, not the sender. For the two discrete start types, index 0 is
        /// not allowed and is moved to 1. Setting the index inside its own change handler raises it
        /// again, but the second pass sees 1 and stops.
        /// </summary>
        private void cmbTaskSelType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((string)(cmbTaskStartType.SelectedItem))
            {
                // Level and edge starts behave the same here. Any other start type accepts every
                // index.
                case "Using Start Move Discrete - Level":
                    if (cmbTaskSelType.SelectedIndex == 0)
                        cmbTaskSelType.SelectedIndex = 1;
                    break;
                case "Using Start Move Discrete - Edge":
                    if (cmbTaskSelType.SelectedIndex == 0)
                        cmbTaskSelType.SelectedIndex = 1;
                    break;
            }
        }

        /// <summary>
        /// Level start selects index 1 and edge start selects index 2, both with the selector
        /// enabled. BCD and any other start type disable the selector at index 0. The indexes
        /// written here are never 0 for the discrete types, so cmbTaskSelType_SelectedIndexChanged
        /// makes no further change when it runs.
        /// </summary>
        private void cmbTaskStartType_SelectedIndexChanged(object sender, EventArgs e)
        {

            switch ((string)(cmbTaskStartType.SelectedItem))
            {
                case "Using Start Move Discrete - Level":
                    cmbTaskSelType.Enabled = true;
                    cmbTaskSelType.SelectedIndex = 1; // Task ID
                    break;
                case "Using Start Move Discrete - Edge":
                    cmbTaskSelType.Enabled = true;
                    cmbTaskSelType.SelectedIndex = 2; // Next Task ID
                    break;
                case "Using Start Move (BCD)":
                    cmbTaskSelType.Enabled = false;
                    cmbTaskSelType.SelectedIndex = 0;
                    break;
                default:
                    cmbTaskSelType.Enabled = false;
                    cmbTaskSelType.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Sets the distance label and which panels are visible for each move type. The default
        /// branch leaves lblDistance with whatever text the previous type gave it.
        /// </summary>
        private void cmbMoveType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((string)(cmbMoveType.SelectedItem))
            {
                case "Relative Move (w/ Memory)":
                    lblDistance.Text = "Distance";
                    pnlDistance.Visible = true;
                    pnlRegMove.Visible = false;
                    pnlStartTaskSetup.Visible = true;
                    
                    rdiTime.Enabled = true;

                    break;
                case "Relative Move (w/o Memory)":
                    lblDistance.Text = "Distance";
                    pnlDistance.Visible = true;
                    pnlRegMove.Visible = false;
                    pnlStartTaskSetup.Visible = true;

                    rdiTime.Enabled = true;

                    break;
                case "Absolute Move":
                    lblDistance.Text = "Target Position";
                    pnlDistance.Visible = true;
                    pnlRegMove.Visible = false;
                    pnlStartTaskSetup.Visible = true;

                    rdiTime.Enabled = true;

                    break;
                // A velocity move has no distance, so the distance field is hidden and set to "0".
                // Time-based entry is disabled.
                case "Velocity Move":
                    pnlDistance.Visible = false;
                    pnlRegMove.Visible = false;
                    pnlStartTaskSetup.Visible = true;

                    rdiTime.Enabled = false;
                    txtDistance1.Text = "0";

                    // Unchecking rdiTime and checking rdiPara makes rdiPara_CheckedChanged swap to
                    // the parameter panel.
                    if (rdiTime.Checked == true)
                    {
                        // Force parameter mode
                        rdiTime.Checked = false;
                        rdiPara.Checked = true;
                    }

                    break;
                // Registration moves show the registration panel and hide the start-task setup,
                // and the selector is reset to index 0.
                case "Relative Reg Move (+ Latch)":
                    lblDistance.Text = "Reg Distance";
                    pnlDistance.Visible = true;
                    pnlRegMove.Visible = true;
                    pnlStartTaskSetup.Visible = false;

                    rdiTime.Enabled = true;

                    // Force Continue (not started) start types
                    cmbTaskSelType.SelectedIndex = 0;
                    cmbTaskSelType.SelectedIndex = 0;

                    break;

                // Same panel state as the positive-latch case; only the latch direction differs,
                // and AssembleOrderCommand encodes it.
                case "Relative Reg Move (- Latch)":
                    lblDistance.Text = "Reg Distance";
                    pnlDistance.Visible = true;
                    pnlRegMove.Visible = true;
                    pnlStartTaskSetup.Visible = false;

                    rdiTime.Enabled = true;

                    // Force Continue (not started) start types
                    cmbTaskSelType.SelectedIndex = 0;
                    cmbTaskSelType.SelectedIndex = 0;

                    break;

                default:
                    pnlDistance.Visible = true;
                    pnlRegMove.Visible = false;
                    pnlStartTaskSetup.Visible = true;

                    rdiTime.Enabled = true;

                    break;
            }
        }

        /// <summary>
        /// Chooses the scale panel from the analog input function. Only "Analog Velocity Command"
        /// shows the velocity panel, and every other value, including index 0 and null, shows the
        /// current panel.
        /// </summary>
        private void cmbAin1Fun_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((string)(cmbAin1Fun.SelectedItem))
            {
                case "Analog Current Command":
                    pnlVScale.Visible = false;
                    pnlIScale.Visible = true;
                    break;

                case "Analog Velocity Command":
                    pnlIScale.Visible = false;
                    pnlVScale.Visible = true;
                    break;
                default:
                    pnlVScale.Visible = false;
                    pnlIScale.Visible = true;
                    break;
            }

        }

        /// <summary>
        /// Exactly one of the two entry panels is visible at a time. The z-order is swapped as
        /// well, so the visible panel sits on top of the hidden one.
        /// </summary>
        private void rdiPara_CheckedChanged(object sender, EventArgs e)
        {
            if (rdiPara.Checked == true)
            {
                pnlTime.SendToBack();
                pnlPara.BringToFront();
                pnlPara.Visible = true;
                pnlTime.Visible = false;
            }
            else
            {
                pnlPara.SendToBack();
                pnlTime.BringToFront();
                pnlTime.Visible = true;
                pnlPara.Visible = false;
            }
        }

        /// <summary>
        /// A change to online first pings the drive. Without an answer, the choice is reset to
        /// offline and the handler returns before the node is changed.
        /// </summary>
        private void rdiOnline_CheckedChanged(object sender, EventArgs e)
        {
            // Starts at 1 so that a change to offline skips the ping and passes the connection
            // check below.
            int iConnectionStatus = 1;
            string sDriveConnectionStatus = "";

            // Check Drive Connection Status
            if (rdiOnline.Checked == true)
            {
                // A return of 1 counts as connected, and any other value is a failure. The status
                // text filled in by the call is not shown here.
                iConnectionStatus = commclc.pingDrive4000(ref sDriveConnectionStatus);
            }
            // On failure, Node is first copied to Setup_Wizard_Node. Unchecking rdiOnline raises
            // this handler again with status 1, and that nested pass restores Node from
            // Setup_Wizard_Node and shows the offline panel. So Node ends where it started, before
            // the message box appears.
            if (iConnectionStatus != 1)
            {
                // Not connected - do not allow online setting
                Setup_Wizard_Node = Node;
                rdiOnline.Checked = false;
                rdiOffline.Checked = true;
                MessageBox.Show("A Drive is not currently connected!!!", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (rdiOnline.Checked == true)
            {
                // Save setup wizard playback mode CAN node assignment
                // and reset CAN node so that setup wizard routines
                // send/receive GO commands
                Setup_Wizard_Node = Node;
                // Round trip example: Node 3 going online stores 3 and sets Node to 0. Going
                // offline later sets Node back to 3.
                Node = 0;
            }
            else // Change back to setup wizard CAN node assignment
            {
                Node = Setup_Wizard_Node;
            }
            // The drive list of the chosen way is shown.
            pnlOnline.Visible = rdiOnline.Checked;
            pnlOffline.Visible = !rdiOnline.Checked;


        }

        /// <summary>
        /// The index is copied rather than the item, so both drive lists must hold their models in
        /// the same order. The sender must be a ComboBox or the cast throws.
        /// </summary>
        private void cmbDrive_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The drive chosen on the online/offline page is the configuration's drive model.
            cmbDriveModel.SelectedIndex = ((ComboBox)sender).SelectedIndex;
        }


        private void txtAccel1_Leave(object sender, EventArgs e)
        { }
           

        private void txtAccel1_Enter(object sender, EventArgs e)
        {
            // All five boxes write the same value_org field on Enter, so it holds the text of
            // whichever box was entered most recently.
            value_org = txtAccel1.Text;
        }

        private void txtAccel1_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the motion list tab, which raises validation of this field.
            if (e.KeyCode == Keys.Enter)
            {
                tbpMotionList.Focus();
            }
        }

        private void txtAccel1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // don't allow non-numeric characters.
            if ((e.KeyChar > 0x2F && e.KeyChar < 0x3A) || (e.KeyChar == 0x08))
            {
                return;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only checks for empty text, since KeyPress has already limited typed characters to
        /// digits. Tag records the last result as a bool.
        /// </summary>
        private void txtAccel1_Validating(object sender, CancelEventArgs eValCheck)
        {
            // validate that a user only enters values with 
            // appropriate numeric values.

            TextBox TB = (TextBox)sender;

            if (TB.Text.Length == 0)
            {
                TB.Tag = false;
                MessageBox.Show("Field may not be left empty.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Cancel keeps focus in the box, so the user cannot leave it until it holds text.
                eValCheck.Cancel = true;
            }
            else
            {
                TB.Tag = true;
            }
        }

        private void txtVelocity1_Leave(object sender, EventArgs e)
        {
        }

        private void txtVelocity1_Enter(object sender, EventArgs e)
        {
            value_org = txtVelocity1.Text;
        }

        private void txtVelocity1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbpMotionList.Focus();
            }
        }

        /// <summary>
        /// Same filter as the acceleration box: digits and backspace only.
        /// </summary>
        private void txtVelocity1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // don't allow non-numeric characters.
            if ((e.KeyChar > 0x2F && e.KeyChar < 0x3A) || (e.KeyChar == 0x08))
            {
                return;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same empty-text check as the acceleration box, with Tag holding the result.
        /// </summary>
        private void txtVelocity1_Validating(object sender, CancelEventArgs eValCheck)
        {
            // validate that a user only enters values with 
            // appropriate numeric values.

            TextBox TB = (TextBox)sender;

            if (TB.Text.Length == 0)
            {
                TB.Tag = false;
                MessageBox.Show("Field may not be left empty.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                eValCheck.Cancel = true;
            }
            else
            {
                TB.Tag = true;
            }
        }

        private void txtDecel1_Leave(object sender, EventArgs e)
        {
        }
            
        private void txtDecel1_Enter(object sender, EventArgs e)
        {
            value_org = txtDecel1.Text;
        }

        private void txtDecel1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbpMotionList.Focus();
            }
        }

        /// <summary>
        /// Same filter as the acceleration box: digits and backspace only.
        /// </summary>
        private void txtDecel1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // don't allow non-numeric characters.
            if ((e.KeyChar > 0x2F && e.KeyChar < 0x3A) || (e.KeyChar == 0x08))
            {
                return;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same empty-text check as the other motion fields.
        /// </summary>
        private void txtDecel1_Validating(object sender, CancelEventArgs eValCheck)
        {
            // validate that a user only enters values with 
            // appropriate numeric values.

            TextBox TB = (TextBox)sender;

            if (TB.Text.Length == 0)
            {
                TB.Tag = false;
                MessageBox.Show("Field may not be left empty.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                eValCheck.Cancel = true;
            }
            else
            {
                TB.Tag = true;
            }
        }

        private void txtDistance1_Leave(object sender, EventArgs e)
        { }          
        
        private void txtDistance1_Enter(object sender, EventArgs e)
        {
            value_org = txtDistance1.Text;
        }

        private void txtDistance1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbpMotionList.Focus();
            }
        }

        /// <summary>
        /// Only allow numeric values in the text box.
        /// </summary>
        private void txtDistance1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // don't allow non-numeric characters except for - sign, which procedural commands accept
            if (( e.KeyChar == 0x2D )) 
            {
                return;
            }

            // ascii values 0x30 - 0x39, 0x08 == backspace key
            else if ((e.KeyChar > 0x2F && e.KeyChar < 0x3A) || (e.KeyChar == 0x08))
            {
                return;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same empty-text check, and a lone "-" passes it because its length is 1.
        /// </summary>
        private void txtDistance1_Validating(object sender, CancelEventArgs eValCheck)
        {
            // validate that a user only enters values with 
            // appropriate numeric values.

            TextBox TB = (TextBox)sender;

            if (TB.Text.Length == 0)
            {
                TB.Tag = false;
                MessageBox.Show("Field may not be left empty.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                eValCheck.Cancel = true;
            }
            else
            {
                TB.Tag = true;
            }
        }

        private void txtDwell1_Leave(object sender, EventArgs e)
        {
        }

        private void txtDwell1_Enter(object sender, EventArgs e)
        {
            value_org = txtDwell1.Text;
        }

        private void txtDwell1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbpMotionList.Focus();
            }
        }

        /// <summary>
        /// Dwell time is unsigned, so only digits and backspace pass.
        /// </summary>
        private void txtDwell1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // don't allow non-numeric characters.
            if ((e.KeyChar > 0x2F && e.KeyChar < 0x3A) || (e.KeyChar == 0x08))
            {
                return;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same empty-text check as the other motion fields.
        /// </summary>
        private void txtDwell1_Validating(object sender, CancelEventArgs eValCheck)
        {
            // validate that a user only enters values with 
            // appropriate numeric values.

            TextBox TB = (TextBox)sender;

            if (TB.Text.Length == 0)
            {
                TB.Tag = false;
                MessageBox.Show("Field may not be left empty.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                eValCheck.Cancel = true;
            }
            else
            {
                TB.Tag = true;
            }
        }

        /// <summary>
        /// Builds one motion task from the editor's current selections and the numeric arguments,
        /// filling the struct through the out parameter. O_C starts at 0 and gains bit flags from
        /// the move type, from a linked next task, from the end condition, and finally the
        /// motion-complete flag. It returns 1 on every path that completes, and bad input surfaces
        /// as exceptions from the parse calls.
        /// </summary>
        private int AssembleOrderCommand(out Structs.MotionTaskStruct tempMotionTask, float Accel, float Decel, float Velocity, long Distance)
        {
            // int.Parse throws FormatException on non-numeric task ID text, before any field of
            // the struct is written.
            int CurrentMotionID = int.Parse(cmbTaskID.Text);

            object Task_ID = cmbTaskID.Text;
            object Task_Sel_Type = cmbTaskSelType.SelectedItem;
            object Move_Type = cmbMoveType.SelectedItem;
            object Move_End_Type = cmbMoveEndCond.SelectedItem;
            object Next_Task = cmbNextTaskID.SelectedItem;

            // convert string values from command to proper parameters for CLC motion task
            tempMotionTask.ID = System.Convert.ToUInt16( Task_ID);
            
            tempMotionTask.O_P = Distance;
            
            // The float-to-Int32 casts truncate toward zero, for example 12.9 becomes 12. The same
            // applies to O_ACC and O_DEC below.
            tempMotionTask.O_V = (Int32)Velocity;
            
            tempMotionTask.V_soll = 0; // deprecated data; avoid.

            tempMotionTask.O_C = 0; //assembled later based on other commands

            tempMotionTask.res1 = 0; // deprecated data; avoid.
            tempMotionTask.tabNumber = 0; // reserved for internal drive operation
            tempMotionTask.res4 = 0; // deprecated data; avoid.

            tempMotionTask.O_ACC = (Int32)Accel;
            tempMotionTask.O_DEC = (Int32)Decel;


            // "None" means no linked task and encodes as 0. Any other item is parsed, so "5" gives
            // O_FN 5. A null selection casts to null rather than "None", and ToString then throws.
            if ((string)Next_Task == "None") // Next task is linked
            {
                tempMotionTask.O_FN = 0; // No task/no command
            }
            else
            {
                tempMotionTask.O_FN = UInt16.Parse(Next_Task.ToString());
            }
            
            // Convert.ToUInt16 throws OverflowException above 65535, so dwell text such as "70000"
            // fails here. A blended move has already forced this text to "0".
            tempMotionTask.O_FT = System.Convert.ToUInt16(txtDwell1.Text);

            // Writes the move-type bits into O_C. Absolute ORs in 0, and velocity and unknown
            // types add nothing, so all three leave these bits clear. The negative latch is the
            // positive-latch value 0x07 plus the 0x8000 bit.
            switch ((string)(cmbMoveType.SelectedItem))
            {
                case "Relative Move (w/ Memory)":
                    tempMotionTask.O_C |= 0x03;
                    break;
                case "Relative Move (w/o Memory)":
                    tempMotionTask.O_C |= 0x05;
                    break;
                case "Absolute Move":
                    tempMotionTask.O_C |= 0x00;
                    break;
                case "Velocity Move":
                    // Not yet supported
                    break;
                case "Relative Reg Move (+ Latch)":
                    tempMotionTask.O_C |= 0x07;
                    break;
                case "Relative Reg Move (- Latch)":
                    tempMotionTask.O_C |= 0x8007;
                    break;
                default:
                    // Not yet supported
                    break;
            }

            // Any nonzero next task adds 0x08. For example, relative with memory (0x03) plus next
            // task 5 gives 0x0B.
            if (tempMotionTask.O_FN != 0)
            {
                tempMotionTask.O_C |= 0x08;
            }

            switch ((string)(cmbMoveEndCond.SelectedItem))
            {
                case "None":
                    // With end condition "None", the 0x80 bit is set only when a dwell time was
                    // given.
                    if (tempMotionTask.O_FT != 0)
                    {
                        tempMotionTask.O_C |= 0x80;
                    }
                    break;
                case "Begin Next Task as Blended Move":
                    tempMotionTask.O_C |= 0x10;
                    break;
                default:
                    break;
            }

            // Worked example: relative without memory (0x05), next task 2 (0x08), end "None" with
            // dwell 100 (0x80) gives 0x208D. Negative latch with a next task and a blended end
            // gives 0x8007|0x08|0x10|0x2000 = 0xA01F.
            tempMotionTask.O_C |= 0x2000; // Always set Record Motion Complete Flag for TM Move Done DIN Support

            return 1;
        }
        
    }
}
