/*
 * Runs a background loop that talks to a device through the transmit and receive FIFOs of
 * MatibusSerialDataLink, and keeps the form in step with it. While the link is idle it sends a
 * ping every fifth UTC second and counts pings left unanswered. It drops the connection after
 * three of them. It decodes three kinds of incoming packet: ping replies, fixed-size configuration
 * pages and one-byte write acknowledgements. From these it drives LastConfiguration through a
 * read, or through a read-back followed by a page-by-page write of NewConfiguration, with a
 * watchdog that aborts either one after a few idle seconds. The loop never touches controls
 * directly: every screen update is posted through uiContext, and UpdateConfiguration copies a
 * finished read into the form's fields and grids.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml.Serialization;
using System.Resources;
using System.Threading;

using static MBSEMINI.Config_1052_33R;
using MBSEMINI.Properties;
using static MBSEMINI.Translation;




namespace MBSEMINI
{
    /// <summary>
    /// Description of MainForm.
    /// </summary>
    /// 

    public partial class MBSEmini: Form
    {
        #region Working Thread



        /// <summary>
        /// Each pass sends at most one ping, handles at most one received packet, checks both
        /// watchdogs and then sleeps. The loop ends when _continue is false. The ping count and
        /// timer starts are locals, so each new run of this method begins from zero.
        /// </summary>
        public void Comunicate()
        {
            // Goes up by one for each ping sent and down by one for each ping reply, never below
            // zero. When it exceeds 2, the link is dropped.
            int unansweredPings = 0;
            // Holds the UTC second-of-minute (0–59) at which read progress was last seen, and
            // writeTimerStart does the same for writes. The value 0 also means "not armed", so a
            // start taken at second 0 is taken again on the next pass.
            int readTimerStart = 0;
            int writeTimerStart = 0;
            // The loop passes many times during a second that is a multiple of 5. This flag limits
            // each such second to one ping and is cleared on the first pass where the condition no
            // longer holds.
            bool send_flag = false;

            while (_continue)
            {
                #region Commands Transmit

                // While disconnected, no ping is sent and the counter is left as it is.
                if (MatibusSerialDataLink.IsConnected() == true)
                {
                    if (unansweredPings <= 2)
                    {
                        // True at seconds 0, 5, …, 55. No ping is queued while a read, a write or
                        // _writingOperation is in progress, and any pass where this test fails
                        // clears send_flag.
                        if ((DateTime.UtcNow.Second % 5 == 0) && (LastConfiguration.NowReading() == false) && (LastConfiguration.NowWriting() == false) && (_writingOperation == false))
                        {
                            if (send_flag == false)
                            {
                                // CMD_ping is a string, and each char is cast to a byte, which
                                // keeps only its low 8 bits.
                                char[] s = Config_1052_33R.CMD_ping.ToCharArray();
                                byte[] b = new byte[s.Length];
                                for (int i = 0; i < s.Length; i++) { b[i] = (byte)s[i]; }
                                DataPacket txPacket = new DataPacket(b, 0, b.Length);
                                MatibusSerialDataLink.TxFIFO_put(txPacket);
                                send_flag = true;
                                // With no replies the counter goes 1, 2, 3 on three five-second
                                // marks. The pass right after the third ping takes the disconnect
                                // branch.
                                unansweredPings++;
                            }
                        }
                        else
                        {
                            send_flag = false;
                        }
                    }
                    else
                    {
                        // Reached when unansweredPings climbs above 2, meaning three pings have gone
                        // unanswered. The counter is reset so a later reconnect starts clean.
                        DisconnectAfterTimeout();
                        unansweredPings = 0;
                    }
                }
                // Called on every pass, connected or not, so each pass posts one callback that
                // sets the buttons to the current link state.
                ChangeConectionStateInfo(MatibusSerialDataLink.IsConnected());
                #endregion Commands Transmit

                #region Commands Recive
                // Only one packet is taken per pass, and any others stay in the FIFO for later
                // passes.
                if (MatibusSerialDataLink.RxFIFO_size() > 0)
                {
                    DataPacket rxPacket = MatibusSerialDataLink.RxFIFO_get();

                    // Ping reply: at least 8 bytes and shorter than a page, 0x33 at byte 0 and 0x01
                    // at byte 7. Byte 1 is the bus address, bytes 2–3 are firmware and bytes 4–5
                    // are the serial number, both low byte first.
                    if ((rxPacket.data.Length >= 8) && (rxPacket.data.Length < DownloadedConfiguration.PAGE_SIZE) && (rxPacket.data[0] == 0x33) && (rxPacket.data[7] == 0x01))
                    {
                        // Each reply cancels one outstanding ping. The counter is not reset, so
                        // three pings sent and one answered leaves 2.
                        if (unansweredPings > 0) { unansweredPings--; }
                        byte[] fw = { rxPacket.data[2], rxPacket.data[3] };
                        byte[] sn = { rxPacket.data[4], rxPacket.data[5] };
                        
                        // The byte arrays are built fresh for each reply, so the posted callback
                        // reads values that later packets cannot change.
                        UpdateDeviceInfo(rxPacket.data[1], sn, fw);
                    }
                    // Page packets are exactly PAGE_SIZE long, so a packet cannot match both this
                    // test and the ping test above. Bytes 0–1 hold the page address, low byte
                    // first: data[0]=0x10 and data[1]=0x01 give 0x0110 = 272.
                    if (rxPacket.data.Length == DownloadedConfiguration.PAGE_SIZE)
                    {
                        ushort adr = (ushort)((rxPacket.data[1] << 8) + rxPacket.data[0]);
                        // Addresses 0 and 512 or above are ignored, so valid pages are numbered
                        // from 1.
                        if ((adr > 0) && (adr < 512))
                        {
                            if (LastConfiguration.NowReading() == true)
                            {
                                LastConfiguration.AddPage(rxPacket.data, adr);
                                // Every page received restarts the read watchdog.
                                readTimerStart = DateTime.UtcNow.Second;

                                // The page whose address equals PAGE_COUNT ends the read. Pages
                                // are stored as they arrive, and only this address triggers
                                // completion.
                                if (adr == DownloadedConfiguration.PAGE_COUNT)
                                {
                                    LastConfiguration.StopReadingConfiguration(true);
                                    // The read is stopped as successful before ExtractData builds
                                    // configuration. The extracted result is then posted to the
                                    // form.
                                    LastConfiguration.ExtractData();
                                    UpdateConfiguration(LastConfiguration.configuration);
                                    // Disarms the watchdog. The read has finished, so the check
                                    // below stops running anyway.
                                    readTimerStart = 0;
                                }
                                else
                                {
                                    // During a plain read the progress bar shows the page address
                                    // directly.
                                    ProgressBarUpdate(adr);
                                }
                            }
                            // In a write, the device's current pages are first read back into
                            // LastConfiguration, using the same page packets as a read.
                            if (LastConfiguration.NowWriting() == true)
                            {
                                LastConfiguration.AddPage(rxPacket.data, adr);
                                writeTimerStart = DateTime.UtcNow.Second;
                                if (adr == DownloadedConfiguration.PAGE_COUNT)
                                {
                                    // 256 marks the end of the read-back. The write stage then
                                    // runs the bar from about 255 up to 511.
                                    ProgressBarUpdate(256);
                                    writeTimerStart = 0;
                                    // Runs once the read-back has finished. It comes before
                                    // CMD_write and before any page is taken from
                                    // LastConfiguration.toWrite below.
                                    LastConfiguration.CompareConfiguration(NewConfiguration);

                                    DataPacket sp = new DataPacket(Config_1052_33R.CMD_write, 0, Config_1052_33R.CMD_write.Length);
                                    MatibusSerialDataLink.TxFIFO_put(sp);
                                    
                                }
                                else
                                {
                                    // The read-back fills the lower half of the scale: page 200
                                    // shows as 100.
                                    ProgressBarUpdate(adr / 2);
                                }

                            }
                        }
                    }
                    // The acknowledgements used during a write are single-byte packets.
                    if ((rxPacket.data.Length < 8) && (rxPacket.length == 1))
                    {
                        if (rxPacket.data[0] == 0x01)
                        {
                            // Each acknowledgement restarts the write watchdog.
                            writeTimerStart = DateTime.UtcNow.Second;

                            if (LastConfiguration.toWrite.Count > 0)
                            {
                                
                                // toWrite yields indexes into NewConfiguration.pages, and the
                                // selected page's data is sent whole as one packet.
                                DownloadedConfiguration.page pag = NewConfiguration.pages[LastConfiguration.toWrite.Dequeue()];
                                DataPacket sp = new DataPacket(pag.data, 0, pag.data.Length);
                                MatibusSerialDataLink.TxFIFO_put(sp);
                                
                                // The write stage sits above the read-back half: page number 100
                                // shows as 255 + 50 = 305.
                                ProgressBarUpdate(255 + (pag.number / 2));
                            }
                            else
                            {
                                // Once toWrite is empty, the next acknowledgement sends
                                // CMD_end_write instead of a page.
                                DataPacket sp = new DataPacket(Config_1052_33R.CMD_end_write, 0, Config_1052_33R.CMD_end_write.Length);
                                MatibusSerialDataLink.TxFIFO_put(sp);
                            }
                        }
                        else if (rxPacket.data[0] == 0x02)
                        {
                            // Handled like 0x01, except that writeTimerStart is cleared
                            // afterwards.
                            writeTimerStart = DateTime.UtcNow.Second;

                            if (LastConfiguration.toWrite.Count > 0)
                            {
                                
                                DownloadedConfiguration.page pag = NewConfiguration.pages[LastConfiguration.toWrite.Dequeue()];
                                DataPacket sp = new DataPacket(pag.data, 0, pag.data.Length);
                                MatibusSerialDataLink.TxFIFO_put(sp);
                                ProgressBarUpdate(255+(pag.number / 2));
                                // Clearing the start makes the watchdog take a fresh start time on
                                // the next pass.
                                writeTimerStart = 0;
                            }
                            else
                            {
                                DataPacket sp = new DataPacket(Config_1052_33R.CMD_end_write, 0, Config_1052_33R.CMD_end_write.Length);
                                MatibusSerialDataLink.TxFIFO_put(sp);
                                writeTimerStart = 0;
                            }
                        }
                        else if(rxPacket.data[0]==0x04)
                        {
                            // 0x04 ends the write as successful and fills the progress bar to 511.
                            writeTimerStart = 0;
                            ProgressBarUpdate(511);
                            LastConfiguration.StopWritingConfiguration(true);
                        }

                    }

                }
                #endregion Commands Recive

                // The elapsed time is worked out in seconds modulo 60. For a start at 58 and a
                // current second of 1, (1 − 58 + 60) % 60 = 3 > 2, so the read times out.
                // Whole-second steps put the real timeout somewhere between just over 2 and 3
                // seconds.
                if (LastConfiguration.NowReading() == true)
                {
                    if (readTimerStart == 0)
                    {
                        readTimerStart = DateTime.UtcNow.Second;
                    }
                    else if ((DateTime.UtcNow.Second - readTimerStart + 60) % 60 > 2)
                    {
                        // A timed-out read is stopped as failed, the watchdog is disarmed, the bar
                        // returns to 0 and error code 1 is shown.
                        LastConfiguration.StopReadingConfiguration(false);
                        readTimerStart = 0;
                        ProgressBarUpdate(0);
                        ErrorInfo(1);
                    }
                }
                // The write has the same watchdog. On timeout it stops the write as failed and
                // shows error code 2.
                if (LastConfiguration.NowWriting() == true)
                {
                    if (writeTimerStart == 0)
                    {
                        writeTimerStart = DateTime.UtcNow.Second;
                    }
                    else if ((DateTime.UtcNow.Second - writeTimerStart + 60) % 60 > 2)
                    {
                        LastConfiguration.StopWritingConfiguration(false);
                        writeTimerStart = 0;
                        ProgressBarUpdate(0);
                        ErrorInfo(2);
                    }
                }
                
                // A short pause between passes keeps the loop from spinning a CPU core, and it
                // also sets how fast the FIFO is drained.
                Thread.Sleep(1);
            }
        }

        #endregion

        #region ThreadUserInterfaceUpdata
        /// <summary>
        /// Posts the connection state to the UI thread. When connected it shows device info,
        /// switches the connect button to its disconnect look and enables read and write. When
        /// disconnected it reverses these and blanks the device labels.
        /// </summary>
        private void ChangeConectionStateInfo(bool state)
        {
            if (state==true)
            {
                uiContext.Post(new SendOrPostCallback(unusedArg => {
                    // The progress bar is reset only when nothing is running, so a read or write
                    // in progress keeps its bar position. Because this runs on every pass, an idle
                    // bar is held at 0.
                    if ((LastConfiguration.NowReading() == false) && (LastConfiguration.NowWriting() == false) && (_writingOperation == false))
                    {ProgressBarUpdate(0);}
                    DeviceInfoShow(true);
                    Button_connect.Image = MBSEMINI.Properties.Resources.Stop;
                    Button_connect.Text = (this.rm.disconnect);
                    Button_readDevice.Enabled = true;
                    Button_writeDevice.Enabled = true;


                }), null);

            }
            else
            {
                uiContext.Post(new SendOrPostCallback(unusedArg => {
                    if ((LastConfiguration.NowReading() == false) && (LastConfiguration.NowWriting() == false) && (_writingOperation == false))
                    { ProgressBarUpdate(0);
                    }
                    DeviceInfoShow(false);
                    Button_connect.Image = MBSEMINI.Properties.Resources.Play;
                    Button_connect.Text = (this.rm.connect);
                    Button_readDevice.Enabled = false;
                    Button_writeDevice.Enabled = false;
                    // The labels are cleared so values from the last device don't stay on screen
                    // after the link is gone.
                    label_device_sn.Text = "";
                    label_device_fw.Text = "";
                    label_device_addr.Text = "";

                }), null);

            }
        }
        /// <summary>
        /// Every caller is on the worker thread, so the value is set from a posted callback.
        /// Setting ProgressBar.Value outside Minimum..Maximum throws, so the bar's range must cover
        /// the 0–511 values used above.
        /// </summary>
        private void ProgressBarUpdate(int step)
        {

            uiContext.Post(new SendOrPostCallback(unusedArg =>
                {
                    progressBar_info.Value = step;
                }), null);

        }
        /// <summary>
        /// Code 1 is posted on a read timeout and code 2 on a write timeout. Any other code shows
        /// nothing.
        /// </summary>
        private void ErrorInfo(int error)
        {

            uiContext.Post(new SendOrPostCallback(unusedArg =>
            {
                if (error == 1)
                    System.Windows.Forms.MessageBox.Show("Błąd odczytu danych", "Błąd");
                if (error == 2)
                    System.Windows.Forms.MessageBox.Show("Błąd zpisu danych", "Błąd");
            }), null);

        }
        /// <summary>
        /// Runs the connect button's click handler on the UI thread with null sender and arguments,
        /// the same handler a real click runs.
        /// </summary>
        private void DisconnectAfterTimeout()
        {
            uiContext.Post(new SendOrPostCallback(unusedArg =>
            {
                Button_connect_Click(null, null);
            }), null);
        }

        /// <summary>
        /// Serial number and firmware arrive low byte first: serialNumber {0x34, 0x12} shows as
        /// 0x1234 = 4660. The address byte is shown as a decimal number.
        /// </summary>
        private void UpdateDeviceInfo(byte addres, byte[] serialNumber, byte[] fw)
        {
            uiContext.Post(new SendOrPostCallback(unusedArg =>
            {
                label_device_addr.Text = "" + addres;
                label_device_sn.Text = "" + ((serialNumber[1] << 8) + (serialNumber[0]));
                label_device_fw.Text = "" + ((fw[1] << 8) + (fw[0]));

            }), null);


        }
        /// <summary>
        /// Copies a read configuration into the form on the UI thread. Each value has to fit its
        /// control: setting NumericUpDown.Value, TrackBar.Value or SelectedIndex outside range
        /// throws, and any fields after that point are left unfilled.
        /// </summary>
        private void UpdateConfiguration(MATIBUS_configuration matibus_data)
        {
            uiContext.Post(new SendOrPostCallback(unusedArg =>
            {
                #region P0
                p001_numericUpDown.Value = matibus_data.konf_lu.p001_stop_time;
                p002_numericUpDown.Value = matibus_data.konf_lu.p002_pause_time;
                p003_numericUpDown.Value = matibus_data.konf_lu.p003_address_imp_time;
                p004_numericUpDown.Value = matibus_data.konf_lu.p004_wait_for_on_time;
                p005_numericUpDown.Value = matibus_data.konf_lu.p005_min_open_imp_time;
                p006_numericUpDown.Value = matibus_data.konf_lu.p006_max_open_imp_time;
                p007_numericUpDown.Value = matibus_data.konf_lu.p007_diff_open_imp_current;
                p008_numericUpDown.Value = matibus_data.konf_lu.p008_speaking_onhook_current_threshold;
                p009_numericUpDown.Value = matibus_data.konf_lu.p009_ringing_offhook_current_threshold;

                // Values above 1 are moved down by one to give the combo index, so 0→0, 1→1, 2→1
                // and 3→2. p011 below uses the same mapping.
                if (matibus_data.konfig.p010_typ_lua > 1)
                    p010_comboBox_comunication_LU1.SelectedIndex = matibus_data.konfig.p010_typ_lua - 1;
                else
                    p010_comboBox_comunication_LU1.SelectedIndex = matibus_data.konfig.p010_typ_lua;

                if (matibus_data.konfig.p011_typ_lub > 1)
                    p011_comboBox_comunication_LU2.SelectedIndex = matibus_data.konfig.p011_typ_lub - 1;
                else
                    p011_comboBox_comunication_LU2.SelectedIndex = matibus_data.konfig.p011_typ_lub;

                p012_numericUpDown.Value = matibus_data.konfig.p012_czas_rezystorka;
                #endregion P0
                #region P1
                // Each of the eight password bytes is a digit from 0 to 9. Adding 48 turns it into
                // its ASCII character, so 5 becomes '5'.
                p101_maskedTextBox.Text = ((char)(matibus_data.konfig.p101_haslo[0] + 48)).ToString() + ((char)(matibus_data.konfig.p101_haslo[1] + 48)).ToString() +
                ((char)(matibus_data.konfig.p101_haslo[2] + 48)).ToString() + ((char)(matibus_data.konfig.p101_haslo[3] + 48)).ToString() +
                ((char)(matibus_data.konfig.p101_haslo[4] + 48)).ToString() + ((char)(matibus_data.konfig.p101_haslo[5] + 48)).ToString() +
                ((char)(matibus_data.konfig.p101_haslo[6] + 48)).ToString() + ((char)(matibus_data.konfig.p101_haslo[7] + 48)).ToString();
                if (matibus_data.konfig.p103_oczek_hasza == 1)
                    p103_checkBox.Checked = true;
                else
                    p103_checkBox.Checked = false;
                p104_comboBox.SelectedIndex = matibus_data.konfig.p104_potw_iko;
                p105_trackBar.Value = matibus_data.konfig.p105_glosnosc;
                if (matibus_data.konfig.p106_fiz_log == 1)
                    p106_checkBox.Checked = true;
                else
                    p106_checkBox.Checked = false;
                p107_comboBox.SelectedIndex = matibus_data.konfig.p107_tryb_oko;
                p108_comboBox.SelectedIndex = matibus_data.konfig.p108_tryb_iko;
                if (matibus_data.konfig.p109_zamiana_door_exo == 1)
                    p109_checkBox.Checked = true;
                else
                    p109_checkBox.Checked = false;
                p110_comboBox.SelectedIndex = matibus_data.konfig.p110_siedem_volt;
                if (matibus_data.konfig.p114_rodzaj_napisu == 0)
                    p114_1_radioButton.Checked = true;
                else
                    p114_2_radioButton.Checked = true;
                #endregion P1
                #region P2
                p201_numericUpDown.Value = matibus_data.konfig.p201_czas_zaczepu;
                p202_numericUpDown.Value = matibus_data.konfig.p202_czas_dzwonka;
                p203_numericUpDown.Value = matibus_data.konfig.p203_pickup_time;
                p204_numericUpDown.Value = matibus_data.konfig.p204_max_czas_rozmowy;
                p205_numericUpDown.Value = matibus_data.konfig.p205_czas_exo;
                p206_numericUpDown.Value = matibus_data.konfig.p206_czas_uzytkownika;
                #endregion P2
                #region P7
                // When p701 is 1 the index is 1 + p710, so p710 = 1 gives index 2. Any other p701
                // value gives index 0 whatever p710 holds.
                if (matibus_data.konfig.p701_cp_wlaczona == 1)
                    p701_p710_comboBox.SelectedIndex = matibus_data.konfig.p701_cp_wlaczona + matibus_data.konfig.p710_cp_video;
                else
                    p701_p710_comboBox.SelectedIndex = 0;
                // Address 0 selects index 2 and 255 selects index 0. Any other value selects index
                // 1, and the address itself goes into the numeric box. p703, p804 and p805 use the
                // same mapping.
                if (matibus_data.konfig.p702_adres_exi_d == 0)
                    p702_comboBox.SelectedIndex = 2;
                else if (matibus_data.konfig.p702_adres_exi_d == 255)
                    p702_comboBox.SelectedIndex = 0;
                else
                {
                    p702_comboBox.SelectedIndex = 1;
                    p702_numericUpDown.Value = matibus_data.konfig.p702_adres_exi_d;
                }
                if (matibus_data.konfig.p703_adres_exo_d == 0)
                    p703_comboBox.SelectedIndex = 2;
                else if (matibus_data.konfig.p703_adres_exo_d == 255)
                    p703_comboBox.SelectedIndex = 0;
                else
                {
                    p703_comboBox.SelectedIndex = 1;
                    p703_numericUpDown.Value = matibus_data.konfig.p703_adres_exo_d;
                }
                p704_numericUpDown.Value = matibus_data.konfig.p704_max_adres_lua;
                p705_numericUpDown.Value = matibus_data.konfig.p705_max_adres_lub;
                // Reversed scale: a value of 5 gives index 16. Zero gives index 0, and so does 21.
                if (matibus_data.konfig.p706_czest_zaczepu!=0)
                p706_comboBox.SelectedIndex = 21 - matibus_data.konfig.p706_czest_zaczepu;
                else
                    p706_comboBox.SelectedIndex = 0;
                p707_numericUpDown.Value = matibus_data.konfig.p707_czas_staly_zaczepu;
                // Values outside 0–3 match no case and leave the radio buttons as they were.
                switch (matibus_data.konfig.p708_zam_przyc_unifonu)
                {
                    case 0: p708_0_radioButton.Checked = true; break;
                    case 1: p708_1_radioButton.Checked = true; break;
                    case 2: p708_2_radioButton.Checked = true; break;
                    case 3: p708_3_radioButton.Checked = true; break;
                }
                if (matibus_data.konfig.p709_typ_zaczepu == 0)
                    p709_checkBox.Checked = false;
                else
                    p709_checkBox.Checked = true;

                // Bit 0 drives the first check box and bit 1 the second, so 3 ticks both.
                switch (matibus_data.konfig.p711_oca_video)
                {
                    case 0: {p711_0_checkBox.Checked = false; p711_1_checkBox.Checked = false;} break;
                    case 1: {p711_0_checkBox.Checked = true; p711_1_checkBox.Checked = false;} break;
                    case 2: {p711_0_checkBox.Checked = false; p711_1_checkBox.Checked = true;} break;
                    case 3: {p711_0_checkBox.Checked = true; p711_1_checkBox.Checked = true;} break;
                }
                p712_numericUpDown.Value = matibus_data.konfig.p712_deaktywacja_przycisku;
                
                // Bits 0–2 of p714 map to the three check boxes.
                switch (matibus_data.konfig.p714_sprzezenie_ei_oca_ocb)
                {
                    case 0: { p714_0_checkBox.Checked = false; p714_1_checkBox.Checked = false; p714_2_checkBox.Checked = false; } break;
                    case 1: { p714_0_checkBox.Checked = true; p714_1_checkBox.Checked = false; p714_2_checkBox.Checked = false; } break;
                    case 2: { p714_0_checkBox.Checked = false; p714_1_checkBox.Checked = true; p714_2_checkBox.Checked = false; } break;
                    case 3: { p714_0_checkBox.Checked = true; p714_1_checkBox.Checked = true; p714_2_checkBox.Checked = false; } break;
                    case 4: { p714_0_checkBox.Checked = false; p714_1_checkBox.Checked = false; p714_2_checkBox.Checked = true; } break;
                    case 5: { p714_0_checkBox.Checked = true; p714_1_checkBox.Checked = false; p714_2_checkBox.Checked = true; } break;
                    case 6: { p714_0_checkBox.Checked = false; p714_1_checkBox.Checked = true; p714_2_checkBox.Checked = true; } break;
                    case 7: { p714_0_checkBox.Checked = true; p714_1_checkBox.Checked = true; p714_2_checkBox.Checked = true; } break;
                }
                // A non-zero address selects channel + 1 in the combo (channel 0 gives index 1)
                // and shows the address. Address 0 selects index 0 and leaves the numeric box
                // unchanged.
                if(matibus_data.konfig.p715_adres_do_podgladu!=0)
                {p715_comboBox.SelectedIndex = matibus_data.konfig.p715_kanal_podgladu+1; p715_numericUpDown.Value = matibus_data.konfig.p715_adres_do_podgladu;}
                else
                {p715_comboBox.SelectedIndex = 0;}
                #endregion P7
                #region P8
                if (matibus_data.konfig.p801_tryb_master == 1)
                    p801_checkBox.Checked = true;
                else
                    p801_checkBox.Checked = false;
                p801_numericUpDown.Value = matibus_data.konfig.p801_adres_zasilacza;
                // Same 0 / 255 / other mapping as p702.
                if (matibus_data.konfig.p804_adres_exi_g == 0)
                    p804_comboBox.SelectedIndex = 2;
                else if (matibus_data.konfig.p804_adres_exi_g == 255)
                    p804_comboBox.SelectedIndex = 0;
                else
                {
                    p804_comboBox.SelectedIndex = 1;
                    p804_numericUpDown.Value = matibus_data.konfig.p804_adres_exi_g;
                }
                if (matibus_data.konfig.p805_adres_exo_g == 0)
                    p805_comboBox.SelectedIndex = 2;
                else if (matibus_data.konfig.p805_adres_exo_g == 255)
                    p805_comboBox.SelectedIndex = 0;
                else
                {
                    p805_comboBox.SelectedIndex = 1;
                    p805_numericUpDown.Value = matibus_data.konfig.p805_adres_exo_g;
                }
                #endregion P8
                #region P9
                if (matibus_data.konfig.p901_pomijaj_test_lu == 1)
                    p901_checkBox.Checked = true;
                else
                    p901_checkBox.Checked = false;
                if (matibus_data.konfig.p902_wys_prad == 1)
                    p902_checkBox.Checked = true;
                else
                    p902_checkBox.Checked = false;
                p904_comboBox.SelectedIndex = matibus_data.konfig.p904_tryb_kom_g;
                p905_comboBox.SelectedIndex = matibus_data.konfig.p905_tryb_kom_d;
                if (matibus_data.konfig.p906_pikanie_wlaczone == 1)
                    p906_checkBox.Checked = true;
                else
                    p906_checkBox.Checked = false;
                if (matibus_data.konfig.p907_automat_mastera == 1)
                    p907_checkBox.Checked = true;
                else
                    p907_checkBox.Checked = false;
                #endregion P9
                #region Fizyczny
                // Any non-zero mode is shown as index 1. p112 below works the same way.
                if (matibus_data.konfig.p111_tryb_phi == 0)
                    p111_comboBox.SelectedIndex = 0;
                else
                    p111_comboBox.SelectedIndex = 1;
                #endregion
                #region Logiczny
                if (matibus_data.konfig.p112_tryb_exi == 0)
                    p112_comboBox.SelectedIndex = 0;
                else
                    p112_comboBox.SelectedIndex = 1;
                #endregion
                #region Locator
                // The grid is rebuilt from scratch with 255 slots per line. A slot is skipped only
                // when all three of its values are 65535. Rows are labelled line.slot from 1, so
                // slot i=0 of the first line is "1.1".
                locators_dataGridView.Rows.Clear();
                for (int i = 0; i < 255; i++)
                {
                    ushort ld = matibus_data.kld_lua[i];
                    ushort lg = matibus_data.klg_lua[i];
                    ushort lko = matibus_data.iko_lua[i];
                    if (!((ld == 65535) && (lg == 65535) && (lko == 65535)))
                        this.locators_dataGridView.Rows.Add("1." + (i + 1), CheckValue(ld), CheckValue(lg), PrepareKO(lko));
                }

                for (int i = 0; i < 255; i++)
                {
                    ushort ld = matibus_data.kld_lub[i];
                    ushort lg = matibus_data.klg_lub[i];
                    ushort lko = matibus_data.iko_lub[i];
                    if (!((ld == 65535) && (lg == 65535) && (lko == 65535)))
                        this.locators_dataGridView.Rows.Add("2." + (i + 1), CheckValue(ld), CheckValue(lg), PrepareKO(lko));
                }
                #endregion
                #region Keys

                // keys_dataGrid and keysList are cleared together and then filled in the same
                // order, so grid row n (1-based) matches keysList[n−1]. Slots whose logical code
                // is 65535 are skipped.
                keys_dataGrid.Rows.Clear();
                keysList.Clear();
                for (int i = 0; i < 512; i++)
                {
                    UInt16 kod = matibus_data.ibutton_a[i].kod_logiczny;
                    // The device keeps the key bytes in the opposite order from keysList.
                    byte[] kl = (byte[])matibus_data.ibutton_a[i].data.Clone();
                    // Reversing the clone leaves the byte array inside matibus_data as it was.
                    Array.Reverse(kl);
                    if (kod != 65535)
                    
                    {
                        // The first column numbers rows from 1 in the order they were added, not
                        // by their slot in ibutton_a.
                        int index = keys_dataGrid.Rows.Count + 1;
                        
                        keys_dataGrid.Rows.Add(index, kod, KeyFromConfigurationToString(kl));
                        keysList.Add(new KeysMemory(kl));

                        DataGridViewRow selected = keys_dataGrid.Rows[keys_dataGrid.Rows.Count - 1];
                        CellColors(Color.Black, Color.White, selected, 0);
                    }
                }

                // The ibutton_b table has 1024 slots and comes after ibutton_a, so its keys
                // continue the same numbering and keysList order.
                for (int i = 0; i < 1024; i++)
                {
                    UInt16 kod = matibus_data.ibutton_b[i].kod_logiczny;
                    // The device keeps the key bytes in the opposite order from keysList.
                    byte[] kl = (byte[])matibus_data.ibutton_b[i].data.Clone();
                    Array.Reverse(kl);
                    if (kod != 65535)

                    {
                        int index = keys_dataGrid.Rows.Count + 1;
                        
                        keys_dataGrid.Rows.Add(index, kod, KeyFromConfigurationToString(kl));
                        keysList.Add(new KeysMemory(kl));

                        DataGridViewRow selected = keys_dataGrid.Rows[keys_dataGrid.Rows.Count - 1];
                        CellColors(Color.Black, Color.White, selected, 0);
                    }
                }

                #endregion
                #region OKO
                // A slot is skipped when both of its words are 65535. Kept slots are sorted by
                // address: 1–255 are tagged rm.additional, 257–510 rm.main and 65535
                // rm.additional_and_main. Addresses 0, 256 and 511–65534 are not shown.
                oko_dataGridView.Rows.Clear();
                for (int i = 0; i < 64; i++)
                {
                    UInt16 adr = matibus_data.oko_adr[i];
                    UInt16 dat = matibus_data.oko_dat[i];
                    if (!((adr == 65535) && (dat == 65535)))
                    {
                        if ((adr < 256) && (adr>0))
                        {
                            int index = oko_dataGridView.Rows.Count + 1;
                            // Only the low byte of the address is shown: 261 (0x0105) shows as 5,
                            // and 65535 shows as 255.
                            oko_dataGridView.Rows.Add(index, (UInt16)(adr & 0xFF), PrepareKO(dat),rm.additional);
                            DataGridViewRow selected = oko_dataGridView.Rows[oko_dataGridView.Rows.Count-1];
                            CellColors(Color.Black, Color.White, selected, 0);
                        }
                        else if((adr > 256) && (adr < 511))
                        {
                            int index = oko_dataGridView.Rows.Count + 1;
                            oko_dataGridView.Rows.Add(index, (UInt16)(adr & 0xFF), PrepareKO(dat), rm.main);
                            DataGridViewRow selected = oko_dataGridView.Rows[oko_dataGridView.Rows.Count - 1];
                            CellColors(Color.Black, Color.White, selected, 0);
                        }
                        else if(adr == 65535)
                        {
                            int index = oko_dataGridView.Rows.Count + 1;
                            oko_dataGridView.Rows.Add(index, (UInt16)(adr & 0xFF), PrepareKO(dat), rm.additional_and_main);
                            DataGridViewRow selected = oko_dataGridView.Rows[oko_dataGridView.Rows.Count - 1];
                            CellColors(Color.Black, Color.White, selected, 0);
                        }
                    }
                }
                #endregion
                #region DIG


                // There are 96 slots, and the columns are row number, pion.citofono, address and
                // klawisz.
                digi_dataGridView.Rows.Clear();
                for (int i = 0; i < 96; i++)
                {
                    byte adr = matibus_data.dig_adr[i];
                    byte pd = matibus_data.dig_dat[i].pion; 
                    byte kla = matibus_data.dig_dat[i].klawisz;
                    
                    byte ci = matibus_data.dig_dat[i].citofono_address;
                    
                    // A slot is shown when its address is 64 or below (0xFF marks an empty slot). The
                    // column shows the pion number plus one, then "." and the citofono address.
                    if (adr <= 64)
                    {
                        int index = digi_dataGridView.Rows.Count + 1;
                        // pion 0 with citofono address 3 shows as "1.3". The + chain starts with a
                        // number and a number, so pd + 1 is added first and only then joined as
                        // text.
                        digi_dataGridView.Rows.Add(index, pd + 1 + "." + ci, adr, kla);
                        DataGridViewRow selected = digi_dataGridView.Rows[digi_dataGridView.Rows.Count - 1];
                        CellColors(Color.Black, Color.White, selected, 0);
                    
                    }
                }
                #endregion
            }), null);

        }

        /// <summary>
        /// The format follows the radio button's setting at the time the grid is filled. RFID also
        /// uses the key type chosen in comboBox_keyType, and anything else is treated as Dallas.
        /// Changing either control later does not redraw rows already shown.
        /// </summary>
        private string KeyFromConfigurationToString(byte[] data)
        {
            if (RFID_radioButton.Checked == true)
            {
                 
                 return KeysTranslator.RFIDKeyFromConfigurationToString(data, comboBox_keyType.SelectedIndex);
            }          
            else
            {          
                return KeysTranslator.DallasKeyFromConfigurationToString(data);
            }
        }

        #endregion
    }
}
