/*
 * Updates the display's firmware over a serial port. On load the form lists the COM ports in a
 * GetCom dialog; the Update button opens the chosen port at 38400 baud and starts upload on a
 * background thread. upload waits for the display's 0x3e prompt, answers 0x3c, and reads type
 * codes until 0x23. It then streams the matching Firmware image as records of a two-byte header
 * and 257 data bytes, each acknowledged with 0x23. The thread writes the label and progress bar
 * directly, and every ending path, whether success, error or cancel, exits the program.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using ButterflyDisplayUpdate;

namespace Butterfly_Display_Tool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set only by buttonUpdate_Click; buttonCancel_Click reads it to stop the transfer.
        /// </summary>
        private Thread updateThread;
        GetCom getcom;
        /// <summary>
        /// Image selector shared by the two phases of upload: the handshake writes it from the
        /// display's digit codes and the transfer reads it. It stays 0, the PVC LS020 image, if no
        /// digit arrives, and the value 1 is never assigned.
        /// </summary>
        int type;

        public Form1()
        {
            // Lets the upload thread write labelStatus and progressBar1 without Invoke; with the
            // check on, those cross-thread calls would throw InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
        }


        private void Form1_Load(object sender, EventArgs e)
        {
            getcom = new GetCom();

            try{
                string[] strPorts = SerialPort.GetPortNames();
                // Ports are sorted as strings, so COM10 comes before COM2.
                Array.Sort(strPorts);
                foreach (string strPort in strPorts){
                    getcom.comboBox1.Items.Add(strPort);
                }
                // With no ports, strPorts[0] throws IndexOutOfRangeException, which the catch
                // below turns into an error message and an exit.
                getcom.comboBox1.Text = strPorts[0];
            }
            catch
            {
                MessageBox.Show("Error: Reading COM ports!", this.Text);
                System.Environment.Exit(0);
            }

            // Modal, so a port is chosen before the form is used; buttonUpdate_Click later reads
            // the choice from getcom.comboBox1.Text.
            getcom.ShowDialog();
         }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            labelStatus.Text = "Waiting for Display...";
            // Replaces the designer's port with one on the chosen name at 38400 baud, 8 data bits,
            // no parity and one stop bit.
            serialPort1 = new SerialPort(getcom.comboBox1.Text, 38400, Parity.None, 8, StopBits.One);
            serialPort1.Handshake = Handshake.None;
            try
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }
            }
            catch
            { }
  
            // The thread starts before the message box below, so it is already listening for the
            // display's prompt while the modal box blocks the UI thread. IsBackground keeps it
            // from holding the process open.
            updateThread = new Thread(upload);
            updateThread.IsBackground = true;
            updateThread.Start();
            buttonCancel.Enabled = true;
            buttonUpdate.Enabled = false;
            progressBar1.Style = ProgressBarStyle.Marquee;
			progressBar1.Value = 2;
            progressBar1.MarqueeAnimationSpeed = 100;

            MessageBox.Show("Please switch the display on now. Press the knob, while switching on the display.\n\nBitte schalten Sie das Display jetzt an und lassen Sie dabei den Knopf gedrückt.", this.Text);
        }

        /// <summary>
        /// Runs on updateThread and owns serialPort1 from open to close.
        /// </summary>
        private void upload()
        {
            byte[] trans = new byte[1];
            trans[0] = 0x3c;
            byte[] header = new byte[2];
            byte[] buffer = new byte[257];
            byte response;
            try
            {
                serialPort1.Open();
            }
            catch (Exception err)
            {
                MessageBox.Show("Error: " + err.Message, this.Text);
                System.Environment.Exit(0);
            }
            // ReadByte now throws TimeoutException after two seconds. The handshake loops use this
            // to retry, and during the transfer it reaches the outer catch.
            serialPort1.ReadTimeout = 2000;
            // Drops bytes received before this point, so a stale 0x3e or 0x23 cannot start or end
            // the handshake.
            serialPort1.DiscardInBuffer();
            bool ok = false;
            while (!ok)
            {

                // Waits for the display's 0x3e, ignoring timeouts, and answers with a single 0x3c.
                while (true)
                {                    
                    try
                    {
                        if (serialPort1.ReadByte() == 0x3e)
                        {
                            serialPort1.Write(trans, 0, 1);
                            break;
                        }
                    }
                    catch
                    { }
                }
                // Reads the display's reply: ASCII digits select the image and 0x23 ends the
                // handshake. For example, '5' (0x35) sets type 5, the BDX ALU LS020 image. A
                // timeout breaks out with ok still false, so the outer loop waits for a new 0x3e.
                while (true)
                {
                    try
                    {
                        byte code = (byte)serialPort1.ReadByte();
                        if (code == 0x23)
                        {
                            ok = true;
                            break;
                        }else if(code == 0x30 || code == 0x31)
                        {
                            type = 0;
                        }else if (code == 0x32){
                            type = 2;
                        }else if (code == 0x33)
                        {
                            type = 3;
                        }else if (code == 0x34)
                        {
                            type = 4;
                        }else if (code == 0x35)
                        {
                            type = 5;
                        }else if (code == 0x36)
                        {
                            type = 6;
                        }else if (code == 0x37)
                        {
                            type = 7;
                        }else if (code == 0x38)
                        {
                            type = 8;
                        }else if (code == 0x39)
                        {
                            type = 9;
                        }
                    }
                    catch
                    {
                        break;
                    }
                }
            }
            // From here the bar counts bytes: its maximum is the image length and its value the
            // offset of the next record.
            progressBar1.Style = ProgressBarStyle.Continuous;
            // get max value
            if (type == 0)
            {
                progressBar1.Maximum = Firmware.FlarmDisplay_295_PVC_LS020.Length;
            }
            else if (type == 2)
            {
                progressBar1.Maximum = Firmware.FlarmDisplay_295_BD57_ALU_LS020.Length;
            }
            else if (type == 3)
            {
                progressBar1.Maximum = Firmware.FlarmDisplay_295_BD57_ALU_LPH88.Length;
            }
            else if (type == 4)
            {
                progressBar1.Maximum = Firmware.FlarmDisplay_295_PVC_LPH88.Length;
            }
            else if (type == 5)
            {
                progressBar1.Maximum = Firmware.FlarmDisplay_295_BDX_ALU_LS020.Length;
            }
            else if (type == 6)
            {
                progressBar1.Maximum = Firmware.FlarmDisplay_295_BD57_ALU_LPH88_WD.Length;
            }
            else if (type == 7)
            {
                progressBar1.Maximum = Firmware.FlarmDisplay_295_BDX_ALU_LS020_WD.Length;
            }
            else if (type == 8)
            {
                progressBar1.Maximum = Firmware.FlarmDisplay_295_BD57_ALU_LS020_WD.Length;
            }
            else
            {
                // Reached for type 9 and for any value not handled above.
                progressBar1.Maximum = Firmware.FlarmDisplay_295_BDX_ALU_LPH88_WD.Length;
            }
            progressBar1.Value = 0;

            try
            {
                labelStatus.Text = "Uploading Data...";
                // Each record is a two-byte header followed by 257 data bytes, so pos steps by
                // 259. The first header is at 0, its data at 2 to 258, and the next header at 259.
                int pos = 0;
                while (true){
                    progressBar1.Value = pos;

                    if (type == 0)
                    {
                        Array.Copy(Firmware.FlarmDisplay_295_PVC_LS020, pos, header, 0, 2);
                    }
                    else if (type == 2)
                    {
                        Array.Copy(Firmware.FlarmDisplay_295_BD57_ALU_LS020, pos, header, 0, 2);
                    }
                    else if (type == 3)
                    {
                        Array.Copy(Firmware.FlarmDisplay_295_BD57_ALU_LPH88, pos, header, 0, 2);
                    }
                    else if (type == 4)
                    {
                        Array.Copy(Firmware.FlarmDisplay_295_PVC_LPH88, pos, header, 0, 2);
                    }
                    else if (type == 5)
                    {
                        Array.Copy(Firmware.FlarmDisplay_295_BDX_ALU_LS020, pos, header, 0, 2);
                    }
                    else if (type == 6)
                    {
                        Array.Copy(Firmware.FlarmDisplay_295_BD57_ALU_LPH88_WD, pos, header, 0, 2);
                    }
                    else if (type == 7)
                    {
                        Array.Copy(Firmware.FlarmDisplay_295_BDX_ALU_LS020_WD, pos, header, 0, 2);
                    }
                    else if (type == 8)
                    {
                        Array.Copy(Firmware.FlarmDisplay_295_BD57_ALU_LS020_WD, pos, header, 0, 2);
                    }
                    else
                    {
                        Array.Copy(Firmware.FlarmDisplay_295_BDX_ALU_LPH88_WD, pos, header, 0, 2);
                        
                    }
                    pos+=2;
                    // The header is sent before the end check, so the display also receives the FF
                    // FF end marker.
                    serialPort1.Write(header, 0, 2);
                    if (header[0] == 0xff && header[1] == 0xff)
                    {
                        break;
                    }

                    // If fewer than 257 bytes follow a header, Array.Copy throws ArgumentException
                    // and the outer catch ends the program.
                    if (type == 0)
                    {
                        Array.Copy(Firmware.FlarmDisplay_295_PVC_LS020, pos, buffer, 0, 257);
                    }
                    else if (type == 2)
                    {
                        Array.Copy(Firmware.FlarmDisplay_295_BD57_ALU_LS020, pos, buffer, 0, 257);
                    }
                    else if (type == 3)
                    {
                        Array.Copy(Firmware.FlarmDisplay_295_BD57_ALU_LPH88, pos, buffer, 0, 257);
                    }
                    else if (type == 4)
                    {

                        Array.Copy(Firmware.FlarmDisplay_295_PVC_LPH88, pos, buffer, 0, 257);
                    }
                    else if (type == 5)
                    {
                        Array.Copy(Firmware.FlarmDisplay_295_BDX_ALU_LS020, pos, buffer, 0, 257);
                    }
                    else if (type == 6)
                    {
                        Array.Copy(Firmware.FlarmDisplay_295_BD57_ALU_LPH88_WD, pos, buffer, 0, 257);
                    }
                    else if (type == 7)
                    {
                        Array.Copy(Firmware.FlarmDisplay_295_BDX_ALU_LS020_WD, pos, buffer, 0, 257);
                    }
                    else if (type == 8)
                    {
                        Array.Copy(Firmware.FlarmDisplay_295_BD57_ALU_LS020_WD, pos, buffer, 0, 257);
                    }
                    else
                    {
                        Array.Copy(Firmware.FlarmDisplay_295_BDX_ALU_LPH88_WD, pos, buffer, 0, 257);
                    }
                    pos+=257;
                    serialPort1.Write(buffer, 0, 257);
                    // Waits for the 0x23 acknowledgement. A 0x45 or 0x43 aborts, and any other
                    // byte is skipped.
                    do
                    {
                        response = (byte)serialPort1.ReadByte();   
                        if (response == 0x45 || response == 0x43)
                        {
                            MessageBox.Show("Error : Data upload.\nPlease restart this program\nand Your Butterfly Display!", this.Text);
                            System.Environment.Exit(0);
                        }
                    } while (response != 0x23);
                }
                // Close has its own catch, so a failure here still leads to the success message.
                try
                {
                    serialPort1.Close();
                }
                catch
                { }
            }
            catch (Exception err)
            {
                    MessageBox.Show("Error: " + err.Message, this.Text);
                    System.Environment.Exit(0);
            }
            // Fills the bar, because the last value set was the offset of the end header.
            progressBar1.Value = progressBar1.Maximum;
            MessageBox.Show("Update successful!", this.Text);
            System.Environment.Exit(0);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Cancel is enabled only after the thread is created, so updateThread is set here.
            // The program exits after this check in either case.
            if (updateThread.IsAlive){
                try
                {
                    // Any exception from stopping the thread or closing the port is ignored, so
                    // the exit below still runs.
                    updateThread.Abort();
                    serialPort1.Close();
                }
                catch
                { }
                buttonCancel.Enabled     = false;
                buttonUpdate.Enabled     = true;
                labelStatus.Text = "";
                progressBar1.Style = ProgressBarStyle.Blocks;
                progressBar1.Value = 0;
            }
            Application.Exit();
        }
    }
}
