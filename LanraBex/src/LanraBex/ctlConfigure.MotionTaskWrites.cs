/*
 * Writes a motion task taken from the UI either to the drive and then to the table for the node,
 * or to the table alone. Before the task is sent, it reconciles the input mappings that start or
 * trigger that task. The start-type combo chooses between checking discrete inputs and clearing
 * stale trigger mappings. A control word whose low three bits are all set also requires a
 * registration input check. After the task itself is written, parameter 466 is set to the task ID,
 * or cleared if it still holds this task. The selected registration input is then bound to the
 * task. Helpers return 1 to continue, and any other value stops the write and is passed back to
 * the caller.
 */
using System;
using System.Windows.Forms;

using COMM4000COMLib;

using Structs;

namespace LanraBex
{
    /// <summary>
    /// Summary description for ctlConfigure.
    /// </summary>
    public partial class ctlConfigure : System.Windows.Forms.UserControl
    {
		#region Motion Task Configuration Functions

		
		/// <summary>
		/// Sends the task to the drive, reads it back, then stores it in the table. Returns 1 when
		/// the method runs to its end. Otherwise it returns the first failing code from the input
		/// checks or the drive put/get. For example, if the user declines a registration input
		/// conflict, CheckForRegInputs returns 0 and nothing is sent.
		/// </summary>
		private int WriteMotionTaskToDrive(Structs.MotionTaskStruct CurrentMotionTask)
		{
			int returncode = 0;
			// struct data
			ushort tid = CurrentMotionTask.ID; 
			// Each field is copied into a local because the COM calls take every argument by ref.
			long oPos = CurrentMotionTask.O_P;    // dint - int32_t
			int oVel = CurrentMotionTask.O_V;          // dint - int32_t
			int vSoll = CurrentMotionTask.V_soll;      // dint - int32_t
			int oAcc = CurrentMotionTask.O_ACC;        // dint - int32_t
			int oDec = CurrentMotionTask.O_DEC;        // dint - int32_t
			uint oCon = CurrentMotionTask.O_C;		   // uint - uint32_t
			int res1 = CurrentMotionTask.res1;         // int - int32_t
			short tabNumber = CurrentMotionTask.tabNumber; // int - int16_t
			short res4 = CurrentMotionTask.res4;       // int - int16_t
			ushort oNextTask = CurrentMotionTask.O_FN; // uint - uint16_t
			ushort oNextTType = CurrentMotionTask.O_FT; // uint - uint16_t
			
			// These locals only receive the values read back by GetTask4000.
			long pos = 0; // pos contol
			Int32 vel = 0; // vel control
			Int32 vs = 0;  // soll vel control
			Int32 acc = 0; // accel control
			Int32 dec = 0; // decel control
			UInt32 mode = 0; // task mode;
			Int32 res = 0;  // not used;
			Int16 tNumber = 0; // tabled value task is used for;
			Int16 res2 = 0;  // not used;
			UInt16 tid2 = 0; // task to transition to
			UInt16 tType = 0; // transition type for following task

			tid = CurrentMotionTask.ID;
			// Both discrete start types run the same steps. If CheckForDiscreteInputs does not
			// return 1, the method returns before any task data is sent.
			if ((string) cmbTaskStartType.SelectedItem == "Using Start Move Discrete - Level")
			{
				returncode = this.CheckForDiscreteInputs(tid);
				if (returncode != 1) return returncode;
				returncode = this.WriteDiscreteStartInputToDrive(tid);
				returncode = this.WriteDiscreteStartInputToTable(tid);
			}
			else if ((string) cmbTaskStartType.SelectedItem == "Using Start Move Discrete - Edge")
			{
				returncode = this.CheckForDiscreteInputs(tid);
				if (returncode != 1) return returncode;
				returncode = this.WriteDiscreteStartInputToDrive(tid);
				returncode = this.WriteDiscreteStartInputToTable(tid);
			}
			else
			{
				// Any other start type takes this branch, including no selection, because the cast
				// of a null item gives null. It clears mappings that still point at this task.
				returncode = this.CheckForExistingTRIGMappings(tid);
			}

			// The test is true when the low three bits of the control word are all set. For
			// example, 0x0007 and 0x8017 match, while 0x0005 does not.
			if ((oCon & 7) == 7 || (oCon & 0x8007) == 0x8007)
			{
				returncode = this.CheckForRegInputs(tid);
				if (returncode != 1) return returncode;
			}

			// write motion task to drive
			this.pnlPleaseWait.Visible = true;
			// DoEvents lets the wait panel paint before the blocking COM call.
			Application.DoEvents();
			
			string errorDescription = null;
			// On failure, errorDescription receives text from the library, and that text is added
			// to the message box.
			returncode= commclc.PutTask4000(tid, ref oPos, ref oVel, ref vSoll, ref oAcc, ref oDec, ref oCon, ref res1, ref tabNumber, ref res4, ref oNextTask, ref oNextTType, ref errorDescription);
			this.pnlPleaseWait.Visible = false;
			if (returncode != 1)
			{
				MessageBox.Show("Error writing Motion Task to drive!!!  Error Code: " + returncode + ". " + errorDescription, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return returncode;
			}

			// write NREFMT
			if (this.chkNREFMT.Checked)
			{
				// When the box is checked, parameter 466 on the drive is set to this task ID.
				returncode = commclc.PutValue4000(466, tid);
			}
			else
			{
				double t = 0;
				// When the box is unchecked, 466 is cleared only if it currently equals this task
				// ID (after truncation to int). A value set for another task is left unchanged.
				returncode = commclc.GetValue4000(466, ref t);
				if ((int) t == tid)
				{
					returncode = commclc.PutValue4000(466, (double) 0);
				}
			}

			// read back from drive and re-write to table
			returncode= commclc.GetTask4000(tid, ref pos, ref vel, ref vs, ref acc, ref dec, ref mode, ref res, ref tNumber, ref res2, ref tid2, ref tType, ref errorDescription);
			// If the read-back fails, the method returns before the table is touched.
			if (returncode != 1)
			{
				MessageBox.Show("Error reading Motion Task from drive!!!  Error Code: " + returncode + ". " + errorDescription, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return returncode;
			}
			// The table receives the locals that were passed to PutTask4000, not the values read
			// back.
			returncode= commclc.PutTaskTable(node, tid, ref oPos, ref oVel, ref vSoll, ref oAcc, ref oDec, ref oCon, ref res1, ref tabNumber, ref res4, ref oNextTask, ref oNextTType);

			if (this.chkNREFMT.Checked)
			{
				// Parameter 466 in the table is only set here; unlike the drive branch, nothing
				// clears it in the table.
				returncode = commclc.PutValueTable(node, 466, tid);
			}

			if ((oCon & 7) == 7 || (oCon & 0x8007) == 0x8007)
			{
				// write registration input
				returncode = this.WriteRegInputToDrive(tid, oCon);
				// The registration input is bound only after the task exists on both the drive and
				// the table.
				returncode = this.WriteRegInputToTable(tid, oCon);
			}
			return 1;
		}

		/// <summary>
		/// Table-only version of the same sequence. It runs the same input checks, then calls
		/// PutTaskTable and handles 466 through the table calls. The failure message carries no
		/// error description.
		/// </summary>
		private int WriteMotionTaskToTable(Structs.MotionTaskStruct CurrentMotionTask)
		{
			int returncode;

			// struct data
			ushort tid = CurrentMotionTask.ID; 
			long oPos = CurrentMotionTask.O_P;    // dint - int32_t
			int oVel = CurrentMotionTask.O_V;          // dint - int32_t
			int vSoll = CurrentMotionTask.V_soll;      // dint - int32_t
			int oAcc = CurrentMotionTask.O_ACC;        // dint - int32_t
			int oDec = CurrentMotionTask.O_DEC;        // dint - int32_t
			uint oCon = CurrentMotionTask.O_C;		   // uint - uint32_t
			int res1 = CurrentMotionTask.res1;         // int - int32_t
			short tabNumber = CurrentMotionTask.tabNumber; // int - int16_t
			short res4 = CurrentMotionTask.res4;       // int - int16_t
			ushort oNextTask = CurrentMotionTask.O_FN; // uint - uint16_t
			ushort oNextTType = CurrentMotionTask.O_FT; // uint - uint16_t

			tid = CurrentMotionTask.ID;
			if ((string) cmbTaskStartType.SelectedItem == "Using Start Move Discrete - Level")
			{
				returncode = this.CheckForDiscreteInputs(tid);
				if (returncode != 1) return returncode;
				returncode = this.WriteDiscreteStartInputToTable(tid);
			}
			else if ((string) cmbTaskStartType.SelectedItem == "Using Start Move Discrete - Edge")
			{
				returncode = this.CheckForDiscreteInputs(tid);
				if (returncode != 1) return returncode;
				returncode = this.WriteDiscreteStartInputToTable(tid);
			}
			else
			{
				returncode = this.CheckForExistingTRIGMappings(tid);
			}
			if ((oCon & 7) == 7 || (oCon & 0x8007) == 0x8007)
			{
				returncode = this.CheckForRegInputs(tid);
				if (returncode != 1) return returncode;
			}

			// write motion task to table
			this.pnlPleaseWait.Visible = true;
			Application.DoEvents();
			returncode= commclc.PutTaskTable(node, tid, ref oPos, ref oVel, ref vSoll, ref oAcc, ref oDec, ref oCon, ref res1, ref tabNumber, ref res4, ref oNextTask, ref oNextTType);
			this.pnlPleaseWait.Visible = false;
			if (returncode != 1)
			{
				MessageBox.Show("Error writing Motion Task to Table!!!  Error Code: " + returncode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return returncode;
			}

			// write NREFMT
			if (this.chkNREFMT.Checked)
			{
				returncode = commclc.PutValueTable(node, 466, tid);
			}
			else
			{
				double t = 0;
				// Same rule as the drive path: the table's 466 is cleared only when it points at
				// this task.
				returncode = commclc.GetValueTable(node, 466, ref t);
				if ((int) t == tid)
				{
					returncode = commclc.PutValueTable(node, 466, (double) 0);
				}
			}

			if ((oCon & 7) == 7 || (oCon & 0x8007) == 0x8007)
			{
				// write registration input
				returncode = this.WriteRegInputToTable(tid, oCon);
			}
			return 1;
		}
		
		/// <summary>
		/// Validates the selected registration input, one of 2, 3 or 10. Returns 99 if nothing is
		/// selected, 0 if the user refuses to reuse a bound input, and otherwise 1. For any other
		/// number no parameter is read, and origVal stays 0. int.Parse throws if the selected item
		/// is not numeric.
		/// </summary>
		private int CheckForRegInputs(int TaskID)
		{
			double origVal = 0;
			int printerInput;
			string registrationInput;
			// check if reg mapping is benign or set and being used by someone else
			if (cmbRegInput.SelectedIndex == -1) 
			{
				MessageBox.Show("Motion Task not written.  A Registration Input was not selected.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return 99;
			}

			string regInput = cmbRegInput.SelectedItem.ToString();
			// The input number chooses a parameter pair: 2 uses 98/99, 3 uses 101/102, and 10 uses
			// 514/515.
			printerInput = int.Parse(regInput);
			switch (printerInput)
			{
				case 2:
					// Reads the task slot that WriteRegInputToDrive/Table later fills with a task
					// ID. A non-zero value means some task is already bound to this input.
					this.commclc.GetValueTable(this.Node, 99, ref origVal); break;
				case 3:
					this.commclc.GetValueTable(this.Node, 102, ref origVal); break;
				case 10:
					this.commclc.GetValueTable(this.Node, 515, ref origVal); break;
			}
			if ((int) origVal != 0)
			{
				registrationInput = origVal.ToString();
				if (MessageBox.Show("The desired reg input is already being used by a previously setup motion task or jog move (INXTRIG=" + registrationInput + ").  Do you still want to use this input?",
					"S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					MessageBox.Show("Motion Task not written due to Registration Input conflict.  Please try using a different Registration Input.",
						"S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return 0;
				}
			}
			// check if input is mapped as reg mapping
			switch (printerInput)
			{
				case 2:
					// origVal is overwritten here by the mapping parameter of the same input, and
					// that value is then compared with REGISTRATION_INPUT.
					this.commclc.GetValueTable(this.Node, 98, ref origVal); break;
				case 3:
					this.commclc.GetValueTable(this.Node, 101, ref origVal); break;
				case 10:
					this.commclc.GetValueTable(this.Node, 514, ref origVal); break;
			}
			if ((int) origVal != REGISTRATION_INPUT)
			{
				// write reg mapping if user desires
				registrationInput = printerInput.ToString();
				// Declining this prompt does not abort; the method still returns 1.
				if (MessageBox.Show("Input " + registrationInput + " is not currently mapped as Registration Input.  Would you like to map this input as a Registration input now?",
					"S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					switch (printerInput)
					{
						case 2:
							// For Node 0 the value 26 goes to the drive through PutValue4000, and
							// for any other node it goes to that node's table.
							if (this.Node == 0) this.commclc.PutValue4000(98, 26);
							else this.commclc.PutValueTable(this.Node, 98, 26);break;
						case 3:
							if (this.Node == 0) this.commclc.PutValue4000(101, 26);
							else this.commclc.PutValueTable(this.Node, 101, 26); break;
						case 10:
							if (this.Node == 0) this.commclc.PutValue4000(514, 26);
							else this.commclc.PutValueTable(this.Node, 514, 26); break;
					}
				}
			}
			return 1;
		}

		/// <summary>
		/// Writes TaskID into the drive's task slot for the selected input (99, 102 or 515). The
		/// write happens only when the control word passes the same three-bit test. It expects a
		/// selection to exist, which CheckForRegInputs has already required. It returns 1 whether
		/// or not anything was written.
		/// </summary>
		private int WriteRegInputToDrive(int TaskID, uint O_C)
		{
			int bit;
			if ((((O_C & 7) == 7) || ((O_C & 0x8007) == 0x8007)))
			{
				string regInput = cmbRegInput.SelectedItem.ToString();
				bit = int.Parse(regInput);

				// write registration input
				switch (bit)
				{
					case 2:
						this.commclc.PutValue4000(99, TaskID);
						break;
					case 3:
						this.commclc.PutValue4000(102, TaskID);
						break;
					case 10:
						this.commclc.PutValue4000(515, TaskID);
						break;
				}
			}
			return 1;
		}

		/// <summary>
		/// Table counterpart of WriteRegInputToDrive, writing the same slots for Node.
		/// </summary>
		private int WriteRegInputToTable(int TaskID, uint O_C)
		{
			int bit;
			if ((((O_C & 7) == 7) || ((O_C & 0x8007) == 0x8007)))
			{
				string regInput = cmbRegInput.SelectedItem.ToString();
				bit = int.Parse(regInput);

				// write registration input
				switch (bit)
				{
					case 2:
						this.commclc.PutValueTable(this.Node, 99, TaskID);
						break;
					case 3:
						this.commclc.PutValueTable(this.Node, 102, TaskID);
						break;
					case 10:
						this.commclc.PutValueTable(this.Node, 515, TaskID);
						break;
				}
			}
			return 1;
		}

		/// <summary>
		/// Walks nine mapping/task parameter pairs: 98/99, 101/102, 104/105, 107/108, 502/503,
		/// 505/506, 508/509, 511/512 and 514/515. A task slot is cleared to 0 when it holds TaskID
		/// and its mapping is not 20. Example: with TaskID 5, slot 99 = 5 and mapping 98 = 26, slot
		/// 99 becomes 0; if 98 were 20, the slot would stay 5.
		/// </summary>
		private int CheckForExistingTRIGMappings(int TaskID)
		{
			int returncode = 1;
			double currentMapping = 0, currentTask = 0;
			// Both copies hold the same value; they only mark which pairs are treated as
			// registration slots and which as start slots.
			int TaskIDregin = TaskID;
			int TaskIDstart = TaskID;
			
			// Mappings are always read from the table, even for Node 0. Clears go to the drive for
			// Node 0 and to the table otherwise.
			returncode = this.commclc.GetValueTable(this.Node, 98, ref currentMapping);
			returncode = this.commclc.GetValueTable(this.Node, 99, ref currentTask);
			if (TaskIDregin == (int) currentTask && currentMapping != 20.0)
			{
				if (this.Node == 0) returncode = this.commclc.PutValue4000(99, 0);
				else returncode = this.commclc.PutValueTable(this.Node, 99, 0);
			}
			returncode = this.commclc.GetValueTable(this.Node, 101, ref currentMapping);
			returncode = this.commclc.GetValueTable(this.Node, 102, ref currentTask);
			if (TaskIDregin == (int) currentTask && currentMapping != 20.0)
			{
				if (this.Node == 0) returncode = this.commclc.PutValue4000(102, 0);
				else returncode = this.commclc.PutValueTable(this.Node, 102, 0);
			}

			returncode = this.commclc.GetValueTable(this.Node, 104, ref currentMapping);
			returncode = this.commclc.GetValueTable(this.Node, 105, ref currentTask);
			if (TaskIDstart == (int) currentTask && currentMapping != 20.0)
			{
				if (this.Node == 0) returncode = this.commclc.PutValue4000(105, 0);
				else returncode = this.commclc.PutValueTable(this.Node, 105, 0);
			}
			returncode = this.commclc.GetValueTable(this.Node, 107, ref currentMapping);
			returncode = this.commclc.GetValueTable(this.Node, 108, ref currentTask);
			if (TaskIDstart == (int) currentTask && currentMapping != 20.0)
			{
				if (this.Node == 0) returncode = this.commclc.PutValue4000(108, 0);
				else returncode = this.commclc.PutValueTable(this.Node, 108, 0);
			}

			returncode = this.commclc.GetValueTable(this.Node, 502, ref currentMapping);
			returncode = this.commclc.GetValueTable(this.Node, 503, ref currentTask);
			if (TaskIDregin == (int) currentTask && currentMapping != 20.0)
			{
				if (this.Node == 0) returncode = this.commclc.PutValue4000(503, 0);
				else returncode = this.commclc.PutValueTable(this.Node, 503, 0);
			}
			returncode = this.commclc.GetValueTable(this.Node, 505, ref currentMapping);
			returncode = this.commclc.GetValueTable(this.Node, 506, ref currentTask);
			if (TaskIDregin == (int) currentTask && currentMapping != 20.0)
			{
				if (this.Node == 0) returncode = this.commclc.PutValue4000(506, 0);
				else returncode = this.commclc.PutValueTable(this.Node, 506, 0);
			}

			returncode = this.commclc.GetValueTable(this.Node, 508, ref currentMapping);
			returncode = this.commclc.GetValueTable(this.Node, 509, ref currentTask);
			if (TaskIDstart == (int) currentTask && currentMapping != 20.0)
			{
				if (this.Node == 0) returncode = this.commclc.PutValue4000(509, 0);
				else returncode = this.commclc.PutValueTable(this.Node, 509, 0);
			}
			returncode = this.commclc.GetValueTable(this.Node, 511, ref currentMapping);
			returncode = this.commclc.GetValueTable(this.Node, 512, ref currentTask);
			if (TaskIDstart == (int) currentTask && currentMapping != 20.0)
			{
				if (this.Node == 0) returncode = this.commclc.PutValue4000(512, 0);
				else returncode = this.commclc.PutValueTable(this.Node, 512, 0);
			}

			returncode = this.commclc.GetValueTable(this.Node, 514, ref currentMapping);
			returncode = this.commclc.GetValueTable(this.Node, 515, ref currentTask);
			if (TaskIDregin == (int) currentTask && currentMapping != 20.0)
			{
				if (this.Node == 0) returncode = this.commclc.PutValue4000(515, 0);
				else returncode = this.commclc.PutValueTable(this.Node, 515, 0);
			}
			// returncode holds only the result of the last get or put that ran.
			return returncode;
		}
		#endregion
	}
}
