/*
 * Keeps a fixed-length masked text. Every change to the text, mask or fill character goes through
 * Reformat, which rebuilds the text position by position. OnKeyPress replaces normal insertion
 * with overwriting in place, so the length never changes. The formatting flag stops Reformat's own
 * Text assignment from triggering Reformat again.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace ReaderSDK.Components
{
    /// <summary>
    /// A text box whose text always has the length of InputMask, filled with InputChar where
    /// nothing was typed. Typing overwrites; a character that the mask does not allow at that
    /// place is refused. Mask characters: H a hex digit, 0 and 9 a digit, any other any character.
    /// </summary>
    public class FormatTextBox : TextBox
    {
        public enum InputMaskType
        {
            Custom
        }

        private string inputMask = "";
        private char inputChar = '0';
        private bool formatting = false;

        public bool ErrorInvalid { get; set; }
        public InputMaskType StdInputMask { get; set; }

        public string InputMask
        {
            get { return inputMask; }
            set
            {
                inputMask = value ?? "";
                Reformat();
            }
        }

        public char InputChar
        {
            get { return inputChar; }
            set
            {
                inputChar = value;
                Reformat();
            }
        }

        public string Value
        {
            get { return Text; }
            set { Text = value; }
        }

        private bool Allowed(char c, int position)
        {
            // Position must be below the mask length; Reformat loops only that far and OnKeyPress
            // checks it before asking.
            switch (inputMask[position])
            {
                case 'H':
                    return Uri.IsHexDigit(c);
                case '0':
                case '9':
                    return char.IsDigit(c);
                default:
                    return true;
            }
        }

        private void Reformat()
        {
            StringBuilder sb = new StringBuilder();
            string text = Text;
            for (int i = 0; i < inputMask.Length; i++)
            {
                // Keeps a character only where the mask allows it and pads everything else with
                // InputChar. Example: mask "HH", text "G1" and InputChar '0' give "01"; text
                // longer than the mask is cut off.
                sb.Append(i < text.Length && Allowed(text[i], i) ? text[i] : inputChar);
            }
            // Assigns only when the result differs, so text that already fits raises no second
            // TextChanged and the caret is not moved.
            if (sb.ToString() != text)
            {
                int start = SelectionStart;
                formatting = true;
                Text = sb.ToString();
                formatting = false;
                // The caret goes back to where it was, clamped to the new length.
                SelectionStart = Math.Min(start, TextLength);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!formatting) Reformat();
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Keys are swallowed by default, so the base TextBox never inserts or deletes
            // characters itself. Only control keys other than backspace pass through.
            e.Handled = true;
            int position = SelectionStart;
            char[] text = Text.ToCharArray();
            // Backspace replaces the character before the caret with InputChar and moves the caret
            // back one place. At position 0 it does nothing.
            if (e.KeyChar == '\b')
            {
                if (position == 0) return;
                position--;
                text[position] = inputChar;
            }
            else if (char.IsControl(e.KeyChar))
            {
                e.Handled = false;
                return;
            }
            else
            {
                // A character past the end of the mask, or one not allowed at the caret, is
                // dropped. Otherwise it replaces the character under the caret and the caret
                // advances.
                if (position >= inputMask.Length || !Allowed(e.KeyChar, position)) return;
                text[position++] = e.KeyChar;
            }
            // Setting Text runs OnTextChanged and so Reformat, which leaves this already-fitting
            // text unchanged.
            Text = new string(text);
            SelectionStart = position;
        }
    }
}
