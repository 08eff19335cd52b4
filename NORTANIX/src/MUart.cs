/*
 * Scans a serial port for a responding device, then toggles the port between open and closed from
 * one button. The constructor fills the port list from SerialHelper.SerialPortNames and selects
 * the first entry. The click handler reads the chosen port name from that list and tries each baud
 * rate and parity pair, sending a CRC-appended read frame to each address. The button's own text
 * records the state, checked against the two string constants below.
 */
using System;
using System.Windows.Forms;
using SYLETIX;
using DevExpress.Utils;
using System.IO.Ports;

namespace NORTANIX
{
    public partial class MUart : MyXtraUserControl
    {
        SerialHelper serial = null;        

        public MUart()
        {
            InitializeComponent();

            this.serial = new SerialHelper();
            string[] ports = SerialHelper.SerialPortNames;
            foreach (string port in ports)
            {
                this.comboBoxEditPortName.Properties.Items.Add(port);
            }
            this.comboBoxEditPortName.SelectedIndex = 0;
        }

        public const string caption = "Edit Extension Module";
        public const string STR_STATE_OPEN = "打 开";
        public const string STR_STATE_CLOSE = "关 闭";

        private void simpleButtonOpen_Click(object sender, EventArgs e)
        {
            // An empty port name, as when no ports were listed, makes the click do nothing.
            if (this.serial == null || string.IsNullOrEmpty(this.comboBoxEditPortName.Text))
                return;

            // The button text is the only open or closed flag, so changing these captions or the
            // constants changes the branch taken.
            if (STR_STATE_OPEN == this.simpleButtonOpen.Text)
            {
                int[] bitrates = new int[] {9600,4800,38400};
                Parity[] parities = new Parity[] { Parity.None, Parity.Even, Parity.Odd };
                // Every baud rate is paired with every parity, and each pair polls addresses 1 to
                // 15 until one answers, which makes at most 3 × 3 × 15 = 135 requests in one scan.
                foreach (int bitrate in bitrates)
                {
                    foreach (Parity parity in parities)
                    {
                        this.serial.Open(this.comboBoxEditPortName.Text, bitrate, parity);
                        for (byte _addr = 1; _addr < 16; _addr++)
                        {
                            // A failed write or read is swallowed, so the scan moves on to the
                            // next address.
                            try
                            {
                                this.serial.Write(CrcHelper.AddCrc16Code(this.genAReadCode(_addr)));
                                byte[] data = this.serial.Read(500);
                                // An empty reply tries the next address; any non-empty reply ends
                                // the whole scan with the port still open at that pair's settings.
                                if (data.Length == 0)
                                    continue;
                                goto found;
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                // The text changes once a device answers or all pairs are tried, so the next click
                // closes the port.
                found:
                this.simpleButtonOpen.Text = STR_STATE_CLOSE;
            }
            else
            {
                this.serial.Close();
                this.simpleButtonOpen.Text = STR_STATE_OPEN;
            }
        }

        /// <summary>
        /// Addresses above 15 are clamped to 15. The 8-byte frame carries the address in bytes 0
        /// and 2, so address 3 gives 03 89 03 01 01 00 00 00 before the caller appends the CRC.
        /// </summary>
        private byte[] genAReadCode(byte addr)
        {
            if (addr > 15)
                addr = 15;
            return new byte[]
            {
                addr,
                0x89, //cmd
                addr,
                0x01, // register addr
                0x01,
                0x00,
                0x00,
                0x00,
            };
        }

        /// <summary>
        /// Builds a 6-byte frame of the clamped address, command 0x52, a zero register address and
        /// a register count of 2.
        /// </summary>
        private byte[] genBReadCode(byte addr)
        {
            if (addr > 15)
                addr = 15;
            return new byte[]
            {
                addr,
                0x52, //cmd
                0x00, // register addr为0
                0x00, //register addr为0
                0x00, //读寄存器数量
                0x02, //读寄存器数量
            };
        }
    }
}
