/*
 * Ties the scope form's four channel selectors and their scale and offset boxes to the Pesgo1
 * chart. Picking a signal in a channel combo box labels that channel's y axis, sets the unit
 * captions next to its boxes and redraws through update_scope_plot(true). Leaving a scale box sets
 * that axis to a fixed span of five divisions either side of the offset. The key handlers filter
 * typed characters and let Enter move focus between a channel's scale and offset boxes, and the
 * validating handlers put a default back into an empty box. Every handler shares Pesgo1's
 * WorkingAxis, which picks the axis that later per-axis settings apply to, so each one sets it
 * before writing.
 */
using System;
using System.Windows.Forms;
using Gigasoft.ProEssentials;

namespace NorsaLin
{
	public partial class frmScope : System.Windows.Forms.Form {
		/// <summary>
		/// Labels channel 1's y axis (axis 0) for the chosen signal and sets the per-division and
		/// offset unit captions, then redraws.
		/// </summary>
		private void cmbCh1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Matches on the exact display text, so an item whose text is not listed falls to
			// default and leaves the axis label and unit captions as they were.
			switch(cmbCh1.Text)
			{
				case "Position Command":
					// Channel 1 uses axis 0, which is also the resting WorkingAxis value, so
					// unlike channels 2 to 4 there is no switch back afterwards.
					Pesgo1.PeGrid.WorkingAxis = 0;
					Pesgo1.PeString.YAxisLabel = "Position Cmd";
					this.lblCh1Unit.Text = "counts/div";
					this.lblCh1Offset.Text = "counts";
					break;
				case "Position Feedback":
					Pesgo1.PeGrid.WorkingAxis = 0;
					Pesgo1.PeString.YAxisLabel = "Position Fdbk";
					this.lblCh1Unit.Text = "counts/div";
					this.lblCh1Offset.Text = "counts";
					break;
				case "Position Error":
					Pesgo1.PeGrid.WorkingAxis = 0;
					Pesgo1.PeString.YAxisLabel = "Position Error";
					this.lblCh1Unit.Text = "counts/div";
					this.lblCh1Offset.Text = "counts";
					break;
				case "Velocity Command":
					Pesgo1.PeGrid.WorkingAxis = 0;
					Pesgo1.PeString.YAxisLabel = "Velocity Cmd";
					this.lblCh1Unit.Text = "RPM/div";
					this.lblCh1Offset.Text = "RPM";
					break;
				case "Velocity Feedback":
					Pesgo1.PeGrid.WorkingAxis = 0;
					Pesgo1.PeString.YAxisLabel = "Velocity Fdbk";
					this.lblCh1Unit.Text = "RPM/div";
					this.lblCh1Offset.Text = "RPM";
					break;
				case "Current Command":
					Pesgo1.PeGrid.WorkingAxis = 0;
					Pesgo1.PeString.YAxisLabel = "Current Cmd";
					this.lblCh1Unit.Text = "mArms/div";
					this.lblCh1Offset.Text = "mArms";
					break;
				case "Current Feedback":
					Pesgo1.PeGrid.WorkingAxis = 0;
					Pesgo1.PeString.YAxisLabel = "Current Fdbk";
					this.lblCh1Unit.Text = "mArms/div";
					this.lblCh1Offset.Text = "mArms";
					break;
				case "Bus Voltage":
					Pesgo1.PeGrid.WorkingAxis = 0;
					Pesgo1.PeString.YAxisLabel = "Bus Voltage";
					this.lblCh1Unit.Text = "Volts/div";
					this.lblCh1Offset.Text = "Volts";
					break;
				default:
				break;
			}
			// Runs for every selection, including unmatched text, so the plot is rebuilt even when
			// no label changed.
			update_scope_plot(true);
		}
		/// <summary>
		/// Same mapping as channel 1, but the label goes on axis 1.
		/// </summary>
		private void cmbCh2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(cmbCh2.Text)
			{
				case "Position Command":
					Pesgo1.PeGrid.WorkingAxis = 1;
					Pesgo1.PeString.YAxisLabel = "Position Cmd";
					// Sets WorkingAxis back to 0 so that later per-axis settings elsewhere land on
					// channel 1's axis, as they would have before this handler ran.
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh2Unit.Text = "counts/div";
					this.lblCh2Offset.Text = "counts";
					break;
				case "Position Feedback":
					Pesgo1.PeGrid.WorkingAxis = 1;
					Pesgo1.PeString.YAxisLabel = "Position Fdbk";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh2Unit.Text = "counts/div";
					this.lblCh2Offset.Text = "counts";
					break;
				case "Position Error":
					Pesgo1.PeGrid.WorkingAxis = 1;
					Pesgo1.PeString.YAxisLabel = "Position Error";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh2Unit.Text = "counts/div";
					this.lblCh2Offset.Text = "counts";
					break;
				case "Velocity Command":
					Pesgo1.PeGrid.WorkingAxis = 1;
					Pesgo1.PeString.YAxisLabel = "Velocity Cmd";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh2Unit.Text = "RPM/div";
					this.lblCh2Offset.Text = "RPM";
					break;
				case "Velocity Feedback":
					Pesgo1.PeGrid.WorkingAxis = 1;
					Pesgo1.PeString.YAxisLabel = "Velocity Fdbk";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh2Unit.Text = "RPM/div";
					this.lblCh2Offset.Text = "RPM";
					break;
				case "Current Command":
					Pesgo1.PeGrid.WorkingAxis = 1;
					Pesgo1.PeString.YAxisLabel = "Current Cmd";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh2Unit.Text = "mArms/div";
					this.lblCh2Offset.Text = "mArms";
					break;
				case "Current Feedback":
					Pesgo1.PeGrid.WorkingAxis = 1;
					Pesgo1.PeString.YAxisLabel = "Current Fdbk";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh2Unit.Text = "mArms/div";
					this.lblCh2Offset.Text = "mArms";
					break;
				case "Bus Voltage":
					Pesgo1.PeGrid.WorkingAxis = 1;
					Pesgo1.PeString.YAxisLabel = "Bus Voltage";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh2Unit.Text = "Volts/div";
					this.lblCh2Offset.Text = "Volts";
					break;
				default:
					break;
			}
			update_scope_plot(true);
		}
		/// <summary>
		/// Same mapping for channel 3, written to axis 2 and then switched back to axis 0.
		/// </summary>
		private void cmbCh3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(cmbCh3.Text)
			{
				case "Position Command":
					Pesgo1.PeGrid.WorkingAxis = 2;
					Pesgo1.PeString.YAxisLabel = "Position Cmd";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh3Unit.Text = "counts/div";
					this.lblCh3Offset.Text = "counts";
					break;
				case "Position Feedback":
					Pesgo1.PeGrid.WorkingAxis = 2;
					Pesgo1.PeString.YAxisLabel = "Position Fdbk";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh3Unit.Text = "counts/div";
					this.lblCh3Offset.Text = "counts";
					break;
				case "Position Error":
					Pesgo1.PeGrid.WorkingAxis = 2;
					Pesgo1.PeString.YAxisLabel = "Position Error";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh3Unit.Text = "counts/div";
					this.lblCh3Offset.Text = "counts";
					break;
				case "Velocity Command":
					Pesgo1.PeGrid.WorkingAxis = 2;
					Pesgo1.PeString.YAxisLabel = "Velocity Cmd";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh3Unit.Text = "RPM/div";
					this.lblCh3Offset.Text = "RPM";
					break;
				case "Velocity Feedback":
					Pesgo1.PeGrid.WorkingAxis = 2;
					Pesgo1.PeString.YAxisLabel = "Velocity Fdbk";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh3Unit.Text = "RPM/div";
					this.lblCh3Offset.Text = "RPM";
					break;
				case "Current Command":
					Pesgo1.PeGrid.WorkingAxis = 2;
					Pesgo1.PeString.YAxisLabel = "Current Cmd";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh3Unit.Text = "mArms/div";
					this.lblCh3Offset.Text = "mArms";
					break;
				case "Current Feedback":
					Pesgo1.PeGrid.WorkingAxis = 2;
					Pesgo1.PeString.YAxisLabel = "Current Fdbk";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh3Unit.Text = "mArms/div";
					this.lblCh3Offset.Text = "mArms";
					break;
				case "Bus Voltage":
					Pesgo1.PeGrid.WorkingAxis = 2;
					Pesgo1.PeString.YAxisLabel = "Bus Voltage";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh3Unit.Text = "Volts/div";
					this.lblCh3Offset.Text = "Volts";
					break;
				default:
					break;
			}
			update_scope_plot(true);
		}
		/// <summary>
		/// Same mapping for channel 4, written to axis 3 and then switched back to axis 0.
		/// </summary>
		private void cmbCh4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(cmbCh4.Text)
			{
				case "Position Command":
					Pesgo1.PeGrid.WorkingAxis = 3;
					Pesgo1.PeString.YAxisLabel = "Position Cmd";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh4Unit.Text = "counts/div";
					this.lblCh4Offset.Text = "counts";
					break;
				case "Position Feedback":
					Pesgo1.PeGrid.WorkingAxis = 3;
					Pesgo1.PeString.YAxisLabel = "Position Fdbk";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh4Unit.Text = "counts/div";
					this.lblCh4Offset.Text = "counts";
					break;
				case "Position Error":
					Pesgo1.PeGrid.WorkingAxis = 3;
					Pesgo1.PeString.YAxisLabel = "Position Error";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh4Unit.Text = "counts/div";
					this.lblCh4Offset.Text = "counts";
					break;
				case "Velocity Command":
					Pesgo1.PeGrid.WorkingAxis = 3;
					Pesgo1.PeString.YAxisLabel = "Velocity Cmd";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh4Unit.Text = "RPM/div";
					this.lblCh4Offset.Text = "RPM";
					break;
				case "Velocity Feedback":
					Pesgo1.PeGrid.WorkingAxis = 3;
					Pesgo1.PeString.YAxisLabel = "Velocity Fdbk";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh4Unit.Text = "RPM/div";
					this.lblCh4Offset.Text = "RPM";
					break;
				case "Current Command":
					Pesgo1.PeGrid.WorkingAxis = 3;
					Pesgo1.PeString.YAxisLabel = "Current Cmd";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh4Unit.Text = "mArms/div";
					this.lblCh4Offset.Text = "mArms";
					break;
				case "Current Feedback":
					Pesgo1.PeGrid.WorkingAxis = 3;
					Pesgo1.PeString.YAxisLabel = "Current Fdbk";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh4Unit.Text = "mArms/div";
					this.lblCh4Offset.Text = "mArms";
					break;
				case "Bus Voltage":
					Pesgo1.PeGrid.WorkingAxis = 3;
					Pesgo1.PeString.YAxisLabel = "Bus Voltage";
					Pesgo1.PeGrid.WorkingAxis = 0;
					this.lblCh4Unit.Text = "Volts/div";
					this.lblCh4Offset.Text = "Volts";
					break;
				default:
					break;
			}
			update_scope_plot(true);
		}
		/// <summary>
		/// Sets a fixed y range for axis 0 from the scale and offset boxes, giving ten divisions of
		/// "scale" units centred on the offset. This is the only point where the offset for channel
		/// 1 takes effect, because the offset box's own Leave handler does nothing.
		/// </summary>
		private void txtCh1Scale_Leave(object sender, System.EventArgs e)
		{
			// WinForms raises Leave before Validating, so an empty box is skipped here. Validating
			// then writes "1" and cancels, which keeps focus in the box, and the range is only
			// computed on the next Leave.
			if(this.txtCh1Scale.Text != "")
			{
				try
				{
					Pesgo1.PeGrid.WorkingAxis = 0;
					// Switches axis 0 to a manual minimum and maximum so the values below are used
					// in place of automatic scaling. The handlers for channels 2 to 4 do not set
					// this themselves.
					Pesgo1.PeGrid.Configure.ManualScaleControlY = Gigasoft.ProEssentials.Enums.ManualScaleControl.MinMax;
					// For example, scale 100 and offset 50 give a minimum of -5*100+50 = -450 and
					// a maximum of 5*100+50 = 550.
					Pesgo1.PeGrid.Configure.ManualMinY = -5 * int.Parse(this.txtCh1Scale.Text) + int.Parse(this.txtCh1Offset.Text);
					Pesgo1.PeGrid.Configure.ManualMaxY = 5 * int.Parse(this.txtCh1Scale.Text) + int.Parse(this.txtCh1Offset.Text);
				}
				catch
				{
					// int.Parse throws here for text such as "1.5", because the key filter still
					// lets '.' through. It also throws for an empty offset box or a number too
					// large for int. In each case the axis keeps any bound already set before the
					// failure.
					MessageBox.Show("Please enter a valid value for Channel 1 scaling!!!");
				}
			}
		}
		private void txtCh1Scale_Enter(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Enter moves focus to the offset box. That makes the scale box raise Leave and so applies
		/// the range.
		/// </summary>
		private void txtCh1Scale_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				txtCh1Offset.Focus();
			}
		}
		/// <summary>
		/// Lets digits, '.' and backspace through. Any other typed character is discarded by
		/// setting Handled.
		/// </summary>
		private void txtCh1Scale_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar=='.')
				return;
			// (char)8 is backspace. Without this exception the user could not delete characters by
			// key.
			if((e.KeyChar<'0' || e.KeyChar>'9') && e.KeyChar!=(char)8)
				e.Handled = true;
		}
		/// <summary>
		/// Refills an empty scale box with "1" and records in Tag whether the box held user text
		/// (true) or was defaulted (false).
		/// </summary>
		private void txtCh1Scale_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox txtCheck = (TextBox)sender;
			if(txtCheck.Text.Length == 0)
			{
				MessageBox.Show("Channel 1 Scale has not been defined.  It will now be set to default.");
				txtCheck.Text = "1";
				txtCheck.Tag = false;
				// Cancelling the validation keeps focus in this box, so the user sees the default
				// that was just written.
				e.Cancel = true;
			}
			else
			{
				txtCheck.Tag = true;
			}
		}
		/// <summary>
		/// Does nothing, so a new offset is not applied until the scale box's Leave runs again.
		/// </summary>
		private void txtCh1Offset_Leave(object sender, System.EventArgs e)
		{
		}
		private void txtCh1Offset_Enter(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Enter sends focus back to the scale box. Together with the scale box's Enter handling,
		/// this lets the user move between the two with Enter alone.
		/// </summary>
		private void txtCh1Offset_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				txtCh1Scale.Focus();
			}
		}
		/// <summary>
		/// Same filter as the scale box, with '-' also allowed so the offset can be negative. The
		/// filter does not check where '-' or '.' appear, so int.Parse can still reject the result
		/// later.
		/// </summary>
		private void txtCh1Offset_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar=='-')
				return;
			if(e.KeyChar=='.')
				return;
			if((e.KeyChar<'0' || e.KeyChar>'9') && e.KeyChar!=(char)8)
				e.Handled = true;
		}
		/// <summary>
		/// Refills an empty offset box with "0", which puts the range back at zero on the next
		/// scale Leave, and sets Tag the same way as the scale box does.
		/// </summary>
		private void txtCh1Offset_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox txtCheck = (TextBox)sender;
			if(txtCheck.Text.Length == 0)
			{
				MessageBox.Show("Channel 1 Offset has not been defined.  It will now be set to default.");
				txtCheck.Text = "0";
				txtCheck.Tag = false;
				e.Cancel = true;
			}
			else
			{
				txtCheck.Tag = true;
			}
		}
		/// <summary>
		/// Same range rule on axis 1, but without setting ManualScaleControlY, so this relies on
		/// whatever scale mode axis 1 already has. WorkingAxis is left at 1 when the handler
		/// returns.
		/// </summary>
		private void txtCh2Scale_Leave(object sender, System.EventArgs e)
		{
			if(this.txtCh2Scale.Text != "")
			{
				try
				{
					Pesgo1.PeGrid.WorkingAxis = 1;
					// For example, scale 2000 and offset -1000 give -11000 to 9000.
					Pesgo1.PeGrid.Configure.ManualMinY = -5 * int.Parse(this.txtCh2Scale.Text) + int.Parse(this.txtCh2Offset.Text);
					Pesgo1.PeGrid.Configure.ManualMaxY = 5 * int.Parse(this.txtCh2Scale.Text) + int.Parse(this.txtCh2Offset.Text);

				}
				catch
				{
					MessageBox.Show("Please enter a valid value for Channel 2 scaling!!!");
				}
			}
		}
		private void txtCh2Scale_Enter(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Enter moves focus to channel 2's offset box.
		/// </summary>
		private void txtCh2Scale_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				txtCh2Offset.Focus();
			}
		}
		/// <summary>
		/// Same character filter as channel 1's scale box.
		/// </summary>
		private void txtCh2Scale_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar=='.')
				return;
			if((e.KeyChar<'0' || e.KeyChar>'9') && e.KeyChar!=(char)8)
				e.Handled = true;
		}
		/// <summary>
		/// Same empty-box defaulting to "1" as channel 1, with a channel 2 message.
		/// </summary>
		private void txtCh2Scale_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox txtCheck = (TextBox)sender;
			if(txtCheck.Text.Length == 0)
			{
				MessageBox.Show("Channel 2 Scale has not been defined.  It will now be set to default.");
				txtCheck.Text = "1";
				txtCheck.Tag = false;
				e.Cancel = true;
			}
			else
			{
				txtCheck.Tag = true;
			}
		}
		private void txtCh2Offset_Leave(object sender, System.EventArgs e)
		{
		}
		private void txtCh2Offset_Enter(object sender, System.EventArgs e)
		{
		}
		private void txtCh2Offset_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				txtCh2Scale.Focus();
			}
		}
		/// <summary>
		/// Allows '-', '.', digits and backspace, the same as channel 1's offset box.
		/// </summary>
		private void txtCh2Offset_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar=='-')
				return;
			if(e.KeyChar=='.')
				return;
			if((e.KeyChar<'0' || e.KeyChar>'9') && e.KeyChar!=(char)8)
				e.Handled = true;
		}
		/// <summary>
		/// Same empty-box defaulting to "0" as channel 1's offset box.
		/// </summary>
		private void txtCh2Offset_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox txtCheck = (TextBox)sender;
			if(txtCheck.Text.Length == 0)
			{
				MessageBox.Show("Channel 2 Offset has not been defined.  It will now be set to default.");
				txtCheck.Text = "0";
				txtCheck.Tag = false;
				e.Cancel = true;
			}
			else
			{
				txtCheck.Tag = true;
			}
		}
		/// <summary>
		/// Same range rule on axis 2, again without setting the scale mode, and leaves WorkingAxis
		/// at 2.
		/// </summary>
		private void txtCh3Scale_Leave(object sender, System.EventArgs e)
		{
			if(this.txtCh3Scale.Text != "")
			{
				try
				{
					Pesgo1.PeGrid.WorkingAxis = 2;
					Pesgo1.PeGrid.Configure.ManualMinY = -5 * int.Parse(this.txtCh3Scale.Text) + int.Parse(this.txtCh3Offset.Text);
					Pesgo1.PeGrid.Configure.ManualMaxY = 5 * int.Parse(this.txtCh3Scale.Text) + int.Parse(this.txtCh3Offset.Text);
				}
				catch
				{
					MessageBox.Show("Please enter a valid value for Channel 3 scaling!!!");
				}
			}
		}
		private void txtCh3Scale_Enter(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Enter moves focus to channel 3's offset box, so the scale box raises Leave and applies
		/// the range.
		/// </summary>
		private void txtCh3Scale_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				txtCh3Offset.Focus();
			}
		}
		private void txtCh3Scale_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar=='.')
				return;
			if((e.KeyChar<'0' || e.KeyChar>'9') && e.KeyChar!=(char)8)
				e.Handled = true;
		}
		/// <summary>
		/// Same empty-box defaulting to "1" as the other scale boxes.
		/// </summary>
		private void txtCh3Scale_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox txtCheck = (TextBox)sender;
			if(txtCheck.Text.Length == 0)
			{
				MessageBox.Show("Channel 3 Scale has not been defined.  It will now be set to default.");
				txtCheck.Text = "1";
				txtCheck.Tag = false;
				e.Cancel = true;
			}
			else
			{
				txtCheck.Tag = true;
			}
		}
		private void txtCh3Offset_Leave(object sender, System.EventArgs e)
		{
		}
		private void txtCh3Offset_Enter(object sender, System.EventArgs e)
		{
		}
		private void txtCh3Offset_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				txtCh3Scale.Focus();
			}
		}
		/// <summary>
		/// Same offset filter as the other channels, with negative values allowed.
		/// </summary>
		private void txtCh3Offset_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar=='-')
				return;
			if(e.KeyChar=='.')
				return;
			if((e.KeyChar<'0' || e.KeyChar>'9') && e.KeyChar!=(char)8)
				e.Handled = true;
		}
		/// <summary>
		/// Same empty-box defaulting to "0" as the other offset boxes.
		/// </summary>
		private void txtCh3Offset_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox txtCheck = (TextBox)sender;
			if(txtCheck.Text.Length == 0)
			{
				MessageBox.Show("Channel 3 Offset has not been defined.  It will now be set to default.");
				txtCheck.Text = "0";
				txtCheck.Tag = false;
				e.Cancel = true;
			}
			else
			{
				txtCheck.Tag = true;
			}
		}
		/// <summary>
		/// Same range rule on axis 3, again without setting the scale mode, and leaves WorkingAxis
		/// at 3.
		/// </summary>
		private void txtCh4Scale_Leave(object sender, System.EventArgs e)
		{
			if(this.txtCh4Scale.Text != "")
			{
				try
				{
					Pesgo1.PeGrid.WorkingAxis = 3;
					Pesgo1.PeGrid.Configure.ManualMinY = -5 * int.Parse(this.txtCh4Scale.Text) + int.Parse(this.txtCh4Offset.Text);
					Pesgo1.PeGrid.Configure.ManualMaxY = 5 * int.Parse(this.txtCh4Scale.Text) + int.Parse(this.txtCh4Offset.Text);
				}
				catch
				{
					MessageBox.Show("Please enter a valid value for Channel 4 scaling!!!");
				}
			}
		}
		private void txtCh4Scale_Enter(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Enter moves focus to channel 4's offset box.
		/// </summary>
		private void txtCh4Scale_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				txtCh4Offset.Focus();
			}
		}
		/// <summary>
		/// Same character filter as the other scale boxes.
		/// </summary>
		private void txtCh4Scale_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar=='.')
				return;
			if((e.KeyChar<'0' || e.KeyChar>'9') && e.KeyChar!=(char)8)
				e.Handled = true;
		}
		/// <summary>
		/// Same empty-box defaulting to "1" as the other scale boxes.
		/// </summary>
		private void txtCh4Scale_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox txtCheck = (TextBox)sender;
			if(txtCheck.Text.Length == 0)
			{
				MessageBox.Show("Channel 4 Scale has not been defined.  It will now be set to default.");
				txtCheck.Text = "1";
				txtCheck.Tag = false;
				e.Cancel = true;
			}
			else
			{
				txtCheck.Tag = true;
			}
		}
		private void txtCh4Offset_Leave(object sender, System.EventArgs e)
		{
		}
		private void txtCh4Offset_Enter(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Enter sends focus back to channel 4's scale box, completing the Enter cycle between the
		/// two boxes.
		/// </summary>
		private void txtCh4Offset_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				txtCh4Scale.Focus();
			}
		}
	}
}
