/*
 * Starts the mixer device application by loading the connector and application data from disk and
 * wiring them into the device control and main form. A port-setting dialog is shown first, and the
 * main form runs only if that dialog returns OK. When JC_Index is 0, device linkage is retried
 * until it succeeds or the user declines, and the device values are then pushed into the GUI.
 */
using System;
using System.Windows.Forms;


using System.Threading;

namespace MX_3004
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            BaseDeviceClass.ApplicationData AppData = new BaseDeviceClass.ApplicationData();

            mixerdev3004.mixerdev3004 DevCtrl = new mixerdev3004.mixerdev3004();
            mixerdev3004.Forms.FormMX3004Main FormMain = new mixerdev3004.Forms.FormMX3004Main();


            jrdconnector.Connector connector = new jrdconnector.Connector();
            connector.OpenConnectorDataFromDisk();
            AppData.ReadApplictionDataFromDataPath();
            // Both objects have loaded their disk data by this point, so DevCtrl gets them
            // populated.
            DevCtrl.Connector = connector;

            FormMain.DevCtrl = DevCtrl;
            FormMain.DevCtrl.AppData = AppData;
            FormMain.Text = AppData.AppName;
            FormMain.Icon = AppData.AppIcon;

            mixerchip0004adv.FormPortSetting FormPSetting = new mixerchip0004adv.FormPortSetting();
            FormPSetting.Icon = AppData.AppIcon;
            // ChipCtrl is set before UpdatePortParameter, so the dialog's refresh can use DevCtrl.
            FormPSetting.ChipCtrl = DevCtrl;
            FormPSetting.UpdatePortParameter();

            if (FormPSetting.ShowDialog() == DialogResult.OK)
            {
                //2008/11/12 LinkageAdjustセクションが見つからなかった場合の対応
                //　⇒GetDeviceInfoAll中にfalseが返るとARS3S ARS4⇒ARS3S Gデバイスになってしまうので
                //　　デバイスリンクし直すかダメなら起動しない。
                if (FormPSetting.JC_Index == 0)
                {
                    //2008/11/13 通常ルートの場合はGetDeviceInfoが失敗することがあるので500msec空ける
                    Thread.Sleep(500);
                    // The retry has no limit. If the user answers No, Main returns and the main
                    // form never runs.
                    while (DevCtrl.GetDeviceInfoAll() == false)
                    {
                        if (MessageBox.Show("It is error on device linkage. Would you want to try again?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
                    }
                    //デバイスリンクした値をUIに反映
                    FormMain.UpdateGUIFromDeviceCtrl();
                    //最初のWindow(FocusWindow)をIOにする
                    FormMain.UpdateGUIFocusWindow(0);
                }

                // Any other JC_Index reaches this line without device linkage or a GUI refresh.
                Application.Run(FormMain);
            }
        }
    }
}
