/*
 * Adds type, length and range checks to a WinForms text box when it validates. OnValidating asks
 * TryGetValue for the converted value, cancels on failure and colours the text, and on success
 * rewrites the text with Formatstring. TryGetValue checks for empty text first, then MinLength,
 * then conversion by AssignedTypeCode, and then MinValue and MaxValue for numeric types.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace GartaVo.UI.WinForms.Control
{
    /// <summary>
    /// Text box bound to a business object property. On leaving, the text is checked against
    /// AssignedTypeCode, MinLength, MinValue and MaxValue; a bad value turns red and keeps the focus.
    /// </summary>
    public class ATextBox : TextBox, IPropertyBinding, IEditableGartaVoControl
    {
        #region IPropertyBinding Members

        public string AssignedAssemblyName { get; set; }

        public string AssignedObjectTypeName { get; set; }

        public string AssignedPropertyName { get; set; }

        #endregion

        #region IEditableGartaVoControl Members

        public bool Modified { get; set; }

        /// <summary>
        /// The text stays readable and selectable when editing is off.
        /// </summary>
        public void SetEditMode(bool allowEdit)
        {
            this.ReadOnly = !allowEdit;
        }

        public bool Locked { get; set; }

        #endregion

        [Description("Type the text must convert to; Empty or String accepts any text")]
        [DefaultValue(TypeCode.Empty)]
        public TypeCode AssignedTypeCode { get; set; }

        [Description("Format applied to a valid value when leaving the box")]
        public string Formatstring { get; set; }

        public int? MinValue { get; set; }

        public int? MaxValue { get; set; }

        [DefaultValue(0)]
        public int MinLength { get; set; }

        /// <summary>
        /// An empty text is accepted only when Nullable is set.
        /// </summary>
        [DefaultValue(false)]
        public bool Nullable { get; set; }

        protected override void OnValidating(CancelEventArgs e)
        {
            object value;
            // Setting Cancel keeps the focus here. base.OnValidating runs afterwards, so handlers
            // of the Validating event see the outcome and may change it.
            e.Cancel = !TryGetValue(out value);
            this.ForeColor = e.Cancel ? Color.Red : SystemColors.WindowText;
            // The value is non-null only after a conversion, so text types are never reformatted.
            // For example, Decimal 3.5 with Formatstring "N2" under en-US becomes "3.50".
            if (!e.Cancel && value is IFormattable && !string.IsNullOrEmpty(Formatstring))
                this.Text = ((IFormattable)value).ToString(Formatstring, CultureInfo.CurrentCulture);
            base.OnValidating(e);
        }

        private bool TryGetValue(out object value)
        {
            value = null;
            if (this.Text.Length == 0)
                return Nullable || MinLength == 0 && (AssignedTypeCode == TypeCode.Empty || AssignedTypeCode == TypeCode.String);
            if (this.Text.Length < MinLength)
                return false;
            if (AssignedTypeCode == TypeCode.Empty || AssignedTypeCode == TypeCode.String)
                return true;
            try
            {
                // Any conversion failure, such as "abc" or "300" for Byte, returns false.
                value = Convert.ChangeType(this.Text, AssignedTypeCode, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                return false;
            }
            // DateTime, Boolean and Char skip the range check. For example, an Int32 box with
            // MaxValue 100 rejects "150".
            if (value is IConvertible && AssignedTypeCode != TypeCode.DateTime && AssignedTypeCode != TypeCode.Boolean && AssignedTypeCode != TypeCode.Char)
            {
                decimal number = Convert.ToDecimal(value);
                if ((MinValue.HasValue && number < MinValue.Value) || (MaxValue.HasValue && number > MaxValue.Value))
                    return false;
            }
            return true;
        }
    }
}
