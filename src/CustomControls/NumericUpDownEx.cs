/*
 * Shows a text label in place of the number whenever Value is a key in KeyValueRulers, and turns a
 * typed label back into its key during validation, so users can enter either form.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace WelnoTix.CustomControls
{
    /// <summary>
    /// A NumericUpDown that shows a text instead of the number at the values KeyValueRulers maps.
    /// </summary>
    public class NumericUpDownEx : NumericUpDown
    {
        private Dictionary<decimal, string> keyValueRulers;

        public Dictionary<decimal, string> KeyValueRulers
        {
            get { return keyValueRulers; }
            set
            {
                keyValueRulers = value;
                // Refreshes at once, so a new map shows without waiting for Value to change.
                UpdateEditText();
            }
        }

        protected override void UpdateEditText()
        {
            string text;
            if (keyValueRulers != null && keyValueRulers.TryGetValue(Value, out text))
            {
                // Set before Text so the text change is not taken as a user edit.
                ChangingText = true;
                Text = text;
            }
            else
            {
                base.UpdateEditText();
            }
        }

        protected override void ValidateEditText()
        {
            if (keyValueRulers != null)
            {
                foreach (KeyValuePair<decimal, string> pair in keyValueRulers)
                {
                    if (pair.Value == Text)
                    {
                        // Clearing UserEdit keeps the label from being parsed as a number; text
                        // matching no label falls through to the base parse.
                        UserEdit = false;
                        Value = pair.Key;
                        UpdateEditText();
                        return;
                    }
                }
            }
            base.ValidateEditText();
        }
    }
}
