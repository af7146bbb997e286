/*
 * Builds modal prompt dialogs entirely in code. InputTextBox and InputComboBox use a fixed layout
 * and return the chosen text, or the literal "User pressed cancel button" when the dialog closes
 * without OK; the same value is written back through the ref parameter. myInputBox is static and
 * sizes its layout from two arguments. It returns the DialogResult and always copies the text box
 * contents into value. Each call creates a new Form and blocks in ShowDialog until the user closes
 * it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace TalsaZo
{
    class clsInputBox
    {
        public string InputTextBox(string title, string promptText, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            // The incoming value pre-fills the box, so passing a previous answer offers it as the
            // default.
            textBox.Text = value;

            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            // Either button closes the dialog through its DialogResult; Enter and Esc map to them
            // via AcceptButton and CancelButton.
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 20 + 352, 13);
            textBox.SetBounds(12, 36, 20 + 352, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(20 + 376, 87 + 20);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // Width is reset after the controls are added, once the auto-sized label's Right is
            // known. It is at least 300, or label.Right + 10 for a wider prompt; for example,
            // Right 420 gives 430.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            if ((dialogResult == DialogResult.OK))
            {
                value = textBox.Text;
            }
            else
            {
                // A caller can tell Cancel apart only by comparing the result with this exact
                // string, because it replaces value and is also returned.
                value = "User pressed cancel button";
            }

            return value;
        }

        /// <summary>
        /// iInputboxLength drives widths and x positions, and iDialogBoxHeight drives y positions.
        /// For example, 300 and 60 place the text box at (12, 45) with width 372, OK at (228, 30)
        /// and Cancel at (309, 30), in a form finally 105 high.
        /// </summary>
        public static DialogResult myInputBox(int iInputboxLength, int iDialogBoxHeight, string title, string promptText, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;

            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, iInputboxLength + 12 + 60, 13);
            textBox.SetBounds(12, iDialogBoxHeight - 30 + 15, iInputboxLength + 12 + 60, 20);
            buttonOk.SetBounds(iInputboxLength - 12 - 60, iDialogBoxHeight - 30, 75, 23);
            buttonCancel.SetBounds(iInputboxLength + 9, iDialogBoxHeight - 30, 75, 23);

            label.AutoSize = true;
            textBox.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(iInputboxLength + 12 + 84, iDialogBoxHeight);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // Replaces the earlier ClientSize: width becomes the larger of iInputboxLength and
            // label.Right + 10, and height becomes iDialogBoxHeight + 45.
            form.ClientSize = new Size(Math.Max(iInputboxLength, label.Right + 10), iDialogBoxHeight + 20 + 25);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();

            // The text is copied even on Cancel, so callers must check the returned DialogResult
            // before using value.
            value = textBox.Text;

            return dialogResult;
        }

        /// <summary>
        /// iFormAdditionalHeightAdjustment moves the combo and buttons down and grows the form by
        /// the same amount. For example, 20 puts the combo at y 56, the buttons at y 92 and the
        /// client height at 127.
        /// </summary>
        public string InputComboBox(string title, string promptText, ref string value,
          List<string> nameList, int iFormAdditionalHeightAdjustment)
        {
            Form form = new Form();
            Label label = new Label();
            ComboBox comboBox = new ComboBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            comboBox.Text = value;

            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 20 + 352, 13);

            int x = iFormAdditionalHeightAdjustment;

            comboBox.SetBounds(12, 36 + x, 20 + 352, 20);
            buttonOk.SetBounds(228, 72 + x, 75, 23);
            buttonCancel.SetBounds(309, 72 + x, 75, 23);

            label.AutoSize = true;
            comboBox.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            // nameList must not be null, since foreach over null throws.
            foreach (string str in nameList)
            {
                comboBox.Items.Add(str);
            }
            // DropDownList prevents free typing, so the user can only pick one of the nameList
            // entries.
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            buttonOk.BackColor = System.Drawing.Color.LightGreen;
            buttonCancel.BackColor = System.Drawing.Color.LightSalmon;

            form.ClientSize = new Size(20 + 376, 87 + 20 + x);
            form.Controls.AddRange(new Control[] { label, comboBox, buttonOk, buttonCancel });
            // Same width rule as InputTextBox; the height keeps the added adjustment.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;

            form.MinimizeBox = false;
            form.MaximizeBox = false;

            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            form.BackColor = Color.LightYellow;

            DialogResult dialogResult = form.ShowDialog();
            if ((dialogResult == DialogResult.OK))
            {
                value = comboBox.Text;
            }
            else
            {
                value = "User pressed cancel button";
            }

            return value;
        }
    }
}
