using System;
using System.Drawing;
using System.Windows.Forms;

namespace mixerdev3004.Forms
{
    /// <summary>
    /// The device settings the main window has no field for: a window's custom texts and blink
    /// colour, the no-signal colour and the digital clock's colours. Each is sent by its own call
    /// and shown again from DevCtrl after.
    /// </summary>
    public partial class FormAdvanceSetting : FormBase
    {
        public FormAdvanceSetting()
        {
            InitializeComponent();
            // This raises SelectedIndexChanged while DevCtrl is still null, so the handler does
            // nothing yet.
            comboBoxWindow.SelectedIndex = 0;
        }

        /// <summary>
        /// The chosen window's index selects both the WindowChannel and the InputChannel entry.
        /// GUIFlag stays raised while the fields are filled, so comboBoxWindow_SelectedIndexChanged
        /// ignores changes made here.
        /// </summary>
        public void UpdateGUIFormDeviceCtrl()
        {
            byte win = (byte)comboBoxWindow.SelectedIndex;
            GUIFlag = true;
            textBoxWindowText.Text = DevCtrl.WindowChannel[win].WText;
            textBoxInputText.Text = DevCtrl.InputChannel[win].IText;
            buttonBlinkColor.BackColor = DevCtrl.WindowChannel[win].BlinkColor;
            numericUpDownBlinkCycle.Value = DevCtrl.WindowChannel[win].BlinkCycle;
            numericUpDownBlinkTime.Value = DevCtrl.WindowChannel[win].BlinkTime;
            buttonNoSignalColor.BackColor = DevCtrl.NoSignalColor;
            buttonClockBackColor.BackColor = DevCtrl.ClockDigitalBackColor;
            buttonClockForeColor.BackColor = DevCtrl.ClockDigitalForeColor;
            GUIFlag = false;
        }

        /// <summary>
        /// The fields are reloaded from DevCtrl whether or not the call succeeded, so a rejected
        /// value is replaced by what DevCtrl holds.
        /// </summary>
        private void SendAndShow(bool result)
        {
            GUICommandEnd(result);
            if (!result)
                MessageBox.Show("The device didn't take the setting.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            UpdateGUIFormDeviceCtrl();
        }

        /// <summary>
        /// The button's BackColor serves as the stored colour. Cancel returns false and leaves it
        /// unchanged.
        /// </summary>
        private bool ChooseColor(Button button)
        {
            ColorDialog MyDialog = new ColorDialog();
            MyDialog.Color = button.BackColor;
            if (MyDialog.ShowDialog(this) != DialogResult.OK)
                return false;
            button.BackColor = MyDialog.Color;
            return true;
        }

        private void comboBoxWindow_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevCtrl != null && !GUIFlag)
                UpdateGUIFormDeviceCtrl();
        }

        private void buttonWindowText_Click(object sender, EventArgs e)
        {
            // A false from GUICommandStart sends nothing.
            if (!GUICommandStart()) return;
            SendAndShow(DevCtrl.SetWindowCustomText((byte)comboBoxWindow.SelectedIndex, textBoxWindowText.Text));
        }

        private void buttonInputText_Click(object sender, EventArgs e)
        {
            if (!GUICommandStart()) return;
            SendAndShow(DevCtrl.SetInputCustomText((byte)comboBoxWindow.SelectedIndex, textBoxInputText.Text));
        }

        private void buttonColor_Click(object sender, EventArgs e)
        {
            // This only picks the blink colour. buttonBlink_Click sends it together with cycle and
            // time.
            ChooseColor((Button)sender);
        }

        private void buttonBlink_Click(object sender, EventArgs e)
        {
            if (!GUICommandStart()) return;
            // Both up-downs are limited to 0..255, so the byte casts keep the shown value.
            SendAndShow(DevCtrl.SetWindowBorderBlinkingColorParamter((byte)comboBoxWindow.SelectedIndex, buttonBlinkColor.BackColor,
                (byte)numericUpDownBlinkCycle.Value, (byte)numericUpDownBlinkTime.Value));
        }

        private void buttonNoSignalColor_Click(object sender, EventArgs e)
        {
            // The colour is chosen first, so cancelling the dialog never starts a command.
            if (!ChooseColor(buttonNoSignalColor) || !GUICommandStart()) return;
            SendAndShow(DevCtrl.SetNoSingalColor(buttonNoSignalColor.BackColor));
        }

        private void buttonClockBackColor_Click(object sender, EventArgs e)
        {
            if (!ChooseColor(buttonClockBackColor) || !GUICommandStart()) return;
            SendAndShow(DevCtrl.SetClockDigitalBackColor(buttonClockBackColor.BackColor));
        }

        private void buttonClockForeColor_Click(object sender, EventArgs e)
        {
            if (!ChooseColor(buttonClockForeColor) || !GUICommandStart()) return;
            SendAndShow(DevCtrl.SetClockDigitalForeColor(buttonClockForeColor.BackColor));
        }

        private void buttonBackgroundImage_Click(object sender, EventArgs e)
        {
            FormBackgroundImageUpdate MyFormBackgroundImageUpdate = new FormBackgroundImageUpdate();
            MyFormBackgroundImageUpdate.DevCtrl = DevCtrl;
            MyFormBackgroundImageUpdate.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            MyFormBackgroundImageUpdate.Dispose();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
