/*
 * A WinForms text box that filters keystrokes for plain or numeric entry, formats decimal values
 * and moves focus with Enter and the Up arrow. The setters of EsNumero, AceptaDecimales and
 * AceptaNegativos switch the modes that OnKeyPress uses to allow digits, one decimal separator, a
 * toggled leading minus and a limited number of decimals. When CambiarColorFoco is on, OnEnter
 * saves the back color, applies ColorFoco and strips grouping characters from numeric text, and
 * OnLeave restores the color. OnLeave also reformats numeric text to Posic_Decimales places when
 * decimals are accepted. GetDecimalValueDB turns the displayed text into a dot-decimal string, and
 * OnKeyDown and OnValidating use Configuracion's message to report text that does not convert.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MeldeDex
{
    public class RALLAVIOText: TextBox
    {
        /// <summary>
        /// Supplies the error message (TraduccionIdioma entry 40) and window title used by
        /// OnKeyDown and OnValidating. It must be assigned before either one reports a failed
        /// conversion, or that access throws NullReferenceException.
        /// </summary>
        public RALLAVIO.clsConfig Configuracion;
        private bool m_ConvertToUpper;
        private bool m_IsNumeric;
        private bool m_AcceptDecimals;
        private bool m_AcceptNegative;
        private int m_Decimals;
        private int m_Integer;
        /// <summary>
        /// Read once per instance from the current culture's currency decimal separator. The rest
        /// of the code treats whichever of '.' and ',' is not this character as the grouping
        /// character to strip.
        /// </summary>
        private char m_SeparadorDecimal = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
        private bool m_CambiarColorFoco;
        /// <summary>
        /// Back color saved by OnEnter and put back by OnLeave, both only while CambiarColorFoco is
        /// on.
        /// </summary>
        private Color m_ColorAnterior;
        private Color m_ColorFoco;
        private bool m_KeyEnterChangeFocus;
        private bool m_KeyUpChangeFocus;


        public Color ColorFoco
        {
            get
            {
                return m_ColorFoco;
            }
            set
            {
                m_ColorFoco = value;
            }
        }

        public bool CambiarEnterFoco
        {
            get
            {
                return m_KeyEnterChangeFocus;
            }
            set
            {
                m_KeyEnterChangeFocus = value;
            }
        }

        public bool CambiarArribaFoco
        {
            get
            {
                return m_KeyUpChangeFocus;
            }
            set
            {
                m_KeyUpChangeFocus = value;
            }
        }
        
        public bool CambiarColorFoco
        {
            get
            {
                return m_CambiarColorFoco;
            }
            set
            {
                m_CambiarColorFoco = value;
            }
        }

        public bool ConvertirMayusculas
        {
            get
            {
                return m_ConvertToUpper;
            }
            set
            {
                m_ConvertToUpper = value;
            }
        }

        public bool EsNumero
        {
            get
            {
                return m_IsNumeric;
            }
            set
            {
                m_IsNumeric = value;
                // Turning numeric mode on gives Posic_Enteras a default of 1 if it is still 0.
                // Turning it off leaves the other settings as they are.
                if (m_IsNumeric == true)
                {
                    if (m_Integer == 0)
                    {
                        m_Integer = 1;
                    }
                }
            }
        }

        public bool AceptaDecimales
        {
            get
            {
                return m_AcceptDecimals;
            }
            set
            {
                m_AcceptDecimals = value;

                // Accepting decimals forces numeric mode, but this path does not apply the
                // Posic_Enteras default that EsNumero sets.
                if (m_AcceptDecimals == true)
                {
                    m_IsNumeric = true;
                }

                // Posic_Decimales defaults to 2 only while it is still 0. A value set before this
                // property is kept, and a value set after it replaces the 2.
                if (m_AcceptDecimals == true)
                {
                    if (m_Decimals == 0)
                    {
                        m_Decimals = 2;
                    }
                }
            }
        }

        public bool AceptaNegativos
        {
            get
            {
                return m_AcceptNegative;
            }
            set
            {
                m_AcceptNegative = value;

                if (m_AcceptDecimals == true)
                {
                    m_IsNumeric = true;
                }
            }
        }

        /// <summary>
        /// Parses with NumberStyles.Any under the invariant culture. OnKeyPress passes one
        /// character at a time, so a single digit parses, while a character that cannot form a
        /// number on its own fails.
        /// </summary>
        private bool IsNumeric(String strCadena)
        {
            Boolean blnRetVal;

            double dblValor;
            blnRetVal = double.TryParse(Convert.ToString(strCadena), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out dblValor);
            return blnRetVal;
        }

        public int Posic_Decimales
        {
            get
            {
                return m_Decimals;
            }
            set
            {
                m_Decimals = value;
            }
        }

        public int Posic_Enteras
        {
            get
            {
                return m_Integer;
            }
            set
            {
                m_Integer = value;
            }
        }

        public void SetDecimalText(decimal value)
        {
            // Shows Posic_Decimales decimals in the current culture's number format.
            this.Text = value.ToString("N" + m_Decimals);
        }

        /// <summary>
        /// Normalizes the displayed text for storage by removing grouping characters and making '.'
        /// the decimal separator. With ',' as separator, "1.234,56" loses its '.' to give "1234,56"
        /// and then becomes "1234.56". With '.' as separator, "1,234.56" becomes "1234.56". Empty
        /// text returns "0".
        /// </summary>
        public string GetDecimalValueDB()
        {
            string lsRetVal;

            lsRetVal = this.Text;

            if (m_SeparadorDecimal == '.')
            {
                lsRetVal = lsRetVal.Replace(",", "");
            }
            else
            {
                lsRetVal = lsRetVal.Replace(".", "");
                lsRetVal = lsRetVal.Replace(",", ".");
            }

            if (lsRetVal == string.Empty)
            {
                lsRetVal = "0";
            }

            return lsRetVal;
        }
        
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            int iPosDecimal;
            string lsCadena;

            // Enter never reaches the text because it is always marked handled. It moves focus
            // forward with a simulated Tab only when CambiarEnterFoco is on.
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (m_KeyEnterChangeFocus == true)
                {
                    SendKeys.Send("{tab}");
                }
                e.Handled = true;
                base.OnKeyPress(e);
                return;
            }

            // Upper-casing happens before the numeric filter, so the filter sees the converted
            // character.
            if (m_ConvertToUpper == true)
            {
                e.KeyChar = Convert.ToString(e.KeyChar).ToUpper()[0];
            }

            if (m_IsNumeric == true)
            {
                switch (e.KeyChar)
                {
                    // Backspace always passes, so numeric text can still be edited.
                    case '\b':
                        break;

                    case ',':
                    case '.':
                        // Both '.' and ',' are typed as the culture's separator. The key is
                        // dropped when decimals are not accepted or when the trimmed text already
                        // holds a separator, which keeps at most one.
                        e.KeyChar = m_SeparadorDecimal;
                        if (m_AcceptDecimals == true)
                        {
                            if (this.Text.Trim().IndexOf(Convert.ToChar(e.KeyChar)) >= 0)
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                        else
                        {
                            e.Handled = true;
                            return;
                        }
                        break;

                    case '-':
                        // When negatives are accepted and not all of the text is selected, '-'
                        // toggles a leading minus instead of being inserted, then moves the caret
                        // to the end. When the whole text is selected, which includes an empty
                        // box, the key falls through and is typed normally, replacing the
                        // selection.
                        if (m_AcceptNegative == true)
                        {
                            if (this.SelectedText != this.Text)
                            {
                                if (this.Text.Trim()[0].Equals('-') == true)
                                {
                                    this.Text = this.Text.Substring(1);
                                }
                                else
                                {
                                    this.Text = "-" + this.Text;
                                }
                                this.SelectionLength = 0;
                                this.SelectionStart = this.Text.Length;
                                e.Handled = true;
                                return;
                            }
                            break;
                        }
                        else
                        {
                            e.Handled = true;
                            return;
                        }
                    // The apostrophe is refused in numeric mode.
                    case '\'':
                        e.Handled = true;
                        return;
                    default:
                        // Any other character that does not parse as a number on its own is
                        // swallowed.
                        if (IsNumeric(e.KeyChar.ToString()) == false)
                        {
                            e.Handled = true;
                            return;
                        }
                        else
                        {
                            if (m_AcceptDecimals == true)
                            {
                                if (m_Decimals > 0)
                                {
                                    if (this.Text.IndexOf(m_SeparadorDecimal) >= 0)
                                    {
                                        iPosDecimal = this.Text.IndexOf(m_SeparadorDecimal);
                                        // When the caret is after the separator, the decimal part
                                        // is rebuilt as it would read after the keystroke: the
                                        // digits before the caret, then the new digit, then the
                                        // text after the selection. With Posic_Decimales 2, Text
                                        // "12,3" and the caret at the end, the result "34" has 2
                                        // digits and is allowed. A further digit would give "345"
                                        // and is refused. Digits typed before the separator are
                                        // not limited here.
                                        if (this.SelectionStart > iPosDecimal)
                                        {
                                            // Obtener la parte decimal
                                            lsCadena = this.Text.Substring(iPosDecimal + 1, this.SelectionStart - (iPosDecimal + 1)) + e.KeyChar.ToString() + this.Text.Substring(this.SelectionStart + this.SelectionLength);
                                            if (lsCadena.Length > m_Decimals)
                                            {
                                                e.Handled = true;
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;

                }
            }
            else
            {
                // Outside numeric mode the apostrophe is replaced by '´' and marked handled, so
                // the box does not insert it. KeyPress subscribers reached through base.OnKeyPress
                // still receive the replaced character.
                if (e.KeyChar == '\'')
                {
                    e.KeyChar = '´';
                    e.Handled = true;
                }
            }
            base.OnKeyPress(e);
        }
        
        protected override void OnLeave(EventArgs e)
        {
            string lsRetVal;

            // Reformatting applies only when numeric mode and decimals are both on and
            // Posic_Decimales is above 0. Otherwise the text is left as typed.
            if (m_IsNumeric == true)
            {
                if (m_AcceptDecimals == true)
                {
                    if (m_Decimals > 0)
                    {
                        lsRetVal = this.Text;
                        if (m_IsNumeric == true)
                        {
                            // Grouping characters are stripped first so that the current-culture
                            // parse below sees plain digits.
                            if (m_SeparadorDecimal == '.')
                            {
                                lsRetVal = lsRetVal.Replace(",", "");
                            }
                            else
                            {
                                lsRetVal = lsRetVal.Replace(".", "");
                            }

                            // A lone separator counts as empty text and becomes "0".
                            if (lsRetVal == m_SeparadorDecimal.ToString())
                            {
                                lsRetVal = string.Empty;
                            }

                            if (lsRetVal == string.Empty)
                            {
                                lsRetVal = "0";
                            }

                            // Formats with Posic_Decimales decimals in the current culture. For
                            // example, with 3 decimals "5" becomes "5,000". Text that is not a
                            // number, such as a lone "-", is left for OnValidating to report.
                            decimal lnValor;
                            if (decimal.TryParse(lsRetVal, out lnValor))
                            {
                                this.Text = lnValor.ToString("N" + m_Decimals);

                                // If the formatted text has no m_SeparadorDecimal, the separator
                                // and Posic_Decimales zeros are appended. This can happen when the
                                // culture's number decimal separator differs from its currency
                                // separator.
                                if (this.Text.IndexOf(m_SeparadorDecimal) < 0)
                                {
                                    this.Text = this.Text + m_SeparadorDecimal + new string('0', m_Decimals);
                                }

                                try
                                {
                                    // Pads the digits after the separator up to Posic_Decimales.
                                    // When formatting already produced that many digits, the pad
                                    // is empty. If the count would be negative, the exception is
                                    // caught and the text stays as formatted.
                                    this.Text = this.Text + new string('0', m_Decimals - this.Text.Substring(this.Text.IndexOf(m_SeparadorDecimal) + 1).Length);
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            // Restores the color saved in OnEnter.
            if (m_CambiarColorFoco == true)
            {
                this.BackColor = m_ColorAnterior;
            }
            base.OnLeave(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            string lsRetVal;

            if (m_CambiarColorFoco == true)
            {
                // The current color is saved before ColorFoco is applied, so OnLeave can put it
                // back.
                m_ColorAnterior = this.BackColor;
                this.BackColor = m_ColorFoco;

                // Grouping characters are removed on entry only inside the CambiarColorFoco check.
                // With color changing off, numeric text keeps its grouping while it is being
                // edited.
                if (m_IsNumeric == true)
                {
                    lsRetVal = this.Text;
                    if (m_SeparadorDecimal == '.')
                    {
                        lsRetVal = lsRetVal.Replace(",", "");
                    }
                    else
                    {
                        lsRetVal = lsRetVal.Replace(".", "");
                    }
                    this.Text = lsRetVal;
                }
            }
            base.OnEnter(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Plain Up (without Ctrl) moves focus to the previous control with Shift+Tab when
            // CambiarArribaFoco is on. Numeric text is checked first, as in OnValidating. If it
            // does not convert in the current culture, an error message is shown and the text is
            // cleared.
            if (e.KeyCode == Keys.Up && e.Control == false && m_KeyUpChangeFocus == true)
            {
                if (m_IsNumeric == true && this.Text.Length > 0)
                {
                    //No se puede convertir a decimal.
                    try
                    {
                        decimal lnValor = Convert.ToDecimal(this.Text);
                    }
                    catch
                    {
                        MessageBox.Show(Configuracion.TraduccionIdioma[40], Configuracion.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Text = "";
                    }
                }
                SendKeys.Send("+{tab}");
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            int iLinea;

            if (e.KeyCode == Keys.Up && e.Control == true)
            {
                iLinea = this.GetLineFromCharIndex(this.SelectionStart);
                int offsetFromLineStart = this.SelectionStart - this.GetFirstCharIndexFromLine(iLinea);

                if (iLinea > 0)
                {
                    iLinea--;
                    if (this.Lines[iLinea].Length < offsetFromLineStart)
                    {
                        offsetFromLineStart = this.Lines[iLinea].Length;
                    }
                    // iLinea is reused here to hold the first character index of the target line.
                    iLinea = this.GetFirstCharIndexFromLine(iLinea);
                    this.SelectionStart = iLinea + offsetFromLineStart;
                }
                e.Handled = true;
            }
            base.OnKeyUp(e);
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            // Text that does not convert with the current culture triggers the message and is
            // cleared. e.Cancel is left unset, so focus still moves on.
            if (m_IsNumeric == true && this.Text.Length > 0)
            {
                //No se puede convertir a decimal.
                try
                {
                    decimal lnValor = Convert.ToDecimal(this.Text);
                }
                catch
                {
                    MessageBox.Show(Configuracion.TraduccionIdioma[40], Configuracion.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Text = "";
                }
            }
            base.OnValidating(e);
        }

    }
}
