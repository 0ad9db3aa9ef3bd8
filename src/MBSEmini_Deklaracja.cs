/*
 * Copies the form's settings into a MATIBUS configuration structure and moves configurations to
 * and from a device over a serial data link. It also finds and connects the serial port and
 * maintains the key table. A write builds a fresh configuration with defaults, overlays the values
 * from the controls via GetConfiguration, packs it and queues a packet on MatibusSerialDataLink. A
 * read only queues a packet and sets LastConfiguration's reading state. The key grid and keysList
 * are parallel collections matched by row index: adding, deleting and GetConfiguration all depend
 * on both keeping the same order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using static MBSEMINI.Translation;
using OfficeOpenXml;

namespace MBSEMINI
{
    public partial class MBSEmini : Form
    {
        /// <summary>
        /// Fills matibus_data, passed by ref, field by field from the controls, truncating numeric
        /// values to ushort or byte. Several fields are written only under some conditions: the
        /// password, the p715 channel, combo or radio values outside the listed cases, and table
        /// cells that fail to convert. Those fields keep whatever value the structure already held,
        /// so callers load defaults first.
        /// </summary>
        private void GetConfiguration(ref Config_1052_33R.MATIBUS_configuration matibus_data)
		{
            matibus_data.konf_lu.p001_stop_time = (ushort)p001_numericUpDown.Value;
			matibus_data.konf_lu.p002_pause_time = (ushort)p002_numericUpDown.Value;
			matibus_data.konf_lu.p003_address_imp_time = (ushort)p003_numericUpDown.Value;
			matibus_data.konf_lu.p004_wait_for_on_time = (ushort)p004_numericUpDown.Value;
			matibus_data.konf_lu.p005_min_open_imp_time = (ushort)p005_numericUpDown.Value;
			matibus_data.konf_lu.p006_max_open_imp_time = (ushort)p006_numericUpDown.Value;
			matibus_data.konf_lu.p007_diff_open_imp_current = (ushort)p007_numericUpDown.Value;
			matibus_data.konf_lu.p008_speaking_onhook_current_threshold = (ushort)p008_numericUpDown.Value;
			matibus_data.konf_lu.p009_ringing_offhook_current_threshold = (ushort)p009_numericUpDown.Value;
            // Combo indexes 0 and 1 are stored as they are, while higher indexes skip one code.
            // For example, index 2 is stored as 3 and index 3 as 4.
            if (p010_comboBox_comunication_LU1.SelectedIndex <= 1) matibus_data.konfig.p010_typ_lua = (byte)p010_comboBox_comunication_LU1.SelectedIndex;
            else matibus_data.konfig.p010_typ_lua = (byte)(p010_comboBox_comunication_LU1.SelectedIndex + 1);
            if (p011_comboBox_comunication_LU2.SelectedIndex <= 1) matibus_data.konfig.p011_typ_lub = (byte)p011_comboBox_comunication_LU2.SelectedIndex;
            else matibus_data.konfig.p011_typ_lub = (byte)(p011_comboBox_comunication_LU2.SelectedIndex + 1);
			matibus_data.konfig.p012_czas_rezystorka = (byte)p012_numericUpDown.Value;

			char[] haslo_buffer = p101_maskedTextBox.Text.ToCharArray();
			if (haslo_buffer.Length >= 8)
			{
				// Subtracting 48, the code of '0', turns each digit character into its number, so
				// '7' becomes 7. Text shorter than eight characters leaves the stored password
				// bytes untouched.
				matibus_data.konfig.p101_haslo[0] = (byte)(haslo_buffer[0] - 48);
				matibus_data.konfig.p101_haslo[1] = (byte)(haslo_buffer[1] - 48);
				matibus_data.konfig.p101_haslo[2] = (byte)(haslo_buffer[2] - 48);
				matibus_data.konfig.p101_haslo[3] = (byte)(haslo_buffer[3] - 48);
				matibus_data.konfig.p101_haslo[4] = (byte)(haslo_buffer[4] - 48);
				matibus_data.konfig.p101_haslo[5] = (byte)(haslo_buffer[5] - 48);
				matibus_data.konfig.p101_haslo[6] = (byte)(haslo_buffer[6] - 48);
				matibus_data.konfig.p101_haslo[7] = (byte)(haslo_buffer[7] - 48);
			}

			if (p103_checkBox.Checked) matibus_data.konfig.p103_oczek_hasza = 1;
			else matibus_data.konfig.p103_oczek_hasza = 0;

			matibus_data.konfig.p104_potw_iko = (byte)p104_comboBox.SelectedIndex;
			matibus_data.konfig.p105_glosnosc = (byte)p105_trackBar.Value;
			if (p106_checkBox.Checked) matibus_data.konfig.p106_fiz_log = 1;
			else matibus_data.konfig.p106_fiz_log = 0;
			matibus_data.konfig.p107_tryb_oko = (byte)p107_comboBox.SelectedIndex;
			matibus_data.konfig.p108_tryb_iko = (byte)p108_comboBox.SelectedIndex;
			if (p109_checkBox.Checked) matibus_data.konfig.p109_zamiana_door_exo = 1;
			else matibus_data.konfig.p109_zamiana_door_exo = 0;
			matibus_data.konfig.p110_siedem_volt = (byte)p110_comboBox.SelectedIndex;
			if (p114_1_radioButton.Checked) matibus_data.konfig.p114_rodzaj_napisu = 0;
			else matibus_data.konfig.p114_rodzaj_napisu = 1;
			matibus_data.konfig.p201_czas_zaczepu = (byte)p201_numericUpDown.Value;
			matibus_data.konfig.p202_czas_dzwonka = (byte)p202_numericUpDown.Value;
			matibus_data.konfig.p203_pickup_time = (byte)p203_numericUpDown.Value;
			matibus_data.konfig.p204_max_czas_rozmowy = (byte)p204_numericUpDown.Value;
			matibus_data.konfig.p205_czas_exo = (byte)p205_numericUpDown.Value;
			matibus_data.konfig.p206_czas_uzytkownika = (byte)p206_numericUpDown.Value;

			// One combo sets two flags at once: index 0 turns both off, 1 turns on only p701, and
			// 2 turns on both. Any other index leaves both unchanged.
			if (p701_p710_comboBox.SelectedIndex == 0)
			{
				matibus_data.konfig.p701_cp_wlaczona = 0;
				matibus_data.konfig.p710_cp_video = 0;
			}
			else if (p701_p710_comboBox.SelectedIndex == 1)
			{
				matibus_data.konfig.p701_cp_wlaczona = 1;
				matibus_data.konfig.p710_cp_video = 0;
			}
			else if (p701_p710_comboBox.SelectedIndex == 2)
			{
				matibus_data.konfig.p701_cp_wlaczona = 1;
				matibus_data.konfig.p710_cp_video = 1;
			}

			// Mode 1 takes the address from the numeric box, mode 2 stores 0 and mode 0 stores
			// 255. The same scheme is repeated for p703, p804 and p805.
			if (p702_comboBox.SelectedIndex == 1) matibus_data.konfig.p702_adres_exi_d = (byte)p702_numericUpDown.Value;
			else if (p702_comboBox.SelectedIndex == 2) matibus_data.konfig.p702_adres_exi_d = 0;
			else if (p702_comboBox.SelectedIndex == 0) matibus_data.konfig.p702_adres_exi_d = 255;

			if (p703_comboBox.SelectedIndex == 1) matibus_data.konfig.p703_adres_exo_d = (byte)p703_numericUpDown.Value;
			else if (p703_comboBox.SelectedIndex == 2) matibus_data.konfig.p703_adres_exo_d = 0;
			else if (p703_comboBox.SelectedIndex == 0) matibus_data.konfig.p703_adres_exo_d = 255;

			matibus_data.konfig.p704_max_adres_lua = (byte)p704_numericUpDown.Value;
			matibus_data.konfig.p705_max_adres_lub = (byte)p705_numericUpDown.Value;
			// A nonzero index n is stored reversed as 21 - n, so index 1 gives 20 and index 20
			// gives 1. Index 0 stores 0.
			if (p706_comboBox.SelectedIndex != 0) matibus_data.konfig.p706_czest_zaczepu = (byte)(21 - p706_comboBox.SelectedIndex);
			else matibus_data.konfig.p706_czest_zaczepu = 0;
			matibus_data.konfig.p707_czas_staly_zaczepu = (byte)p707_numericUpDown.Value;
			// If no radio button is checked, the field keeps its previous value.
			if (p708_0_radioButton.Checked) matibus_data.konfig.p708_zam_przyc_unifonu = 0;
			else if (p708_1_radioButton.Checked) matibus_data.konfig.p708_zam_przyc_unifonu = 1;
			else if (p708_2_radioButton.Checked) matibus_data.konfig.p708_zam_przyc_unifonu = 2;
			else if (p708_3_radioButton.Checked) matibus_data.konfig.p708_zam_przyc_unifonu = 3;
			if (p709_checkBox.Checked) matibus_data.konfig.p709_typ_zaczepu = 1;
			else matibus_data.konfig.p709_typ_zaczepu = 0;

			// The two check boxes act as bit 0 and bit 1, so only the second one checked gives 2.
			if (!p711_0_checkBox.Checked && !p711_1_checkBox.Checked) matibus_data.konfig.p711_oca_video = 0;
			else if (p711_0_checkBox.Checked && !p711_1_checkBox.Checked) matibus_data.konfig.p711_oca_video = 1;
			else if (!p711_0_checkBox.Checked && p711_1_checkBox.Checked) matibus_data.konfig.p711_oca_video = 2;
			else if (p711_0_checkBox.Checked && p711_1_checkBox.Checked) matibus_data.konfig.p711_oca_video = 3;

			matibus_data.konfig.p712_deaktywacja_przycisku = (byte)p712_numericUpDown.Value;

			// The three check boxes form bits 0, 1 and 2 of the value. For example, boxes 0 and 2
			// checked give 5.
			if (!p714_0_checkBox.Checked && !p714_1_checkBox.Checked && !p714_2_checkBox.Checked) matibus_data.konfig.p714_sprzezenie_ei_oca_ocb = 0;
			else if (p714_0_checkBox.Checked && !p714_1_checkBox.Checked && !p714_2_checkBox.Checked) matibus_data.konfig.p714_sprzezenie_ei_oca_ocb = 1;
			else if (!p714_0_checkBox.Checked && p714_1_checkBox.Checked && !p714_2_checkBox.Checked) matibus_data.konfig.p714_sprzezenie_ei_oca_ocb = 2;
			else if (p714_0_checkBox.Checked && p714_1_checkBox.Checked && !p714_2_checkBox.Checked) matibus_data.konfig.p714_sprzezenie_ei_oca_ocb = 3;
			else if (!p714_0_checkBox.Checked && !p714_1_checkBox.Checked && p714_2_checkBox.Checked) matibus_data.konfig.p714_sprzezenie_ei_oca_ocb = 4;
			else if (p714_0_checkBox.Checked && !p714_1_checkBox.Checked && p714_2_checkBox.Checked) matibus_data.konfig.p714_sprzezenie_ei_oca_ocb = 5;
			else if (!p714_0_checkBox.Checked && p714_1_checkBox.Checked && p714_2_checkBox.Checked) matibus_data.konfig.p714_sprzezenie_ei_oca_ocb = 6;
			else if (p714_0_checkBox.Checked && p714_1_checkBox.Checked && p714_2_checkBox.Checked) matibus_data.konfig.p714_sprzezenie_ei_oca_ocb = 7;

			// Index 0 clears only the address and leaves p715_kanal_podgladu as it was. Otherwise
			// the channel is the index minus one, so index 3 gives channel 2.
			if (p715_comboBox.SelectedIndex == 0)
			{
				matibus_data.konfig.p715_adres_do_podgladu = 0;
			}
			else
			{
				matibus_data.konfig.p715_kanal_podgladu = (byte)(p715_comboBox.SelectedIndex - 1);
				matibus_data.konfig.p715_adres_do_podgladu = (byte)p715_numericUpDown.Value;
			}

			if (p801_checkBox.Checked) matibus_data.konfig.p801_tryb_master = 1;
			else matibus_data.konfig.p801_tryb_master = 0;
			matibus_data.konfig.p801_adres_zasilacza = (byte)p801_numericUpDown.Value;

			if (p804_comboBox.SelectedIndex == 1) matibus_data.konfig.p804_adres_exi_g = (byte)p804_numericUpDown.Value;
			else if (p804_comboBox.SelectedIndex == 2) matibus_data.konfig.p804_adres_exi_g = 0;
			else if (p804_comboBox.SelectedIndex == 0) matibus_data.konfig.p804_adres_exi_g = 255;

			if (p805_comboBox.SelectedIndex == 1) matibus_data.konfig.p805_adres_exo_g = (byte)p805_numericUpDown.Value;
			else if (p805_comboBox.SelectedIndex == 2) matibus_data.konfig.p805_adres_exo_g = 0;
			else if (p805_comboBox.SelectedIndex == 0) matibus_data.konfig.p805_adres_exo_g = 255;

			if (p901_checkBox.Checked) matibus_data.konfig.p901_pomijaj_test_lu = 1;
			else matibus_data.konfig.p901_pomijaj_test_lu = 0;

			if (p902_checkBox.Checked) matibus_data.konfig.p902_wys_prad = 1;
			else matibus_data.konfig.p902_wys_prad = 0;
			matibus_data.konfig.p904_tryb_kom_g = (byte)p904_comboBox.SelectedIndex;
			matibus_data.konfig.p905_tryb_kom_d = (byte)p905_comboBox.SelectedIndex;

			if (p906_checkBox.Checked) matibus_data.konfig.p906_pikanie_wlaczone = 1;
			else matibus_data.konfig.p906_pikanie_wlaczone = 0;
			if (p907_checkBox.Checked) matibus_data.konfig.p907_automat_mastera = 1;
			else matibus_data.konfig.p907_automat_mastera = 0;
			// The supply type is always set to 1, whatever the UI shows.
			matibus_data.konfig.p713_typ_zasilacza = 1;

			matibus_data.konfig.p111_tryb_phi = (byte)p111_comboBox.SelectedIndex;
			matibus_data.konfig.p112_tryb_exi = (byte)p112_comboBox.SelectedIndex;

			// The type cell must hold two numbers separated by a dot, and it is converted outside
			// the try blocks. The first number selects the _lua arrays (1) or the _lub arrays (2),
			// and the second is a 1-based element index. For example, "2.5" writes element 4 of
			// the _lub arrays.
			foreach (DataGridViewRow row in locators_dataGridView.Rows)
			{
				String type = (string)row.Cells[0].Value;
				String KLD = (string)row.Cells[1].Value;
				String KLG = (string)row.Cells[2].Value;
				String IKO = (string)row.Cells[3].Value;
				String[] id = type.Split('.');
				ushort int_type = Convert.ToUInt16(id[0]);
				ushort int_number = Convert.ToUInt16(id[1]);
				if (int_type == 1)
				{
                    // Each cell is converted on its own, so an empty or non-numeric cell, or an
                    // index past the array, is skipped silently. That element keeps its earlier
                    // value while the other cells of the row are still stored.
                    try { matibus_data.kld_lua[int_number - 1] = Convert.ToUInt16(KLD); }
                    catch (Exception) { }
                    try { matibus_data.klg_lua[int_number - 1] = Convert.ToUInt16(KLG); }
                    catch (Exception) { }
					try { matibus_data.iko_lua[int_number - 1] = Convert.ToUInt16(IKO); }
					catch (Exception) { }
				}
				else if (int_type == 2)
				{
					try { matibus_data.kld_lub[int_number - 1] = Convert.ToUInt16(KLD); }
                    catch (Exception) { }
                    try { matibus_data.klg_lub[int_number - 1] = Convert.ToUInt16(KLG); }
                    catch (Exception) { }
					try { matibus_data.iko_lub[int_number - 1] = Convert.ToUInt16(IKO); }
					catch (Exception) { }
				}
			}
			int i = 0;


            //od tego miejsca jest nowy kod dla mini (klucze) 

            foreach (DataGridViewRow row in keys_dataGrid.Rows)
            {

                // The cast unboxes a ushort, which matches the localKO value that
                // button_key_add_Click stores in cell 1. The key bytes come from the keysList
                // entry with the same row index, and the first six are copied and then reversed.
                ushort ko = (ushort)row.Cells[1].Value;
                byte[] tab = new byte[6];

                System.Buffer.BlockCopy(keysList.ElementAt(row.Index).data, 0, tab, 0, 6);

                Array.Reverse(tab, 0, 6);
                // The first 512 rows fill ibutton_a and the next 1024 fill ibutton_b from index 0,
                // so row 600 lands in ibutton_b[88]. Rows from 1536 on are not stored.
                if (i < 512)
                {
                    matibus_data.ibutton_a[i].kod_logiczny = ko;
                    matibus_data.ibutton_a[i].data = tab;
                }
                else if (i < 1536)
                {
                    matibus_data.ibutton_b[i - 512].kod_logiczny = ko;
                    matibus_data.ibutton_b[i - 512].data = tab;
                }
                i++;
            }


			i = 0;
			foreach (DataGridViewRow row in oko_dataGridView.Rows)
			{
				// The side text is compared with the localized rm strings. The additional side
				// gives 0x00xx and the main side 0x01xx, so address 12 on the main side gives
				// 0x010C. Address 255, or both sides, gives 0xffff, and an unmatched side leaves
				// oko_adr[i] as it was.
				ushort adr = (ushort)row.Cells[1].Value;
				String dat = (string)row.Cells[2].Value;
				String side = (string)row.Cells[3].Value;
				if (side == rm.additional)
				{
					if (adr != 255) matibus_data.oko_adr[i] = (ushort)(0x0000 + (adr & 0x00ff));
					else matibus_data.oko_adr[i] = 0xffff;
				}
				else if (side == rm.main)
				{
					if (adr != 255) matibus_data.oko_adr[i] = (ushort)(0x0100 + (adr & 0x00ff));
					else matibus_data.oko_adr[i] = 0xffff;
				}
				else if (side == rm.additional_and_main)
				{
					matibus_data.oko_adr[i] = 0xffff;

				}
				matibus_data.oko_dat[i] = Convert.ToUInt16(dat);
				i++;
			}
			i = 0;
			// The number cell has the form "panel.address". pion is the lowest bit of panel - 1,
			// so panel 1 gives 0, panel 2 gives 1 and panel 3 gives 0 again.
			foreach (DataGridViewRow row in digi_dataGridView.Rows)
			{
				string nrStr = (string)row.Cells[1].Value;
				byte adrInt = (byte)row.Cells[2].Value;
				byte keyInt = (byte)row.Cells[3].Value;
				String[] nr_tab = nrStr.Split('.');
				byte panel = Convert.ToByte(nr_tab[0]);
				byte address = Convert.ToByte(nr_tab[1]);
				matibus_data.dig_adr[i] = adrInt;
				matibus_data.dig_dat[i].pion = (byte)((panel - 1) & 0x01);
				matibus_data.dig_dat[i].klawisz = keyInt;
				matibus_data.dig_dat[i].citofono_address = address;
				i++;
			}
		}


		/// <summary>
		/// 65535 marks an unset value and is shown as empty text.
		/// </summary>
		private string CheckValue(ushort value)
		{
			if (value == 65535) return "";
			else return (value.ToString());
		}

		/// <summary>
		/// Like CheckValue, but pads the number to four digits, so 42 becomes "0042".
		/// </summary>
		private string PrepareKO(ushort value)
		{
			if (value == 65535) return "";
			else
			{
				string format = "0000";
				return (value.ToString(format));
			}
		}




		private void CellColors(Color back, Color fore, DataGridViewRow row, int cell_no)
		{
			row.Cells[cell_no].Style.BackColor = back;
			row.Cells[cell_no].Style.ForeColor = fore;
		}

		
		/// <summary>
		/// When "Auto" (index 0) is selected and nothing is connected, FindCom picks the port. Its
		/// result equals the combo item index because the list is rebuilt with "Auto" first, and a
		/// failed search leaves without connecting. If the open fails, the link is stopped and
		/// replaced with a new 2400 baud, 8N1 instance.
		/// </summary>
		private void Button_connect_Click(System.Object sender, System.EventArgs e)
		{
            if (ComboBox_comList.SelectedIndex == 0 && !MatibusSerialDataLink.IsConnected())
            {
                int res = FindCom();
                if (res > 0) ComboBox_comList.SelectedIndex = res;
                else return;
            }

			if (MatibusSerialDataLink.Connect((string)ComboBox_comList.SelectedItem) == SerialDataLink.CONNECTION_STATUS.OPEN_SUCCESS)
			{
				MatibusSerialDataLink.StartDataLink();
                
			}
			else
			{
				MatibusSerialDataLink.Disconnect();
				MatibusSerialDataLink.StopDataLink();
				MatibusSerialDataLink = new SerialDataLink(2400, Parity.None, 8, StopBits.One);
			}

            
		}

		private void SetListOfCOMsInComboBox()
		{
			// Rebuilds the combo from the port names currently reported by SerialPort.
			UpdateCOMsNameInComboBox(GetListOfCOMs());
		}

		private List<string> GetListOfCOMs()
		{
			List<string> allCOMs = new List<string>();
			foreach (string com in SerialPort.GetPortNames())
			{
				allCOMs.Add(com);
			}

			return allCOMs;
		}

		private void UpdateCOMsNameInComboBox(List<string> allCOMs)
		{
			// The text is saved before the items are cleared so the same port can be selected
			// again. If that port has disappeared, "Auto" stays selected.
			string previousCOMName = ComboBox_comList.Text;

			int COMNameIndex = 0;

			ComboBox_comList.Items.Clear();
			
			ComboBox_comList.Items.Add("Auto");
			ComboBox_comList.SelectedIndex = 0;
			// The index starts at 1 because "Auto" occupies item 0.
			COMNameIndex++;

			foreach (string COMName in allCOMs)
			{
				ComboBox_comList.Items.Add(COMName);

				IfThisCOMWasSelectedPreviouslySelectIt(COMName, previousCOMName, COMNameIndex++);
			}
		}

		private void IfThisCOMWasSelectedPreviouslySelectIt(string COMName, string previousCOMName, int COMNameIndex)
		{
			if (previousCOMName != null && previousCOMName.Equals(COMName))
			{
				ComboBox_comList.SelectedIndex = COMNameIndex;
			}
		}

        /// <summary>
        /// Probes each port at 2400 baud, 8N1 by sending the ping command, waiting 600 ms and
        /// reading whatever has arrived. It returns the 1-based position of the first port that
        /// answers, which matches the combo index after SetListOfCOMsInComboBox, and -1 if none
        /// does. The index assumes both port listings come back in the same order.
        /// </summary>
        private int FindCom()
        {
            SetListOfCOMsInComboBox();

            int i = 1;

            foreach (string com in this.GetListOfCOMs())
            {
                byte[] rx_buffor = new byte[100];

                using (SerialPort port = new SerialPort())
                {
                    port.BaudRate = 2400;
                    port.Parity = Parity.None;
                    port.DataBits = 8;
                    port.StopBits = StopBits.One;

                    port.PortName = com;

                    System.Console.Write(com);

                    try
                    {
                        port.Open();

                        char[] ping_tab = Config_1052_33R.CMD_ping.ToCharArray();
                        byte[] ping_bytes = new byte[ping_tab.Length];

                        // Each character of the command string is sent as one byte, taken from its
                        // character code.
                        for (int z = 0; z < ping_tab.Length; z++) ping_bytes[z] = (byte)ping_tab[z];

                        port.Write(ping_bytes, 0, ping_bytes.Length);
                        port.ReadTimeout = 500;

                        try
                        {
                            Thread.Sleep(600);
                            // Only the bytes already buffered after the sleep are read, so the 500
                            // ms timeout matters only if the read itself blocks.
                            int received = port.Read(rx_buffor, 0, port.BytesToRead);
                            if (received >= 8)
                            {
                                // A reply counts as the device when it has at least eight bytes,
                                // the first is the character '3' and the eighth is 1.
                                if (rx_buffor[0] == '3' && rx_buffor[7] == 1)
                                {
                                    port.Close();
                                    return i;
                                }
                            }
                        }
                        catch (TimeoutException)
                        {
                            try { port.Close(); }
                            catch (Exception) { }
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure to open or write, such as a busy port, closes the port if it
                        // is open and moves on to the next one.
                        if (port.IsOpen) try { port.Close(); }
                            catch (Exception) { }
                    }
                    // The counter advances for every port, answered or not, so it stays equal to
                    // the port's combo index.
                    i++;
                }
            }
            return -1;
        }

		private void Button_readDevice_Click(System.Object sender, System.EventArgs e)
		{
			// A new read starts only while no read or write is in progress and _writingOperation
			// is false, so repeated clicks cannot queue overlapping requests.
			if (LastConfiguration.NowReading() == false && LastConfiguration.NowWriting() == false && _writingOperation == false)
			{
				DataPacket packet = new DataPacket(Config_1052_33R.CMD_read, 0, Config_1052_33R.CMD_read.Length);

				MatibusSerialDataLink.TxFIFO_put(packet);

				LastConfiguration.StartReadingConfiguration();
			}
		}



        /// <summary>
        /// After confirmation, and only while idle, the configuration is rebuilt in a fixed order.
        /// Defaults come first so that fields GetConfiguration sets only conditionally still hold
        /// valid values, and PackData runs after the fill. The method then queues a packet built
        /// from CMD_read and marks LastConfiguration as writing.
        /// </summary>
        private void Button_writeDevice_Click(System.Object sender, System.EventArgs e)
        {
		
			if (MessageBox.Show(rm.Question_4, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				if (LastConfiguration.NowReading() == false && LastConfiguration.NowWriting() == false)
				{
					NewConfiguration = new Config_1052_33R.DownloadedConfiguration();
					NewConfiguration.SetDefaultConfiguration();

					GetConfiguration(ref NewConfiguration.configuration);                

					NewConfiguration.PackData();

                    DataPacket packet = new DataPacket(Config_1052_33R.CMD_read, 0, Config_1052_33R.CMD_read.Length);

					MatibusSerialDataLink.TxFIFO_put(packet);

                    LastConfiguration.StartWritingConfiguration();
					
				}
			}
		}


		private void OperationResultInfo(Label label, string message, Color color)
		{
			label.Visible = true;
			label.ForeColor = color;
			label.Text = message;
		}

		/// <summary>
		/// Marks the box pink on error and white otherwise, and moves focus to it on request.
		/// NumericUpDownError and ComboBoxError do the same for their controls.
		/// </summary>
		private void MaskedTextBoxError(MaskedTextBox textBox, bool error, bool focus)
		{
			if (error)
				textBox.BackColor = Color.LightPink;
			else
				textBox.BackColor = Color.White;
			if (focus)
				textBox.Focus();
		}

		private void NumericUpDownError(NumericUpDown numeric, bool error, bool focus)
		{
			if (error)
				numeric.BackColor = Color.LightPink;
			else
				numeric.BackColor = Color.White;
			if (focus)
				numeric.Focus();
		}

		private void ComboBoxError(ComboBox combo, bool error, bool focus)
		{
			if (error)
				combo.BackColor = Color.LightPink;
			else
				combo.BackColor = Color.White;
			if (focus) combo.Focus();
		}


		//*********************************************************************************************
		//ZAKŁADKA KLUCZE

		private void button_key_delateSelected_Click(object sender, EventArgs e)
		{
			// Each selected row's entry is removed from keysList at the same index before the grid
			// row is removed, keeping both collections aligned.
			foreach (DataGridViewRow row in keys_dataGrid.SelectedRows)
			{
                keysList.RemoveAt(row.Index);
				keys_dataGrid.Rows.Remove(row);
			}
			//aktualizacja numerów w kolumnie 0
			DataGridViewRowCollection rows = keys_dataGrid.Rows;
			// After a deletion the numbers in column 0 are rewritten from 1 so they match the row
			// positions again.
			int i = 1;
            foreach (DataGridViewRow row in rows)
			{
				row.Cells[0].Value = i++;
			}
		}

		private void button_key_delateAll_Click(object sender, EventArgs e) //usuwa wiersze tabeli
		{
			string message = rm.delata_all_records;
			string title = "Usuwanie";
			if (MessageBox.Show(message, title, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
			{
				// Both collections are cleared together so that their indexes stay paired.
				keys_dataGrid.Rows.Clear();
				keysList.Clear();
			}
		}

		private void button_key_add_Click(object sender, EventArgs e)//dodaje wiersz do tabeli
		{
			string keyString = maskedTextBox_key_value.Text;
            ushort localKO = (ushort)numericUpDown_keys_local.Value;
            
            // The apartment number must be between 1 and 9999. Zero and larger values are rejected
            // before the key text is parsed.
            if (localKO > 0 && localKO < 10000)
            {
                NumericUpDownError(numericUpDown_keys_local, false, false);
                
                KeysTranslator.FinalKey code = CheckKeyDataAndPrepareKeyForWritingToTable(keyString);
                switch (code.code)
                {
                    case KeysTranslator.result_code.OK:
                        // A duplicate is found by comparing the formatted key text in column 2 of
                        // each row. The message names the apartment that already holds the key,
                        // and nothing is added.
                        for (int i = 0; i < keys_dataGrid.Rows.Count; i++)
                        {
                            if (keys_dataGrid.Rows[i].Cells[2].Value != null && keys_dataGrid.Rows[i].Cells[2].Value.ToString() == code.result)
                            {
                                OperationResultInfo(label_keys_info, "Podany klucz został już przypisany do lokalu: " + keys_dataGrid.Rows[i].Cells[1].Value.ToString(), Color.Red);
                                MaskedTextBoxError(maskedTextBox_key_value, true, true);
                                return;
                            }
                        }
                        // The row number is the new row's one-based position, so it continues the
                        // numbering in column 0.
                        int number = keys_dataGrid.Rows.Count + 1;
                        keys_dataGrid.Rows.Add(number, localKO, code.result);
                        // The grid row and its keysList entry are added together so that
                        // GetConfiguration can find the key bytes by row index.
                        byte[] data = KeysTranslator.ConvertAnyKeyStringToByteArray(code.result);
                        keysList.Add(new KeysMemory(data));
                        CellColors(Color.Black, Color.White, keys_dataGrid.Rows[keys_dataGrid.Rows.Count - 1], 0);

                        OperationResultInfo(label_keys_info, "Klucz został dodany !!!", Color.Black);
                        MaskedTextBoxError(maskedTextBox_key_value, false, false);
                        NumericUpDownError(numericUpDown_keys_local, false, true);
                        break;
                    case (KeysTranslator.result_code.KEY_OUT_OF_RANGE):
                        OperationResultInfo(label_keys_info, "Podana wartosc klucza jest spoza zakresu", Color.Red);
                        MaskedTextBoxError(maskedTextBox_key_value, true, true);
                        break;
                    case (KeysTranslator.result_code.WRONG_KEY_VALUE):
                        OperationResultInfo(label_keys_info, "Podana wartosc klucza jest niepoprawna", Color.Red);
                        MaskedTextBoxError(maskedTextBox_key_value, true, true);
                        break;
                    default:
                        number = keys_dataGrid.Rows.Count + 1;
                        keys_dataGrid.Rows.Add(number, localKO, code);
                        CellColors(Color.Black, Color.White, keys_dataGrid.Rows[keys_dataGrid.Rows.Count - 1], 0);
                        break;
                }
            }
            else
            {
                OperationResultInfo(label_keys_info, "Numer lokalu spoza zakresu", Color.Red);
                NumericUpDownError(numericUpDown_keys_local, true, true);
            }
		}

        /// <summary>
        /// The DALLAS radio button selects DALLAS parsing; otherwise the text is parsed as an RFID
        /// key of the type chosen in comboBox_keyType.
        /// </summary>
        private KeysTranslator.FinalKey CheckKeyDataAndPrepareKeyForWritingToTable(string keyData)
        {
            if (DALLAS_radioButton.Checked)
            {
                return KeysTranslator.DALLASKeyToTableString(keyData);
            }
            else
            {
                return KeysTranslator.RFIDKeyToTableString(keyData, comboBox_keyType.SelectedIndex);
            }
        }

		private void keys_KeyUp_sumUp(object sender, KeyEventArgs e)
		{
			// Pressing Enter adds the key in the same way as the add button. The handler ignores
			// its sender and arguments, so null is passed for both.
			if (e.KeyCode == Keys.Return)
				button_key_add_Click(null, null);
		}
      }
}
