/*
 * Handles editing of the numeric text boxes reached from the tbpFaultThresh, tbpAnalogIO,
 * tbpDigitalOutput, tbpDigitalInput, tbpDigitalInput2 and tbpHoming controls, with one repeated
 * block of handlers per box. Enter copies the box's current text into the shared value_org field,
 * KeyPress drops every typed character outside that box's allowed set, and KeyUp turns the Enter
 * key into a focus move that makes the box lose focus. The Leave handlers pass the box and its own
 * constant to WriteTabTxtbox; four of them then reparse the text through International and rewrite
 * it rounded to four decimals. Validating, which WinForms raises after Leave, refuses empty text,
 * and the Display methods put values into the boxes from code.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using System.Runtime.InteropServices;             // For DLLImport library
using ADODB;

namespace LanraBex
{
    public partial class ctlConfigure : UserControl
    {
        #region Local Subroutines
        /// <summary>
        /// Copies the text the box holds when it gets focus into value_org. Every Enter handler in
        /// this file writes that same single field, so after any Enter it holds the starting text
        /// of the box entered most recently.
        /// </summary>
        private void txtI2TTrip_Enter(object sender, EventArgs e)
        {
            value_org = txtI2TTrip.Text;
        }

        /// <summary>
        /// Lets through digits, '.', ',' and backspace (char 8). Setting Handled on any other
        /// character keeps it out of the box, including control characters other than backspace.
        /// Both '.' and ',' pass, so either decimal mark can be typed. Each character is checked on
        /// its own, not the text it would produce, so the number and position of separators are not
        /// limited here.
        /// </summary>
        private void txtI2TTrip_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '.') ||
                    (e.KeyChar == ',') ||
                    ((e.KeyChar >= '0') && (e.KeyChar <= '9')) ||
                    (e.KeyChar == 8)) // backspace
                return;
            e.Handled = true;
        }

        /// <summary>
        /// Treats the Enter key as a commit: moving focus to tbpFaultThresh takes focus away from
        /// this box, which raises its Leave and Validating events. Every other key falls through
        /// with no action.
        /// </summary>
        private void txtI2TTrip_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpFaultThresh.Focus();
                    break;
            }
        }

        /// <summary>
        /// Refuses empty text: Tag is set to a boxed false and Cancel keeps focus in the box, so
        /// the user cannot leave it blank. Any non-empty text, even a lone ',' or '.', is marked
        /// true. Whether the text parses as a number is not checked here.
        /// </summary>
        private void txtI2TTrip_Validating(object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// Shows a value set from code after rounding to four decimals. For example, 2.718281
        /// becomes 2.7183 and is shown as "2.7183". The "G" format drops trailing zeros, so 1.5
        /// shows as "1.5" rather than "1.5000". Setting Text from code does not raise Enter, so
        /// value_org is left unchanged.
        /// </summary>
        private void DisplayI2TTrip(double val)
        {
            val = Math.Round(val, 4);
            txtI2TTrip.Text = val.ToString("G");
        }
        #endregion

        #region Local Subroutines
        /// <summary>
        /// WinForms raises Leave before Validating, so this handler runs, and WriteTabTxtbox gets
        /// the box and its constant 1670, before the empty-text check in txtI2TF0_Validating.
        /// WriteTabTxtbox is called while the box still holds the text exactly as typed, before the
        /// rounding below.
        /// </summary>
        private void txtI2TF0_Leave(System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtI2TF0, 1670);

            // The text is not parsed with double.Parse. It goes to International.get_dnum together
            // with the culture string from International.get_culture, so that helper decides how a
            // typed ',' or '.' is read. Its result is cast to double.
            string intl_cult;
            double val;
            intl_cult = International.get_culture();
            val = (double)International.get_dnum(txtI2TF0.Text, intl_cult);
            // Rounding to four places keeps the display short. For example, 0.123456 becomes
            // 0.1235 and 12 stays 12.
            val = Math.Round(val, 4);
            // Calling ToString() on a double uses the "G" format, so text written here looks the
            // same as text written by DisplayI2TF0.
            txtI2TF0.Text = val.ToString();
        }

        /// <summary>
        /// Saves the text as it was on entry. Because value_org is shared, entering another box
        /// overwrites it.
        /// </summary>
        private void txtI2TF0_Enter(System.Object sender, System.EventArgs e)
        {
            value_org = txtI2TF0.Text;
        }

        /// <summary>
        /// Same filter as txtI2TTrip_KeyPress. '-' is not accepted, so only non-negative values can
        /// be typed into this box.
        /// </summary>
        private void txtI2TF0_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if ( (e.KeyChar == '.') ||
                    (e.KeyChar == ',') ||
                    ((e.KeyChar >= '0') && (e.KeyChar <= '9')) ||
                    (e.KeyChar == 8) ) // backspace
                return;
            e.Handled = true;
        }

        /// <summary>
        /// Enter moves focus to tbpFaultThresh, which makes this box raise Leave (write, reparse,
        /// round) and then Validating.
        /// </summary>
        private void txtI2TF0_KeyUp(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpFaultThresh.Focus();
                    break;
            }
        }

        /// <summary>
        /// An empty box is marked false in Tag and kept focused. Any other text is marked true,
        /// even before it is parsed.
        /// </summary>
        private void txtI2TF0_Validating(System.Object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// Uses the same four-decimal rounding as txtI2TF0_Leave, so a value set from code and one
        /// typed by the user both show at most four decimals.
        /// </summary>
        private void DisplayI2TF0(double val)
        {
            val = Math.Round(val,4);
            txtI2TF0.Text = val.ToString("G");
        }
        #endregion

        #region Local Subroutines
        /// <summary>
        /// Same sequence as txtI2TF0_Leave, but with the constant 1669. WriteTabTxtbox runs first
        /// on the typed text, then the text is reparsed with the International culture, rounded and
        /// rewritten.
        /// </summary>
        private void txtITF0_Leave(System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtITF0, 1669);

            // The culture string and the parse both come from the International helpers, so these
            // steps follow the same decimal-mark rules as the other threshold boxes.
            string intl_cult;
            double val;
            intl_cult = International.get_culture();
            val = (double)International.get_dnum(txtITF0.Text, intl_cult);
            val = Math.Round(val, 4);

            txtITF0.Text = val.ToString();
        }

        /// <summary>
        /// Records the entry text in the shared value_org field.
        /// </summary>
        private void txtITF0_Enter(System.Object sender, System.EventArgs e)
        {
            value_org = txtITF0.Text;
        }

        /// <summary>
        /// Digits, '.', ',' and backspace pass. '-' does not, so negative values cannot be typed
        /// here.
        /// </summary>
        private void txtITF0_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if ( (e.KeyChar == '.') ||
                    (e.KeyChar == ',') ||
                    ((e.KeyChar >= '0') && (e.KeyChar <= '9')) ||
                    (e.KeyChar == 8) ) // backspace
                return;
            e.Handled = true;
        }

        /// <summary>
        /// Enter commits by moving focus to tbpFaultThresh.
        /// </summary>
        private void txtITF0_KeyUp(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpFaultThresh.Focus();
                    break;
            }
        }

        /// <summary>
        /// Blank text sets Tag false and cancels the focus change. Non-empty text sets Tag true.
        /// </summary>
        private void txtITF0_Validating(System.Object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// Rounds to four decimals and formats with "G", matching what txtITF0_Leave leaves in the
        /// box. For example, 3.14159265 shows as "3.1416".
        /// </summary>
        private void DisplayITF0(double val)
        {
            val = Math.Round(val, 4);
            txtITF0.Text = val.ToString("G");
        }
        #endregion

        #region Local Subroutines
        /// <summary>
        /// Calls WriteTabTxtbox with the constant 1638 while the text is still unrounded, then
        /// normalises the text the same way as the I2T boxes.
        /// </summary>
        private void txtVBusOV_Leave(System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtVBusOV,1638);

            string intl_cult;
            double val;
            intl_cult = International.get_culture();
            // The value is reparsed with International.get_dnum under the culture string from
            // International.get_culture, so the decimal mark is read according to that culture.
            val = (double)International.get_dnum(txtVBusOV.Text,intl_cult);
            val = Math.Round(val, 4);
            txtVBusOV.Text = val.ToString();
        }

        /// <summary>
        /// Saves the text on entry into the shared value_org field.
        /// </summary>
        private void txtVBusOV_Enter(System.Object sender, System.EventArgs e)
        {
            value_org = txtVBusOV.Text;
        }

        /// <summary>
        /// Unlike the I2T boxes, '-' is also accepted, so negative values can be typed. The sign's
        /// position is not checked by this filter. Only the parse in txtVBusOV_Leave handles text
        /// such as "1-2".
        /// </summary>
        private void txtVBusOV_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '.') ||
                    (e.KeyChar == '-') ||
                    (e.KeyChar == ',') ||
                    ((e.KeyChar >= '0') && (e.KeyChar <= '9')) ||
                    (e.KeyChar == 8)) // backspace
                return;
            e.Handled = true;
        }

        /// <summary>
        /// Enter moves focus to tbpFaultThresh, which triggers Leave and then Validating for this
        /// box.
        /// </summary>
        private void txtVBusOV_KeyUp(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpFaultThresh.Focus();
                    break;
            }
        }

        /// <summary>
        /// Refuses empty text by cancelling the focus change and setting Tag to false. Otherwise
        /// Tag is set to true.
        /// </summary>
        private void txtVBusOV_Validating(System.Object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// Four-decimal rounding with the "G" format. For example, -12.345678 shows as "-12.3457".
        /// </summary>
        private void DisplayVBusOV(double val)
        {
            val = Math.Round(val, 4);
            txtVBusOV.Text = val.ToString("G");
        }
        #endregion

        #region Local Subroutines
        /// <summary>
        /// Calls WriteTabTxtbox with the constant 1640, then reparses, rounds to four places and
        /// rewrites the text, in that order.
        /// </summary>
        private void txtVBusUV_Leave(System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtVBusUV,1640);

            string intl_cult;
            double val;
            intl_cult = International.get_culture();
            // The parse goes through International.get_dnum with the current culture string, so
            // the same typed text can be read according to different decimal marks under different
            // cultures.
            val = (double)International.get_dnum(txtVBusUV.Text,intl_cult);
            val = Math.Round(val, 4);
            txtVBusUV.Text = val.ToString();
        }

        /// <summary>
        /// Copies the entry text into value_org.
        /// </summary>
        private void txtVBusUV_Enter(System.Object sender, System.EventArgs e)
        {
            value_org = txtVBusUV.Text;
        }

        /// <summary>
        /// Accepts '-', '.', ',', digits and backspace, like txtVBusOV_KeyPress.
        /// </summary>
        private void txtVBusUV_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '.') ||
                    (e.KeyChar == '-') ||
                    (e.KeyChar == ',') ||
                    ((e.KeyChar >= '0') && (e.KeyChar <= '9')) ||
                    (e.KeyChar == 8)) // backspace
                return;
            e.Handled = true;
        }

        /// <summary>
        /// Enter moves focus to tbpFaultThresh.
        /// </summary>
        private void txtVBusUV_KeyUp(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpFaultThresh.Focus();
                    break;
            }
        }

        /// <summary>
        /// Blank text keeps focus and sets Tag to false. Anything else sets Tag to true.
        /// </summary>
        private void txtVBusUV_Validating(System.Object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// Rounds to four decimals before display, the same way txtVBusUV_Leave does.
        /// </summary>
        private void DisplayVBusUV(double val)
        {
            val = Math.Round(val, 4);
            txtVBusUV.Text = val.ToString("G");
        }
        #endregion

        #region Local Subroutines
        /// <summary>
        /// Calls WriteTabTxtbox with the constant 297 and does nothing else. Unlike the threshold
        /// boxes, the text is not reparsed or rounded on Leave, so it stays exactly as typed.
        /// </summary>
        private void txtAinVGain_Leave(System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtAinVGain,297);
        }

        /// <summary>
        /// Saves the entry text into the shared value_org field.
        /// </summary>
        private void txtAinVGain_Enter(System.Object sender, System.EventArgs e)
        {
            value_org = txtAinVGain.Text;
        }

        /// <summary>
        /// For the analog boxes, Enter moves focus to tbpAnalogIO rather than tbpFaultThresh.
        /// </summary>
        private void txtAinVGain_KeyUp(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpAnalogIO.Focus();
                    break;
            }
        }

        /// <summary>
        /// Allows a sign, both decimal marks, digits and backspace, so negative and fractional
        /// gains can be typed.
        /// </summary>
        private void txtAinVGain_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '.') ||
                    (e.KeyChar == '-') ||
                    (e.KeyChar == ',') ||
                    ((e.KeyChar >= '0') && (e.KeyChar <= '9')) ||
                    (e.KeyChar == 8)) // backspace
                return;
            e.Handled = true;
        }

        /// <summary>
        /// Refuses empty text. Tag becomes false and focus stays in the box.
        /// </summary>
        private void txtAinVGain_Validating(System.Object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// Writes the value without rounding. val.ToString() uses the current culture, so the
        /// decimal mark shown follows that culture. For example, 0.5 may appear as "0.5" or "0,5".
        /// </summary>
        private void DisplayAinVGain(double val)
        {
            txtAinVGain.Text = val.ToString();
        }
        #endregion

        #region Local Subroutines
        /// <summary>
        /// Calls only WriteTabTxtbox, with the constant 113. The typed text is not rewritten on
        /// Leave.
        /// </summary>
        private void txtAinIGain_Leave(System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtAinIGain,113);
        }

        /// <summary>
        /// Saves the entry text.
        /// </summary>
        private void txtAinIGain_Enter(System.Object sender, System.EventArgs e)
        {
            value_org = txtAinIGain.Text;
        }

        /// <summary>
        /// Enter moves focus to tbpAnalogIO.
        /// </summary>
        private void txtAinIGain_KeyUp(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpAnalogIO.Focus();
                    break;
            }
        }

        /// <summary>
        /// Same character set as txtAinVGain_KeyPress: sign, separators, digits and backspace.
        /// </summary>
        private void txtAinIGain_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if ( (e.KeyChar == '.') ||
                    (e.KeyChar == '-') ||
                    (e.KeyChar == ',') ||
                    ((e.KeyChar >= '0') && (e.KeyChar <= '9')) ||
                    (e.KeyChar == 8)) // backspace
                return;
            e.Handled = true;
        }

        /// <summary>
        /// Blank text is refused and Tag is set to false. Any other text sets Tag to true.
        /// </summary>
        private void txtAinIGain_Validating(System.Object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// No rounding is applied, so every digit ToString produces for the double is shown.
        /// </summary>
        private void DisplayAinIGain(double val)
        {
            txtAinIGain.Text = val.ToString();
        }
        #endregion

        #region Local Subroutines
        /// <summary>
        /// Calls only WriteTabTxtbox, with the constant 11.
        /// </summary>
        private void txtAinOffset_Leave (System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtAinOffset,11);
        }

        /// <summary>
        /// Saves the entry text into value_org.
        /// </summary>
        private void txtAinOffset_Enter(System.Object sender, System.EventArgs e)
        {
            value_org = txtAinOffset.Text;
        }

        /// <summary>
        /// Enter moves focus to tbpAnalogIO.
        /// </summary>
        private void txtAinOffset_KeyUp(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpAnalogIO.Focus();
                    break;
            }
        }

        /// <summary>
        /// Negative offsets can be typed because '-' is allowed along with separators and digits.
        /// </summary>
        private void txtAinOffset_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '.') ||
                    (e.KeyChar == '-') ||
                    (e.KeyChar == ',') ||
                    ((e.KeyChar >= '0') && (e.KeyChar <= '9')) ||
                    (e.KeyChar == 8)) // backspace
                return;
            e.Handled = true;
        }

        /// <summary>
        /// Refuses blank text and sets Tag to false. Otherwise sets Tag to true.
        /// </summary>
        private void txtAinOffset_Validating(System.Object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// Writes the value with ToString() and no rounding.
        /// </summary>
        private void DisplayAinOffset(double val)
        {
            txtAinOffset.Text = val.ToString();
        }
        #endregion

        #region Local Subroutines
        /// <summary>
        /// Calls only WriteTabTxtbox, with the constant 551. The text is left exactly as typed.
        /// </summary>
        private void txtO3TRIG_Leave(System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtO3TRIG,551);
        }

        /// <summary>
        /// Saves the entry text.
        /// </summary>
        private void txtO3TRIG_Enter(System.Object sender, System.EventArgs e)
        {
            value_org = txtO3TRIG.Text;
        }

        /// <summary>
        /// For this box and txtPEINPOS, Enter moves focus to tbpDigitalOutput.
        /// </summary>
        private void txtO3TRIG_KeyUp(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpDigitalOutput.Focus();
                    break;
            }
        }

        /// <summary>
        /// Lets only digits and backspace through. With no sign or separator allowed, only
        /// non-negative whole numbers can be typed.
        /// </summary>
        private void txtO3TRIG_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9')) return;
            if (e.KeyChar == 8) return;// backspace

            e.Handled = true;
        }

        /// <summary>
        /// Blank text is refused. Tag is set to false and focus stays in the box.
        /// </summary>
        private void txtO3TRIG_Validating(System.Object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// Shows the caller's double with ToString() and no rounding. For example, 250 shows as
        /// "250".
        /// </summary>
        private void DisplayO3TRIG(double val)
        {
            txtO3TRIG.Text = val.ToString();
        }
        #endregion

        #region Local Subroutines
        /// <summary>
        /// Calls only WriteTabTxtbox, with the constant 198.
        /// </summary>
        private void txtPEINPOS_Leave(System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtPEINPOS,198);
        }

        /// <summary>
        /// Saves the entry text into value_org.
        /// </summary>
        private void txtPEINPOS_Enter(System.Object sender, System.EventArgs e)
        {
            value_org = txtPEINPOS.Text;
        }

        /// <summary>
        /// Enter moves focus to tbpDigitalOutput.
        /// </summary>
        private void txtPEINPOS_KeyUp(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpDigitalOutput.Focus();
                    break;
            }
        }

        /// <summary>
        /// Digits and backspace only, so only non-negative whole numbers can be typed.
        /// </summary>
        private void txtPEINPOS_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9')) return;
            if (e.KeyChar == 8) return;// backspace

            e.Handled = true;
        }

        /// <summary>
        /// Refuses blank text. Non-empty text sets Tag to true.
        /// </summary>
        private void txtPEINPOS_Validating(System.Object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// Plain ToString() of the value, with no rounding.
        /// </summary>
        private void DisplayPEINPOS(double val)
        {
            txtPEINPOS.Text = val.ToString();
        }
        #endregion

        #region Local Subroutines
        /// <summary>
        /// Calls only WriteTabTxtbox, with the constant 99. The trigger boxes below follow the same
        /// pattern, each with its own constant.
        /// </summary>
        private void txtTrigInp2_Leave(System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtTrigInp2,99);
        }

        /// <summary>
        /// Saves the entry text.
        /// </summary>
        private void txtTrigInp2_Enter(System.Object sender, System.EventArgs e)
        {
            value_org = txtTrigInp2.Text;
        }

        /// <summary>
        /// For txtTrigInp2 to txtTrigInp5, Enter moves focus to tbpDigitalInput.
        /// </summary>
        private void txtTrigInp2_KeyUp(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpDigitalInput.Focus();
                    break;
            }
        }

        /// <summary>
        /// '-' is allowed in addition to digits and backspace, but no separator is, so whole
        /// numbers of either sign can be typed.
        /// </summary>
        private void txtTrigInp2_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-') return;// negative values allowed
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9')) return;
            if (e.KeyChar == 8) return;// backspace

            e.Handled = true;
        }

        /// <summary>
        /// Blank text is refused and Tag is set to false. Otherwise Tag is set to true.
        /// </summary>
        private void txtTrigInp2_Validating(System.Object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// DisplayIN1TRIG fills txtTrigInp2. In this file, each DisplayINnTRIG writes to
        /// txtTrigInp(n+1), up to DisplayIN9TRIG, which writes to txtTrigInp10.
        /// </summary>
        private void DisplayIN1TRIG(double val)
        {
            txtTrigInp2.Text = val.ToString();
        }
        #endregion

        #region Local Subroutines
        /// <summary>
        /// Calls only WriteTabTxtbox, with the constant 102.
        /// </summary>
        private void txtTrigInp3_Leave (System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtTrigInp3,102);
        }

        /// <summary>
        /// Saves the entry text into value_org.
        /// </summary>
        private void txtTrigInp3_Enter (System.Object sender, System.EventArgs e)
        {
            value_org = txtTrigInp3.Text;
        }

        /// <summary>
        /// Enter moves focus to tbpDigitalInput.
        /// </summary>
        private void txtTrigInp3_KeyUp(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpDigitalInput.Focus();
                    break;
            }
        }

        /// <summary>
        /// Sign, digits and backspace pass. Decimal marks are blocked.
        /// </summary>
        private void txtTrigInp3_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-') return;// negative values allowed
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9')) return;
            if (e.KeyChar == 8) return;// backspace

            e.Handled = true;
        }

        /// <summary>
        /// Refuses blank text.
        /// </summary>
        private void txtTrigInp3_Validating(System.Object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// DisplayIN2TRIG writes to txtTrigInp3 with no rounding.
        /// </summary>
        private void DisplayIN2TRIG(double val)
        {
            txtTrigInp3.Text = val.ToString();
        }
        #endregion

        #region Local Subroutines
        /// <summary>
        /// Calls only WriteTabTxtbox, with the constant 105.
        /// </summary>
        private void txtTrigInp4_Leave(System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtTrigInp4,105);
        }

        /// <summary>
        /// Saves the entry text.
        /// </summary>
        private void txtTrigInp4_Enter(System.Object sender, System.EventArgs e)
        {
            value_org = txtTrigInp4.Text;
        }

        /// <summary>
        /// Enter moves focus to tbpDigitalInput.
        /// </summary>
        private void txtTrigInp4_KeyUp(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpDigitalInput.Focus();
                    break;
            }
        }

        /// <summary>
        /// Whole numbers of either sign can be typed. Separators are blocked.
        /// </summary>
        private void txtTrigInp4_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-') return;// negative values allowed
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9')) return;
            if (e.KeyChar == 8) return;// backspace

            e.Handled = true;
        }

        /// <summary>
        /// Refuses blank text and sets Tag to false.
        /// </summary>
        private void txtTrigInp4_Validating (System.Object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// DisplayIN3TRIG writes to txtTrigInp4.
        /// </summary>
        private void DisplayIN3TRIG(double val)
        {
            txtTrigInp4.Text = val.ToString();
        }
        #endregion

        #region Local Subroutines
        /// <summary>
        /// Calls only WriteTabTxtbox, with the constant 108.
        /// </summary>
        private void txtTrigInp5_Leave (System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtTrigInp5,108);
        }

        /// <summary>
        /// Saves the entry text into value_org.
        /// </summary>
        private void txtTrigInp5_Enter (System.Object sender, System.EventArgs e)
        {
            value_org = txtTrigInp5.Text;
        }

        /// <summary>
        /// Enter moves focus to tbpDigitalInput.
        /// </summary>
        private void txtTrigInp5_KeyUp(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpDigitalInput.Focus();
                    break;
            }
        }

        /// <summary>
        /// Same filter as the other trigger boxes: '-', digits and backspace.
        /// </summary>
        private void txtTrigInp5_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-') return;// negative values allowed
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9')) return;
            if (e.KeyChar == 8) return;// backspace

            e.Handled = true;
        }

        /// <summary>
        /// Refuses blank text.
        /// </summary>
        private void txtTrigInp5_Validating(System.Object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// DisplayIN4TRIG writes to txtTrigInp5.
        /// </summary>
        private void DisplayIN4TRIG(double val)
        {
            txtTrigInp5.Text = val.ToString();
        }
        #endregion

        #region Local Subroutines
        /// <summary>
        /// Calls only WriteTabTxtbox, with the constant 503.
        /// </summary>
        private void txtTrigInp6_Leave(System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtTrigInp6,503);
        }

        /// <summary>
        /// Saves the entry text.
        /// </summary>
        private void txtTrigInp6_Enter (System.Object sender, System.EventArgs e)
        {
            value_org = txtTrigInp6.Text;
        }

        /// <summary>
        /// From txtTrigInp6 through txtTrigInp10, Enter moves focus to tbpDigitalInput2 instead of
        /// tbpDigitalInput.
        /// </summary>
        private void txtTrigInp6_KeyUp(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpDigitalInput2.Focus();
                    break;
            }
        }

        /// <summary>
        /// '-', digits and backspace pass. Everything else is swallowed.
        /// </summary>
        private void txtTrigInp6_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-') return;// negative values allowed
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9')) return;
            if (e.KeyChar == 8) return;// backspace

            e.Handled = true;
        }

        /// <summary>
        /// Refuses blank text and sets Tag to false.
        /// </summary>
        private void txtTrigInp6_Validating(System.Object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// DisplayIN5TRIG writes to txtTrigInp6.
        /// </summary>
        private void DisplayIN5TRIG(double val)
        {
            txtTrigInp6.Text = val.ToString();
        }
        #endregion

        #region Local Subroutines
        /// <summary>
        /// Calls only WriteTabTxtbox, with the constant 506.
        /// </summary>
        private void txtTrigInp7_Leave(System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtTrigInp7,506);
        }

        /// <summary>
        /// Saves the entry text into value_org.
        /// </summary>
        private void txtTrigInp7_Enter(System.Object sender, System.EventArgs e)
        {
            value_org = txtTrigInp7.Text;
        }

        /// <summary>
        /// Enter moves focus to tbpDigitalInput2.
        /// </summary>
        private void txtTrigInp7_KeyUp(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpDigitalInput2.Focus();
                    break;
            }
        }

        /// <summary>
        /// Whole numbers of either sign can be typed.
        /// </summary>
        private void txtTrigInp7_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-') return;// negative values allowed
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9')) return;
            if (e.KeyChar == 8) return;// backspace

            e.Handled = true;
        }

        /// <summary>
        /// Refuses blank text.
        /// </summary>
        private void txtTrigInp7_Validating(System.Object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// DisplayIN6TRIG writes to txtTrigInp7.
        /// </summary>
        private void DisplayIN6TRIG(double val)
        {
            txtTrigInp7.Text = val.ToString();
        }
        #endregion 

        #region Local Subroutines
        /// <summary>
        /// Calls only WriteTabTxtbox, with the constant 509.
        /// </summary>
        private void txtTrigInp8_Leave(System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtTrigInp8,509);
        }

        /// <summary>
        /// Saves the entry text.
        /// </summary>
        private void txtTrigInp8_Enter(System.Object sender, System.EventArgs e)
        {
            value_org = txtTrigInp8.Text;
        }

        /// <summary>
        /// Enter moves focus to tbpDigitalInput2.
        /// </summary>
        private void txtTrigInp8_KeyUp(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpDigitalInput2.Focus();
                    break;
            }
        }

        /// <summary>
        /// '-', digits and backspace pass.
        /// </summary>
        private void txtTrigInp8_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-') return;// negative values allowed
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9')) return;
            if (e.KeyChar == 8) return;// backspace

            e.Handled = true;
        }

        /// <summary>
        /// Refuses blank text.
        /// </summary>
        private void txtTrigInp8_Validating(System.Object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// DisplayIN7TRIG writes to txtTrigInp8.
        /// </summary>
        private void DisplayIN7TRIG(double val)
        {
            txtTrigInp8.Text = val.ToString();
        }
        #endregion 

        #region Local Subroutines
        /// <summary>
        /// Calls only WriteTabTxtbox, with the constant 512.
        /// </summary>
        private void txtTrigInp9_Leave(System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtTrigInp9,512);
        }

        /// <summary>
        /// Saves the entry text into value_org.
        /// </summary>
        private void txtTrigInp9_Enter(System.Object sender, System.EventArgs e)
        {
            value_org = txtTrigInp9.Text;
        }

        /// <summary>
        /// Enter moves focus to tbpDigitalInput2.
        /// </summary>
        private void txtTrigInp9_KeyUp(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpDigitalInput2.Focus();
                    break;
            }
        }

        /// <summary>
        /// '-', digits and backspace pass.
        /// </summary>
        private void txtTrigInp9_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-') return;// negative values allowed
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9')) return;
            if (e.KeyChar == 8) return;// backspace

            e.Handled = true;
        }

        /// <summary>
        /// Refuses blank text.
        /// </summary>
        private void txtTrigInp9_Validating(System.Object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// DisplayIN8TRIG writes to txtTrigInp9.
        /// </summary>
        private void DisplayIN8TRIG(double val)
        {
            txtTrigInp9.Text = val.ToString();
        }
        #endregion 

        #region Local Subroutines
        /// <summary>
        /// Calls only WriteTabTxtbox, with the constant 515.
        /// </summary>
        private void txtTrigInp10_Leave(System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtTrigInp10,515);
        }

        /// <summary>
        /// Saves the entry text.
        /// </summary>
        private void txtTrigInp10_Enter(System.Object sender, System.EventArgs e)
        {
            value_org = txtTrigInp10.Text;
        }

        /// <summary>
        /// Enter moves focus to tbpDigitalInput2.
        /// </summary>
        private void txtTrigInp10_KeyUp(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpDigitalInput2.Focus();
                    break;
            }
        }

        /// <summary>
        /// '-', digits and backspace pass.
        /// </summary>
        private void txtTrigInp10_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-') return;// negative values allowed
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9')) return;
            if (e.KeyChar == 8) return;// backspace

            e.Handled = true;
        }

        /// <summary>
        /// Refuses blank text and sets Tag to false.
        /// </summary>
        private void txtTrigInp10_Validating(System.Object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// DisplayIN9TRIG writes to txtTrigInp10, the last box in the offset-by-one naming.
        /// </summary>
        private void DisplayIN9TRIG(double val)
        {
            txtTrigInp10.Text = val.ToString();
        }
        #endregion 

        #region Local Subroutines
        /// <summary>
        /// Calls only WriteTabTxtbox, with the constant 296. The text is not rewritten.
        /// </summary>
        private void txtVREF_Leave(System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtVREF,296);
        }

        /// <summary>
        /// Saves the entry text into value_org.
        /// </summary>
        private void txtVREF_Enter(System.Object sender, System.EventArgs e)
        {
            value_org = txtVREF.Text;
        }

        /// <summary>
        /// Enter moves focus to tbpHoming, the only box in this file that does so.
        /// </summary>
        private void txtVREF_KeyUp(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tbpHoming.Focus();
                    break;
            }
        }

        /// <summary>
        /// Digits and backspace only, so only non-negative whole numbers can be typed.
        /// </summary>
        private void txtVREF_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9')) return;
            if (e.KeyChar == 8) return;// backspace

            e.Handled = true;
        }

        /// <summary>
        /// Refuses blank text. Tag is set to false and focus stays in the box.
        /// </summary>
        private void txtVREF_Validating(System.Object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 0)
            {
                textBox.Tag = false;
                e.Cancel = true;
            }
            else
            { textBox.Tag = true; }
        }

        /// <summary>
        /// Writes the value with ToString() and no rounding.
        /// </summary>
        private void DisplayVREF(double val)
        {
            txtVREF.Text = val.ToString();
        }
        #endregion

        #region Local Subroutines
        /// <summary>
        /// Calls WriteTabTxtbox with the box and the constant 2, leaving the typed text unchanged.
        /// </summary>
        private void txtACCR_Leave(System.Object sender, System.EventArgs e)
        {
            WriteTabTxtbox(txtACCR,2);
        }

        /// <summary>
        /// Copies the entry text into the shared value_org field, like every other Enter handler
        /// here.
        /// </summary>
        private void txtACCR_Enter(System.Object sender, System.EventArgs e)
        {
            value_org = txtACCR.Text;
        }
        #endregion
    }
}
