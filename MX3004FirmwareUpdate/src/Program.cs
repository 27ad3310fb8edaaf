/*
 * Sets up and runs a firmware-update window for a mixer device. It creates application data, a
 * mixer object and a connector, loads the connector's and the application's stored data, and hands
 * them to the form before the message loop starts.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using mixerdev3004;
using BaseDeviceClass;
using jrdconnector;
using mixerdev3004.Forms;

namespace MX_3004_FirmwareUpdate
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Windows Forms requires this call before the first window is created, so it precedes
            // the form constructed below.
            Application.SetCompatibleTextRenderingDefault(false);

            ApplicationData AppData = new BaseDeviceClass.ApplicationData();
            mixerdev3004.mixerdev3004 mixer = new mixerdev3004.mixerdev3004();
            FormFirmwareUpdate frmFirmwareupdate = new FormFirmwareUpdate();

            Connector So_Connector = new Connector();
            // Connector data is loaded before the connector is attached to the mixer.
            So_Connector.OpenConnectorDataFromDisk();

            AppData.ReadApplictionDataFromDataPath();
            mixer.AppData = AppData;

            // Lade Splash-Bild im FormFirmwareUpdate
            if (AppData.SplashScreenImage != null)
            {
                Bitmap splashbmp = new Bitmap(AppData.SplashScreenImage);
                frmFirmwareupdate.OSDFileSplashScreen.LoadImage(splashbmp);
            }

            mixer.Connector = So_Connector;
            frmFirmwareupdate.ChipCtrl = mixer;
            frmFirmwareupdate.AppData = AppData;
            // Runs after ChipCtrl and AppData are assigned, so the form can use both.
            frmFirmwareupdate.UpdateApplictionData();

            Application.Run(frmFirmwareupdate);
        }
    }
}
