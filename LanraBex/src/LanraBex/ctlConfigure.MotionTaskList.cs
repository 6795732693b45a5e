/*
 * Motion-task editing and display for the configuration control. The profile editor's Enter button
 * validates the fields, may offer to software-disable an enabled drive, and derives acceleration,
 * deceleration and velocity in VerifyMotionProfile. It then writes the task either to the drive
 * (node == 0) or to the table, and reloads the list. UploadMotionTasks reads tasks 1–180 and hands
 * each non-empty record to DisplayTask. DisplayTask decodes the control word and uses the
 * IOMappings array from GetAllIOMappings to label rows. The list's mouse-up handler stores the
 * clicked row in TaskID, which the Delete and Execute menu handlers then read.
 */
using System;
using System.Windows.Forms;
using COMM4000COMLib;

namespace LanraBex
{
    public partial class ctlConfigure : System.Windows.Forms.UserControl
    {
        #region ABM Functions
        /// <summary>
        /// Writes TaskID to the task-number address paired with the discrete input chosen in
        /// cmbTaskSelType, but only when cmbTaskStartType holds one of the two "Start Move
        /// Discrete" texts. Any other start type writes nothing.
        /// </summary>
        private int WriteDiscreteStartInputToDrive(int TaskID)
        {
            if ((string)this.cmbTaskStartType.SelectedItem == "Using Start Move Discrete - Level")
            {
                string Selected_Input = this.cmbTaskSelType.SelectedItem.ToString();
                // Characters 6 and 7 of the selected item are parsed as the input number, so the
                // item text must be at least eight characters long with digits there. For example,
                // an item whose characters 6–7 are "05" yields 5. Anything else throws from
                // Substring or int.Parse.
                int Selected_Input_Num = int.Parse(Selected_Input.Substring(6, 2));

                // Inputs 2–5 map to addresses 99, 102, 105, 108, and inputs 6–10 map to 503
                // through 515, each three apart. These are the same addresses GetAllIOMappings
                // reads as the task column of rows 1–9, so input n lands in row n − 1. Numbers
                // outside 2–10 reach default and write nothing.
                switch (Selected_Input_Num)
                {
                    case 2:
                        commclc.PutValue4000(99, TaskID);
                        break;
                    case 3:
                        commclc.PutValue4000(102, TaskID);
                        break;
                    case 4:
                        commclc.PutValue4000(105, TaskID);
                        break;
                    case 5:
                        commclc.PutValue4000(108, TaskID);
                        break;
                    case 6:
                        commclc.PutValue4000(503, TaskID);
                        break;
                    case 7:
                        commclc.PutValue4000(506, TaskID);
                        break;
                    case 8:
                        commclc.PutValue4000(509, TaskID);
                        break;
                    case 9:
                        commclc.PutValue4000(512, TaskID);
                        break;
                    case 10:
                        commclc.PutValue4000(515, TaskID);
                        break;
                    default:
                        break;
                }
            }

            // The Edge branch writes exactly the same addresses as the Level branch, so the
            // level/edge choice itself is not sent by this method. Only the task number is.
            if ((string)this.cmbTaskStartType.SelectedItem == "Using Start Move Discrete - Edge")
            {
                string Selected_Input = this.cmbTaskSelType.SelectedItem.ToString();
                int Selected_Input_Num = int.Parse(Selected_Input.Substring(6, 2));

                switch (Selected_Input_Num)
                {
                    case 2:
                        commclc.PutValue4000(99, TaskID);
                        break;
                    case 3:
                        commclc.PutValue4000(102, TaskID);
                        break;
                    case 4:
                        commclc.PutValue4000(105, TaskID);
                        break;
                    case 5:
                        commclc.PutValue4000(108, TaskID);
                        break;
                    case 6:
                        commclc.PutValue4000(503, TaskID);
                        break;
                    case 7:
                        commclc.PutValue4000(506, TaskID);
                        break;
                    case 8:
                        commclc.PutValue4000(509, TaskID);
                        break;
                    case 9:
                        commclc.PutValue4000(512, TaskID);
                        break;
                    case 10:
                        commclc.PutValue4000(515, TaskID);
                        break;
                    default:
                        break;
                }
            }
            // Returns 1 in every case, including when no address was written.
            return 1;
        }
        /// <summary>
        /// Table counterpart of WriteDiscreteStartInputToDrive. It uses the same text checks and
        /// the same input-to-address mapping, but writes through PutValueTable for Node instead of
        /// PutValue4000.
        /// </summary>
        private int WriteDiscreteStartInputToTable(int TaskID)
        {
            if ((string)this.cmbTaskStartType.SelectedItem == "Using Start Move Discrete - Level")
            {
                string Selected_Input = this.cmbTaskSelType.SelectedItem.ToString();
                // Same parsing precondition as the drive version: characters 6–7 of the item must
                // be numeric.
                int Selected_Input_Num = int.Parse(Selected_Input.Substring(6, 2));

                switch (Selected_Input_Num)
                {
                    case 2:
                        commclc.PutValueTable(Node, 99, TaskID);
                        break;
                    case 3:
                        commclc.PutValueTable(Node, 102, TaskID);
                        break;
                    case 4:
                        commclc.PutValueTable(Node, 105, TaskID);
                        break;
                    case 5:
                        commclc.PutValueTable(Node, 108, TaskID);
                        break;
                    case 6:
                        commclc.PutValueTable(Node, 503, TaskID);
                        break;
                    case 7:
                        commclc.PutValueTable(Node, 506, TaskID);
                        break;
                    case 8:
                        commclc.PutValueTable(Node, 509, TaskID);
                        break;
                    case 9:
                        commclc.PutValueTable(Node, 512, TaskID);
                        break;
                    case 10:
                        commclc.PutValueTable(Node, 515, TaskID);
                        break;
                    default:
                        break;
                }
            }

            if ((string)this.cmbTaskStartType.SelectedItem == "Using Start Move Discrete - Edge")
            {
                string Selected_Input = this.cmbTaskSelType.SelectedItem.ToString();
                int Selected_Input_Num = int.Parse(Selected_Input.Substring(6, 2));

                switch (Selected_Input_Num)
                {
                    case 2:
                        commclc.PutValueTable(Node, 99, TaskID);
                        break;
                    case 3:
                        commclc.PutValueTable(Node, 102, TaskID);
                        break;
                    case 4:
                        commclc.PutValueTable(Node, 105, TaskID);
                        break;
                    case 5:
                        commclc.PutValueTable(Node, 108, TaskID);
                        break;
                    case 6:
                        commclc.PutValueTable(Node, 503, TaskID);
                        break;
                    case 7:
                        commclc.PutValueTable(Node, 506, TaskID);
                        break;
                    case 8:
                        commclc.PutValueTable(Node, 509, TaskID);
                        break;
                    case 9:
                        commclc.PutValueTable(Node, 512, TaskID);
                        break;
                    case 10:
                        commclc.PutValueTable(Node, 515, TaskID);
                        break;
                    default:
                        break;
                }
            }
            // Returns 1 unconditionally, like the drive version.
            return 1;
        }

