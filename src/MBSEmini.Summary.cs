/*
 * Builds a read-only summary table that lists each configuration parameter with its current and
 * default value, switches the interface language, and lays out the device-info labels and action
 * buttons. Update_sumUp clears dataGridView_sumUp and refills it in a fixed order: a bold header
 * row for each group, then one regular row for each parameter. Current values come from a
 * configuration filled by GetConfiguration, and defaults come from a fresh default configuration.
 * All visible captions come from the language object rm, indexed by rm.inUse, which the two
 * language buttons replace before calling setResources. DeviceInfoShow shows or hides six device
 * labels and moves the five buttons relative to buttonRowOrigin.
 */
using static MBSEMINI.Config_1052_33R;
using System;
using System.Drawing;
using System.Windows.Forms;
using static MBSEMINI.Translation;

namespace MBSEMINI
{
    public partial class MBSEmini : Form
    {
        // Both fonts are made once and are shared by every row of the summary table, so a
        // rebuild allocates no new fonts.
        private static readonly Font sumUpBold = new Font("Trebuchet MS", 12, FontStyle.Bold, GraphicsUnit.Point);
        private static readonly Font sumUpRegular = new Font("Trebuchet MS", 12, FontStyle.Regular, GraphicsUnit.Point);

        /// <summary>
        /// Rebuilds the whole table on every call, so it can be run again after the configuration
        /// or the language changes. Rows are added strictly in parameter order. The columns are a
        /// header marker, the group number, the tens and units digits of the parameter within its
        /// group, the translated caption, the current value and the default value.
        /// </summary>
        public void Update_sumUp()
        {
            // A separate configuration holding only defaults supplies the right-hand column. It is
            // never passed to GetConfiguration, so it keeps the values SetDefaultConfiguration
            // gave it.
            DownloadedConfiguration defaultConf = new DownloadedConfiguration();
            defaultConf.SetDefaultConfiguration();

            // dc is filled with defaults first and then passed by ref to GetConfiguration, which
            // can overwrite it. Any field that call leaves alone still holds its default, so both
            // columns show the same value for that field.
            DownloadedConfiguration dc = new DownloadedConfiguration();
            dc.SetDefaultConfiguration();
            GetConfiguration(ref dc.configuration);

            // k mirrors the row count. The grid is emptied next, so after each Rows.Add the new
            // row's index is k, and the k++ in the following style statement moves past it. Every
            // Rows.Add must be paired with exactly one k++. A missing or extra one puts every
            // later font on the wrong row, or indexes past the last row.
            int k = 0;
            
            // Clearing first keeps repeated calls from stacking a second copy of the table under
            // the first.
            dataGridView_sumUp.Rows.Clear();
            // A group header row has "P" and the group number in the first two columns and "X" in
            // the digit columns. It repeats the column captions rm.actual_data and
            // rm.default_data, so the captions follow the chosen language.
            // A header row gets a style of its own: Mono gives every new row the row template's style.
            dataGridView_sumUp.Rows.Add("P", Convert.ToString(0), "X", "X", rm.grupa_menu[0, rm.inUse], rm.actual_data, rm.default_data);
            dataGridView_sumUp.Rows[k++].DefaultCellStyle = new DataGridViewCellStyle { Font = sumUpBold };
            // A parameter row leaves the first two columns blank. Its caption index is
            // tens*10+units, so digits '0','0' take podgrupy_menu_0[0]. A '-' in both value
            // columns marks a row that shows no value.
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(0), rm.podgrupy_menu_0[0, rm.inUse], "-", "-");
            // Parameter rows change the font on the row's existing style, whereas header rows get
            // a style object of their own.
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            // Both value cells are Convert.ToString of the same field, the left from dc and the
            // right from defaultConf, so the two columns line up. Here both show p001_stop_time.
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(1), rm.podgrupy_menu_0[1, rm.inUse], Convert.ToString(dc.configuration.konf_lu.p001_stop_time), Convert.ToString(defaultConf.configuration.konf_lu.p001_stop_time));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            // ShowDiffrences runs after the row's font is set, when k already counts that row. It
            // follows most rows that carry values, and it is skipped after header rows and after
            // most '-' rows.
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(2), rm.podgrupy_menu_0[2, rm.inUse], Convert.ToString(dc.configuration.konf_lu.p002_pause_time), Convert.ToString(defaultConf.configuration.konf_lu.p002_pause_time));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(3), rm.podgrupy_menu_0[3, rm.inUse], Convert.ToString(dc.configuration.konf_lu.p003_address_imp_time), Convert.ToString(defaultConf.configuration.konf_lu.p003_address_imp_time));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(4), rm.podgrupy_menu_0[4, rm.inUse], Convert.ToString(dc.configuration.konf_lu.p004_wait_for_on_time), Convert.ToString(defaultConf.configuration.konf_lu.p004_wait_for_on_time));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(5), rm.podgrupy_menu_0[5, rm.inUse], Convert.ToString(dc.configuration.konf_lu.p005_min_open_imp_time), Convert.ToString(defaultConf.configuration.konf_lu.p005_min_open_imp_time));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(6), rm.podgrupy_menu_0[6, rm.inUse], Convert.ToString(dc.configuration.konf_lu.p006_max_open_imp_time), Convert.ToString(defaultConf.configuration.konf_lu.p006_max_open_imp_time));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(7), rm.podgrupy_menu_0[7, rm.inUse], Convert.ToString(dc.configuration.konf_lu.p007_diff_open_imp_current), Convert.ToString(defaultConf.configuration.konf_lu.p007_diff_open_imp_current));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(8), rm.podgrupy_menu_0[8, rm.inUse], Convert.ToString(dc.configuration.konf_lu.p008_speaking_onhook_current_threshold), Convert.ToString(defaultConf.configuration.konf_lu.p008_speaking_onhook_current_threshold));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(9), rm.podgrupy_menu_0[9, rm.inUse], Convert.ToString(dc.configuration.konf_lu.p009_ringing_offhook_current_threshold), Convert.ToString(defaultConf.configuration.konf_lu.p009_ringing_offhook_current_threshold));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            // The tens digit now becomes 1. This row shows '1','0' under group 0 and takes caption
            // index 10, so group, tens and units read 010, the same number as in p010_typ_lua.
            // That group, tens, units order matches the p-number in every field name in the table.
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(1), Convert.ToString(0), rm.podgrupy_menu_0[10, rm.inUse], Convert.ToString(dc.configuration.konfig.p010_typ_lua), Convert.ToString(defaultConf.configuration.konfig.p010_typ_lua));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(1), Convert.ToString(1), rm.podgrupy_menu_0[11, rm.inUse], Convert.ToString(dc.configuration.konfig.p011_typ_lub), Convert.ToString(defaultConf.configuration.konfig.p011_typ_lub));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(1), Convert.ToString(2), rm.podgrupy_menu_0[12, rm.inUse], Convert.ToString(dc.configuration.konfig.p012_czas_rezystorka), Convert.ToString(defaultConf.configuration.konfig.p012_czas_rezystorka));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();


            // Group 1 has no row for caption index 0. Its first parameter row uses digits '0','1'
            // and podgrupy_menu_1[1].
            dataGridView_sumUp.Rows.Add("P", Convert.ToString(1), "X", "X", rm.grupa_menu[1, rm.inUse], rm.actual_data, rm.default_data);
            dataGridView_sumUp.Rows[k++].DefaultCellStyle = new DataGridViewCellStyle { Font = sumUpBold };
            // The current-value cell is a fixed string of eight spaces, not a value from dc. The
            // default cell joins elements 0 to 7 of the default p101_haslo through
            // Convert.ToString with no separator, so that array needs at least eight elements or
            // the indexer throws IndexOutOfRangeException.
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(1), rm.podgrupy_menu_1[1, rm.inUse], "        ", Convert.ToString(defaultConf.configuration.konfig.p101_haslo[0]) + Convert.ToString(defaultConf.configuration.konfig.p101_haslo[1]) + Convert.ToString(defaultConf.configuration.konfig.p101_haslo[2]) + Convert.ToString(defaultConf.configuration.konfig.p101_haslo[3]) + Convert.ToString(defaultConf.configuration.konfig.p101_haslo[4]) + Convert.ToString(defaultConf.configuration.konfig.p101_haslo[5]) + Convert.ToString(defaultConf.configuration.konfig.p101_haslo[6]) + Convert.ToString(defaultConf.configuration.konfig.p101_haslo[7]));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            // Unlike the other '-' rows, this one is followed by a ShowDiffrences call.
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(2), rm.podgrupy_menu_1[2, rm.inUse], "-", "-");
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(3), rm.podgrupy_menu_1[3, rm.inUse], Convert.ToString(dc.configuration.konfig.p103_oczek_hasza), Convert.ToString(defaultConf.configuration.konfig.p103_oczek_hasza));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(4), rm.podgrupy_menu_1[4, rm.inUse], Convert.ToString(dc.configuration.konfig.p104_potw_iko), Convert.ToString(defaultConf.configuration.konfig.p104_potw_iko));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(5), rm.podgrupy_menu_1[5, rm.inUse], Convert.ToString(dc.configuration.konfig.p105_glosnosc), Convert.ToString(defaultConf.configuration.konfig.p105_glosnosc));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(6), rm.podgrupy_menu_1[6, rm.inUse], Convert.ToString(dc.configuration.konfig.p106_fiz_log), Convert.ToString(defaultConf.configuration.konfig.p106_fiz_log));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(7), rm.podgrupy_menu_1[7, rm.inUse], Convert.ToString(dc.configuration.konfig.p107_tryb_oko), Convert.ToString(defaultConf.configuration.konfig.p107_tryb_oko));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(8), rm.podgrupy_menu_1[8, rm.inUse], Convert.ToString(dc.configuration.konfig.p108_tryb_iko), Convert.ToString(defaultConf.configuration.konfig.p108_tryb_iko));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(9), rm.podgrupy_menu_1[9, rm.inUse], Convert.ToString(dc.configuration.konfig.p109_zamiana_door_exo), Convert.ToString(defaultConf.configuration.konfig.p109_zamiana_door_exo));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(1), Convert.ToString(0), rm.podgrupy_menu_1[10, rm.inUse], Convert.ToString(dc.configuration.konfig.p110_siedem_volt), Convert.ToString(defaultConf.configuration.konfig.p110_siedem_volt));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            // Parameters 111 to 113 carry no values and have no ShowDiffrences call after them.
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(1), Convert.ToString(1), rm.podgrupy_menu_1[11, rm.inUse], "-", "-");
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(1), Convert.ToString(2), rm.podgrupy_menu_1[12, rm.inUse], "-", "-");
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(1), Convert.ToString(3), rm.podgrupy_menu_1[13, rm.inUse], "-", "-");
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(1), Convert.ToString(4), rm.podgrupy_menu_1[14, rm.inUse], Convert.ToString(dc.configuration.konfig.p114_rodzaj_napisu), Convert.ToString(defaultConf.configuration.konfig.p114_rodzaj_napisu));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();


            // Groups 2, 7, 8 and 9 follow the same pattern, and groups 3 to 6 get neither a header
            // nor rows. Each header passes its group number both as the column text and as the
            // grupa_menu index.
            dataGridView_sumUp.Rows.Add("P", Convert.ToString(2), "X", "X", rm.grupa_menu[2, rm.inUse], rm.actual_data, rm.default_data);
            dataGridView_sumUp.Rows[k++].DefaultCellStyle = new DataGridViewCellStyle { Font = sumUpBold };
            // Group 2 also starts at caption index 1. All six of its rows compare a dc field with
            // its default.
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(1), rm.podgrupy_menu_2[1, rm.inUse], Convert.ToString(dc.configuration.konfig.p201_czas_zaczepu), Convert.ToString(defaultConf.configuration.konfig.p201_czas_zaczepu));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(2), rm.podgrupy_menu_2[2, rm.inUse], Convert.ToString(dc.configuration.konfig.p202_czas_dzwonka), Convert.ToString(defaultConf.configuration.konfig.p202_czas_dzwonka));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(3), rm.podgrupy_menu_2[3, rm.inUse], Convert.ToString(dc.configuration.konfig.p203_pickup_time), Convert.ToString(defaultConf.configuration.konfig.p203_pickup_time));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(4), rm.podgrupy_menu_2[4, rm.inUse], Convert.ToString(dc.configuration.konfig.p204_max_czas_rozmowy), Convert.ToString(defaultConf.configuration.konfig.p204_max_czas_rozmowy));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(5), rm.podgrupy_menu_2[5, rm.inUse], Convert.ToString(dc.configuration.konfig.p205_czas_exo), Convert.ToString(defaultConf.configuration.konfig.p205_czas_exo));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(6), rm.podgrupy_menu_2[6, rm.inUse], Convert.ToString(dc.configuration.konfig.p206_czas_uzytkownika), Convert.ToString(defaultConf.configuration.konfig.p206_czas_uzytkownika));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();

            // Group 7 is the longest block, running from digits '0','0' to '1','5' with caption
            // indices 0 to 15. For example, p713_typ_zasilacza sits under header 7 with digits
            // '1','3' and podgrupy_menu_7[13].
            dataGridView_sumUp.Rows.Add("P", Convert.ToString(7), "X", "X", rm.grupa_menu[7, rm.inUse], rm.actual_data, rm.default_data);
            dataGridView_sumUp.Rows[k++].DefaultCellStyle = new DataGridViewCellStyle { Font = sumUpBold };
            // The first group 7 row is a placeholder with no values and no ShowDiffrences call.
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(0), rm.podgrupy_menu_7[0, rm.inUse], "-", "-");
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(1), rm.podgrupy_menu_7[1, rm.inUse], Convert.ToString(dc.configuration.konfig.p701_cp_wlaczona), Convert.ToString(defaultConf.configuration.konfig.p701_cp_wlaczona));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(2), rm.podgrupy_menu_7[2, rm.inUse], Convert.ToString(dc.configuration.konfig.p702_adres_exi_d), Convert.ToString(defaultConf.configuration.konfig.p702_adres_exi_d));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(3), rm.podgrupy_menu_7[3, rm.inUse], Convert.ToString(dc.configuration.konfig.p703_adres_exo_d), Convert.ToString(defaultConf.configuration.konfig.p703_adres_exo_d));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(4), rm.podgrupy_menu_7[4, rm.inUse], Convert.ToString(dc.configuration.konfig.p704_max_adres_lua), Convert.ToString(defaultConf.configuration.konfig.p704_max_adres_lua));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(5), rm.podgrupy_menu_7[5, rm.inUse], Convert.ToString(dc.configuration.konfig.p705_max_adres_lub), Convert.ToString(defaultConf.configuration.konfig.p705_max_adres_lub));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(6), rm.podgrupy_menu_7[6, rm.inUse], Convert.ToString(dc.configuration.konfig.p706_czest_zaczepu), Convert.ToString(defaultConf.configuration.konfig.p706_czest_zaczepu));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(7), rm.podgrupy_menu_7[7, rm.inUse], Convert.ToString(dc.configuration.konfig.p707_czas_staly_zaczepu), Convert.ToString(defaultConf.configuration.konfig.p707_czas_staly_zaczepu));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(8), rm.podgrupy_menu_7[8, rm.inUse], Convert.ToString(dc.configuration.konfig.p708_zam_przyc_unifonu), Convert.ToString(defaultConf.configuration.konfig.p708_zam_przyc_unifonu));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(9), rm.podgrupy_menu_7[9, rm.inUse], Convert.ToString(dc.configuration.konfig.p709_typ_zaczepu), Convert.ToString(defaultConf.configuration.konfig.p709_typ_zaczepu));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(1), Convert.ToString(0), rm.podgrupy_menu_7[10, rm.inUse], Convert.ToString(dc.configuration.konfig.p710_cp_video), Convert.ToString(defaultConf.configuration.konfig.p710_cp_video));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(1), Convert.ToString(1), rm.podgrupy_menu_7[11, rm.inUse], Convert.ToString(dc.configuration.konfig.p711_oca_video), Convert.ToString(defaultConf.configuration.konfig.p711_oca_video));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(1), Convert.ToString(2), rm.podgrupy_menu_7[12, rm.inUse], Convert.ToString(dc.configuration.konfig.p712_deaktywacja_przycisku), Convert.ToString(defaultConf.configuration.konfig.p712_deaktywacja_przycisku));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(1), Convert.ToString(3), rm.podgrupy_menu_7[13, rm.inUse], Convert.ToString(dc.configuration.konfig.p713_typ_zasilacza), Convert.ToString(defaultConf.configuration.konfig.p713_typ_zasilacza));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(1), Convert.ToString(4), rm.podgrupy_menu_7[14, rm.inUse], Convert.ToString(dc.configuration.konfig.p714_sprzezenie_ei_oca_ocb), Convert.ToString(defaultConf.configuration.konfig.p714_sprzezenie_ei_oca_ocb));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(1), Convert.ToString(5), rm.podgrupy_menu_7[15, rm.inUse], Convert.ToString(dc.configuration.konfig.p715_adres_do_podgladu), Convert.ToString(defaultConf.configuration.konfig.p715_adres_do_podgladu));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();

            // Group 8 header; the first three rows under it take nothing from dc.
            dataGridView_sumUp.Rows.Add("P", Convert.ToString(8), "X", "X", rm.grupa_menu[8, rm.inUse], rm.actual_data, rm.default_data);
            dataGridView_sumUp.Rows[k++].DefaultCellStyle = new DataGridViewCellStyle { Font = sumUpBold };

            // The device address row takes its current value from the label text rather than from
            // dc, and falls back to '-' when the label is empty. Its default column is always '-',
            // and no ShowDiffrences call follows it in either case.
            if(label_device_addr.Text != "")
            {
                dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(1), rm.podgrupy_menu_8[1, rm.inUse], label_device_addr.Text, "-");
            }
            else
            {
                dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(1), rm.podgrupy_menu_8[1, rm.inUse], "-", "-");
            }
            // The k++ sits after the if/else because exactly one of the two branches adds a row.
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            // Parameters 802 and 803 show placeholders only.
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(2), rm.podgrupy_menu_8[2, rm.inUse], "-", "-");
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(3), rm.podgrupy_menu_8[3, rm.inUse], "-", "-");
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            // In group 8, only 804 and 805 compare a dc field with its default.
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(4), rm.podgrupy_menu_8[4, rm.inUse], Convert.ToString(dc.configuration.konfig.p804_adres_exi_g), Convert.ToString(defaultConf.configuration.konfig.p804_adres_exi_g));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(5), rm.podgrupy_menu_8[5, rm.inUse], Convert.ToString(dc.configuration.konfig.p805_adres_exo_g), Convert.ToString(defaultConf.configuration.konfig.p805_adres_exo_g));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();

            dataGridView_sumUp.Rows.Add("P", Convert.ToString(9), "X", "X", rm.grupa_menu[9, rm.inUse], rm.actual_data, rm.default_data);
            dataGridView_sumUp.Rows[k++].DefaultCellStyle = new DataGridViewCellStyle { Font = sumUpBold };
            // Parameters 901 to 907 each pair a dc field with its default and call ShowDiffrences.
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(1), rm.podgrupy_menu_9[1, rm.inUse], Convert.ToString(dc.configuration.konfig.p901_pomijaj_test_lu), Convert.ToString(defaultConf.configuration.konfig.p901_pomijaj_test_lu));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(2), rm.podgrupy_menu_9[2, rm.inUse], Convert.ToString(dc.configuration.konfig.p902_wys_prad), Convert.ToString(defaultConf.configuration.konfig.p902_wys_prad));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(3), rm.podgrupy_menu_9[3, rm.inUse], Convert.ToString(dc.configuration.konfig.p903_monitoring_wlaczony), Convert.ToString(defaultConf.configuration.konfig.p903_monitoring_wlaczony));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(4), rm.podgrupy_menu_9[4, rm.inUse], Convert.ToString(dc.configuration.konfig.p904_tryb_kom_g), Convert.ToString(defaultConf.configuration.konfig.p904_tryb_kom_g));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(5), rm.podgrupy_menu_9[5, rm.inUse], Convert.ToString(dc.configuration.konfig.p905_tryb_kom_d), Convert.ToString(defaultConf.configuration.konfig.p905_tryb_kom_d));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(6), rm.podgrupy_menu_9[6, rm.inUse], Convert.ToString(dc.configuration.konfig.p906_pikanie_wlaczone), Convert.ToString(defaultConf.configuration.konfig.p906_pikanie_wlaczone));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(7), rm.podgrupy_menu_9[7, rm.inUse], Convert.ToString(dc.configuration.konfig.p907_automat_mastera), Convert.ToString(defaultConf.configuration.konfig.p907_automat_mastera));
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            ShowDiffrences();
            // The last two group 9 rows are placeholders, and the table ends after them.
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(8), rm.podgrupy_menu_9[8, rm.inUse], "-", "-");
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;
            dataGridView_sumUp.Rows.Add("", "", Convert.ToString(0), Convert.ToString(9), rm.podgrupy_menu_9[9, rm.inUse], "-", "-");
            dataGridView_sumUp.Rows[k++].DefaultCellStyle.Font = sumUpRegular;

            // Repaints the grid once, after all rows and styles are in place.
            dataGridView_sumUp.Refresh();
        }
        /// <summary>
        /// Replaces the language object rm with a new english instance and calls setResources.
        /// Captions already in the summary table were copied from the old rm, so they change only
        /// when Update_sumUp runs again.
        /// </summary>
        private void Button_en_Click(object sender, System.EventArgs e)
        {
            rm = new english();
            setResources();
        }

        /// <summary>
        /// Works like the English button but installs a polish instance.
        /// </summary>
        private void Button_pl_Click(object sender, System.EventArgs e)
        {
            rm = new polish();
            setResources();
        }
        /// <summary>
        /// Shows or hides the device address, serial number and firmware labels, and moves the row
        /// of five action buttons to match. The buttons are spaced 85 px apart starting at
        /// buttonRowOrigin.
        /// </summary>
        private void DeviceInfoShow(bool show)
        {
            // Both branches set the same six labels and the same five buttons, so each call fixes
            // the layout completely whatever the earlier state was.
            if (show == true)
            {
                label_device_adr_title.Visible = true;
                label_device_addr.Visible = true;
                label_device_sn_title.Visible = true;
                label_device_fw.Visible = true;
                label_device_fw_label.Visible = true;
                label_device_sn.Visible = true;
                // With the labels visible, the buttons start at buttonRowOrigin.X. For example, with X
                // = 500 the read button is at 500 and the print button is at 840.
                Button_readDevice.Location = new System.Drawing.Point(buttonRowOrigin.X + 0, buttonRowOrigin.Y);
                Button_writeDevice.Location = new System.Drawing.Point(buttonRowOrigin.X + 85, buttonRowOrigin.Y);
                Button_openFile.Location = new System.Drawing.Point(buttonRowOrigin.X + 170, buttonRowOrigin.Y);
                Button_saveFile.Location = new System.Drawing.Point(buttonRowOrigin.X + 255, buttonRowOrigin.Y);
                Button_printIKO.Location = new System.Drawing.Point(buttonRowOrigin.X + 340, buttonRowOrigin.Y);
            }
            else
            {
                label_device_adr_title.Visible = false;
                label_device_addr.Visible = false;
                label_device_sn_title.Visible = false;
                label_device_fw.Visible = false;
                label_device_fw_label.Visible = false;
                label_device_sn.Visible = false;
                // With the labels hidden, the whole button row shifts 144 px left and keeps its 85
                // px spacing. With X = 500, the read button moves to 356 and the print button to
                // 696.
                Button_readDevice.Location = new System.Drawing.Point(buttonRowOrigin.X - 144, buttonRowOrigin.Y);
                Button_writeDevice.Location = new System.Drawing.Point(buttonRowOrigin.X + 85 - 144, buttonRowOrigin.Y);
                Button_openFile.Location = new System.Drawing.Point(buttonRowOrigin.X + 170 - 144, buttonRowOrigin.Y);
                Button_saveFile.Location = new System.Drawing.Point(buttonRowOrigin.X + 255 - 144, buttonRowOrigin.Y);
                Button_printIKO.Location = new System.Drawing.Point(buttonRowOrigin.X + 340 - 144, buttonRowOrigin.Y);
            }

        }

    }
}
