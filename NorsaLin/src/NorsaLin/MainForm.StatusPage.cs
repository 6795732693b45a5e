/*
 * Refreshes the drive status page from one bulk read of fourteen status words, plus single-value
 * reads for firmware version, model, operating mode, motor text and outputs. The bulk words fill
 * the position, velocity and current boxes, the status words, the input lamps and the enable
 * state. The enable state decides which enable, disable, jog and stop controls can be used. The
 * panic, fault, base-unit, option-card and warning words are then decoded into fault text. That
 * decoding runs only when the fields check_drive_fault_status or the stored *StatusTemp snapshots
 * show a change since the last call. Last, it picks one of four display outcomes: OK, faulted,
 * warning or cold-start check.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.Diagnostics;
using System.Resources;
namespace NorsaLin {
public partial class MainForm : System.Windows.Forms.Form {
/// <summary>
/// Meant to be called repeatedly. It keeps state across calls in the five *StatusTemp snapshot
/// fields and the check_drive_fault_status flag, so the fault display is rebuilt only when
/// something changed or after the drive reported all clear.
/// </summary>
private void UpdateStatusInfo()
{
	double temp = 0, temp2 = 0;
	string errorString = null, temp4 = null;
	string model = "";
	double dtemp;
	int err;
	float ftemp = 0;
	int itemp = 0;
	Int16 stemp=0;
	UInt16 ustemp=0;
	sbyte bytetemp =0;
	byte byteu=0;
	int output1, output2, outputs;
	// Slots used: 0-1 feedback and command position, 2-4 velocity and current values, 5-6 the two
	// status words, 7 panic, 8 faults, 9 digital inputs, 11 base unit, 12 option card, 13
	// warnings.
	uint[]	dint = new uint[14];

	// A return of 1 means success. Any other value skips every display update in the block below
	// and shows a message box instead.
	err = commclc.getStatusVariables4000(dint, ref errorString);
	if (err == 1)
	{
			// The second argument picks the conversion. Selector 5 is read back through the int
			// output, selector 6 through the float output. The other outputs are ignored.
			ConvertTo(dint[0], 5, out ftemp, out itemp, out stemp, out ustemp, out bytetemp, out byteu);
			txtFeedbackPos.Text = Convert.ToString(itemp);

			ConvertTo(dint[1], 5, out ftemp, out itemp, out stemp, out ustemp, out bytetemp, out byteu);
			txtCommandPos.Text = Convert.ToString(itemp);

			// The same velocity value is written to two text boxes so both pages of the form show
			// it.
			ConvertTo(dint[2], 6, out ftemp, out itemp, out stemp, out ustemp, out bytetemp, out byteu);
			txtVelFB.Text = Convert.ToString(ftemp);
			txtFeedbackVel.Text = Convert.ToString(ftemp);

			ConvertTo(dint[3], 6, out ftemp, out itemp, out stemp, out ustemp, out bytetemp, out byteu);
			txtVelCmd.Text = Convert.ToString(ftemp);
			txtCommandVel.Text = Convert.ToString(ftemp);

			ConvertTo(dint[4], 6, out ftemp, out itemp, out stemp, out ustemp, out bytetemp, out byteu);
			txtICmd.Text = Convert.ToString(ftemp);

			// The two status words are shown in hex.
			txtSTATUS.Text = Convert.ToString(dint[5], 16);
			txtSTAT.Text = Convert.ToString(dint[6], 16);

			// Get Model Version Text
			string tempModelText = "";
			string numeric = "";
			// The version label is built from two table entries. Entry 1000 is divided by 100 and
			// shown with two decimals, then entry 1001 is appended after a dash. For example, 125
			// and 7 give "1.25-7". If the read of 1000 fails, the prefix stays empty and the label
			// reads "-7". The label is updated only when the read of 1001 succeeds.
			err = commclc.GetValueTable(0, 1000, ref temp);
			if (err == 1)
			{
				temp = temp / 100.0;
				tempModelText = temp.ToString("N2");
			}
			err = commclc.GetValueTable(0, 1001, ref temp);
			if (err == 1)
			{
				numeric = Convert.ToString(temp);
				lblDriveFW.Text = tempModelText + "-" + numeric;
			}

			// Get Model No.
			err = commclc.GetValueTable(0, 1004, ref temp);
			// The cast happens before the success check, but the value is used only when err is 1.
			// Only the exact codes in the switch map to a model string. Any other code shows
			// "Unknown" on the label and on status bar panel 0.
			UInt32 temp4a = (UInt32)temp;
			if (err == 1)
			{
				switch (temp4a)
				{
					case 0x0101000E:
						model = "S20330-CNS";
						break;
					case 0x0101000F:
						model = "S20630-CNS";
						break;
					case 0x0101001E:
						model = "S20260-CNS";
						break;
					case 0x0101001F:
						model = "S20360-CNS";
						break;
					case 0x0101001C:
						model = "S20660-CNS";
						break;
					case 0x0101001D:
						model = "S21260-CNS";
						break;
					case 0x0102000E:
						model = "S20330-DNS";
						break;
					case 0x0102000F:
						model = "S20630-DNS";
						break;
					case 0x0102001E:
						model = "S20260-DNS";
						break;
					case 0x0102001F:
						model = "S20360-DNS";
						break;
					case 0x0102001C:
						model = "S20660-DNS";
						break;
					case 0x0102001D:
						model = "S21260-DNS";
						break;
					default:
						model = "Unknown";
						break;
				}
				lblDriveModel.Text = model;
				statusBar1.Panels[0].Text = "Model No: "+ model;
			}

			// Get Operating Mode
			err = commclc.GetValueTable(0, 180, ref temp);
			// The local variable model is reused here for the mode text. Code 7 and values above 8
			// have no case and show "Unknown". The result goes to the mode label and to status bar
			// panel 1.
			int temp2t = (int)temp;
			if (err == 1)
			{
				switch (temp2t)
				{
					case 0:
						model = "Digital Velocity";
						break;
					case 1:
						model = "Analog Velocity";
						break;
					case 2:
						model = "Digital Current";
						break;
					case 3:
						model = "Analog Current";
						break;
					case 4:
						model = "Electronic Gearing";
						break;
					case 5:
						model = "External Trajectory";
						break;
					case 6:
						model = "Sercos Position";
						break;
					case 8:
						model = "Motion Tasks";
						break;
					default:
						model = "Unknown";
						break;
				}
				lblOpMode.Text = model;
				statusBar1.Panels[1].Text = "Op Mode: " + model;
			}

			// Get Motor Info string
			err = commclc.GetStringTable(0, 1460, ref temp4);
			err = commclc.GetStringTable(0, 1008, ref temp4);
			if (err == 1)
			{
				// The motor text is cut to cModbusPauseTimeoutDefault characters when it is at
				// least that long. An empty string shows "Default", and anything shorter is shown
				// whole.
				if (temp4.Length >= cModbusPauseTimeoutDefault)
				{
					lblMotorModel.Text = temp4.Substring(0, cModbusPauseTimeoutDefault);
				}
				else if (temp4.Length <= 0)
				{
					lblMotorModel.Text = "Default";
				}
				else
				{
					lblMotorModel.Text = temp4;
				}
			}
			// end motor info string

			//Upadate DIO from read
			// Update The Input Text Status
			txtInputs.Text = "0x" + Convert.ToString(dint[9] + ((~dint[5]) & 0x0001), 16);
			// Input 1 comes from bit 0 of status word dint[5], inverted, while inputs 2-10 come
			// from bits of dint[9]. So the hex text adds that inverted bit into dint[9]. For
			// example, dint[9]=0x0C with bit 0 of dint[5] clear gives "0xc" plus 1, shown as
			// "0xd". For each input, exactly one of the red or green pictures is left visible.
			if (((~dint[5]) & 0x1) == 0x1)
			{
				picInput1R.Visible = false;
				picInput1G.Visible = true;
			}
			else
			{
				picInput1R.Visible = true;
				picInput1G.Visible = false;
			}

			if ((dint[9] & 0x2) == 0x2)
			{
				picInput2R.Visible = false;
				picInput2G.Visible = true;
			}
			else
			{
				picInput2R.Visible = true;
				picInput2G.Visible = false;
			}

			if ((dint[9] & 0x4) == 0x4)
			{
				picInput3R.Visible = false;
				picInput3G.Visible = true;
			}
			else
			{
				picInput3R.Visible = true;
				picInput3G.Visible = false;
			}

			if ((dint[9] & 0x8) == 0x8)
			{
				picInput4R.Visible = false;
				picInput4G.Visible = true;
			}
			else
			{
				picInput4R.Visible = true;
				picInput4G.Visible = false;
			}

			// Inputs 5-10 test dint[9] against the MASKBITS constants instead of literal masks.
			// All bits in the mask must be set for the lamp to turn green.
			if ((dint[9] & MASKBITS4) == MASKBITS4)
			{
				picInput5R.Visible = false;
				picInput5G.Visible = true;
			}
			else
			{
				picInput5R.Visible = true;
				picInput5G.Visible = false;
			}

			if ((dint[9] & MASKBITS5) == MASKBITS5)
			{
				picInput6R.Visible = false;
				picInput6G.Visible = true;
			}
			else
			{
				picInput6R.Visible = true;
				picInput6G.Visible = false;
			}

			if ((dint[9] & MASKBITS6) == MASKBITS6)
			{
				picInput7R.Visible = false;
				picInput7G.Visible = true;
			}
			else
			{
				picInput7R.Visible = true;
				picInput7G.Visible = false;
			}

			if ((dint[9] & MASKBITS7) == MASKBITS7)
			{
				picInput8R.Visible = false;
				picInput8G.Visible = true;
			}
			else
			{
				picInput8R.Visible = true;
				picInput8G.Visible = false;
			}

			if ((dint[9] & MASKBITS8) == MASKBITS8)
			{
				picInput9R.Visible = false;
				picInput9G.Visible = true;
			}
			else
			{
				picInput9R.Visible = true;
				picInput9G.Visible = false;
			}

			if ((dint[9] & MASKBITS9) == MASKBITS9)
			{
				picInput10R.Visible = false;
				picInput10G.Visible = true;
			}
			else
			{
				picInput10R.Visible = true;
				picInput10G.Visible = false;
			}
			//End of the body Digital Inputs


			// Update The Output Text Status
			err = commclc.GetValue4000(0x0675, ref temp);		// Output 1
			// Output 1 is bit 5 of the value read at 0x0675. For example, 0x25 masked with 0x20
			// and shifted right by 5 gives 1, which lights green. The masked value is computed
			// even when the read fails, and it still feeds the combined output text below.
			output1 = (int)(temp) &0x0020;
			output1 = output1 >> 5;
			if (err == 1)
			{
				switch (output1)
				{
					case 1:
						picOutput1G.Visible = true;
						picOutput1R.Visible = false;
						break;
					default:
						picOutput1R.Visible = true;
						picOutput1G.Visible = false;
						break;
				}
			}

			err = commclc.GetValue4000(0x065A, ref temp2);		// Output 2
			// Output 2 masks three bits (0x1C) and shifts right by 3, giving 0-3. Only a result of
			// exactly 1 lights green. For example, 0x08 gives 1 (green) and 0x10 gives 2 (red).
			output2 = (int)(temp2) & 0x001C;
			output2 = output2 >> 3;
			if (err == 1)
			{
				switch (output2)
				{
					case 1:
						picOutput2G.Visible = true;
						picOutput2R.Visible = false;
						break;
					default:
						picOutput2R.Visible = true;
						picOutput2G.Visible = false;
						break;
				}
			}

			dtemp = dint[10] & 0x0001;	// Output 3
			err = commclc.GetValue4000(0x0225, ref dtemp);
			// Output 3 uses the value returned by the read at 0x0225, truncated to int. A result
			// of 1 lights green and anything else lights red.
			if (err ==1)
			{
				switch ((int)dtemp)
				{
					case 1:
						picOutput3G.Visible = true;
						picOutput3R.Visible = false;
						break;
					default:
						picOutput3R.Visible = true;
						picOutput3G.Visible = false;
						break;
				}
			}
			// update text output
			outputs = ((int)dtemp)*4 + (output2 *2) + output1;
			txtOutputs.Text = "0x" +  Convert.ToString(outputs, 16);

			//..... end Update outputs

			// keep configuration up to date when connecting
			lblInput1.Text = CfgOnline.input1.ToString();
			lblInput2.Text = CfgOnline.input2.ToString();
			lblInput3.Text = CfgOnline.input3.ToString();
			lblInput4.Text = CfgOnline.input4.ToString();
			lblInput5.Text = CfgOnline.input5.ToString();
			lblInput6.Text = CfgOnline.input6.ToString();
			lblInput7.Text = CfgOnline.input7.ToString();
			lblInput8.Text = CfgOnline.input8.ToString();
			lblInput9.Text = CfgOnline.input9.ToString();
			lblInput10.Text = CfgOnline.input10.ToString();
			lblOutput1.Text = CfgOnline.output1.ToString();
			lblOutput2.Text = CfgOnline.output2.ToString();
			lblOutput3.Text = CfgOnline.output3.ToString();

			// Update the Enable Icons
			// Also manage the jogging controls
			switch (~dint[5] & 0x003)
			{
				// Bits 0 and 1 of dint[5] are inverted before the switch. So case 0 means both raw
				// bits are set, and case 3 means both are clear. Only case 3 enables the jog and
				// stop controls. Cases 0-2 disable them and release any pushed jog button. In
				// cases 0 and 1 only the Enable button is usable, and CfgOnline.check_SW_enable is
				// set to 0. In cases 2 and 3 only Disable is usable, and the flag is set to 1.
				case 0x000:		// both hw && sw
					errorString = "Enable Status:" + '\n' + "Hardware AND Software Disabled";
					CfgOnline.check_SW_enable = 0;
					tb4btnEnable.Enabled = true;
					tb4btnDisable.Enabled = false;
					tb2btnJogCCW.Enabled = false;
					tb3btnJogCW.Enabled = false;
					tb2btnJogCCW.Pushed = false;
					tb3btnJogCW.Pushed = false;
					tb5btnStop.Enabled = false;
					txtJOG.Enabled = false;
					break;
				case 0x001:  //viz hw
					errorString = "Enable Status:" + '\n' + "Only Hardware Enabled";
					CfgOnline.check_SW_enable = 0;
					tb4btnEnable.Enabled = true;
					tb4btnDisable.Enabled = false;
					tb2btnJogCCW.Enabled = false;
					tb3btnJogCW.Enabled = false;
					tb2btnJogCCW.Pushed = false;
					tb3btnJogCW.Pushed = false;
					tb5btnStop.Enabled = false;
					txtJOG.Enabled = false;
					break;
				case 0x002:	// viz sw
					errorString = "Enable Status:" + '\n' + "Only Software Enabled";
					CfgOnline.check_SW_enable = 1;
					tb4btnEnable.Enabled = false;
					tb4btnDisable.Enabled = true;
					tb2btnJogCCW.Enabled = false;
					tb3btnJogCW.Enabled = false;
					tb2btnJogCCW.Pushed = false;
					tb3btnJogCW.Pushed = false;
					tb5btnStop.Enabled = false;
					txtJOG.Enabled = false;
					break;
				// This case does not touch the Pushed state of the jog buttons, so a jog already
				// in progress stays pushed while the drive remains fully enabled.
				case 0x003:	// viz both
					errorString = "Enable Status:" + '\n' + "Hardware AND Software Enabled";
					CfgOnline.check_SW_enable = 1;
					tb4btnEnable.Enabled = false;
					tb4btnDisable.Enabled = true;
					tb2btnJogCCW.Enabled = true;
					tb3btnJogCW.Enabled = true;
					tb5btnStop.Enabled = true;
					txtJOG.Enabled = true;
					break;
				default:
					errorString = "";
					break;
			}
			// Bit 0 of the second status word adds the bus state to the enable text. The newline
			// is then replaced with a space so the text fits on status bar panel 3.
			if ((dint[6] & ((UInt32)0x001)) == 1)	// STATUS WORD MASK
			{
				errorString = errorString + " (BUS Disabled)";
			}
			else
			{
				errorString = errorString + " (BUS Enabled)";
			}
			// A status bar panel shows one line under Mono.
			statusBar1.Panels[3].Text = errorString.Replace('\n', ' ');
	}
	else
	{
		// The driver's error code and its message are shown together. Execution then continues
		// into fault decoding with whatever the read left in dint.
		errorString = "Error Reading Status Variables!!!  Error Code: " + err + ". " + errorString;
		MessageBox.Show(errorString, "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
	}

	// Speed up fault checking and status
	UInt32 panic = dint[7];
	UInt32 faults = dint[8];
	UInt32 framework = dint[11];
	UInt32 optioncard = dint[12];
	UInt32 warnings = dint[13];
	// The mask is an int shifted left once per bit. On the 32nd pass it becomes the sign bit.
	// ANDing a uint with an int widens both to long, so bit 31 still comes out as 0x80000000 and
	// matches its case label.
	int mask = 1;
	long lsb;

	// fault detection stuff
	string faultText = "Drive OK";
	string errordesc = "";
	double translatedFault = 0;
	string faults_string = "";
	string faultcode = "F";
	string warningcode = "b";
	string drive_ok = "o";
	string internal_error = "n";

	// Output changed, update it
	if (PanicStatusTemp != panic)
	{
		// The else-if chain stops at the first changed word. Setting the flag once is enough
		// because the flag is only read, never cleared, until the display branch at the end.
		check_drive_fault_status = true;
	}
	else if (FaultStatusTemp != faults)
	{
		check_drive_fault_status = true;
	}
	else if (BaseUnitStatusTemp != framework)
	{
		check_drive_fault_status = true;
	}
	else if (OptionCardStatusTemp != optioncard)
	{
		check_drive_fault_status = true;
	}
	else if (WarningStatusTemp != warnings)
	{
		check_drive_fault_status = true;
	}

	if (check_drive_fault_status == true)
	{
		if (faults != 0)
		{
			// Each set bit in the fault word adds one entry through CreateFaultString, using code
			// prefix "F". Its number is the bit index plus 1, computed with Math.Log. For example,
			// 0x10 gives log2(16)+1 = 5. errordesc keeps only the last fault's description.
			for (int i = 0; i < 32; i++)
			{
				lsb = faults & mask;
				if (lsb != 0)
				{
					switch (lsb)
					{
						case 0x1:
							errordesc ="Heat Sink Temperature Fault";
							translatedFault = Math.Log(0x1, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x2:
							errordesc = "Over Voltage Fault";
							translatedFault = Math.Log(0x2, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x4:
							errordesc = "Position Following Error (External Trajectory)";
							translatedFault = Math.Log(0x4, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x8:
							errordesc = "Feedback Fault";
							translatedFault = Math.Log(0x8, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x10:
							errordesc = "Undervoltage Fault";
							translatedFault = Math.Log(0x10, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x20:
							errordesc = "Motor Over Temperature Fault";
							translatedFault = Math.Log(0x20, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x40:
							errordesc = "Internal Electronic Supply Fault";
							translatedFault = Math.Log(0x40, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x80:
							errordesc = "Over Speed Fault";
							translatedFault = Math.Log(0x80, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x100:
							errordesc = "EEPROM Checksum Fault";
							translatedFault = Math.Log(0x100, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x200:
							errordesc = "Internal BCC Fault";
							translatedFault = Math.Log(0x200, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x400:
							errordesc = "Brake Fault";
							translatedFault = Math.Log(0x400, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x800:
							errordesc = "Missing Motor Phase";
							translatedFault = Math.Log(0x800, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x1000:
							errordesc = "Ambient Temperature Fault";
							translatedFault = Math.Log(0x1000, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x2000:
							errordesc = "Output Stage Fault";
							translatedFault = Math.Log(0x2000, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x4000:
							errordesc = "I^2*T Fault";
							translatedFault = Math.Log(0x4000, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x8000:
							errordesc = "Mains BTB Condition";
							translatedFault = Math.Log(0x8000, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x10000:
							errordesc = "A/D Converter Fault";
							translatedFault = Math.Log(0x10000, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x20000:
							errordesc = "Regen Fault";
							translatedFault = Math.Log(0x20000, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x40000:
							errordesc = "AC Input Phase Missing";
							translatedFault = Math.Log(0x40000, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x80000:
							errordesc =  "Option Card (Slot Error)";
							translatedFault = Math.Log(0x80000, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x100000:
							errordesc = "Profibus Handling Error";
							translatedFault = Math.Log(0x100000, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x200000:
							errordesc = "Short to Earth Fault";
							translatedFault = Math.Log(0x200000, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x400000:
							errordesc = "CANopen Communication Bus-Off Fault";
							translatedFault = Math.Log(0x400000, 2)+1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x800000:
							errordesc = "WMASK Warning";
							translatedFault = Math.Log(0x800000, 2)+1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x1000000:
							errordesc = "Commutation Error (Motor Run-away)";
							translatedFault = Math.Log(0x1000000, 2)+1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x2000000:
							errordesc = "Hardware Limit Switch Error During Homing";
							translatedFault = Math.Log(0x2000000, 2)+1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x4000000:
							errordesc = "-AS Option Error";
							translatedFault = Math.Log(0x4000000, 2)+1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x8000000:
							errordesc = "External Trajectory Error";
							translatedFault = Math.Log(0x8000000, 2)+1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x10000000:
							errordesc = "SERCOS Fault";
							translatedFault = Math.Log(0x10000000, 2)+1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x20000000:
							errordesc = "Emergency Stop Time Out";
							translatedFault = Math.Log(0x20000000, 2)+1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x40000000:
							errordesc = "Inter Drive Communication Fault";
							translatedFault = Math.Log(0x40000000, 2)+1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
						case 0x80000000:
							errordesc = "Internal Drive Fault: ";
							translatedFault = Math.Log(0x80000000, 2)+1;
							faults_string = CreateFaultString(faults_string, errordesc, faultcode, translatedFault.ToString());
							break;
					} // end switch
				}
				mask <<= 1;
			} // end for loop
		} // not zero
		// The mask is reset before each scan. Otherwise the next loop would start from the
		// shifted-out value left by the previous one.
		mask = 1;

		if (panic != 0)
		{
			// Only the low eight panic bits are checked. Their texts are appended directly to
			// errordesc, after the last fault description, without adding entries to
			// faults_string.
			for (int i = 0; i < 8; i++)
			{
				lsb = panic & mask;
				if (lsb != 0)
				{
					switch (lsb)
					{
						case 0x1:
							errordesc += "Data Tables Invalid";
							break;
						case 0x2:
							errordesc += "Erroneous User Macros";
							break;
						case 0x4:
							errordesc += "Erroneous System Macros";
							break;
						case 0x8:
							errordesc += "Watchdog Triggered an Internal Reset";
							break;
						case 0x10:
							errordesc += "Invalid EEPROM Data";
							break;
						case 0x20:
							errordesc += "Error in FPGA";
							break;
						case 0x40:
							errordesc += "Error in Macro";
							break;
						case 0x80:
							errordesc += "Error in Command Table";
							break;
					} // end switch
				}
				mask <<= 1;
			} // end for loop
		} // not 0

		mask = 1;
		if (warnings != 0)
		{
			// Warning texts are also appended to errordesc. Bits 16-30 have no case and add
			// nothing, and bit 31 adds the beta-firmware text.
			for (int i = 0; i < 32; i++)
			{
				lsb = warnings & mask;
				if (lsb != 0)
				{
					switch (lsb)
					{
						case 0x1:
							errordesc += "I2t threshold exceeded";
							break;
						case 0x2:
							errordesc += "regen power reached";
							break;
						case 0x4:
							errordesc += "position error (warning)";
							break;
						case 0x8:
							errordesc += "response monitoring (fieldbus) is active";
							break;
						case 0x10:
							errordesc += "power supply phase missing";
							break;
						case 0x20:
							errordesc += "passed software limit switch 1";
							break;
						case 0x40:
							errordesc += "passed software limit switch 2";
							break;
						case 0x80:
							errordesc += "erroneous motion task";
							break;
						case 0x100:
							errordesc += "no reference point set at start of motion task";
							break;
						case 0x200:
							errordesc += "positive stop limit switch activated";
							break;
						case 0x400:
							errordesc += "negative stop limit switch activated";
							break;
						case 0x800:
							errordesc += "motor defaults loaded";
							break;
						case 0x1000:
							errordesc += "expansion card not functioning";
							break;
						case 0x2000:
							errordesc += "sine coder wake&shake";
							break;
						case 0x4000:
							errordesc += "velocity current table error (INxMODE 35)";
							break;
						case 0x8000:
							errordesc += "warning bit 16 to 30 collection";
							break;
						case 0x80000000:
							errordesc += "firmware is an unreleased beta";
							break;
					} // end switch
				}
				mask <<= 1;
			} // end for loop
		} // not zero

		// Write Status String
		mask = 1;
		// Base-unit bits add entries with the "b" code prefix, using the same index-plus-one
		// numbering. For example, 0x200 gives log2(512)+1 = 10.
		if (framework != 0)
		{
			for (int i = 0; i < 32; i++)
			{
				lsb = framework & mask;
				if (lsb != 0)
				{
					switch (lsb)
					{
						case 0x1:
							errordesc = "Motor Over Temperature Fault";
							translatedFault = Math.Log(0x1, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, warningcode, translatedFault.ToString());
							break;
						case 0x2:
							errordesc = "Drive Over/Under Temperature Fault";
							translatedFault = Math.Log(0x2, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, warningcode, translatedFault.ToString());
							break;
						case 0x4:
							errordesc = "Drive I*T Fault";
							translatedFault = Math.Log(0x4, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, warningcode, translatedFault.ToString());
							break;
						case 0x8:
							errordesc = "Motor I^2*T Fault";
							translatedFault = Math.Log(0x8, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, warningcode, translatedFault.ToString());
							break;
						case 0x10:
							errordesc = "Optional Battery Low Fault";
							translatedFault = Math.Log(0x10, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, warningcode, translatedFault.ToString());
							break;
						case 0x20:
							errordesc = "Bus Overvoltage Fault";
							translatedFault = Math.Log(0x20, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, warningcode, translatedFault.ToString());
							break;
						case 0x40:
							errordesc = "Bus Undervoltage Fault";
							translatedFault = Math.Log(0x40, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, warningcode, translatedFault.ToString());
							break;
						case 0x80:
							errordesc = "Line-Line or Line-Neutral Fault";
							translatedFault = Math.Log(0x80, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, warningcode, translatedFault.ToString());
							break;
						case 0x100:
							errordesc = "Output Over Current Fault";
							translatedFault = Math.Log(0x100, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, warningcode, translatedFault.ToString());
							break;
						case 0x200:
							errordesc = "Hall Fault";
							translatedFault = Math.Log(0x200, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, warningcode, translatedFault.ToString());
							break;
						case 0x400:
							errordesc = "SFD Configuration Error";
							translatedFault = Math.Log(0x400, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, warningcode, translatedFault.ToString());
							break;
						case 0x800:
							errordesc = "SFD Short";
							translatedFault = Math.Log(0x800, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, warningcode, translatedFault.ToString());
							break;
						case 0x1000:
							errordesc = "SFD Motor Data Error";
							translatedFault = Math.Log(0x1000, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, warningcode, translatedFault.ToString());
							break;
						case 0x2000:
							errordesc = "SFD Sensor Failure";
							translatedFault = Math.Log(0x2000, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, warningcode, translatedFault.ToString());
							break;
						case 0x4000:
							errordesc = "SFD UART Error";
							translatedFault = Math.Log(0x4000, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, warningcode, translatedFault.ToString());
							break;
						case 0x8000:
							errordesc = "SFD Communications Error";
							translatedFault = Math.Log(0x8000, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, warningcode, translatedFault.ToString());
							break;
						case 0x10000:
							errordesc = "S200 Option Card Watchdog Timeout";
							translatedFault = Math.Log(0x10000, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, warningcode, translatedFault.ToString());
							break;
						case 0x20000:
							errordesc = "Position Error Too Large";
							translatedFault = Math.Log(0x20000, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, warningcode, translatedFault.ToString());
							break;
						case 0xFFFC0000:
							errordesc = "S200 Undefined Fault";
							translatedFault = Math.Log(4.294705152e9, 2) +1;
							faults_string = CreateFaultString(faults_string, errordesc, warningcode, translatedFault.ToString());
							break;
					} // end switch
				}
				mask <<= 1;
			} // end for loop
		} // not zero

		mask = 1;
		if (optioncard != 0)
		{
			for (int i = 0; i < 32; i++)
			{
				lsb = optioncard & mask;
				// Only bit 0 of the option-card word produces an entry, with the "o" prefix and
				// number 1. Higher set bits are scanned but ignored.
				if (lsb == 0x1)
				{
					errordesc = "Motor Over Temperature Fault";
					translatedFault = Math.Log(0x1, 2) +1;
					faults_string = CreateFaultString(faults_string, errordesc, drive_ok, translatedFault.ToString());
				}
				mask <<= 1;
			}
		}

	} //end of drive check

	// Global Write Fault Case
	if (((framework == 0) && (faults == 0) && (warnings == 0) && (panic == 0) && (optioncard == 0)))
	{

		// When all five words are zero the drive is shown OK. The flag is forced true, so the next
		// call decodes again even if nothing changed.
		faultText = "Drive OK";
		lblFaultStatus.Text = faultText;

		picFaultStatusR.Visible = false;
		picFaultStatusY.Visible = false;
		picFaultStatusG.Visible = true;

		btnFaultReset.Visible = false;

		statusBar1.Panels[2].Text = "Fault Status: " + faultText;
		txtErrCode.Text = faultText;
		// The group box and error box go back to their default sizes when the drive is OK.
		grpSystemStatus.Width = 232;
		grpSystemStatus.Height = 120;

		txtErrCode.Width = 200; // set default text box size
		txtErrCode.Height = 24;
		Check_ColdStart_Condition(dint[6]);
		check_drive_fault_status = true; // force this to run
	} // end drive ok
	else if ((check_drive_fault_status == true) && ((framework != 0) || (faults != 0) || (panic !=0) || (optioncard != 0)))
	{
		// Faults outrank warnings: this branch runs whenever any word other than warnings is
		// non-zero. The error box gets the accumulated entry list, and panel 2 gets errordesc.
		// Clearing the flag stops the display from being rebuilt until one of the five words
		// changes.
		faultText = "Faulted";
		lblFaultStatus.Text = faultText;

		picFaultStatusG.Visible = false;
		picFaultStatusY.Visible = false;
		picFaultStatusR.Visible = true;

		btnFaultReset.Visible = true;

		txtErrCode.Text = faults_string;
		statusBar1.Panels[2].Text = errordesc;
		Check_ColdStart_Condition(dint[6]);
		check_drive_fault_status = false;
	}
	else if (((check_drive_fault_status == true) && (warnings != 0)))
	{
		faultText = "Warning";
		lblFaultStatus.Text = faultText;

		picFaultStatusG.Visible = false;
		picFaultStatusR.Visible = false;
		picFaultStatusY.Visible = true;

		btnFaultReset.Visible = true;
		// The warning number is log2 of the whole warning word plus 1. For a single bit such as
		// 0x4 this gives 3. It is passed with the "n" prefix as a final entry after any collected
		// entries.
		translatedFault = Math.Log((double) warnings, 2) +1;

		string warn_string = translatedFault.ToString();
		txtErrCode.Text = CreateFaultString(faults_string, errordesc, internal_error, warn_string);
		statusBar1.Panels[2].Text = errordesc;
		Check_ColdStart_Condition(dint[6]);
		check_drive_fault_status = false;
	}
	else if (check_drive_fault_status == false && check_coldstart == true)
	{
		// This runs only when no rebuild is pending and check_coldstart is set. It re-checks the
		// cold-start condition once all MASKBITS6 bits are set in the second status word.
		if ((dint[6] & MASKBITS6) == MASKBITS6)	// if we've reset we should clear the error
		{
			Check_ColdStart_Condition(dint[6]);
		}
	}

	// The snapshots are saved on every call, whichever branch ran, so the next call compares
	// against this call's words.
	PanicStatusTemp = panic;
	FaultStatusTemp = faults;
	BaseUnitStatusTemp = framework;
	OptionCardStatusTemp = optioncard;
	WarningStatusTemp = warnings;
} // end updateStatus Info
} // end main form
} // end namespace