        /// <summary>
        /// Reads the profile editor fields and returns the Accel, Decel, Velocity and Distance that
        /// AssembleOrderCommand turns into a task. When rdiPara is checked, the entered rates are
        /// used. Otherwise velocity and both rates are derived from Distance and the entered time,
        /// and the entered Accel, Velocity and Decel are overwritten.
        /// </summary>
        private void VerifyMotionProfile(out float Accel, out float Decel, out float Velocity, out long Distance)
        {
            float profile_accel, profile_decel;
            float profile_displ_calc;
            float deceltime;
            float acceltime;
            float ftime;

            // Time, accel, velocity and decel are parsed with the culture returned by
            // International.get_culture, so the decimal separator follows that culture.
            string t = International.get_culture();
            ftime = (float)International.get_fnum(this.txtTime1.Text, t);
            Accel = (float)International.get_fnum(this.txtAccel1.Text, t);
            Velocity = (float)International.get_fnum(this.txtVelocity1.Text, t);
            Decel = (float)International.get_fnum(this.txtDecel1.Text, t);
            // Distance is parsed as a plain integer without the culture helper, so text such as
            // "10.5" throws a FormatException here.
            Distance = (long)Int64.Parse(txtDistance1.Text);

            if (rdiPara.Checked)
            {
                // The times come from velocity divided by rate. For example, Velocity 1000 with
                // Accel 5000 gives acceltime 0.2. Because these are float divisions, a zero rate
                // gives infinity instead of throwing.
                acceltime = Velocity / Accel; //Motion Task Accel Time
                deceltime = Velocity / Decel; //Motion Task Decel Time
                profile_displ_calc = (2 * Distance / (Velocity)) - (acceltime + deceltime); //Calculates change in move distance based on acceleration and deceleration time given.
            }
            else
            {
                // Time-based profile, traced: Distance 6000 over ftime 3 gives Velocity 2000. Then
                // acceltime = deceltime = 1, and Accel = Decel = 2000. The average speed is used
                // as the velocity.
                Velocity = (int)Distance / ftime;
                acceltime = ftime / 3; //3 = 1 (for one twelth of move) * 3 because morse segments have 3 parts
                deceltime = acceltime;

                Accel = Velocity / acceltime;
                Decel = Accel;
            }
            // Each rate is capped at velocity divided by its phase time. If the rate exceeds that
            // limit, it is replaced by the limit, so the returned Accel and Decel never exceed
            // Velocity / acceltime and Velocity / deceltime.
            profile_accel = Velocity / acceltime;  //Calculated acceleration
            if (Accel > profile_accel)
            {
                Accel = Velocity / acceltime;  //Calculated acceleration
            }
            profile_decel = Velocity / deceltime;  //Calculated deceleration
            if (Decel > profile_decel)
            {
                Decel = Velocity / deceltime;   //Calculed deceleration
            }
        }
        #endregion

