#region Using directives

using System;
using System.Windows.Forms;
using COMM4000COMLib; 
using Gigasoft.ProEssentials;
using ADODB;
#endregion

namespace LanraBex
{
	public partial class ctlConfigure : System.Windows.Forms.UserControl
	{
		private void cmbMotor_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int relCode = 1;
			string tempString = cmbMotor.Text;
			string tempVal = null;
			string errString = null;

			if(Node == 0)
			{
				// Node 0 talks to the drive directly: ping first, and only when the ping returns 1
				// write the name, read it back and compare. A failed write still falls through to
				// the read-back, so one bad transfer can raise two or three message boxes.
				relCode = commclc.pingDrive4000(ref errString);
				if(relCode == 1)
				{
					relCode = commclc.PutString4000(1008, tempString, ref errString);
					if(relCode != 1)
					{
						MessageBox.Show("Error writing Motor Name!  Error Code: " + relCode + ". " + errString, "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}

					relCode = commclc.GetString4000(1008, ref tempVal, ref errString);
					if(relCode != 1)
					{
						MessageBox.Show("Error reading Motor Name!  Error Code: " + relCode + ". " + errString, "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					if(tempVal != tempString)
					{
						MessageBox.Show("Error comparing Motor Names! " + tempString + " and " + tempVal, "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
			}
			else
			{
				// Any other Node goes through the parameter table with no ping and no read-back,
				// and the return code is not checked.
				relCode = commclc.PutStringTable(Node, 1008, tempString);
			}
			Find_Motor_In_Database();
			// Motor data and derived gains are written only while the configured bit is clear.
			// Once Set_Configured has run, picking another motor changes only the stored name and
			// the lookup.
			if(Check_Configured_Bit() == false)
			{
				// These functions are not called if the drive clch code is up to date
				relCode = Write_Motor_Data_Use_MDB();
				relCode = Get_Motor_Data();
			}
			// Use_Motor_Parameters checks the configured bit again itself, so this call is
			// harmless when the bit is already set.
			relCode = Use_Motor_Parameters();
		}

		private void Find_Motor_In_Database()
		{
			// The feedback and mechanical tabs are added only on the first selection. The flag
			// stops them from being added again on later selections.
			if(motor_selected == false)
			{
				tbcMotor.Controls.Add(tbpFeedback);
				tbcMotor.Controls.Add(tbpMech);
				txtInertiaRatio.Enabled = true;
				motor_selected = true;
			}
			// An empty combo text skips the lookup entirely, so the MDB_ fields keep whatever
			// values they held before.
			if(cmbMotor.Text != "")
			{
				find_motor(cmbMotor.Text);
			}
		}

		int find_motor(string motorname)
		{
			int relCode = 1;
			double tmpdgetval = 0.0;

			string locale = International.get_culture();

			// The name is put between single quotes in the ADO Find criteria, so a name that
			// itself contains a quote changes the criteria.
			string findstr = "Name='" + motorname + "'";

			// Find searches forward from the bookmark, so the recordset must first be moved to the
			// first record for every row to be searched. MoveFirst on an empty recordset raises an
			// error.
			pcrecordset.MoveFirst();
			pcrecordset.Find(findstr, 0, SearchDirectionEnum.adSearchForward, pcrecordset.Bookmark); 

			// Find leaves the cursor at EOF when nothing matches. Any other position is the
			// matching row.
			if(!pcrecordset.EOF) //motor was found in paths motors
			{
				cmbMotor.Text = motorname;
				pnlRotary.Visible = true;
				pnlLinear.Visible = false;
				MDB_Type = 0;
				// Columns 2 to 11 are read by position. The column order of the table must match
				// these indices.
				MDB_Ke = International.get_dnum(pcrecordset.Collect[2].ToString(), locale);
				MDB_Kt = International.get_dnum(pcrecordset.Collect[3].ToString(), locale);
				MDB_Inertia = International.get_dnum(pcrecordset.Collect[4].ToString(), locale);
				MDB_Inductance = International.get_dnum(pcrecordset.Collect[5].ToString(), locale);
				MDB_Resistance = International.get_dnum(pcrecordset.Collect[6].ToString(), locale);
				MDB_PoleCount = International.get_dnum(pcrecordset.Collect[7].ToString(), locale);
				MDB_Ics = International.get_dnum(pcrecordset.Collect[8].ToString(), locale);
				MDB_Ipeak = International.get_dnum(pcrecordset.Collect[9].ToString(), locale);
				MDB_ThermalTime = International.get_dnum(pcrecordset.Collect[10].ToString(), locale);
				MDB_MaxBV = International.get_dnum(pcrecordset.Collect[11].ToString(), locale);
			}
			else if(!ysrecordset.BOF)
			{
				ysrecordset.MoveFirst();
				ysrecordset.Find(findstr, 0, SearchDirectionEnum.adSearchForward, ysrecordset.Bookmark);

				if(!ysrecordset.EOF) //motor was found in ysmotors
				{
					// A linear match only switches the panels. cmbMotor.Text and the MDB_ fields
					// are left unchanged.
					if((ysrecordset.Collect[1]).ToString() == "Linear")
					{
						pnlRotary.Visible = false;
						pnlLinear.Visible = true;
					}
					else
					{
						cmbMotor.Text = motorname;
						pnlRotary.Visible = true;
						pnlLinear.Visible = false;
						MDB_Type = 0;
						MDB_Ke = International.get_dnum(ysrecordset.Collect[2].ToString(), locale);
						MDB_Kt = International.get_dnum(ysrecordset.Collect[3].ToString(), locale);
						MDB_Inertia = International.get_dnum(ysrecordset.Collect[4].ToString(), locale);
						MDB_Inductance = International.get_dnum(ysrecordset.Collect[5].ToString(), locale);
						MDB_Resistance = International.get_dnum(ysrecordset.Collect[6].ToString(), locale);
						MDB_PoleCount = International.get_dnum(ysrecordset.Collect[7].ToString(), locale);
						MDB_Ics = International.get_dnum(ysrecordset.Collect[8].ToString(), locale);
						MDB_Ipeak = International.get_dnum(ysrecordset.Collect[9].ToString(), locale);
						MDB_ThermalTime = International.get_dnum(ysrecordset.Collect[10].ToString(), locale);
						MDB_MaxBV = International.get_dnum(ysrecordset.Collect[11].ToString(), locale);
					}
				}
				else
				{ // Cannot find this motor in the MDB
					// The offer to add a motor appears only while this flag is set. Answering No
					// clears it, so the user is asked at most once until something sets it again.
					if(ADD_MOTOR_TO_DATABASE == true) // Checked down in Gearing Tab
					{ // Add motor to MDB if desired
						if(MessageBox.Show("The motor " + motorname + " cannot be found in the motor database!  Would you like to add this motor now to your database?", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							// The new row is filled from values read back from the drive, so the
							// motor data must already be on the drive before a motor is added this
							// way.
							ysrecordset.AddNew("Name", motorname);
							relCode = commclc.GetValueTable(Node, 1465, ref tmpdgetval); //MDBTypeC
							// UpdateMotor writes nothing when the drive reports type 1. In that
							// case the new row holds only its name.
							UpdateMotor((int)tmpdgetval);
							update_motor_mdb();
							// The list is rebuilt by update_motor_mdb, so the selection is
							// restored afterward by setting the text.
							cmbMotor.Text=motorname; //Need to reselect as the cmbMotor List box gets cleared twice when a motor is added.
							relCode = 4; // Set noEffect
						}
						else
						{
							// This calls back into the lookup for the same name. The flag is
							// cleared first, so that lookup does not prompt again.
							ADD_MOTOR_TO_DATABASE = false;
							Find_Motor_In_Database();
							Get_Motor_Data();
							relCode = 4;
						}
					}
				}
			}
			else
			{// This database is empty!
				if(ADD_MOTOR_TO_DATABASE == true) // Checked down in Gearing Tab
				{ // Add motor to MDB if desired
					if(MessageBox.Show("The motor " + motorname + " cannot be found in the motor database!  Would you like to add this motor now to your database?", "S200 OC Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						ysrecordset.AddNew("Name", motorname);
						relCode = commclc.GetValueTable(Node, 1465, ref tmpdgetval); //MDBTypeC
						UpdateMotor((int)tmpdgetval);
						update_motor_mdb();
						cmbMotor.Text=motorname; //Need to reselect as the cmbMotor List box gets cleared twice when a motor is added.
						relCode = 4; // Set noEffect
					}
					else
					{
						ADD_MOTOR_TO_DATABASE = false;
						Find_Motor_In_Database();
						// Same path as above, for a motor database that holds no rows at all.
						Get_Motor_Data();
						relCode = 4;
					}
				}
			}
			return relCode;
		}

		private void UpdateMotor(int type)
		{
			double tmpdblval = 0.0;
			// A value of 1 marks a type this routine does not store, so that row is left with only
			// its name.
			if(type == 1)
			{
				return;
			}
			ysrecordset.Update("Type", "Rotary");
			commclc.GetValueTable(Node, 1466, ref tmpdblval); //MDBKeC
			ysrecordset.Update("Ke", tmpdblval.ToString());
			commclc.GetValueTable(Node, 1467, ref tmpdblval); //MDBKtC
			ysrecordset.Update("Kt", tmpdblval.ToString());
			commclc.GetValueTable(Node, 1468, ref tmpdblval); //MDBJC
			ysrecordset.Update("Inertia", tmpdblval.ToString());
			commclc.GetValueTable(Node, 1469, ref tmpdblval); //MDBLC
			ysrecordset.Update("Inductance", tmpdblval.ToString());
			commclc.GetValueTable(Node, 1470, ref tmpdblval); //MDBRC
			ysrecordset.Update("Resistance", tmpdblval.ToString());
			// The pole count and commutation offset come from the motor parameters rather than the
			// MDB block.
			commclc.GetValueTable(Node, 1017, ref tmpdblval); //MP17 - MTRPOL
			ysrecordset.Update("PoleCount", tmpdblval.ToString());
			commclc.GetValueTable(Node, 1471, ref tmpdblval); //MDBICC
			ysrecordset.Update("Ics", tmpdblval.ToString());
			commclc.GetValueTable(Node, 1475, ref tmpdblval); //MDBIPC
			ysrecordset.Update("Ipeak", tmpdblval.ToString());
			commclc.GetValueTable(Node, 1472, ref tmpdblval); //MDBTC
			ysrecordset.Update("ThermalTime", tmpdblval.ToString());
			commclc.GetValueTable(Node, 1473, ref tmpdblval); //MDBVC
			ysrecordset.Update("MaxBusVoltage", tmpdblval.ToString());
			commclc.GetValueTable(Node, 1021, ref tmpdblval); //MP21 - COMOFF
			ysrecordset.Update("CommOff", tmpdblval.ToString());
		}

		private void update_motor_mdb()
		{

			cmbMotor.Items.Clear();
			pcrecordset.MoveFirst();
			cmbMotor.Items.Add(pcrecordset.Collect[0]);

			// The first record has already been added, so the loop runs RecordCount - 1 more
			// times. Where the provider reports RecordCount as -1, only the first name is listed.
			for(int i = 1; i < pcrecordset.RecordCount; i++)
			{
				pcrecordset.MoveNext();
				cmbMotor.Items.Add(pcrecordset.Collect[0]);
			}
 
			// MoveFirst runs only if the recordset has rows. On an empty set EOF is already true,
			// so the loop below adds nothing.
			if(!ysrecordset.BOF)
			{
				ysrecordset.MoveFirst();
			}

			while(!ysrecordset.EOF)
			{
				cmbMotor.Items.Add(ysrecordset.Collect[0]);
				ysrecordset.MoveNext();
			}
		}

		private int update_SelSFDParam()
		{
			int relCode = 1;
			// Writes 0 unconditionally. The value is a constant, not taken from the UI.
			double tempVal = 0.0; // SET TO 0 TO SUPPORT RESOLVER FEEDBACK
			if( Node == 0 )
			{
				relCode = commclc.PutValue4000(1665, tempVal);
			}
			else
			{
				relCode = commclc.PutValueTable(Node, 1665, tempVal);
			}
			return relCode;
		}


		private int Use_Motor_Parameters() // Call function to use mobility data to set control params
		{
			int relCode = 1;
			// Each step below overwrites the previous relCode, so the result reflects only
			// Set_Configured. Failures in the earlier steps are not reported.
			if(Check_Configured_Bit() == false)
			{
				relCode = update_Kip();
				relCode = update_current_limits();
				relCode = update_i2ttrip();
				relCode = update_i2tf0();
				relCode = update_velocity_limits();
				relCode = update_Kvp(VEL_MEDIUM_BANDWIDTH, false);
				relCode = update_Kvi(5.0);
				relCode = update_Kpp(15.0);
				relCode = update_Kvff(0.0);
				relCode = update_filters(MEDIUM_ARLPF, 1000.0, 0.0, 0.0);
				// The configured bit is set last, after every derived value has been written. It
				// is this bit that stops the setup from running again.
				relCode = Set_Configured();
			}
			return relCode;
		}

		private int update_polecount()
		{
			int relCode = 1;
			double pcount = 0.0;

			if(Node == 0)
			{
				relCode = commclc.GetValue4000(1452, ref pcount); // Get Encoder Polecount from DRPCNT
				relCode = commclc.PutValue4000(1017, pcount); // Set MTRPOL to DRPCNT
				relCode = commclc.PutValue4000(1609, pcount); // Set PSNPCT to DRPCNT
			}

			return relCode;
		}

		int update_Kip()
		{
			int relCode = 1;
			double typeParam = 0.0, maxBV = 0.0;
			double bandWidth;

			relCode = commclc.GetValueTable(Node, 1469, ref maxBV); // Get MDBLC
			relCode = commclc.GetValueTable(Node, 1016, ref typeParam); // Get SSP123
			switch((int)typeParam)
			{
				case 0: bandWidth = 2000.0;
					break;
				case 1: bandWidth = 1000.0;
					break;
				default: bandWidth = 1000.0;
					break;
			}
			// Index 1469 is read as MDBLC in UpdateMotor. Here it is read into maxBV and scaled by
			// 1/1000. Example: 5 with a 2000 bandwidth gives 2π·0.005·2000 ≈ 62.8.
			typeParam = 2.0 * PI * (maxBV/1000.0) * bandWidth;

			double minval = 0.0;
			double maxval = 0.0;
			relCode = commclc.GetMinValue4000(Node, 1605, ref minval);
			relCode = commclc.GetMaxValue4000(Node, 1605, ref maxval);

			// The result is clamped to the drive's own min and max for 1605 before it is written.
			if(typeParam < minval) typeParam = minval;
			if(typeParam > maxval) typeParam = maxval;

			if(Node == 0)
			{
				relCode = commclc.PutValue4000(1605, typeParam);
			}
			else
			{
				relCode = commclc.PutValueTable(Node, 1605, typeParam);
			}

			return relCode;
		}

		int update_current_limits()
		{
			int relCode = 1;
			double driveCont = 0.0;
			double motorPeak = 0.0;
			relCode = commclc.GetValueTable(Node, 41, ref driveCont);
			relCode = commclc.GetValueTable(Node, 1475, ref motorPeak);

			// The warnings appear only when the bit is already set. In the usual unconfigured path
			// they are never shown.
			if(((motorPeak == 0.0) && (driveCont == 0.0) && (Check_Configured_Bit() == true)))
			{
				MessageBox.Show("Warning!  Drive and Motor peak current settings are set to zero.  Please check DIPEAK and MDBIpeak.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else if((motorPeak == 0.0) && (Check_Configured_Bit() == true))
			{
				MessageBox.Show("Warning!  Motor peak current setting is set to zero.  Please check MDBIpeak.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else if((driveCont == 0.0) && (Node == 0) && (Check_Configured_Bit() == true))
			{
				MessageBox.Show("Warning!  Drive peak current setting is set to zero.  Please check DIPEAK.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			double typeParam;
			// Example: a motor peak of 9 with drive value 18 gives 50 %. A drive value of 0 gives
			// 0 instead of a division by zero. The result is always kept in 0..100.
			if(driveCont != 0.0)
			{
				typeParam = motorPeak/driveCont*100.0;
			}
			else
			{
				typeParam = 0.0;
			}
			if(typeParam < 0.0) typeParam = 0.0;
			if(typeParam > 100.0) typeParam = 100.0;

			if(Node == 0)
			{
				relCode = commclc.PutValue4000(1011, typeParam);
				relCode = commclc.PutValue4000(1012, typeParam);
			}
			else
			{
				relCode = commclc.PutValueTable(Node, 1011, typeParam);
				relCode = commclc.PutValueTable(Node, 1012, typeParam);
			}

			return relCode;
		}

		int update_i2ttrip()
		{
			int relCode = 1;

			double i2ttrip = 0.0;
			relCode = commclc.GetValueTable(Node, 1471, ref i2ttrip); // GET MDBICC
			double cont = 0.0;
			relCode = commclc.GetValueTable(Node, 41, ref cont); // GET DICNT
			
			// The unscaled motor value is kept for use as a fallback.
			double typev = i2ttrip;
			i2ttrip = i2ttrip*1.2;
			// The value is 1.2 × the motor continuous current. If that exceeds 1.194 × the drive
			// value, the drive value is used instead. Example: motor 5 gives 6. A drive value of 4
			// gives 4.776, so 4 is used.
			if((cont != 0.0) && (i2ttrip > (cont*1.194))) i2ttrip = cont;

			double minval = 0.0;
			double maxval = 0.0;
			relCode = commclc.GetMinValue4000(Node, 1671, ref minval);
			relCode = commclc.GetMaxValue4000(Node, 1671, ref maxval);

			if(i2ttrip < minval) i2ttrip = minval;
			if(i2ttrip > maxval) i2ttrip = maxval;

			if(Node == 0)
			{
				relCode = commclc.PutValue4000(1671, i2ttrip);
			}
			else
			{
				relCode = commclc.PutValueTable(Node, 1671, i2ttrip);
			}

			// The value is read back after writing. If the drive ends up holding 0, the raw motor
			// value is written without clamping.
			if(Node == 0)
			{
				relCode = commclc.GetValue4000(1671, ref i2ttrip);
			}
			else
			{
				relCode = commclc.GetValueTable(Node, 1671, ref i2ttrip);
			}
			if(i2ttrip == 0.0)
			{
				if(Node == 0)
				{
					relCode = commclc.PutValue4000(1671, typev);
				}
				else
				{
					relCode = commclc.PutValueTable(Node, 1671, typev);
				}
			}

			return relCode;
		}

		int update_i2tf0()
		{
			int relCode = 1;

			double bandWidth = 0.0;
			relCode = commclc.GetValueTable(Node, 1472, ref bandWidth); // Get MDBTC
			// A value of zero or below falls back to a fixed 0.000324. Otherwise the result is
			// 1/(2π·t). Example: t = 0.5 gives ≈ 0.318.
			if(bandWidth <= 0)
			{
				bandWidth = 0.000324; // Default value of about 491 Hz
			}
			else
			{
				bandWidth = 1.0/(2.0*PI*bandWidth); // Convert bandWidth to seconds
			}

			double minval = 0.0;
			double maxval = 0.0;
			relCode = commclc.GetMinValue4000(Node, 1670, ref minval);
			relCode = commclc.GetMaxValue4000(Node, 1670, ref maxval);

			if(bandWidth < minval)	bandWidth = minval;
			if(bandWidth > maxval) bandWidth = maxval;

			if(Node == 0)
			{
				relCode = commclc.PutValue4000(1670, bandWidth);
			}
			else
			{
				relCode = commclc.PutValueTable(Node, 1670, bandWidth);
			}

			return relCode;
		}

		int update_velocity_limits()
		{
			int relCode = 1;

			double bandWidth = 0.0;
			relCode = commclc.GetValueTable(Node, 1473, ref bandWidth); // Get MDBVC
			double typeParam = 0.0;
			relCode = commclc.GetValueTable(Node, 1466, ref typeParam); // Get MDBKeC

			if(bandWidth > BUS_VOLTAGE) // Limit monitoring voltage
				bandWidth = BUS_VOLTAGE;

			// Example: 320 V with Ke 40 gives 1.5·(320/√2)/40·1000 ≈ 8485. The result is then
			// capped at MAX_SPEED. A Ke of 0 gives infinity, which the cap turns into MAX_SPEED.
			bandWidth = 1.5*(bandWidth/Math.Sqrt(2.0))/typeParam*1000.0; // Convert maxBV to max RPM @ Ke

			// The same limit is written to five parameters, so they stay equal.
			if(bandWidth > MAX_SPEED) // Max 10,000 RPM
				bandWidth = MAX_SPEED;

			if(Node == 0)
			{
				relCode = commclc.PutValue4000(163, bandWidth); // Set MVMAXM
				relCode = commclc.PutValue4000(290, bandWidth); // Set DRFMAX
				relCode = commclc.PutValue4000(291, bandWidth); // Set DRGMAX
				relCode = commclc.PutValue4000(219, bandWidth); // Set DRTPMX
				relCode = commclc.PutValue4000(217, bandWidth); // Set DRJGMX
			}
			else
			{
				relCode = commclc.PutValueTable(Node, 163, bandWidth); // Set MVMAXM
				relCode = commclc.PutValueTable(Node, 290, bandWidth); // Set DRFMAX
				relCode = commclc.PutValueTable(Node, 291, bandWidth); // Set DRGMAX
				relCode = commclc.PutValueTable(Node, 219, bandWidth); // Set DRTPMX
				relCode = commclc.PutValueTable(Node, 217, bandWidth); // Set DRJGMX
			}

			return relCode;
		}

		public int update_Kvp(double BandWidth, bool USE_SCOPE_TUNING)
		{
			int relCode = 1;

			double inertia = 0.0;
			double inertiaRatio = 0.0;
			double typeParam = 0.0;
			double Kvp;
			double Kvp_Min = 0.0;
			double Kvp_Max = 0.0;
			double AutotuneKA = 0.0;
			double AutotuneKJ = 0.0;

			if(USE_SCOPE_TUNING == true)
			{
				relCode = commclc.GetValue4000(1024, ref AutotuneKA); //atuKajW
				relCode = commclc.GetValue4000(1016, ref AutotuneKJ); //SSP123
			}

			// Scope-tuning values are used only when they are not both 1. Otherwise the MDB values
			// are used.
			if((USE_SCOPE_TUNING == false) || ((AutotuneKA == 1) && (AutotuneKJ == 1)))
			{
				relCode = commclc.GetValueTable(Node, 1468, ref inertia); // Get MDBJC
				inertia = ConvertToKG_M2(inertia);
				relCode = commclc.GetValueTable(Node, 1467, ref inertiaRatio); // Get CTKT
				relCode = commclc.GetValueTable(Node, 49, ref typeParam); // Get GNTYPE

				// The arguments go in as (Jm, Jratio = GNTYPE, Kt = the 1467 value). Calculate_Kvp
				// divides by its last argument, so a value of 0 there gives infinity, which is
				// then clamped to the maximum.
				Kvp = Calculate_Kvp(BandWidth, inertia, typeParam, inertiaRatio);
			}
			else // Use scope tuning screen
			{
				relCode = commclc.GetValue4000(1464, ref inertia); // Get atuJmot
				inertia = ConvertToKG_M2(inertia);
				relCode = commclc.GetValue4000(1462, ref inertiaRatio); // Get atuKt
				relCode = commclc.GetValue4000(49, ref typeParam); // Get GNTYPE

				Kvp = Calculate_Kvp(BandWidth, inertia, typeParam, inertiaRatio);
			}


			relCode = commclc.GetMinValue4000(Node, 1009, ref Kvp_Min);
			relCode = commclc.GetMaxValue4000(Node, 1009, ref Kvp_Max);

			if(Kvp < Kvp_Min) Kvp = Kvp_Min;
			if(Kvp > Kvp_Max) Kvp = Kvp_Max;

			if(Node == 0)
			{
				relCode = commclc.PutValue4000(1009, Kvp); // Set SRVELP
			}
			else
			{
				relCode = commclc.PutValueTable(Node, 1009, Kvp);
			}

			return relCode;
		}

		public int update_Kvi(double val)
		{
			int relCode = 1;

			if(Node == 0)
			{
				relCode = commclc.PutValue4000(1010, val); // Set SRVELI
			}
			else
			{
				relCode = commclc.PutValueTable(Node, 1010, val);
			}
			return relCode;
		}

		public int update_Kpp(double val)
		{
			int relCode = 1;
            
			if(Node == 0)
			{
				relCode = commclc.PutValue4000(1025, val);
			}
			else
			{
				relCode = commclc.PutValueTable(Node, 1025, val); //SRVPOSP
			}
			return relCode;
		}

		public int update_Kvff(double val)
		{
			int relCode = 1;

			if(Node == 0)
			{
				relCode = commclc.PutValue4000(1026, val);
			}
			else
			{
				relCode = commclc.PutValueTable(Node, 1026, val);
			}
			return relCode;
		}

		public int update_filters(double val1, double val2, double val3, double val4)
		{
			int relCode = 1;

			if(Node == 0)
			{
				relCode = commclc.PutValue4000(267, val1);
				relCode = commclc.PutValue4000(264, val2);
				relCode = commclc.PutValue4000(266, val3);
				relCode = commclc.PutValue4000(263, val4);
			}
			else
			{
				relCode = commclc.PutValueTable(Node, 267, val1);
				relCode = commclc.PutValueTable(Node, 264, val2);
				relCode = commclc.PutValueTable(Node, 266, val3);
				relCode = commclc.PutValueTable(Node, 263, val4);
			}
			return relCode;
		}

		double Calculate_BandWidth(double Kvp, double Jm, double Jratio, double Kt)
		{
			double BandWidth = Kt * Kvp/(2.0*PI*Jm*(1+Jratio));

			return BandWidth;
		}

		double Calculate_Kvp(double BandWidth, double Jm, double Jratio, double Kt)
		{
			// Example: 100 Hz with Jm 0.0001, ratio 0 and Kt 0.5 gives 100·0.0001·2π/0.5 ≈ 0.126.
			// This is the inverse of Calculate_BandWidth.
			double Kvp = BandWidth * Jm * (1 + Jratio) * 2 * PI/Kt;

			return Kvp;
		}


		int Set_Configured()
		{
			int relCode = 1;
			double tempVal = 1.0;

			if( Node == 0 )
			{
				relCode = commclc.PutValue4000(1024, tempVal); // Set SetCfgd bit
			}
			else
			{
				relCode = commclc.PutValueTable(Node, 1024, tempVal);
			}
			return relCode;
		}

		int Clear_Configured()
		{
			int relCode = 1;
			double tempVal = 0.0;

			if( Node == 0 )
			{
				relCode = commclc.PutValue4000(1024, tempVal); // Clear SetCfgd bit
			}
			else
			{
				relCode = commclc.PutValueTable(Node, 1024, tempVal);
			}
			return relCode;
		}

		double ConvertToKG_M2(double val)
		{
			// This divides by 10 000. Example: 2.5 becomes 0.00025.
			val = val*(1.0/100.0)*(1.0/100.0);
			return val;
		}

		double ConvertToKG_CM2(double val)
		{
			val = val*(100.0)*(100.0);
			return val;
		}

		double ConvertTomH(double val)
		{
			val = val*1000.0;
			return val;
		}

		double ConvertToVrmsPerKRPM(double val)
		{
			val = val*1000.0*2.0*PI/60.0;
			return val;
		}


		
		double ConvertTimeConstant(double val)
		{ // Convert time in sec to hertz
			if(val > 0)
			{
				val = 1.0/(2.0*PI*val); // Convert time to BandWidth (Hz)
				// The value is divided by 60 after the 1/(2πt) step. Zero or a negative value
				// returns 1.
				val = val/60.0; // Convert from Hz to Hz/rev
			}
			else val = 1.0; // Anything very high

			return val;
		}

		int Check_Profile_Valid()
		{
			int relCode = 1;
			// The non-short-circuit | tests every field. Only empty text is rejected, so
			// non-numeric text reaches get_dnum.
			if((txtAccel1.Text == "") | (txtVelocity1.Text == "") | (txtDecel1.Text == "") | (txtDistance1.Text == "") | (txtDwell1.Text == ""))
			{
				relCode = 2;
			}

			return relCode;
		}

		

		

		private void btnPreview_Click(object sender, System.EventArgs e)
		{
		
			int relCode = 1;

			int motionProfileID;
			int mode;
			int end;
			int next;
			int typeVal;
			double atc;
			double vel;
			double dec;
			double dist;
			double dwell;

			bool RND;
			double drccoff = 0.0;
			double drpffct = 0.0;

			relCode = Check_Profile_Valid();

			switch (relCode)
			{
				case 2:
					MessageBox.Show("Motion Task not properly defined.  Some task fields may be empty.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					break;
				case 3:
					MessageBox.Show("You cannot enter a Home Move Profile from this screen.  Home Moves are setup and configured within the Homing Tab.", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
					break;
			}

			// Code 3 is never produced by Check_Profile_Valid, so that message currently cannot
			// appear.
			if(relCode != 1) return;

            

			// int.Parse throws if no task is selected.
			motionProfileID = int.Parse(cmbTaskID.SelectedItem.ToString());
			mode = cmbMoveType.SelectedIndex;
			end = cmbMoveEndCond.SelectedIndex;
			string culture = International.get_culture();
			atc = International.get_dnum(txtAccel1.Text, culture);
			vel = International.get_dnum(txtVelocity1.Text, culture);
			dec = International.get_dnum(txtDecel1.Text, culture);
			dist = International.get_dnum(txtDistance1.Text, culture);
			dwell = International.get_dnum(txtDwell1.Text, culture);
			next = cmbNextTaskID.SelectedIndex;
			RND = chkNREFMT.Checked;
			typeVal = cmbTaskSelType.SelectedIndex;

			relCode = commclc.GetValueTable(Node, 202, ref drccoff);
			relCode = commclc.GetValueTable(Node, 203, ref drpffct);


			frmTaskPreview mpreview = new frmTaskPreview(node, motionProfileID, mode, end, atc, vel, dec, dist, dwell, next, RND, typeVal, drccoff, drpffct);
			mpreview.ShowDialog();

		}

		private void cmbPriType_UpdateParams()
		{ // Modified to support low resolution load feedback devices.
			double typeParam = 0.0;

			// if using toloid or other high resolution encoder
			if((string)cmbPriType.SelectedItem == "Comcoder")
			{
				txtPFBCount.ReadOnly = false;
				txtPFBCount.Enabled = true;
				int relCode = commclc.GetValueTable(Node, 1018, ref typeParam); // Get PTYPARM - Lines/Rev
				if(relCode == 1)
				{
					txtPFBCount.Text = typeParam.ToString("G");
				}

				//Update Example Labels
                lblFdbkExample.Text = " 1024 line Comcoder (4096 counts per motor rev)";
                lblSettingsExample.Text = "65536 User Units";
                lblFeedbackRes.Text = "Encoder Lines/Motor Rev";
            }
			else // If using a low resolution feedback device
			{
				txtPFBCount.ReadOnly = true;
				txtPFBCount.Enabled = false;
				// Low-resolution feedback is fixed at 65536 counts per revolution and cannot be
				// edited.
				txtPFBCount.Text =  "65536";

				//Update Example Labels
                lblFdbkExample.Text = " SFD (65536 counts per motor rev)";
                lblSettingsExample.Text = "65536 User Units";
                lblFeedbackRes.Text = "Feedback counts/Motor Rev";
            }
		}
	}
}
