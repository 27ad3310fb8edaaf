/*
 * Lets the user load an image into one shared OSD file object and write it to the device's flash
 * through the writing dialog. The image goes either to one of four background slots or, with its
 * own palette range, to a logo area. buttonImageSelect must load an image into OSDData before
 * buttonImageUpdate, which only picks the flash address and slot index, runs the writing dialog
 * and then sends the image size to the device. The other buttons drive the connector directly:
 * they open a network connection, send one command and poll for its fixed-length reply, and show
 * how many bytes are still waiting.
 */
using mixerchip0004adv;
using mixerchip0004adv.OSD;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace mixerdev3004.Forms
{
    public partial class FormBackgroundImageUpdate : FormBase
    {
        /// <summary>
        /// Created once in the constructor and reused by every click, so the palette settings and
        /// loaded image left by one handler are still in place for the next.
        /// </summary>
        private MX0004ChipOSDFile OSDData;
        /// <summary>
        /// Rebuilt on each button2 click and given to OSDData as its base palette;
        /// buttonImageSelect clears that link again.
        /// </summary>
        private OSDColorPalette PaletteLogoBase;

        public FormBackgroundImageUpdate()
        {
            InitializeComponent();
            this.OSDData = new MX0004ChipOSDFile();
        }

        private void buttonImageUpdate_Click(object sender, EventArgs e)
        {
            FormOSDWriting FormOSDWriting = new FormOSDWriting();
            byte Index = 0;
            bool ret = false;
            // Palette sizes are set here as well as on selection, because button2 leaves its
            // smaller logo values on the shared object.
            this.OSDData.Palette_FlashSize = 896;
            this.OSDData.Palette_MaxSize = 200;

            // Image1 starts checked and all four radio buttons sit directly on the form, so they
            // act as one group and one branch runs. Each start address lies 0x240000 above the
            // previous one, and Index passes the matching slot, 0 to 3, to the device.
            if (this.radioButtonBKGImage1.Checked)
            {
                this.OSDData.FlashStartAddress = 0x060000;
                Index = 0x00;
            }
            else if (this.radioButtonBKGImage2.Checked)
            {
                this.OSDData.FlashStartAddress = 0x2A0000;
                Index = 0x01;
            }
            else if (this.radioButtonBKGImage3.Checked)
            {
                this.OSDData.FlashStartAddress = 0x4E0000;
                Index = 0x02;
            }
            else if (this.radioButtonBKGImage4.Checked)
            {
                this.OSDData.FlashStartAddress = 0x720000;
                Index = 0x03;
            }

            FormOSDWriting.ChipCtrl = this.DevCtrl;
            FormOSDWriting.OSDFile = OSDData;
            DialogResult result = FormOSDWriting.ShowDialog();
            // The dialog result is saved before disposal, so the form can be disposed at once.
            FormOSDWriting.Dispose();
            if (result == DialogResult.OK)
            {
                // The size call sits between GUICommandStart and GUICommandEnd, and nothing is
                // sent if the start fails. The width and height come from the image OSDData last
                // loaded.
                if (!GUICommandStart())
                    return;
                ret = DevCtrl.SetBackgroundImageSize(Index, OSDData.picture_Width, OSDData.picture_Height);
                GUICommandEnd(ret);
            }
        }

        private void buttonImageSelect_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.OSDData.Palette_FlashSize = 896;
                this.OSDData.Palette_MaxSize = 200;
                // The previous palette is disposed, the base palette cleared and the palette range
                // reset, so colours left from a logo load do not carry into a background image.
                this.OSDData.SourcePalette.Dispose();
                this.OSDData.BasePalette=null;
                this.OSDData.Palette_FlashStartIndex = 0;
                this.OSDData.Palette_FlashEndIndex = 255;
                // An image that can't be loaded leaves no earlier image behind for the update.
                if (!this.OSDData.LoadImage(openFileDialog.FileName))
                {
                    this.OSDData.OSDData = null;
                    MessageBox.Show("The image couldn't be loaded.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
          
        }

        private void button2_Click(object sender, EventArgs e)
        {
            FormOSDWriting FormOSDWriting = new FormOSDWriting();
            OpenFileDialog fDialog = new OpenFileDialog();
            PaletteLogoBase = new OSDColorPalette();
            // Index 239 is chosen before this colour is added, well above the 0x48 start used for
            // the logo range below.
            PaletteLogoBase.NextPaletteIndex = (240 - 1);
            PaletteLogoBase.AddColorInPalette(Color.FromArgb(0xf9, 0xf9, 0xf9));

            if (fDialog.ShowDialog() == DialogResult.OK)
            {
                this.OSDData.SourcePalette.Dispose();
                this.OSDData.Palette_FlashSize = 192;
                this.OSDData.Palette_FlashStartIndex = 0x48;
                this.OSDData.Palette_FlashEndIndex = 0x88;
                this.OSDData.Palette_MaxSize = 64;

                // The source palette's next index is set to 0x48, matching
                // Palette_FlashStartIndex.
                this.OSDData.SourcePalette.NextPaletteIndex = 0x48;
                this.OSDData.BasePalette = PaletteLogoBase;

                this.OSDData.FlashStartAddress = 0xA40000;

                // Only a successful load opens the writing dialog, and a failed load shows no
                // message here. Both dialogs are disposed on every path.
                if (this.OSDData.LoadImage(fDialog.FileName))
                {
                    FormOSDWriting.ChipCtrl = this.DevCtrl;
                    FormOSDWriting.OSDFile = this.OSDData;
                    FormOSDWriting.ShowDialog();
                }
            }
            FormOSDWriting.Dispose();
            fDialog.Dispose();


        }
        private delegate void ConnectCallback();
        private void SetConnect()
        {
            ConnectCallback d = new ConnectCallback(SetConnect);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Selects connector 1 with a fixed address and port before opening it; only success
            // gives a message.
            DevCtrl.Connector.ConnectorSel = 1;
            DevCtrl.Connector.IPAddress = "192.168.1.243";
            DevCtrl.Connector.IPPortNumber = 9760;
            if (DevCtrl.Connector.ConnectorOpen())
                MessageBox.Show("Sucessful!");
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // The first byte, 4, is also passed as the second argument to ConnectorWrite and
            // equals the array length.
            byte[] Wcmd = {0x04,0x12,0x04,0x1A};
            byte[] Rcmd=new byte[2000];
            byte i = 0;
            int got = 0;
            DevCtrl.Connector.ConnectorWrite(Wcmd, Wcmd[0]);
            do
            {
                // Each of the six polls waits 100 ms first, and the bytes read are gathered until
                // the receipt ACK, the 1280 bytes and the done ACK have all come.
                System.Threading.Thread.Sleep(100);
                if ((DevCtrl.Connector.tcpClient.Available > 0))
                {
                    // Asking for at most 1286 minus got bytes keeps each read inside the expected
                    // reply; for example, 6 bytes on the first read leaves 1280 to ask for next.
                    got += DevCtrl.Connector.tcpStream.Read(Rcmd, got, 1286 - got);
                    if (got == 1286)
                        break;
                } 
                i++;
            } while (i<6);

            // A full reply breaks out before i++, so success even on the sixth poll leaves i at 5
            // and no failure shows. Only six polls without reaching 1286 bytes get here.
            if (i >= 6)
                MessageBox.Show("Fail!");
        }

        private void button5_Click(object sender, EventArgs e)
        {
            
            // Shows how many bytes are still waiting on the TCP client, such as any a poll in
            // button4 left unread.
            label1.Text = String.Format("{0}",DevCtrl.Connector.tcpClient.Available);
        }
    }
}