        #region Profile Editor Functions
        /// <summary>
        /// Writes the task in the profile editor. The order is: validate, make sure the drive is
        /// disabled (drive path only), derive the motion values, assemble the task, write it, then
        /// reload the whole list. Each step returns early on a non-1 result.
        /// </summary>
        private void btnEnterProfile_Click(object sender, System.EventArgs e)
        {
            int iRet = 1; //Error checking variable
            float Accel, Decel, Velocity;
            long Distance;
            Structs.MotionTaskStruct currentMotionTask;

            // Check_Profile_Valid returns 1 when valid, 2 for empty fields and 3 for task 0. Any
            // other non-1 code also stops the write below, but without a message.
            iRet = Check_Profile_Valid();
            switch (iRet)
            {
                case 2:
                    MessageBox.Show("Motion Task not properly defined.  Some task fields may be empty.", "S200 OC Tools",
                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case 3:
                    MessageBox.Show("Task 0 is the Home Move.  The Home Move settings are configured within the Homing Tab.", "S200 OC Tools",
                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                default:
                    //Do Nothing
                    break;
            }
            if (iRet != 1) //Check if any error codes resulted from Check_Profile_Valid
            {
                return;
            }

            // The enabled-state check and disable prompt apply only to the drive path. Table
            // writes skip them.
            if (node == 0) //Check if we are using a DDD, or Table  Conversion
            {
                if (Check_Enabled_State())
                {
                    if (MessageBox.Show("Motion Task cannot be updated while drive is Enabled.  Would you like to software disable the drive?", "S200 OC Tools",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        iRet = commclc.disableDrive4000();
                        // The disable request alone is not enough. LoopUntilDisabled must report 1
                        // before the write goes ahead, otherwise the user is told nothing was
                        // written.
                        iRet = LoopUntilDisabled();
                        if (iRet != 1)
                        {
                            MessageBox.Show("Motion Task not written to drive.  Drive was still enabled.", "S200 OC Tools",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }

            // The motion values come from the editor fields, not from the list row.
            VerifyMotionProfile(out Accel, out Decel, out Velocity, out Distance);
            iRet = AssembleOrderCommand(out currentMotionTask, Accel, Decel, Velocity, Distance);

            if (iRet != 1)
                return;

            //Perform actual motion task write if parameters are valid
            perform_update = false;
            // perform_update stays false while the write and the list reload run. It is set back
            // to true on both the failure return and the success path. A failure in
            // AssembleOrderCommand returns before it is ever changed.
            if (node == 0)
                iRet = WriteMotionTaskToDrive(currentMotionTask);
            else
                iRet = WriteMotionTaskToTable(currentMotionTask);

            if (iRet != 1)
            {
                perform_update = true;
                return;
            }

            // Reloading from the drive or table makes the list show what was actually stored, not
            // what was typed.
            UploadMotionTasks();
            perform_update = true;
        }

        /// <summary>
        /// Rebuilds the whole task list: row 0 as the fixed home row, then rows 1–180 from
        /// GetTaskTable. The list must already hold at least 181 rows, because each row is replaced
        /// in place with RemoveAt followed by Insert at the same index.
        /// </summary>
        private int UploadMotionTasks() //Uploads All Motion Tasks found in drive back to GUI
        {
            InitTasks();
            Structs.MotionTaskStruct GetMotionTask;
            long O_P = 0;
            int O_V = 0, V_soll = 0, O_ACC = 0, O_DEC = 0;
            uint O_C = 0;
            int res1 = 0;
            short tabNumber = 0, res4 = 0;
            ushort O_FN = 0, O_FT = 0;
            int iRet;

            double Last_Task = 0;
            // The value at address 466 is shown in row 0's last column. DisplayTask also compares
            // it with each task ID to colour rows.
            iRet = commclc.GetValueTable(node, 466, ref Last_Task);

            // Row 0 is always rebuilt with the fixed "Start Move Input"/"BCD"/"HOME" labels,
            // whatever the drive holds for task 0.
            listViewMoTask.Items.RemoveAt(0);
            listViewMoTask.Items.Insert(0, "0");
            listViewMoTask.Items[0].SubItems.Add("Start Move Input");
            listViewMoTask.Items[0].SubItems.Add("BCD");
            listViewMoTask.Items[0].SubItems.Add("HOME");
            listViewMoTask.Items[0].SubItems.Add("");
            listViewMoTask.Items[0].SubItems.Add("");
            listViewMoTask.Items[0].SubItems.Add("");
            listViewMoTask.Items[0].SubItems.Add(""); //Precalculated Time
            listViewMoTask.Items[0].SubItems.Add("");
            listViewMoTask.Items[0].SubItems.Add("");
            listViewMoTask.Items[0].SubItems.Add("");
            listViewMoTask.Items[0].SubItems.Add(Last_Task.ToString());
            listViewMoTask.Items[0].BackColor = System.Drawing.Color.LightGreen;

            // Tasks 1 to 180 are read one at a time through the eleven ref fields, which are
            // copied into GetMotionTask.
            for (int i = 1; i < 181; i++)
            {
                iRet = commclc.GetTaskTable(node, i, ref O_P, ref O_V, ref V_soll, ref O_ACC, ref O_DEC, ref O_C, ref res1,
                                             ref tabNumber, ref res4, ref O_FN, ref O_FT); 
                // A failed read stops the loop and returns the error code. Rows from that task
                // onward keep their previous contents.
                if (iRet != 1)
                {
                    MessageBox.Show("Error reading Motion Task from drive!!!", "Warning", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return iRet;
                }
                GetMotionTask.ID = (ushort)i;
                GetMotionTask.O_P = O_P;
                GetMotionTask.O_V = O_V;
                GetMotionTask.V_soll = V_soll;
                GetMotionTask.O_ACC = O_ACC;
                GetMotionTask.O_DEC = O_DEC;
                GetMotionTask.O_C = O_C;
                GetMotionTask.res1 = res1;
                GetMotionTask.tabNumber = tabNumber;
                GetMotionTask.res4 = res4;
                GetMotionTask.O_FN = O_FN;
                GetMotionTask.O_FT = O_FT;

                // A record with every field zero is treated as an unused task and shown as a row
                // with the ID and eleven blank columns. Any non-zero field sends it to
                // DisplayTask.
                if (O_P != 0 || O_V != 0 || V_soll != 0 || O_ACC != 0 || O_DEC != 0 || O_C != 0 || res1 != 0 || tabNumber != 0 || res4 != 0 || O_FN != 0 || O_FT != 0)
                {
                    DisplayTask(GetMotionTask); //Use Motion Task parameters to upload from drive to GUI fields
                }
                else
                {
                    InitTasks(); //clears unused task entries
                    listViewMoTask.Items.RemoveAt((int)GetMotionTask.ID);
                    listViewMoTask.Items.Insert((int)GetMotionTask.ID, GetMotionTask.ID.ToString());
                    listViewMoTask.Items[(int)GetMotionTask.ID].SubItems.Add("");
                    listViewMoTask.Items[(int)GetMotionTask.ID].SubItems.Add("");
                    listViewMoTask.Items[(int)GetMotionTask.ID].SubItems.Add("");
                    listViewMoTask.Items[(int)GetMotionTask.ID].SubItems.Add("");
                    listViewMoTask.Items[(int)GetMotionTask.ID].SubItems.Add("");
                    listViewMoTask.Items[(int)GetMotionTask.ID].SubItems.Add("");
                    listViewMoTask.Items[(int)GetMotionTask.ID].SubItems.Add("");
                    listViewMoTask.Items[(int)GetMotionTask.ID].SubItems.Add("");
                    listViewMoTask.Items[(int)GetMotionTask.ID].SubItems.Add("");
                    listViewMoTask.Items[(int)GetMotionTask.ID].SubItems.Add("");
                    listViewMoTask.Items[(int)GetMotionTask.ID].SubItems.Add("");
                }
            }
            return 1;
        }

        /// <summary>
        /// Turns one task record into list-row text. The move type and end condition come from bits
        /// of O_C, the start type and input come from the I/O mapping table, and the numeric
        /// columns are copied as they are. It then colours the row and restores the selection from
        /// cmbTaskID.
        /// </summary>
        private int DisplayTask(Structs.MotionTaskStruct CurrentMotionTask) //Upload Individual Tasks back to GUI
        {
            double Last_Task = 0;
            int iRet;

            //Start Move Input
            object TaskID = this.cmbTaskID.SelectedItem;     //Motion Task number
            object TaskStart = this.cmbTaskStartType.SelectedItem;
            object TaskInput = this.cmbTaskSelType.SelectedItem;
            object MoveType = this.cmbMoveType.SelectedItem;
            object MoveEndCond = this.cmbMoveEndCond.SelectedItem;
            object NextTaskID = this.cmbNextTaskID.SelectedItem;

            //Next Move
            switch (CurrentMotionTask.O_C & 0x8007)             //Move Type (mask 0x8007)                    
            {
                // The mask 0x8007 keeps bits 0–2 and bit 15 of O_C. For example, O_C 0x0013 masks
                // to 0x0003 and shows "REL". 0x8007 differs from 0x0007 only in bit 15, which
                // separates "REL REG-" from "REL REG+". Unlisted patterns show blank.
                case 0x0000:
                    MoveType = "ABS"; break;
                case 0x0001:
                    MoveType = ""; break;
                case 0x0003:
                    MoveType = "REL"; break;
                case 0x0005:
                    MoveType = "REL ACT"; break;
                case 0x0007:
                    MoveType = "REL REG+"; break;
                case 0x8007:
                    MoveType = "REL REG-"; break;
                default:
                    MoveType = ""; break;
            }

            switch (CurrentMotionTask.O_C & NEXT_TASK_MASK) //Next Task ID                    
            {
                // The end-condition cases are multiples of 16 (n << 4), so the code sits in bit 4
                // and above. Only 0 and 8 << 4 show "None", only 1 << 4 shows "Blended", and every
                // other value shows blank.
                case 0:
                    MoveEndCond = "None"; break;
                case 1 << 4:
                    MoveEndCond = "Blended"; break;
                case 17 << 4:
                    MoveEndCond = ""; break;
                case 2 << 4:
                    MoveEndCond = ""; break;
                case 6 << 4:
                    MoveEndCond = ""; break;
                case 8 << 4:
                    MoveEndCond = "None"; break;
                case 10 << 4:
                    MoveEndCond = ""; break;
                case 14 << 4:
                    MoveEndCond = ""; break;
                default:
                    MoveEndCond = ""; break;
            }            

            //Move Start Type, and Start Input Type.
            TaskStart = "Start Move Input";
            // These are the labels kept when no I/O mapping row points at this task.
            TaskInput = "BCD";

            // The mappings are re-read from the table on every call, so IOMappings reflects the
            // current table and not a cached copy.
            GetAllIOMappings();

            int Input_Find;
            int Task_Find;

            // Row x of IOMappings holds input x + 1: column 0 is its function code and column 1
            // its task number. The loop does not break, so when several rows point at this task,
            // the highest-numbered matching row sets the final labels.
            for (int x = 0; x < 12;x++)
            {
                Input_Find = IOMappings[x, 0];
                Task_Find = IOMappings[x, 1];

                // An edge-start mapping for input x + 1 labels the row "Input x+1" / "Discrete -
                // Edge". For example, row 4 gives "Input 5".
                if (CurrentMotionTask.ID == Task_Find && Input_Find == START_MOVE_DISCRETE_INPUT_EDGE)
                {
                    switch(x)
                    {
                        case 1:
                            TaskInput = "Input 2";
                            TaskStart = "Discrete - Edge";
                            break;
                        case 2:
                            TaskInput = "Input 3";
                            TaskStart = "Discrete - Edge";
                            break;
                        case 3:
                            TaskInput = "Input 4";
                            TaskStart = "Discrete - Edge";
                            break;
                        case 4:
                            TaskInput = "Input 5";
                            TaskStart = "Discrete - Edge";
                            break;
                        case 5:
                            TaskInput = "Input 6";
                            TaskStart = "Discrete - Edge";
                            break;
                        case 6:
                            TaskInput = "Input 7";
                            TaskStart = "Discrete - Edge";
                            break;
                        case 7:
                            TaskInput = "Input 8";
                            TaskStart = "Discrete - Edge";
                            break;
                        case 8:
                            TaskInput = "Input 9";
                            TaskStart = "Discrete - Edge";
                            break;
                        case 9:
                            TaskInput = "Input 10";
                            TaskStart = "Discrete - Edge";
                            break;
                        default:
                            TaskInput = "BCD";
                            TaskStart = "Start Move Input";
                            break;
                    }
                }
                // Function code 16 is labelled "Discrete - Level" with the same row-to-input
                // numbering.
                if (CurrentMotionTask.ID == Task_Find && Input_Find == 16)
                {
                    switch(x)
                    {
                        case 1:
                            TaskInput = "Input 2";
                            TaskStart = "Discrete - Level";
                            break;
                        case 2:
                            TaskInput = "Input 3";
                            TaskStart = "Discrete - Level";
                            break;
                        case 3:
                            TaskInput = "Input 4";
                            TaskStart = "Discrete - Level";
                            break;
                        case 4:
                            TaskInput = "Input 5";
                            TaskStart = "Discrete - Level";
                            break;
                        case 5:
                            TaskInput = "Input 6";
                            TaskStart = "Discrete - Level";
                            break;
                        case 6:
                            TaskInput = "Input 7";
                            TaskStart = "Discrete - Level";
                            break;
                        case 7:
                            TaskInput = "Input 8";
                            TaskStart = "Discrete - Level";
                            break;
                        case 8:
                            TaskInput = "Input 9";
                            TaskStart = "Discrete - Level";
                            break;
                        case 9:
                            TaskInput = "Input 10";
                            TaskStart = "Discrete - Level";
                            break;
                        default:
                            TaskInput = "BCD";
                            TaskStart = "Start Move Input";
                            break;
                    }
                }
                // A registration mapping is labelled "Reg Input x+1" / "Reg Input".
                if (CurrentMotionTask.ID == Task_Find && Input_Find == REGISTRATION_INPUT)
                {
                    switch(x)
                    {
                        case 1:
                            TaskInput = "Reg Input 2";
                            TaskStart = "Reg Input";
                            break;
                        case 2:
                            TaskInput = "Reg Input 3";
                            TaskStart = "Reg Input";
                            break;
                        case 3:
                            TaskInput = "Reg Input 4";
                            TaskStart = "Reg Input";
                            break;
                        case 4:
                            TaskInput = "Reg Input 5";
                            TaskStart = "Reg Input";
                            break;
                        case 5:
                            TaskInput = "Reg Input 6";
                            TaskStart = "Reg Input";
                            break;
                        case 6:
                            TaskInput = "Reg Input 7";
                            TaskStart = "Reg Input";
                            break;
                        case 7:
                            TaskInput = "Reg Input 8";
                            TaskStart = "Reg Input";
                            break;
                        case 8:
                            TaskInput = "Reg Input 9";
                            TaskStart = "Reg Input";
                            break;
                        case 9:
                            TaskInput = "Reg Input 10";
                            TaskStart = "Reg Input";
                            break;
                        default:
                            TaskInput = "BCD";
                            TaskStart = "Start Move Input";
                            break;
                    }
                }
            }

            //Populate ListView 1-180
            InitTasks();
            // The row for this task is replaced at the index equal to its ID, so the IDs 1–180
            // double as list indices.
            listViewMoTask.Items.RemoveAt((int)CurrentMotionTask.ID);
            listViewMoTask.Items.Insert((int)CurrentMotionTask.ID, CurrentMotionTask.ID.ToString());
            listViewMoTask.Items[(int)CurrentMotionTask.ID].SubItems.Add(TaskStart.ToString());
            listViewMoTask.Items[(int)CurrentMotionTask.ID].SubItems.Add(TaskInput.ToString());          
            listViewMoTask.Items[(int)CurrentMotionTask.ID].SubItems.Add(MoveType.ToString());
            listViewMoTask.Items[(int)CurrentMotionTask.ID].SubItems.Add(CurrentMotionTask.O_ACC.ToString());
            listViewMoTask.Items[(int)CurrentMotionTask.ID].SubItems.Add(CurrentMotionTask.O_V.ToString());
            listViewMoTask.Items[(int)CurrentMotionTask.ID].SubItems.Add(CurrentMotionTask.O_DEC.ToString());
            // The time column takes whatever txtTime1 currently holds, not a value from the task
            // record.
            listViewMoTask.Items[(int)CurrentMotionTask.ID].SubItems.Add(txtTime1.Text); //Precalculated Time
            listViewMoTask.Items[(int)CurrentMotionTask.ID].SubItems.Add(CurrentMotionTask.O_P.ToString());
            listViewMoTask.Items[(int)CurrentMotionTask.ID].SubItems.Add(CurrentMotionTask.O_FT.ToString());
            listViewMoTask.Items[(int)CurrentMotionTask.ID].SubItems.Add(MoveEndCond.ToString());
            listViewMoTask.Items[(int)CurrentMotionTask.ID].SubItems.Add(CurrentMotionTask.O_FN.ToString());

            // The value at 466 is read again for each task displayed. A match with this ID turns
            // the row text red; otherwise it is blue.
            iRet = commclc.GetValueTable(node, 466, ref Last_Task);
            
            if ((int)Last_Task == CurrentMotionTask.ID) 
            {
                listViewMoTask.Items[(int)CurrentMotionTask.ID].ForeColor = System.Drawing.Color.Red; 
            }
            else
            {
                listViewMoTask.Items[(int)CurrentMotionTask.ID].ForeColor = System.Drawing.Color.Blue;
            }
            
            // The row named by cmbTaskID's text is reselected. That text must parse as an integer
            // within the list's range, or int.Parse or the indexer throws.
            if (!string.IsNullOrEmpty(cmbTaskID.Text))
            {
                listViewMoTask.Items[int.Parse(cmbTaskID.Text)].Selected = true;
                listViewMoTask.Focus();
            }
            // Always returns 1. UploadMotionTasks does not check this result.
            return 1;
        }
        #endregion

        #region Input Functions
        /// <summary>
        /// Fills the 12×2 IOMappings array. For each input row, column 0 is read from one address
        /// and column 1, the task number, from the next address. Rows 1–4 use 98/99 to 107/108, and
        /// rows 5–9 use 502/503 to 514/515, matching the task addresses written by
        /// WriteDiscreteStartInputToTable.
        /// </summary>
        private int GetAllIOMappings()
        {
            double cValue = 0;
            for (int i = 0; i < 12; i++)
            {
                switch (i)
                {
                    case 0:
                        // Rows 0, 10 and 11 are fixed at zero. Since DisplayTask handles IDs
                        // 1–180, a task-column value of 0 in these rows never matches.
                        IOMappings[i, 0] = 0;
                        IOMappings[i, 1] = 0;
                        break;
                    case 1:
                        // The return codes of GetValueTable are not checked here. Each value is
                        // truncated to int when stored.
                        commclc.GetValueTable(Node, 98, ref cValue);
                        IOMappings[i, 0] = (int)cValue;
                        commclc.GetValueTable(Node, 99, ref cValue);
                        IOMappings[i, 1] = (int)cValue;
                        break;
                    case 2:
                        commclc.GetValueTable(Node, 101, ref cValue);
                        IOMappings[i, 0] = (int)cValue;
                        commclc.GetValueTable(Node, 102, ref cValue);
                        IOMappings[i, 1] = (int)cValue;
                        break;
                    case 3:
                        commclc.GetValueTable(Node, 104, ref cValue);
                        IOMappings[i, 0] = (int)cValue;
                        commclc.GetValueTable(Node, 105, ref cValue);
                        IOMappings[i, 1] = (int)cValue;
                        break;
                    case 4:
                        commclc.GetValueTable(Node, 107, ref cValue);
                        IOMappings[i, 0] = (int)cValue;
                        commclc.GetValueTable(Node, 108, ref cValue);
                        IOMappings[i, 1] = (int)cValue;
                        break;
                    case 5:
                        commclc.GetValueTable(Node, 502, ref cValue);
                        IOMappings[i, 0] = (int)cValue;
                        commclc.GetValueTable(Node, 503, ref cValue);
                        IOMappings[i, 1] = (int)cValue;
                        break;
                    case 6:
                        commclc.GetValueTable(Node, 505, ref cValue);
                        IOMappings[i, 0] = (int)cValue;
                        commclc.GetValueTable(Node, 506, ref cValue);
                        IOMappings[i, 1] = (int)cValue;
                        break;
                    case 7:
                        commclc.GetValueTable(Node, 508, ref cValue);
                        IOMappings[i, 0] = (int)cValue;
                        commclc.GetValueTable(Node, 509, ref cValue);
                        IOMappings[i, 1] = (int)cValue;
                        break;
                    case 8:
                        commclc.GetValueTable(Node, 511, ref cValue);
                        IOMappings[i, 0] = (int)cValue;
                        commclc.GetValueTable(Node, 512, ref cValue);
                        IOMappings[i, 1] = (int)cValue;
                        break;
                    case 9:
                        commclc.GetValueTable(Node, 514, ref cValue);
                        IOMappings[i, 0] = (int)cValue;
                        commclc.GetValueTable(Node, 515, ref cValue);
                        IOMappings[i, 1] = (int)cValue;
                        break;
                    case 10:
                        IOMappings[i, 0] = 0;
                        IOMappings[i, 1] = 0;
                        break;
                    case 11:
                        IOMappings[i, 0] = 0;
                        IOMappings[i, 1] = 0;
                        break;
                }
            }
            // Always returns 1.
            return 1;
        }
        #endregion

        #region GUI Functions
        /// <summary>
        /// Deletes the task whose number SetTaskID stored. On the drive path, the drive must first
        /// be disabled (with the user's consent) and the user must confirm. The drive task is then
        /// cleared, and the table entry is cleared only if the drive clear returned 1. On the table
        /// path, only the confirmation and the table clear are done.
        /// </summary>
        private void mnuItemNew_Click(object sender, System.EventArgs e)
        {
            string sErrMsg = null;
            int iRet;
            if (node == 0) //Check if Drive, or Table
            {
                if (Check_Enabled_State())
                {
                    if (MessageBox.Show("A Motion Task cannot be cleared while drive is Enabled.  Would you like to software disable the drive?", "S200 OC Tools",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        iRet = commclc.disableDrive4000();
                        iRet = LoopUntilDisabled();
                        if (iRet != 1)
                        {
                            MessageBox.Show("Motion Task not cleared.  Drive was still enabled.", "S200 OC Tools",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                if (MessageBox.Show("Are you sure you want to delete this Motion Task?", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    iRet = commclc.ClearTask4000(TaskID, ref sErrMsg);
                    if (iRet == 1) //Should not need to check Task 0, because the only way to get here is through tasks 1-180
                    {
                        // The result of the table clear is not checked before the list is
                        // reloaded.
                        iRet = commclc.ClearTaskTable(node, TaskID);
                    }
                    else
                    {
                        MessageBox.Show("Error Erasing Motion Task " + (TaskID + 1) + ".  Error Code: " + iRet + ". " + sErrMsg, "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                if (MessageBox.Show("Are you sure you want to delete this Motion Task?", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    iRet = commclc.ClearTaskTable(node, TaskID);
                }
            }
            // The list is reloaded in every case that reaches here, including when the user
            // answered No to the delete prompt.
            UploadMotionTasks();
        }

        /// <summary>
        /// Handler for the "Execute Task" menu item. It acts on the TaskID stored by the mouse-up
        /// handler.
        /// </summary>
        private void mnuItemNew2_Click(object sender, System.EventArgs e)
        {
            double dTaskID = TaskID;

            // Task 0 is handled separately: a 1 is written to 0x08D instead of writing the task
            // number to 0x142.
            if (TaskID == 0)
            {
                commclc.PutValue4000(0x08D, 1);
                return;
            }

            commclc.PutValue4000(0x142, dTaskID);
        }

        /// <summary>
        /// Stores the clicked row number. mnuItemNew_Click and mnuItemNew2_Click read TaskID when
        /// their menu item is chosen.
        /// </summary>
        private void SetTaskID(ushort TaskNum)
        {
            TaskID = TaskNum;
        }

        /// <summary>
        /// Builds a fresh context menu on every mouse-up and decides from the button and the row
        /// under the pointer whether to offer Delete/Execute or to load the row into the profile
        /// editor.
        /// </summary>
        private void listViewMoTask_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            object Selected_Items = this.listViewMoTask.SelectedItems;
            object Selected_Task = listViewMoTask.Items.IndexOf(listViewMoTask.GetItemAt(e.X, e.Y));
            // IndexOf returns -1 when no item is under the mouse, and that value falls through to the final
            // else branch.
            int Task_Clicked = (int)Selected_Task;

            // The menu is assigned to the control's ContextMenu property, so each mouse-up
            // replaces the previous one.
            ContextMenu menu = new ContextMenu();
            this.ContextMenu = menu;
            MenuItem DeleteTask = new MenuItem();
            DeleteTask.Text = "Delete Task";
            menu.MenuItems.Add(DeleteTask);           
                   
            MenuItem ExecuteMotionTask = new MenuItem();
            // "Execute Task" is added to the menu only for the drive path with the drive enabled.
            // In other cases the item exists but is not in the menu, so making it visible has no
            // effect.
            if (Node == 0 && Check_Enabled_State())
            {
                menu.MenuItems.Add(ExecuteMotionTask);
                ExecuteMotionTask.Text = "Execute Task";
            }

            // On the home row (row 0), Delete is hidden, leaving Execute as the only possible
            // item.
            if (e.Button == MouseButtons.Right && Task_Clicked == 0)
            {
                DeleteTask.Visible = false;
                ExecuteMotionTask.Visible = true;

                // The task ID and Click handlers are set before Show: under Mono the chosen item
                // is clicked before Show returns.
                SetTaskID((ushort)Task_Clicked);
                DeleteTask.Click += new System.EventHandler(this.mnuItemNew_Click);
                ExecuteMotionTask.Click += new System.EventHandler(this.mnuItemNew2_Click);
                menu.Show(this, this.PointToClient(Cursor.Position));

                DeleteTask.Visible = false;
                ExecuteMotionTask.Visible = false;
            }

            else if (e.Button == MouseButtons.Right && Task_Clicked >= 1)
            {
                // For task rows, both items are shown. Delete then clears the TaskID stored on the
                // next line.
                DeleteTask.Visible = true;
                ExecuteMotionTask.Visible = true;

                SetTaskID((ushort) Task_Clicked);
                DeleteTask.Click += new System.EventHandler(this.mnuItemNew_Click);
                ExecuteMotionTask.Click += new System.EventHandler(this.mnuItemNew2_Click);
                menu.Show(this, this.PointToClient(Cursor.Position));

                DeleteTask.Visible = false;
                ExecuteMotionTask.Visible = false;
            }

            else if (e.Button == MouseButtons.Left && Task_Clicked >= 0)
            {
                // A left click on any row, including row 0, loads that task into the profile
                // editor.
                int TaskToTransfer = (int)Selected_Task;
                Populate_Profile_Editor(TaskToTransfer);
            }

            else
            {
                // Reached for a click away from any row or with another mouse button. The menu is
                // left with its items hidden.
                DeleteTask.Visible = false;
                ExecuteMotionTask.Visible = false;
            }
        }

        /// <summary>
        /// The selected task number is read from cmbTaskID.Text in DisplayTask instead of being
        /// handled here.
        /// </summary>
        private void cmbTaskID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //Do Nothing
        }
        #endregion
    }
}
