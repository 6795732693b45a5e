using System;
using System.Windows.Forms;
using ADODB;
using COMM4000COMLib;

namespace LanraBex
{
/// <summary>
/// Summary description for ctlConfigure.
/// </summary>
public partial class ctlConfigure : System.Windows.Forms.UserControl
{

	


	#region motor data use(SFD) implement 2005.Nov.10
	/// <summary>
	///  To Read the motor data use from SFD and write back to outside ram.
	///  Outside ram address at now. 2005.Nov.10
	/// </summary>
	private int Write_Motor_Data_Use_SFD()
	{
		// Status starts at 1, the success code that every call here compares against.
		int	Status = 1;
		double result = 0;

		string motor_name_sfd = null;
		string motor_name_drive = null;
		string strErr = null;

		//to read the motor data of use from SFD.
		Status = commclc.GetString4000(1460, ref motor_name_sfd, ref strErr);
		// On any failure here the method shows a message and goes on, so every later step still
		// runs.
		if(Status != 1)
		{
			//something wrong in processing.
			System.Windows.Forms.MessageBox.Show("Error reading Motor Name!  Error Code: " + Status + ". " + strErr,"S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);	
		}

		//to write the motor data of use at SFD into the outside ram of Drive.
		Status = commclc.PutString4000(1008, motor_name_sfd, ref strErr);
		// If the read above failed, motor_name_sfd may still be null when it is written.
		if(Status != 1)
		{
			//something wrong in processing.
			System.Windows.Forms.MessageBox.Show("Error writing Motor Name!  Error Code: " + Status + ". " + strErr,"S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);	
		}

		//to read data back from outside ram of Drive in order to check Status of communications.
		Status = commclc.GetString4000(1008, ref motor_name_drive, ref strErr);
		if(Status != 1)
		{
			//something wrong in processing.
			System.Windows.Forms.MessageBox.Show("Error reading Motor Name!  Error Code: " + Status + ". " + strErr,"S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);	
		}

		//to compare motor_name_drive and motor_name_sfd
		if(motor_name_drive != motor_name_sfd)
		{
			// The readback from 1008 is compared with the name written, to confirm the drive
			// stored it.
			System.Windows.Forms.MessageBox.Show("Error comparing Motor Names! " + motor_name_sfd + " and " + motor_name_drive,"S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);	
		}


		//REQID 1461(KE data of use from the motor_data_use_SFD) -> drive's kevalue(1006)
		Status = commclc.GetValue4000(1461, ref result);
		// When a read fails, the matching write to the drive below is skipped.
		if(Status == 1)
		{
			// Ke is converted before rounding, so the label and the drive both get the converted
			// value, not the raw record value.
			result = ConvertToVrmsPerKRPM(result);
			result = System.Math.Round(result, 5);
			lblKe.Text = Convert.ToString(result);
		}

		//To fix the Ke
		if (Status == 1)
		if (Node == 0)
			Status = commclc.PutValue4000(1466, result);
		else 
			Status = commclc.PutValueTable(Node, 1466, result);


		//REQID 1462(KT data of use from the motor_data_use_SFD) -> drive's ktvalue(1007)
		Status = commclc.GetValue4000(1462, ref result);
		if(Status == 1)
		{
			result = System.Math.Round(result, 5);
			lblKt.Text = Convert.ToString(result);
		}

		//To fix the Kt
		if (Status == 1)
		if (Node == 0)
			Status = commclc.PutValue4000(1467, result);
		else 
			Status = commclc.PutValueTable(Node, 1467, result);


		//REQID 1464(Inertia data of use from the motor_data_use_SFD) -> drive's inertia(1009)
		Status = commclc.GetValue4000(1464, ref result);
		if(Status == 1)
		{
			result = System.Math.Round(result, 5);
			lblInertia.Text = Convert.ToString(result);
		}

		//To fix the Inertia
		if (Status == 1)
		if (Node == 0)
			Status = commclc.PutValue4000(1468, result);
		else 
			Status = commclc.PutValueTable(Node, 1468, result);


		//REQID 1454(Inductance data of use from the motor_data_use_SFD) -> drive's inductancevalue(1010)
		Status = commclc.GetValue4000(1454, ref result);
		if(Status == 1)
		{
			// Inductance is converted to mH first, and that converted value is what gets written.
			result = ConvertTomH(result);
			result = System.Math.Round(result, 5);
			lblInductance.Text = Convert.ToString(result);
		}

		//To fix the Inductance
		if (Status == 1)
		if (Node == 0)
			Status = commclc.PutValue4000(1469, result);
		else 
			Status = commclc.PutValueTable(Node, 1469, result);


		//REQID 1463(Resistance data of use from the motor_data_use_SFD) -> drive's resistance(1011)
		Status = commclc.GetValue4000(1463, ref result);
		if(Status == 1)
		{
			result = System.Math.Round(result, 5);
			lblResistance.Text = Convert.ToString(result);
		}

		//To fix the Resistance
		if (Status == 1)
		if (Node == 0)
			Status = commclc.PutValue4000(1470, result);
		else 
			Status = commclc.PutValueTable(Node, 1470, result);


		//REQID 1452(PoleCount data of use from the motor_data_use_SFD) -> drive's polenr(1017)
		Status = commclc.GetValue4000(1452, ref result);
		if(Status == 1)
		{
			result = System.Math.Round(result, 5);
			lblPoleCount.Text = Convert.ToString(result);
		}

		//To fix the PoleCount
		if (Status == 1)
		if (Node == 0)
			Status = commclc.PutValue4000(1017, result);
		else 
			Status = commclc.PutValueTable(Node, 1017, result);


		//REQID 1457(Ics data of use from the motor_data_use_SFD) -> drive's icscalc(1018)
		Status = commclc.GetValue4000(1457, ref result);
		if(Status == 1)
		{
			result = System.Math.Round(result, 5);
			lblIcs.Text = Convert.ToString(result);
		}

		//To fix the Ics
		if (Status == 1)
		if (Node == 0)
			Status = commclc.PutValue4000(1471, result);
		else 
			Status = commclc.PutValueTable(Node, 1471, result);

		//REQID 1456(IPeak data of use from the motor_data_use_SFD) -> drive's ipeakcalc(1025) 20050421 added
		Status = commclc.GetValue4000(1456, ref result);
		if(Status == 1)
		{
			// IPeak is written to the drive but has no label on this panel.
			result = System.Math.Round(result, 5);
		}

		//To fix the IPeak
		if (Status == 1)
		if (Node == 0)
			Status = commclc.PutValue4000(1475, result);
		else 
			Status = commclc.PutValueTable(Node, 1475, result);


		//REQID 1458(ThermalTime data of use from the motor_data_use_SFD) -> drive's ttcalc(1019)
		Status = commclc.GetValue4000(1458, ref result);
		if(Status == 1)
		{
			result = ConvertTimeConstant(result);
			// The thermal time is rounded to 2 places, unlike the 5 places used for the other
			// values.
			result = System.Math.Round(result, 2);
			lblThermalTime.Text = Convert.ToString(result);
		}

		//To fix the thermal time
		if (Status == 1)
		if (Node == 0)
			Status = commclc.PutValue4000(1472, result);
		else 
			Status = commclc.PutValueTable(Node, 1472, result);


		//Intentinally to fix the bus voltage.
		result = BUS_VOLTAGE;

		//To fix the bus voltage
		if (Node == 0)
			Status = commclc.PutValue4000(1473, result);
		else 
			Status = commclc.PutValueTable(Node, 1473, result);


		//REQID 1455(Maximum available bus voltage data of use from the motor_data_use_SFD) -> drive's buscapacity(522) 20050421 added
		Status = commclc.GetValue4000(1455, ref result);
		// Unlike the other values, this one is read and written back under the same ID, 1455.
		if(Status == 1)
		{
			result = System.Math.Round(result, 5);
		}

		//To fix maxbusvoltage
		if (Status == 1)
		if (Node == 0)
		{
			// Status returned to the caller comes only from this last write, so earlier read or
			// write failures are not reported by the return value.
			Status = commclc.PutValue4000(1455, result);
		}
		else 
		{
			Status = commclc.PutValueTable(Node, 1455, result);
		}

		//Return the status of communication
		return Status;
	}
	#endregion

	private void btnAdvFaultThresh_Click(object sender, System.EventArgs e)
	{
		if(pnlI2TF0.Visible)
		{
			// Turn off advanced controls
			pnlI2TF0.Visible = false;
			// The two panels and the bus voltage group are always shown or hidden together, with
			// pnlI2TF0 deciding which way to toggle.
			pnlITF0.Visible = false;
			grpBusVoltage.Visible = false;
			btnAdvFaultThresh.Text = "Click For Advanced Mode";
		}
		else
		{
			// Turn on advanced controls		
			pnlI2TF0.Visible = true;
			pnlITF0.Visible = true;
			grpBusVoltage.Visible = true;
			btnAdvFaultThresh.Text = "Click For Basic Mode";
		}		
	}

	public void cmbSoftwareEnable_SelectedIndexChanged(object sender, System.EventArgs e)
	{

	}

	
    
	private void DisplayAENA(double val)
	{
		// Parsing the text of the double needs a whole number like 0 or 1; a value such as 0.5
		// throws. Values other than 0 and 1 leave the current selection as it is.
		int ival = Int32.Parse(val.ToString());

		switch(ival)
		{
			case 0:
				cmbSoftwareEnable.SelectedIndex = 0;
				break;
			case 1:
				cmbSoftwareEnable.SelectedIndex = 1;
				break;
			default:
				return;
		}
	} 

	////change internal variable at each button
	public void updateBandwidth(int nTune){
		// This is set before any branch, so it is true even for an unknown preset number.
		this.perform_status_update = true;
		int Status;
		double val = 0;

		switch(nTune){
		// Presets 1 to 3 change only the trackbar and label. Nothing is sent to the drive here.
		case 1:
			// Int32.Parse only works because the preset is a whole number. A TrackBar value
			// outside its Minimum and Maximum throws.
			trackbarKvp.Value = Int32.Parse(VEL_GENTLE_BANDWIDTH.ToString());
			lblBandwidth.Text = VEL_GENTLE_BANDWIDTH.ToString();
			break;
		case 2:
			trackbarKvp.Value = Int32.Parse(VEL_MEDIUM_BANDWIDTH.ToString());
			lblBandwidth.Text = VEL_MEDIUM_BANDWIDTH.ToString();
			break;
		case 3:
			// The highest preset uses 200 directly instead of a named constant.
			trackbarKvp.Value = Int32.Parse(200.ToString());
			lblBandwidth.Text = 200.ToString();
			break;
		case 4:
			// Preset 4 writes the medium gains and filters first, then reads each value back from
			// the drive, so the display shows what the drive actually holds.
			Status = update_Kip();
			Status = update_Kvp(VEL_MEDIUM_BANDWIDTH, false);
			Status = update_Kvi(5);
			Status = update_Kpp(15);
			Status = update_Kvff(0);
			Status = update_filters(MEDIUM_ARLPF, 1000, 0, 0);

			//update the board
			Status = commclc.GetValueTable(Node, 1009, ref val);
			if (Status == 1)
				DisplayKvp(val);
			
			Status = commclc.GetValueTable(Node, 1010, ref val);
			if (Status == 1)
				DisplayKvi(val);
			
			Status = commclc.GetValueTable(Node, 1025, ref val);
			if (Status == 1)
				DisplayKpp(val);
			
			Status = commclc.GetValueTable(Node, 1026, ref val);
			if (Status == 1)
				DisplayKvff(val);
			
			Status = commclc.GetValueTable(Node, 267, ref val);
			if (Status == 1)
				DisplayBqNf0(val);
			
			Status = commclc.GetValueTable(Node, 264, ref val);
			if (Status == 1)
				DisplayBqDf0(val);
			
			Status = commclc.GetValueTable(Node, 266, ref val);
			if (Status == 1)
				DisplayBqNz(val);
			
			Status = commclc.GetValueTable(Node, 263, ref val);
			if (Status == 1)
				DisplayBqDz(val);


			break;
		default :
			break;
		}

	}


	private void pnlDrive_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
	{
	
	}


	public void cmbSoftwareEnable_SelectionChangeCommitted(object sender, System.EventArgs e)
	{
		int status;
		// Any index other than 0 writes 1, including -1 when nothing is selected.
		if(cmbSoftwareEnable.SelectedIndex == 0) 
		{
			status = 0;
			commclc.PutValueTable(Node, 6, (double)status);
      
			//Write this information to the tab
			WriteTabCmbbox(6, status);
		}
		else
		{
			status = 1;
			commclc.PutValueTable(Node, 6, (double)status);
      
			//Write this information to the tab
			WriteTabCmbbox(6, status);
		}

		MessageBox.Show("Drive configuration has been changed.  In order for this configuration to take place,\n the drive needs to be coldstarted. Please coldstart the drive","S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);
		// This flag is static, so every instance of the control sees it until something clears it.
		bCSAENA = true;




	}
		
		//get a list from database
	private void cmbMotor_DropDown(object sender, System.EventArgs e)
	{
		// An ADO recordset must be closed before it can be opened again, so this assumes it is
		// already open.
		ysrecordset.Close();
		ysrecordset.Open("select Name, Type, Ke, Kt, Inertia, Inductance, Resistance, " +
			"PoleCount, Ics, Ipeak, ThermalTime, MaxBusVoltage, CommOff, Ke_L, Ics_L, Inductance_L, ThermalTime_L, MaxBusVoltage_L, PoleSpacing, CoilingWeight, EncoderResolution " +
			"from Motors", yscon, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockOptimistic, -1);
      
		LoadMotorList();
	}
		//to get the motion task list id number 
	private void cmbTaskID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		// Only digits and Backspace reach the text box. Other keys are swallowed, but pasted text
		// is not filtered.
		if (e.KeyChar < '0' || e.KeyChar > '9') //number only 
		{
			// Check if the keypress is the BackSpace key
			if (e.KeyChar != (char)Keys.Back)
				e.Handled = true; 
		}
        
	}
        
	private void cmbTaskID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
        
	}

	private void cmbTaskID_Leave(object sender, System.EventArgs e)
	{

		try{
           
			/// range condition
			if ((Int32.Parse(cmbTaskID.Text) <1 || Int32.Parse(cmbTaskID.Text) > dMaxMotionTasks) ){
                
				System.Windows.Forms.MessageBox.Show("Motion TaskID should be in the following range 1-"+dMaxMotionTasks,"S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);
				cmbTaskID.Text = nTaskID.ToString();
				tbpMotionList.Show();
                
			}
		}
		catch{
			System.Windows.Forms.MessageBox.Show("Motion TaskID should be in the following range 1-"+dMaxMotionTasks,"S200 OC Tools",MessageBoxButtons.OK,MessageBoxIcon.Information);;
			tbpMotionList.Show();
			cmbTaskID.Text = nTaskID.ToString();
		}

	}

	private void cmbTaskID_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		// Pressing Enter moves focus to the motion list page.
		if (e.KeyCode == Keys.Enter) //easy to jump other controls
		{
			tbpMotionList.Focus();
		}
	}


	private void cmbTaskID_Enter(object sender, System.EventArgs e)
	{
		// This saves the number shown on entry so Leave can put it back when the new entry is
		// rejected. Empty or non-numeric text throws here.
		nTaskID = Int32.Parse(cmbTaskID.Text);
	}

    
	public static bool bCSAENA = false;
	}
}
