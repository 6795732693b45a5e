/*
 * Decides whether a motion task may be written by checking which discrete inputs 2 to 10 already
 * start a task, and asks the user before changing anything. Each input has a pair of registers
 * read through commclc.GetValueTable: a setting register and, one number higher, a task register
 * compared with TaskID. The method runs in three stages. First it frees any other input whose task
 * register already holds TaskID. Then it writes the chosen Level or Edge setting (16 or 23) into
 * the chosen input. Last, if the chosen input belonged to another task, it deletes that task and
 * zeroes the input's task register, returning 99, 0, 98 or 1 to tell the caller how it ended.
 */
using System;
using System.Windows.Forms;
using COMM4000COMLib;

using ADODB;

namespace LanraBex
{
	public partial class ctlConfigure : System.Windows.Forms.UserControl
	{
        //===============================================================================
        // This method will take a TaskID number that has been specified for programmer
        // motion task.  We will check for the discrete input lines if they already
        // have been setup for this particular task.  If so, we need to reset those
        // conflicts before we can definitly write the task.

        // The TaskID variable starts at 0.

        private int CheckForDiscreteInputs(int TaskID)
        {
            // TmpXX receives the return code of every commclc call, and each call overwrites the
            // one before. The only code tested anywhere is the one from ClearTask4000 near the
            // end, so a failing read or Put call goes unnoticed.
            int TmpXX;
            double TempDouble = 0;
            // TempDouble is reused by every block and holds whatever setting or task value was
            // read last. TempDouble2 stays 0 unless the chosen input's setting is 16, 17 or 23;
            // only then does it receive that input's task number, and the conflict test after the
            // second switch depends on that.
            double TempDouble2 = 0;
            string bAns;
            // bOld is TaskN minus 1 (input 2 gives 1, input 10 gives 9) and is set only when the
            // chosen input holds a recognised setting. The final cleanup switch maps it back to
            // the task register that must be zeroed.
            int bOld = 0;
            // bOldTask is the number of the task to delete at the end, cast from TempDouble2. A
            // value of 0 means no task is displaced, because a stored 0 never passes the conflict
            // test.
            UInt16 bOldTask = 0;
            string TaskString = null;
            // bDelete only carries the code 98, which is returned when a setting write inside the
            // try blocks throws.
            UInt16 bDelete;
            string tmpstr;
            string TaskType;
            int TaskN;

            string Input1;

            // With no input chosen there is nothing to check. The method returns 99 before any
            // register is read or written, so the caller can tell this case apart from a user
            // refusal, which returns 0.
            if (cmbTaskSelType.SelectedIndex == -1)
            {
                MessageBox.Show("Motion Task not written.  A Start Move Discrete Input was not selected.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return(99);
            }

            Input1 = cmbTaskSelType.SelectedItem.ToString();
            // TaskN is the input number taken from characters 6 and 7 of the chosen item's text.
            // Int32.Parse accepts surrounding white space, so a one-digit number followed by a
            // space parses, e.g. "7 " gives 7. Text shorter than 8 characters, or no digits at
            // that spot, makes Substring or Parse throw, and nothing here catches that. Only the
            // values 2 to 10 match the switch cases below.
            TaskN  = Int32.Parse(Input1.Substring(6,2));

            // Check Discrete Input Lines for conflicts.

            TmpXX = commclc.GetValueTable(Node, 98, ref TempDouble);
            // First stage, input 2. Register 98 holds the input's setting and 99 the task it
            // starts. When the setting is 16 or START_MOVE_DISCRETE_INPUT_EDGE and 99 equals
            // TaskID, input 2 already starts this task. The same test repeats for inputs 3 to 10
            // with the pairs 101/102, 104/105, 107/108, 502/503, 505/506, 508/509, 511/512 and
            // 514/515.
            if (TempDouble == 16)
            {
                // Reading the task register puts the task number into TempDouble in place of the
                // setting. The matching else-if is never evaluated once this branch is taken, so
                // the overwrite does not affect it.
                TmpXX = commclc.GetValueTable(Node, 99, ref TempDouble);
                if (TempDouble == TaskID)
                {
                    //If we are inside of this IF structure, we have to verify that we want
                    //to continue on and overwrite this INXTRIG setting.
                    if (TaskN != 2)
                    {
                        // When input 2 is itself the chosen input, no prompt appears, because the
                        // task simply keeps input 2 and its setting is rewritten later. For any
                        // other chosen input, input 2 must be released, and the user decides
                        // whether to do that.
                        if (MessageBox.Show("Input 2 has already been previously mapped and assigned to this motion task.  Would you still like to continue on with the newly selected input?  If you say YES, then input #2 will be reset to a default setting!", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            MessageBox.Show("Motion Task not written due to a previously setup triggered input #2 conflict.  Please try using a different Start Move Discrete Input.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Returning 0 here tells the caller not to write the task. Nothing has
                            // been written yet at input 2, since this is the first pair examined.
                            return(0);
                        }
                        else
                        {
                            // Yes zeroes both the setting and the task register, so input 2 no
                            // longer starts TaskID. Node 0 writes through PutValue4000 with only a
                            // register number, and every other node through PutValueTable. The
                            // reads above use GetValueTable for every node, including 0.
                            if (Node == 0)
                            {
                                TmpXX = commclc.PutValue4000(98, 0);
                                TmpXX = commclc.PutValue4000(99, 0);
                            }
                            else
                            {
                                TmpXX = commclc.PutValueTable(Node, 98, 0);
                                TmpXX = commclc.PutValueTable(Node, 99, 0);
                            }
                        }
                    }
                }
            }
            else if (TempDouble == START_MOVE_DISCRETE_INPUT_EDGE)
            {
                // START_MOVE_DISCRETE_INPUT_EDGE is the second setting value the first stage looks
                // for, and it is handled exactly like 16: same pair, same prompt, same reset. A
                // setting of 17 is not looked at in this stage.
                TmpXX = commclc.GetValueTable(Node, 99, ref TempDouble);
                if (TempDouble == TaskID)
                {
                    //If we are inside of this IF structure, we have to verify that we want
                    //to continue on and overwrite this INXTRIG setting.
                    if (TaskN != 2)
                    {
                        if (MessageBox.Show("Input 2 has already been previously mapped and assigned to this motion task.  Would you still like to continue on with the newly selected input?  If you say YES, then input #2 will be reset to a default setting!", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            MessageBox.Show("Motion Task not written due to a previously setup triggered input #2 conflict.  Please try using a different Start Move Discrete Input.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return(0);
                        }
                        else
                        {
                            // This reset is the same as the one in the 16 branch. Keeping the two
                            // branches alike matters, because a change to one pair's numbers must
                            // be made in both branches.
                            if (Node == 0)
                            {
                                TmpXX = commclc.PutValue4000(98, 0);
                                TmpXX = commclc.PutValue4000(99, 0);
                            }
                            else
                            {
                                TmpXX = commclc.PutValueTable(Node, 98, 0);
                                TmpXX = commclc.PutValueTable(Node, 99, 0);
                            }
                        }
                    }
                }
            }


            // Input 3 uses the pair 101/102, which is the input 2 pair moved up by 3. Example:
            // with TaskID 4, register 101 at 16 and register 102 at 4, choosing input 5 prompts to
            // free input 3, while choosing input 3 skips the prompt.
            TmpXX = commclc.GetValueTable(Node, 101, ref TempDouble);
            if (TempDouble == 16)
            {
                TmpXX = commclc.GetValueTable(Node, 102, ref TempDouble);
                if (TempDouble == TaskID)
                {
                    //If we are inside of this IF structure, we have to verify that we want
                    //to continue on and overwrite this INXTRIG setting.
                    if (TaskN != 3)
                    {
                        if (MessageBox.Show("Input 3 has already been previously mapped and assigned to this motion task.  Would you still like to continue on with the newly selected input?  If you say YES, then input #3 will be reset to a default setting!", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            MessageBox.Show("Motion Task not written due to a previously setup triggered input #3 conflict.  Please try using a different Start Move Discrete Input.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // A refusal at input 3 returns 0, but if the user said Yes for input 2
                            // just before, registers 98 and 99 are already zeroed. Nothing is
                            // rolled back, so earlier resets survive an abandoned write.
                            return(0);
                        }
                        else
                        {
                            // After Yes the scan moves on to input 4. If several inputs point at
                            // TaskID, the user is asked once per input, and each one agreed to is
                            // cleared.
                            if (Node == 0)
                            {
                                TmpXX = commclc.PutValue4000(101, 0);
                                TmpXX = commclc.PutValue4000(102, 0);
                            }
                            else
                            {
                                TmpXX = commclc.PutValueTable(Node, 101, 0);
                                TmpXX = commclc.PutValueTable(Node, 102, 0);
                            }
                            
                        }
                    }
                }
            }
            else if (TempDouble == START_MOVE_DISCRETE_INPUT_EDGE)
            {
                // This is the edge-setting twin of the input 3 check above and uses the same
                // registers, 101 and 102.
                TmpXX = commclc.GetValueTable(Node, 102, ref TempDouble);
                if (TempDouble == TaskID)
                {
                    //If we are inside of this IF structure, we have to verify that we want
                    //to continue on and overwrite this INXTRIG setting.
                    if (TaskN != 3)
                    {
                        if (MessageBox.Show("Input 3 has already been previously mapped and assigned to this motion task.  Would you still like to continue on with the newly selected input?  If you say YES, then input #3 will be reset to a default setting!", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            MessageBox.Show("Motion Task not written due to a previously setup triggered input #3 conflict.  Please try using a different Start Move Discrete Input.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return(0);
                        }
                        else
                        {
                            if (Node == 0)
                            {
                                TmpXX = commclc.PutValue4000(101, 0);
                                TmpXX = commclc.PutValue4000(102, 0);
                            }
                            else
                            {
                                TmpXX = commclc.PutValueTable(Node, 101, 0);
                                TmpXX = commclc.PutValueTable(Node, 102, 0);
                            }
                        }
                    }
                }
            }

            // Input 4 uses 104/105, which is 98 + 3 × 2. The first stage never touches the chosen
            // input's own pair, so with TaskN 4 the task number in 105 is only examined by the
            // second switch.
            TmpXX = commclc.GetValueTable(Node, 104, ref TempDouble);
            if (TempDouble == 16)
            {
                TmpXX = commclc.GetValueTable(Node, 105, ref TempDouble);
                if (TempDouble == TaskID)
                {
                    //If we are inside of this IF structure, we have to verify that we want
                    //to continue on and overwrite this INXTRIG setting.
                    if (TaskN != 4)
                    {
                        if (MessageBox.Show("Input 4 has already been previously mapped and assigned to this motion task.  Would you still like to continue on with the newly selected input?  If you say YES, then input #4 will be reset to a default setting!", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            MessageBox.Show("Motion Task not written due to a previously setup triggered input #4 conflict.  Please try using a different Start Move Discrete Input.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return(0);
                        }
                        else
                        {
                            if (Node == 0)
                            {
                                // Zeroing 104 clears the setting together with the task link, so
                                // input 4 is left with neither a setting nor a task.
                                TmpXX = commclc.PutValue4000(104, 0);
                                TmpXX = commclc.PutValue4000(105, 0);
                            }
                            else
                            {
                                TmpXX = commclc.PutValueTable(Node, 104, 0);
                                TmpXX = commclc.PutValueTable(Node, 105, 0);
                            }                        
                        }
                    }
                }
            }
            else if (TempDouble == START_MOVE_DISCRETE_INPUT_EDGE)
            {
                // This is the edge-setting check for input 4. The task register 105 is compared
                // with TaskID exactly as in the branch for setting 16.
                TmpXX = commclc.GetValueTable(Node, 105, ref TempDouble);
                if (TempDouble == TaskID)
                {
                    //If we are inside of this IF structure, we have to verify that we want
                    //to continue on and overwrite this INXTRIG setting.
                    if (TaskN != 4)
                    {
                        if (MessageBox.Show("Input 4 has already been previously mapped and assigned to this motion task.  Would you still like to continue on with the newly selected input?  If you say YES, then input #4 will be reset to a default setting!", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            MessageBox.Show("Motion Task not written due to a previously setup triggered input #4 conflict.  Please try using a different Start Move Discrete Input.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return(0);
                        }
                        else
                        {
                            if (Node == 0)
                            {
                                TmpXX = commclc.PutValue4000(104, 0);
                                TmpXX = commclc.PutValue4000(105, 0);
                            }
                            else
                            {
                                TmpXX = commclc.PutValueTable(Node, 104, 0);
                                TmpXX = commclc.PutValueTable(Node, 105, 0);
                            }
                        }
                    }
                }
            }

            // Input 5 uses 107/108, the last pair in the range that starts at 98. Inputs 6 to 10
            // continue from 502 with the same step of 3.
            TmpXX = commclc.GetValueTable(Node, 107, ref TempDouble);
            if (TempDouble == 16)
            {
                TmpXX = commclc.GetValueTable(Node, 108, ref TempDouble);
                if (TempDouble == TaskID)
                {
                    //If we are inside of this IF structure, we have to verify that we want
                    //to continue on and overwrite this INXTRIG setting.
                    if (TaskN != 5)
                    {
                        if (MessageBox.Show("Input 5 has already been previously mapped and assigned to this motion task.  Would you still like to continue on with the newly selected input?  If you say YES, then input #5 will be reset to a default setting!", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            MessageBox.Show("Motion Task not written due to a previously setup triggered input #5 conflict.  Please try using a different Start Move Discrete Input.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return(0);
                        }
                        else
                        {
                            if (Node == 0)
                            {
                                // This is the node 0 reset for input 5. Both registers are written
                                // with 0 and the return codes are not looked at.
                                TmpXX = commclc.PutValue4000(107, 0);
                                TmpXX = commclc.PutValue4000(108, 0);
                            }
                            else
                            {
                                TmpXX = commclc.PutValueTable(Node, 107, 0);
                                TmpXX = commclc.PutValueTable(Node, 108, 0);
                            }                        
                        }
                    }
                }
            }
            else if (TempDouble == START_MOVE_DISCRETE_INPUT_EDGE)
            {
                // This is the edge-setting check for input 5. A match with TaskID leads to the
                // same prompt and reset as the branch for setting 16.
                TmpXX = commclc.GetValueTable(Node, 108, ref TempDouble);
                if (TempDouble == TaskID)
                {
                    //If we are inside of this IF structure, we have to verify that we want
                    //to continue on and overwrite this INXTRIG setting.
                    if (TaskN != 5)
                    {
                        if (MessageBox.Show("Input 5 has already been previously mapped and assigned to this motion task.  Would you still like to continue on with the newly selected input?  If you say YES, then input #5 will be reset to a default setting!", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            MessageBox.Show("Motion Task not written due to a previously setup triggered input #5 conflict.  Please try using a different Start Move Discrete Input.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return(0);
                        }
                        else
                        {
                            if (Node == 0)
                            {
                                TmpXX = commclc.PutValue4000(107, 0);
                                TmpXX = commclc.PutValue4000(108, 0);
                            }
                            else
                            {
                                TmpXX = commclc.PutValueTable(Node, 107, 0);
                                TmpXX = commclc.PutValueTable(Node, 108, 0);
                            }
                        }
                    }
                }
            }

            // Input 6 starts the second range at 502/503. Input n from 6 to 10 uses setting
            // register 502 + 3 × (n − 6); input 9 works out to 502 + 9 = 511, with its task
            // register at 512.
            TmpXX = commclc.GetValueTable(Node, 502, ref TempDouble);
            if (TempDouble == 16)
            {
                TmpXX = commclc.GetValueTable(Node, 503, ref TempDouble);
                if (TempDouble == TaskID)
                {
                    //If we are inside of this IF structure, we have to verify that we want
                    //to continue on and overwrite this INXTRIG setting.
                    if (TaskN != 6)
                    {
                        if (MessageBox.Show("Input 6 has already been previously mapped and assigned to this motion task.  Would you still like to continue on with the newly selected input?  If you say YES, then input #6 will be reset to a default setting!", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            MessageBox.Show("Motion Task not written due to a previously setup triggered input #6 conflict.  Please try using a different Start Move Discrete Input.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return(0);
                        }
                        else
                        {
                            if (Node == 0)
                            {
                                // Freeing input 6 for node 0 zeroes 502 and 503 in the same order
                                // as the lower range, setting register first.
                                TmpXX = commclc.PutValue4000(502, 0);
                                TmpXX = commclc.PutValue4000(503, 0);
                            }
                            else
                            {
                                TmpXX = commclc.PutValueTable(Node, 502, 0);
                                TmpXX = commclc.PutValueTable(Node, 503, 0);
                            }
                        }
                    }
                }
            }
            else if (TempDouble == START_MOVE_DISCRETE_INPUT_EDGE)
            {
                // This is the edge-setting check for input 6. It reads task register 503 only
                // after setting register 502 has matched START_MOVE_DISCRETE_INPUT_EDGE.
                TmpXX = commclc.GetValueTable(Node, 503, ref TempDouble);
                if (TempDouble == TaskID)
                {
                    //If we are inside of this IF structure, we have to verify that we want
                    //to continue on and overwrite this INXTRIG setting.
                    if (TaskN != 6)
                    {
                        if (MessageBox.Show("Input 6 has already been previously mapped and assigned to this motion task.  Would you still like to continue on with the newly selected input?  If you say YES, then input #6 will be reset to a default setting!", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            MessageBox.Show("Motion Task not written due to a previously setup triggered input #6 conflict.  Please try using a different Start Move Discrete Input.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return(0);
                        }
                        else
                        {
                            if (Node == 0)
                            {
                                TmpXX = commclc.PutValue4000(502, 0);
                                TmpXX = commclc.PutValue4000(503, 0);
                            }
                            else
                            {
                                TmpXX = commclc.PutValueTable(Node, 502, 0);
                                TmpXX = commclc.PutValueTable(Node, 503, 0);
                            }
                        }
                    }
                }
            }


            // Input 7 uses 505/506, which is 502 + 3. The check is skipped only when TaskN is 7.
            TmpXX = commclc.GetValueTable(Node, 505, ref TempDouble);
            if (TempDouble == 16)
            {
                TmpXX = commclc.GetValueTable(Node, 506, ref TempDouble);
                if (TempDouble == TaskID)
                {
                    //If we are inside of this IF structure, we have to verify that we want
                    //to continue on and overwrite this INXTRIG setting.
                    if (TaskN != 7)
                    {
                        if (MessageBox.Show("Input 7 has already been previously mapped and assigned to this motion task.  Would you still like to continue on with the newly selected input?  If you say YES, then input #7 will be reset to a default setting!", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            MessageBox.Show("Motion Task not written due to a previously setup triggered input #7 conflict.  Please try using a different Start Move Discrete Input.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return(0);
                        }
                        else
                        {
                            if (Node == 0)
                            {
                                TmpXX = commclc.PutValue4000(505, 0);
                                TmpXX = commclc.PutValue4000(506, 0);
                            }
                            else
                            {
                                TmpXX = commclc.PutValueTable(Node, 505, 0);
                                TmpXX = commclc.PutValueTable(Node, 506, 0);
                            }
                        }
                    }
                }
            }
            else if (TempDouble == START_MOVE_DISCRETE_INPUT_EDGE)
            {
                // This is the edge-setting check for input 7. A refusal returns 0 with any resets
                // already made for inputs 2 to 6 still in place.
                TmpXX = commclc.GetValueTable(Node, 506, ref TempDouble);
                if (TempDouble == TaskID)
                {
                    //If we are inside of this IF structure, we have to verify that we want
                    //to continue on and overwrite this INXTRIG setting.
                    if (TaskN != 7)
                    {
                        if (MessageBox.Show("Input 7 has already been previously mapped and assigned to this motion task.  Would you still like to continue on with the newly selected input?  If you say YES, then input #7 will be reset to a default setting!", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            MessageBox.Show("Motion Task not written due to a previously setup triggered input #7 conflict.  Please try using a different Start Move Discrete Input.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return(0);
                        }
                        else
                        {
                            if (Node == 0)
                            {
                                TmpXX = commclc.PutValue4000(505, 0);
                                TmpXX = commclc.PutValue4000(506, 0);
                            }
                            else
                            {
                                TmpXX = commclc.PutValueTable(Node, 505, 0);
                                TmpXX = commclc.PutValueTable(Node, 506, 0);
                            }
                        }
                    }
                }
            }


            // Input 8 uses 508/509. A task register equal to TaskID, with a setting of 16,
            // triggers the prompt unless input 8 was chosen.
            TmpXX = commclc.GetValueTable(Node, 508, ref TempDouble);
            if (TempDouble == 16)
            {
                TmpXX = commclc.GetValueTable(Node, 509, ref TempDouble);
                if (TempDouble == TaskID)
                {
                    //If we are inside of this IF structure, we have to verify that we want
                    //to continue on and overwrite this INXTRIG setting.
                    if (TaskN != 8)
                    {
                        if (MessageBox.Show("Input 8 has already been previously mapped and assigned to this motion task.  Would you still like to continue on with the newly selected input?  If you say YES, then input #8 will be reset to a default setting!", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            MessageBox.Show("Motion Task not written due to a previously setup triggered input #8 conflict.  Please try using a different Start Move Discrete Input.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return(0);
                        }
                        else
                        {
                            if (Node == 0)
                            {
                                TmpXX = commclc.PutValue4000(508, 0);
                                TmpXX = commclc.PutValue4000(509, 0);
                            }
                            else
                            {
                                TmpXX = commclc.PutValueTable(Node, 508, 0);
                                TmpXX = commclc.PutValueTable(Node, 509, 0);
                            }
                        }
                    }
                }
            }
            else if (TempDouble == START_MOVE_DISCRETE_INPUT_EDGE)
            {
                // This is the edge-setting check for input 8 against task register 509.
                TmpXX = commclc.GetValueTable(Node, 509, ref TempDouble);
                if (TempDouble == TaskID)
                {
                    //If we are inside of this IF structure, we have to verify that we want
                    //to continue on and overwrite this INXTRIG setting.
                    if (TaskN != 8)
                    {
                        if (MessageBox.Show("Input 8 has already been previously mapped and assigned to this motion task.  Would you still like to continue on with the newly selected input?  If you say YES, then input #8 will be reset to a default setting!", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            MessageBox.Show("Motion Task not written due to a previously setup triggered input #8 conflict.  Please try using a different Start Move Discrete Input.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return(0);
                        }
                        else
                        {
                            if (Node == 0)
                            {
                                TmpXX = commclc.PutValue4000(508, 0);
                                TmpXX = commclc.PutValue4000(509, 0);
                            }
                            else
                            {
                                TmpXX = commclc.PutValueTable(Node, 508, 0);
                                TmpXX = commclc.PutValueTable(Node, 509, 0);
                            }
                        }
                    }
                }
            }


            // Input 9 uses 511/512. As with every pair, the task register is read only when the
            // setting matches.
            TmpXX = commclc.GetValueTable(Node, 511, ref TempDouble);
            if (TempDouble == 16)
            {
                TmpXX = commclc.GetValueTable(Node, 512, ref TempDouble);
                if (TempDouble == TaskID)
                {
                    //If we are inside of this IF structure, we have to verify that we want
                    //to continue on and overwrite this INXTRIG setting.
                    if (TaskN != 9)
                    {
                        if (MessageBox.Show("Input 9 has already been previously mapped and assigned to this motion task.  Would you still like to continue on with the newly selected input?  If you say YES, then input #9 will be reset to a default setting!", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            MessageBox.Show("Motion Task not written due to a previously setup triggered input #9 conflict.  Please try using a different Start Move Discrete Input.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Declining the reset of input 9 returns 0, and the write of the
                            // motion task is abandoned by the caller's check of the result.
                            return(0);
                        }
                        else
                        {
                            if (Node == 0)
                            {
                                TmpXX = commclc.PutValue4000(511, 0);
                                TmpXX = commclc.PutValue4000(512, 0);
                            }
                            else
                            {
                                TmpXX = commclc.PutValueTable(Node, 511, 0);
                                TmpXX = commclc.PutValueTable(Node, 512, 0);
                            }
                        }
                    }
                }
            }
            else if (TempDouble == START_MOVE_DISCRETE_INPUT_EDGE)
            {
                // This is the edge-setting check for input 9, using the same registers as the
                // branch above.
                TmpXX = commclc.GetValueTable(Node, 512, ref TempDouble);
                if (TempDouble == TaskID)
                {
                    //If we are inside of this IF structure, we have to verify that we want
                    //to continue on and overwrite this INXTRIG setting.
                    if (TaskN != 9)
                    {
                        if (MessageBox.Show("Input 9 has already been previously mapped and assigned to this motion task.  Would you still like to continue on with the newly selected input?  If you say YES, then input #9 will be reset to a default setting!", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            MessageBox.Show("Motion Task not written due to a previously setup triggered input #9 conflict.  Please try using a different Start Move Discrete Input.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return(0);
                        }
                        else
                        {
                            if (Node == 0)
                            {
                                TmpXX = commclc.PutValue4000(511, 0);
                                TmpXX = commclc.PutValue4000(512, 0);
                            }
                            else
                            {
                                TmpXX = commclc.PutValueTable(Node, 511, 0);
                                TmpXX = commclc.PutValueTable(Node, 512, 0);
                            }
                        }
                    }
                }
            }


            // Input 10 uses 514/515, which is 502 + 3 × 4 and the highest pair checked. When this
            // block finishes, TempDouble holds a value from 514 or 515.
            TmpXX = commclc.GetValueTable(Node, 514, ref TempDouble);
            if (TempDouble == 16)
            {
                TmpXX = commclc.GetValueTable(Node, 515, ref TempDouble);
                if (TempDouble == TaskID)
                {
                    //If we are inside of this IF structure, we have to verify that we want
                    //to continue on and overwrite this INXTRIG setting.
                    if (TaskN != 10)
                    {
                        if (MessageBox.Show("Input 10 has already been previously mapped and assigned to this motion task.  Would you still like to continue on with the newly selected input?  If you say YES, then input #10 will be reset to a default setting!", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            MessageBox.Show("Motion Task not written due to a previously setup triggered input #10 conflict.  Please try using a different Start Move Discrete Input.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return(0);
                        }
                        else
                        {
                            if (Node == 0)
                            {
                                TmpXX = commclc.PutValue4000(514, 0);
                                TmpXX = commclc.PutValue4000(515, 0);
                            }
                            else
                            {
                                TmpXX = commclc.PutValueTable(Node, 514, 0);
                                TmpXX = commclc.PutValueTable(Node, 515, 0);
                            }
                        }
                    }
                }
            }
            else if (TempDouble == START_MOVE_DISCRETE_INPUT_EDGE)
            {
                // This is the edge-setting check for input 10. Once it passes, TaskID is linked to
                // no input other than possibly the chosen one.
                TmpXX = commclc.GetValueTable(Node, 515, ref TempDouble);
                if (TempDouble == TaskID)
                {
                    //If we are inside of this IF structure, we have to verify that we want
                    //to continue on and overwrite this INXTRIG setting.
                    if (TaskN != 10)
                    {
                        if (MessageBox.Show("Input 10 has already been previously mapped and assigned to this motion task.  Would you still like to continue on with the newly selected input?  If you say YES, then input #10 will be reset to a default setting!", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            MessageBox.Show("Motion Task not written due to a previously setup triggered input #10 conflict.  Please try using a different Start Move Discrete Input.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return(0);
                        }
                        else
                        {
                            if (Node == 0)
                            {
                                TmpXX = commclc.PutValue4000(514, 0);
                                TmpXX = commclc.PutValue4000(515, 0);
                            }
                            else
                            {
                                TmpXX = commclc.PutValueTable(Node, 514, 0);
                                TmpXX = commclc.PutValueTable(Node, 515, 0);
                            }
                        }
                    }
                }
            }

            // Second stage: only the chosen input is examined. A setting of 16, 17 or 23 means the
            // input is in use, so its task register goes into TempDouble2 and bOld is set for the
            // cleanup. A TaskN outside 2 to 10 matches no case, which leaves TempDouble2 and bOld
            // at 0.
            switch (TaskN)
            {
                // Worked example: with TaskN 2 and register 98 holding 17, register 99 is read. If
                // 99 holds 6 and TaskID is 3, TempDouble2 becomes 6 and bOld becomes 1, so the
                // conflict prompt below names Task #6.
                case 2:
                    TmpXX = commclc.GetValueTable(Node, 98, ref TempDouble);
                    if (TempDouble == 16 || TempDouble == 17 || TempDouble == 23)
                    {
                        TmpXX = commclc.GetValueTable(Node, 99, ref TempDouble2);
                        bOld = 1;
                    }
                    break;
                case 3:
                    TmpXX = commclc.GetValueTable(Node, 101, ref TempDouble);
                    if (TempDouble == 16 || TempDouble == 17 || TempDouble == 23)
                    {
                        TmpXX = commclc.GetValueTable(Node, 102, ref TempDouble2);
                        bOld = 2;
                    }
                    break;
                case 4:
                    TmpXX = commclc.GetValueTable(Node, 104, ref TempDouble);
                    if (TempDouble == 16 || TempDouble == 17 || TempDouble == 23)
                    {
                        TmpXX = commclc.GetValueTable(Node, 105, ref TempDouble2);
                        bOld = 3;
                    }
                    break;
                case 5:
                    TmpXX = commclc.GetValueTable(Node, 107, ref TempDouble);
                    if (TempDouble == 16 || TempDouble == 17 || TempDouble == 23)
                    {
                        TmpXX = commclc.GetValueTable(Node, 108, ref TempDouble2);
                        bOld = 4;
                    }
                    break;
                case 6:
                    TmpXX = commclc.GetValueTable(Node, 502, ref TempDouble);
                    if (TempDouble == 16 || TempDouble == 17 || TempDouble == 23)
                    {
                        TmpXX = commclc.GetValueTable(Node, 503, ref TempDouble2);
                        bOld = 5;
                    }
                    break;
                case 7:
                    TmpXX = commclc.GetValueTable(Node, 505, ref TempDouble);
                    if (TempDouble == 16 || TempDouble == 17 || TempDouble == 23)
                    {
                        TmpXX = commclc.GetValueTable(Node, 506, ref TempDouble2);
                        bOld = 6;
                    }
                    break;
                case 8:
                    TmpXX = commclc.GetValueTable(Node, 508, ref TempDouble);
                    if (TempDouble == 16 || TempDouble == 17 || TempDouble == 23)
                    {
                        TmpXX = commclc.GetValueTable(Node, 509, ref TempDouble2);
                        bOld = 7;
                    }
                    break;
                case 9:
                    TmpXX = commclc.GetValueTable(Node, 511, ref TempDouble);
                    if (TempDouble == 16 || TempDouble == 17 || TempDouble == 23)
                    {
                        TmpXX = commclc.GetValueTable(Node, 512, ref TempDouble2);
                        bOld = 8;
                    }
                    break;
                // Worked example: with TaskN 10 and register 514 at 23, register 515 is read into
                // TempDouble2 and bOld becomes 9. Final case 9 later zeroes 515.
                case 10:
                    TmpXX = commclc.GetValueTable(Node, 514, ref TempDouble);
                    if (TempDouble == 16 || TempDouble == 17 || TempDouble == 23)
                    {
                        TmpXX = commclc.GetValueTable(Node, 515, ref TempDouble2);
                        bOld = 9;
                    }
                    break;
            }
            // An input already tied to TaskID itself is not treated as a conflict, so that task is
            // kept.
            if (TempDouble2 != 0 && TempDouble2 != TaskID)
            {
                // TaskString starts as the other task's number as text, and the question shows it
                // twice so the user sees which task will be deleted. A stored 6.0 becomes "6".
                TaskString = TempDouble2.ToString();
                bAns = "The desired Start Move Discrete input is already being used by a previously setup motion task (Task #" + TaskString + ").  Do you still want to use this input?  If you say YES, then the desired motion task will be written AND Task #" + TaskString + " will be deleted!!!";
                if (MessageBox.Show(bAns, "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    // A refusal here returns 0 before the chosen input's setting is written. Any
                    // inputs freed in the first stage stay freed.
                    MessageBox.Show("Motion Task not written due to a previously setup triggered input conflict.  Please try using a different Start Move Discrete Input.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return(0);
                }
                // The cast drops any fractional part of the stored value. Deleting that task waits
                // until the new setting has been written.
                bOldTask = (UInt16)TempDouble2;
            }

            // The chosen input's setting register is read into TempDouble again, using the same
            // register table as the second stage. A TaskN outside 2 to 10 leaves the value from
            // the last read.
            switch (TaskN)
            {
                case 2:
                    TmpXX = commclc.GetValueTable(Node, 98, ref TempDouble);
                    break;
                case 3:
                    TmpXX = commclc.GetValueTable(Node, 101, ref TempDouble);
                    break;
                case 4:
                    TmpXX = commclc.GetValueTable(Node, 104, ref TempDouble);
                    break;
                case 5:
                    TmpXX = commclc.GetValueTable(Node, 107, ref TempDouble);
                    break;
                case 6:
                    TmpXX = commclc.GetValueTable(Node, 502, ref TempDouble);
                    break;
                case 7:
                    TmpXX = commclc.GetValueTable(Node, 505, ref TempDouble);
                    break;
                case 8:
                    TmpXX = commclc.GetValueTable(Node, 508, ref TempDouble);
                    break;
                case 9:
                    TmpXX = commclc.GetValueTable(Node, 511, ref TempDouble);
                    break;
                case 10:
                    TmpXX = commclc.GetValueTable(Node, 514, ref TempDouble);
                    break;
            }

            if (TempDouble != 16 || TempDouble != 23)
            {
                // cmbTaskStartType picks the value written to the chosen input's setting register:
                // 16 for the Level text and 23 for the Edge text. Any other text writes nothing.
                // This method never writes TaskID into a task register.
                TaskType = cmbTaskStartType.SelectedItem.ToString();
                tmpstr = TaskN.ToString();
                if (TaskType == "Using Start Move Discrete - Level")
                {
                    // Any exception from a setting write becomes result 98. Resets already made in
                    // the first stage are not undone, and no old task is deleted because the
                    // cleanup comes later.
                    try
                    {
                        // The input-to-register map is the same as in the first stage: 2→98,
                        // 3→101, 4→104, 5→107, 6→502, 7→505, 8→508, 9→511, 10→514.
                        switch (TaskN)
                        {
                            case 2:
                                // Node 0 writes through PutValue4000, and other nodes through
                                // PutValueTable, as in the resets above.
                                if (Node == 0)
                                {
                                    TmpXX = commclc.PutValue4000(98, 16);
                                }
                                else
                                {
                                    TmpXX = commclc.PutValueTable(Node, 98, 16);
                                }
                                break;
                            case 3:
                                if (Node == 0)
                                {
                                    TmpXX = commclc.PutValue4000(101, 16);
                                }
                                else
                                {
                                    TmpXX = commclc.PutValueTable(Node, 101, 16);
                                }
                                break;
                            case 4:
                                if (Node == 0)
                                {
                                    TmpXX = commclc.PutValue4000(104, 16);
                                }
                                else
                                {
                                    TmpXX = commclc.PutValueTable(Node, 104, 16);
                                }
                                break;
                            case 5:
                                if (Node == 0)
                                {
                                    TmpXX = commclc.PutValue4000(107, 16);
                                }
                                else
                                {
                                    TmpXX = commclc.PutValueTable(Node, 107, 16);
                                }
                                break;
                            case 6:
                                if (Node == 0)
                                {
                                    TmpXX = commclc.PutValue4000(502, 16);
                                }
                                else
                                {
                                    TmpXX = commclc.PutValueTable(Node, 502, 16);
                                }
                                break;
                            case 7:
                                if (Node == 0)
                                {
                                    TmpXX = commclc.PutValue4000(505, 16);
                                }
                                else
                                {
                                    TmpXX = commclc.PutValueTable(Node, 505, 16);
                                }
                                break;
                            case 8:
                                if (Node == 0)
                                {
                                    TmpXX = commclc.PutValue4000(508, 16);
                                }
                                else
                                {
                                    TmpXX = commclc.PutValueTable(Node, 508, 16);
                                }
                                break;
                            case 9:
                                if (Node == 0)
                                {
                                    TmpXX = commclc.PutValue4000(511, 16);
                                }
                                else
                                {
                                    TmpXX = commclc.PutValueTable(Node, 511, 16);
                                }
                                break;
                            case 10:
                                if (Node == 0)
                                {
                                    TmpXX = commclc.PutValue4000(514, 16);
                                }
                                else
                                {
                                    TmpXX = commclc.PutValueTable(Node, 514, 16);
                                }
                                break;
                        }
                    }
                    catch
                    {
                        bDelete = 98;
                        return(bDelete);
                    }
                }
                else if (TaskType == "Using Start Move Discrete - Edge")
                {
                    try
                    {
                        switch (TaskN)
                        {
                            // The Edge text writes 23 into the same setting registers that the
                            // Level case writes 16 to. A TaskN without a case makes no write and
                            // still reaches the cleanup.
                            case 2:
                                if (Node == 0)
                                {
                                    TmpXX = commclc.PutValue4000(98, 23);
                                }
                                else
                                {
                                    TmpXX = commclc.PutValueTable(Node, 98, 23);
                                }
                                break;
                            case 3:
                                if (Node == 0)
                                {
                                    TmpXX = commclc.PutValue4000(101, 23);
                                }
                                else
                                {
                                    TmpXX = commclc.PutValueTable(Node, 101, 23);
                                }
                                break;
                            case 4:
                                if (Node == 0)
                                {
                                    TmpXX = commclc.PutValue4000(104, 23);
                                }
                                else
                                {
                                    TmpXX = commclc.PutValueTable(Node, 104, 23);
                                }
                                break;
                            case 5:
                                if (Node == 0)
                                {
                                    TmpXX = commclc.PutValue4000(107, 23);
                                }
                                else
                                {
                                    TmpXX = commclc.PutValueTable(Node, 107, 23);
                                }
                                break;
                            case 6:
                                if (Node == 0)
                                {
                                    TmpXX = commclc.PutValue4000(502, 23);
                                }
                                else
                                {
                                    TmpXX = commclc.PutValueTable(Node, 502, 23);
                                }
                                break;
                            case 7:
                                if (Node == 0)
                                {
                                    TmpXX = commclc.PutValue4000(505, 23);
                                }
                                else
                                {
                                    TmpXX = commclc.PutValueTable(Node, 505, 23);
                                }
                                break;
                            case 8:
                                if (Node == 0)
                                {
                                    TmpXX = commclc.PutValue4000(508, 23);
                                }
                                else
                                {
                                    TmpXX = commclc.PutValueTable(Node, 508, 23);
                                }
                                break;
                            case 9:
                                if (Node == 0)
                                {
                                    TmpXX = commclc.PutValue4000(511, 23);
                                }
                                else
                                {
                                    TmpXX = commclc.PutValueTable(Node, 511, 23);
                                }
                                break;
                            case 10:
                                if (Node == 0)
                                {
                                    TmpXX = commclc.PutValue4000(514, 23);
                                }
                                else
                                {
                                    TmpXX = commclc.PutValueTable(Node, 514, 23);
                                }
                                break;
                        }
                    }
                    catch
                    {
                        // As in the Level branch, an exception gives result 98 and skips deleting
                        // the displaced task.
                        bDelete = 98;
                        return(bDelete);
                    }
                }
            }

            // Third stage. It runs only after the user agreed to displace another task and the new
            // setting was written. It deletes that task, then zeroes the chosen input's task
            // register so the input no longer names it.
            if (bOldTask != 0)
            {
                if (Node == 0)
                {
                    // For node 0, ClearTask4000 runs first, and only a return of 1 is followed by
                    // ClearTaskTable on the lowercase node member. TaskString is passed by
                    // reference, and whatever it holds after the call is appended to the error
                    // text.
                    TmpXX = commclc.ClearTask4000(bOldTask, ref TaskString);
                    if (TmpXX == 1)
                    {
                        TmpXX = commclc.ClearTaskTable(node, bOldTask);
                    }
                    else
                    {
                        // The error text numbers the task as bOldTask + 1, so a stored 6 is
                        // reported as Motion Task 7. After the message the method still zeroes the
                        // task register and returns 1.
                        MessageBox.Show("Error Erasing Motion Task " + (bOldTask + 1) + ".  Error Code: " + TmpXX + ". " + TaskString, "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // Nodes other than 0 are cleared only through ClearTaskTable, and its return
                    // code is not checked.
                    TmpXX = commclc.ClearTaskTable(node, bOldTask);
                }
                // bOld leads back to the chosen input's task register: 1→99, 2→102, 3→105, 4→108,
                // 5→503, 6→506, 7→509, 8→512, 9→515. Zeroing it removes the deleted task's number
                // while the setting written above stays.
                switch (bOld)
                {
                    case 1:
                        if (Node == 0)
                        {
                            TmpXX = commclc.PutValue4000(99, 0);
                        }
                        else
                        {
                            TmpXX = commclc.PutValueTable(Node, 99, 0);
                        }
                        break;
                    case 2:
                        if (Node == 0)
                        {
                            TmpXX = commclc.PutValue4000(102, 0);
                        }
                        else
                        {
                            TmpXX = commclc.PutValueTable(Node, 102, 0);
                        }
                        break;
                    case 3:
                        if (Node == 0)
                        {
                            TmpXX = commclc.PutValue4000(105, 0);
                        }
                        else
                        {
                            TmpXX = commclc.PutValueTable(Node, 105, 0);
                        }
                        break;
                    case 4:
                        if (Node == 0)
                        {
                            TmpXX = commclc.PutValue4000(108, 0);
                        }
                        else
                        {
                            TmpXX = commclc.PutValueTable(Node, 108, 0);
                        }
                        break;
                    case 5:
                        if (Node == 0)
                        {
                            TmpXX = commclc.PutValue4000(503, 0);
                        }
                        else
                        {
                            TmpXX = commclc.PutValueTable(Node, 503, 0);
                        }
                        break;
                    case 6:
                        if (Node == 0)
                        {
                            TmpXX = commclc.PutValue4000(506, 0);
                        }
                        else
                        {
                            TmpXX = commclc.PutValueTable(Node, 506, 0);
                        }
                        break;
                    case 7:
                        if (Node == 0)
                        {
                            TmpXX = commclc.PutValue4000(509, 0);
                        }
                        else
                        {
                            TmpXX = commclc.PutValueTable(Node, 509, 0);
                        }
                        break;
                    case 8:
                        if (Node == 0)
                        {
                            TmpXX = commclc.PutValue4000(512, 0);
                        }
                        else
                        {
                            TmpXX = commclc.PutValueTable(Node, 512, 0);
                        }
                        break;
                    // Case 9 belongs to input 10, the last pair, whose task register is 515.
                    case 9:
                        if (Node == 0)
                        {
                            TmpXX = commclc.PutValue4000(515, 0);
                        }
                        else
                        {
                            TmpXX = commclc.PutValueTable(Node, 515, 0);
                        }
                        break;
                    // A bOld outside 1 to 9 shows this message and writes nothing. The method
                    // still returns 1 afterwards.
                    default:
                        MessageBox.Show("Motion Task/INXTRIG Setup Conflict.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                }
            }
            // 1 means every check passed or was resolved with the user's consent, so the caller
            // may go on to write the task.
            return(1);
        }
    }
}
