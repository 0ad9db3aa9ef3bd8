/*
 * Holds the command bytes of the panel's serial protocol, the structures of its configuration, and
 * DownloadedConfiguration, which turns a configuration into 511 numbered 34-byte pages and back.
 * PackData lays every field out as one little-endian byte stream and cuts it into pages.
 * ExtractData rebuilds the structures from pages stored by AddPage. For a write, the instance
 * holding the device's read-back pages compares itself with a second, packed instance and queues
 * the page numbers that differ in toWrite. The reading and writing flags, set and cleared by the
 * Start and Stop methods, carry a transfer's state between threads.
 */
using System;
using System.Collections.Generic;

namespace MBSEMINI
{
    /// <summary>
    /// The configuration of the power supply 1052/33R: the commands of its serial protocol, the
    /// configuration as the device keeps it, and the 511 pages of 32 bytes it is read and written in.
    /// </summary>
    public class Config_1052_33R
    {
        /// <summary>
        /// Ping. The panel answers with 8 bytes: 0x33, bus address, firmware (low, high), serial
        /// number (low, high), 0x00, 0x01.
        /// </summary>
        public const string CMD_ping = "\u001BP";
        /// <summary>
        /// Read. The panel sends pages 1..511, 34 bytes each: page number (low, high), 32 data bytes.
        /// </summary>
        public static readonly byte[] CMD_read = { 0x1B, (byte)'R' };
        /// <summary>
        /// Start of a write. The panel answers 0x01, then takes one page per answer (0x01 or 0x02).
        /// </summary>
        public static readonly byte[] CMD_write = { 0x1B, (byte)'W' };
        /// <summary>
        /// End of a write. The panel answers 0x04.
        /// </summary>
        public static readonly byte[] CMD_end_write = { 0x1B, (byte)'E' };

        /// <summary>
        /// Timing and current thresholds of the handset line.
        /// </summary>
        public struct KONF_LU
        {
            /// <summary>
            /// PackData sends each of these nine values as a two-byte word, low byte first, so
            /// together they fill stream bytes 0..17, which are the start of page 1.
            /// </summary>
            public ushort p001_stop_time;
            public ushort p002_pause_time;
            public ushort p003_address_imp_time;
            public ushort p004_wait_for_on_time;
            public ushort p005_min_open_imp_time;
            public ushort p006_max_open_imp_time;
            public ushort p007_diff_open_imp_current;
            public ushort p008_speaking_onhook_current_threshold;
            public ushort p009_ringing_offhook_current_threshold;
        }

        /// <summary>
        /// The service parameters, one byte each, in the order they are stored.
        /// </summary>
        public struct KONFIG
        {
            /// <summary>
            /// Each field here takes one byte in stream bytes 18..72, in declaration order. The
            /// exception is p101_haslo, which takes eight. That gives 3 + 8 + 44 = 55 bytes.
            /// </summary>
            public byte p010_typ_lua;
            public byte p011_typ_lub;
            public byte p012_czas_rezystorka;
            /// <summary>
            /// Allocate makes this an 8-byte array, and both PackData and ExtractData rely on
            /// exactly 8 bytes. Another length shifts every later field in the stream.
            /// </summary>
            public byte[] p101_haslo;
            public byte p103_oczek_hasza;
            public byte p104_potw_iko;
            public byte p105_glosnosc;
            public byte p106_fiz_log;
            public byte p107_tryb_oko;
            public byte p108_tryb_iko;
            public byte p109_zamiana_door_exo;
            public byte p110_siedem_volt;
            public byte p111_tryb_phi;
            public byte p112_tryb_exi;
            public byte p114_rodzaj_napisu;
            public byte p201_czas_zaczepu;
            public byte p202_czas_dzwonka;
            public byte p203_pickup_time;
            public byte p204_max_czas_rozmowy;
            public byte p205_czas_exo;
            public byte p206_czas_uzytkownika;
            public byte p701_cp_wlaczona;
            public byte p702_adres_exi_d;
            public byte p703_adres_exo_d;
            public byte p704_max_adres_lua;
            public byte p705_max_adres_lub;
            public byte p706_czest_zaczepu;
            public byte p707_czas_staly_zaczepu;
            public byte p708_zam_przyc_unifonu;
            public byte p709_typ_zaczepu;
            public byte p710_cp_video;
            public byte p711_oca_video;
            public byte p712_deaktywacja_przycisku;
            public byte p713_typ_zasilacza;
            public byte p714_sprzezenie_ei_oca_ocb;
            public byte p715_adres_do_podgladu;
            public byte p715_kanal_podgladu;
            public byte p801_tryb_master;
            public byte p801_adres_zasilacza;
            public byte p804_adres_exi_g;
            public byte p805_adres_exo_g;
            public byte p901_pomijaj_test_lu;
            public byte p902_wys_prad;
            public byte p903_monitoring_wlaczony;
            public byte p904_tryb_kom_g;
            public byte p905_tryb_kom_d;
            public byte p906_pikanie_wlaczone;
            public byte p907_automat_mastera;
        }

        /// <summary>
        /// One key: its local number (65535 = empty slot) and six bytes of the key.
        /// </summary>
        public struct IBUTTON
        {
            /// <summary>
            /// In the stream a key takes 8 bytes: this word, then the six data bytes. The 1536 keys
            /// of both tables therefore take 12288 bytes.
            /// </summary>
            public ushort kod_logiczny;
            public byte[] data;
        }

        /// <summary>
        /// What a digitizer button calls: riser, key and handset address.
        /// </summary>
        public struct DIG_DAT
        {
            /// <summary>
            /// Packed as three bytes in this order, with no padding.
            /// </summary>
            public byte pion;
            public byte klawisz;
            public byte citofono_address;
        }

        /// <summary>
        /// The whole configuration. Empty table slots hold 65535 (dig_adr: above 64).
        /// </summary>
        public struct MATIBUS_configuration
        {
            /// <summary>
            /// Stream offsets follow from the sizes Allocate sets. kld_lua starts at byte 73, and
            /// each 255-slot ushort table takes 510 bytes. ibutton_a starts at 3133, ibutton_b at
            /// 7229, oko_adr at 15421, oko_dat at 15549, dig_adr at 15677 and dig_dat at 15773,
            /// ending at 16061. For example, byte 73 is page 3 (73 = 2 * 32 + 9), data byte 9,
            /// packet index 11.
            /// </summary>
            public KONF_LU konf_lu;
            public KONFIG konfig;
            public ushort[] kld_lua;
            public ushort[] klg_lua;
            public ushort[] iko_lua;
            public ushort[] kld_lub;
            public ushort[] klg_lub;
            public ushort[] iko_lub;
            public IBUTTON[] ibutton_a;
            public IBUTTON[] ibutton_b;
            public ushort[] oko_adr;
            public ushort[] oko_dat;
            public byte[] dig_adr;
            public DIG_DAT[] dig_dat;
        }

        /// <summary>
        /// A configuration together with the pages it is sent in, and the state of a read or a
        /// write of the device. The communication thread and the form both use one instance.
        /// </summary>
        public class DownloadedConfiguration
        {
            /// <summary>
            /// Pages are numbered 1..511, which gives 511 * 32 = 16352 bytes of room for the 16061
            /// bytes the configuration uses.
            /// </summary>
            public const int PAGE_COUNT = 511;
            /// <summary>
            /// Two page-number bytes plus DATA_SIZE data bytes. The receive loop uses this length
            /// to recognise a page.
            /// </summary>
            public const int PAGE_SIZE = 34;
            private const int DATA_SIZE = 32;

            public class page
            {
                /// <summary>
                /// Repeats what data[0] and data[1] hold. Nothing reads it except the progress
                /// calculation during a write.
                /// </summary>
                public ushort number;
                /// <summary>
                /// The page as sent: number (low, high), then 32 data bytes.
                /// </summary>
                public byte[] data;
            }

            /// <summary>
            /// A struct, so code that copies it into a local must assign the copy back for scalar
            /// changes to stick. Its arrays are shared by reference, so writes into them need no
            /// write-back.
            /// </summary>
            public MATIBUS_configuration configuration;
            /// <summary>
            /// Indexed by page number 1..511; index 0 is not used.
            /// </summary>
            public page[] pages = new page[PAGE_COUNT + 1];
            /// <summary>
            /// Numbers of the pages of the new configuration that differ from the device's.
            /// </summary>
            public Queue<int> toWrite = new Queue<int>();

            /// <summary>
            /// The communication thread polls these through NowReading and NowWriting while the
            /// form starts transfers. Being volatile, each read sees the latest write from either
            /// thread.
            /// </summary>
            private volatile bool reading;
            private volatile bool writing;

            public void SetDefaultConfiguration()
            {
                // Allocate replaces the whole structure, so every value not set below, and every
                // table slot, starts from Allocate's empty state.
                Allocate();
                configuration.konf_lu.p001_stop_time = 60;
                configuration.konf_lu.p002_pause_time = 40;
                configuration.konf_lu.p003_address_imp_time = 2;
                configuration.konf_lu.p004_wait_for_on_time = 100;
                configuration.konf_lu.p005_min_open_imp_time = 30;
                configuration.konf_lu.p006_max_open_imp_time = 250;
                configuration.konf_lu.p007_diff_open_imp_current = 10;
                configuration.konf_lu.p008_speaking_onhook_current_threshold = 20;
                configuration.konf_lu.p009_ringing_offhook_current_threshold = 30;

                // KONFIG is a struct, so k is a copy. Without the assignment back to
                // configuration.konfig at the end, none of these defaults would take effect.
                KONFIG k = configuration.konfig;
                k.p012_czas_rezystorka = 50;
                k.p105_glosnosc = 4;
                k.p112_tryb_exi = 1;
                k.p201_czas_zaczepu = 3;
                k.p202_czas_dzwonka = 5;
                k.p203_pickup_time = 20;
                k.p204_max_czas_rozmowy = 120;
                k.p205_czas_exo = 3;
                k.p206_czas_uzytkownika = 3;
                k.p702_adres_exi_d = 255;
                k.p703_adres_exo_d = 255;
                k.p704_max_adres_lua = 255;
                k.p705_max_adres_lub = 255;
                k.p707_czas_staly_zaczepu = 200;
                k.p713_typ_zasilacza = 1;
                k.p801_adres_zasilacza = 120;
                k.p804_adres_exi_g = 255;
                k.p805_adres_exo_g = 255;
                configuration.konfig = k;
            }

            /// <summary>
            /// Gives every table its size, all slots empty, and every other value 0.
            /// </summary>
            private void Allocate()
            {
                // A fresh struct zeroes every scalar field, and the arrays below are then sized.
                // PackData and ExtractData both depend on these sizes: 8, 255, 512, 1024, 64 and
                // 96.
                configuration = new MATIBUS_configuration();
                configuration.konfig.p101_haslo = new byte[8];
                configuration.kld_lua = Empty(255);
                configuration.klg_lua = Empty(255);
                configuration.iko_lua = Empty(255);
                configuration.kld_lub = Empty(255);
                configuration.klg_lub = Empty(255);
                configuration.iko_lub = Empty(255);
                configuration.ibutton_a = EmptyKeys(512);
                configuration.ibutton_b = EmptyKeys(1024);
                configuration.oko_adr = Empty(64);
                configuration.oko_dat = Empty(64);
                configuration.dig_adr = new byte[96];
                // 0xFF marks an empty digitizer slot. The form shows only slots with an address of
                // 64 or below, and dig_dat is left zeroed.
                for (int i = 0; i < 96; i++) configuration.dig_adr[i] = 0xFF;
                configuration.dig_dat = new DIG_DAT[96];
            }

            private static ushort[] Empty(int count)
            {
                ushort[] table = new ushort[count];
                // 65535 is the empty-slot value that the form filters on when it fills its grids.
                for (int i = 0; i < count; i++) table[i] = 65535;
                return table;
            }

            private static IBUTTON[] EmptyKeys(int count)
            {
                IBUTTON[] keys = new IBUTTON[count];
                for (int i = 0; i < count; i++)
                {
                    keys[i].kod_logiczny = 65535;
                    // Each key gets its own 6-byte array, so filling one key's bytes never changes
                    // another's.
                    keys[i].data = new byte[6];
                }
                return keys;
            }

            /// <summary>
            /// Lays the configuration over pages 1..511, in the order of the fields above, words low
            /// byte first; the space after the last table is filled with 0xFF.
            /// </summary>
            public void PackData()
            {
                // The capacity is the full 16352 bytes of all pages, so the list never has to grow
                // while it is built.
                List<byte> b = new List<byte>(PAGE_COUNT * DATA_SIZE);
                MATIBUS_configuration c = configuration;
                KONF_LU l = c.konf_lu;
                foreach (ushort w in new ushort[] { l.p001_stop_time, l.p002_pause_time, l.p003_address_imp_time, l.p004_wait_for_on_time,
                    l.p005_min_open_imp_time, l.p006_max_open_imp_time, l.p007_diff_open_imp_current,
                    l.p008_speaking_onhook_current_threshold, l.p009_ringing_offhook_current_threshold })
                    Word(b, w);
                KONFIG k = c.konfig;
                // Fields are added in the exact order ExtractData reads them. Adding, removing or
                // reordering a field here without the same change there shifts every later value.
                b.AddRange(new byte[] { k.p010_typ_lua, k.p011_typ_lub, k.p012_czas_rezystorka });
                b.AddRange(k.p101_haslo);
                b.AddRange(new byte[] { k.p103_oczek_hasza, k.p104_potw_iko, k.p105_glosnosc, k.p106_fiz_log, k.p107_tryb_oko,
                    k.p108_tryb_iko, k.p109_zamiana_door_exo, k.p110_siedem_volt, k.p111_tryb_phi, k.p112_tryb_exi, k.p114_rodzaj_napisu,
                    k.p201_czas_zaczepu, k.p202_czas_dzwonka, k.p203_pickup_time, k.p204_max_czas_rozmowy, k.p205_czas_exo, k.p206_czas_uzytkownika,
                    k.p701_cp_wlaczona, k.p702_adres_exi_d, k.p703_adres_exo_d, k.p704_max_adres_lua, k.p705_max_adres_lub,
                    k.p706_czest_zaczepu, k.p707_czas_staly_zaczepu, k.p708_zam_przyc_unifonu, k.p709_typ_zaczepu, k.p710_cp_video,
                    k.p711_oca_video, k.p712_deaktywacja_przycisku, k.p713_typ_zasilacza, k.p714_sprzezenie_ei_oca_ocb,
                    k.p715_adres_do_podgladu, k.p715_kanal_podgladu, k.p801_tryb_master, k.p801_adres_zasilacza,
                    k.p804_adres_exi_g, k.p805_adres_exo_g, k.p901_pomijaj_test_lu, k.p902_wys_prad, k.p903_monitoring_wlaczony,
                    k.p904_tryb_kom_g, k.p905_tryb_kom_d, k.p906_pikanie_wlaczone, k.p907_automat_mastera });
                // Tables go in full, empty slots included, so each table keeps a fixed offset
                // whatever it holds.
                foreach (ushort[] table in new ushort[][] { c.kld_lua, c.klg_lua, c.iko_lua, c.kld_lub, c.klg_lub, c.iko_lub })
                    foreach (ushort w in table) Word(b, w);
                foreach (IBUTTON[] keys in new IBUTTON[][] { c.ibutton_a, c.ibutton_b })
                    foreach (IBUTTON key in keys)
                    {
                        Word(b, key.kod_logiczny);
                        // AddRange takes the whole array, so the layout is right only while every
                        // data array has 6 bytes.
                        b.AddRange(key.data);
                    }
                foreach (ushort w in c.oko_adr) Word(b, w);
                foreach (ushort w in c.oko_dat) Word(b, w);
                b.AddRange(c.dig_adr);
                foreach (DIG_DAT d in c.dig_dat) b.AddRange(new byte[] { d.pion, d.klawisz, d.citofono_address });
                while (b.Count < PAGE_COUNT * DATA_SIZE) b.Add(0xFF);

                // The remaining 291 bytes (16352 − 16061) are padding. If the stream ever grew
                // past 16352 bytes, the pages below would copy only the first 16352 and the rest
                // would not be sent.
                for (int n = 1; n <= PAGE_COUNT; n++)
                {
                    byte[] data = new byte[PAGE_SIZE];
                    // The page number goes low byte first. For example, n = 300 (0x12C) gives
                    // data[0] = 0x2C and data[1] = 0x01. Page n carries stream bytes (n − 1) * 32
                    // through n * 32 − 1, so page 3 holds bytes 64..95.
                    data[0] = (byte)(n & 0xFF);
                    data[1] = (byte)(n >> 8);
                    b.CopyTo((n - 1) * DATA_SIZE, data, 2, DATA_SIZE);
                    pages[n] = new page { number = (ushort)n, data = data };
                }
            }

            /// <summary>
            /// For example, 250 becomes 0xFA, 0x00, and 65535 becomes 0xFF, 0xFF.
            /// </summary>
            private static void Word(List<byte> b, ushort w)
            {
                b.Add((byte)(w & 0xFF));
                b.Add((byte)(w >> 8));
            }

            /// <summary>
            /// Reads the configuration back from pages 1..511, in the order PackData lays it.
            /// </summary>
            public void ExtractData()
            {
                // Every page 1..511 must be present with at least 34 bytes. A missing page throws
                // a NullReferenceException at pages[n].data.
                byte[] b = new byte[PAGE_COUNT * DATA_SIZE];
                for (int n = 1; n <= PAGE_COUNT; n++)
                    Array.Copy(pages[n].data, 2, b, (n - 1) * DATA_SIZE, DATA_SIZE);
                int p = 0;
                // Both lambdas share the cursor p. word advances it by two and returns the earlier
                // byte as the low half, so 0x3C, 0x00 reads as 60.
                Func<byte> next = () => b[p++];
                Func<ushort> word = () => { p += 2; return (ushort)(b[p - 2] | (b[p - 1] << 8)); };

                // Allocate runs before any reads, so the tables filled below have the sizes
                // PackData used. ExtractData loops over table.Length for the ushort tables.
                Allocate();
                // c is a copy of the struct. The table arrays filled through it are the ones
                // Allocate just created, but the scalar konf_lu fields reach configuration only
                // through the assignment at the end.
                MATIBUS_configuration c = configuration;
                c.konf_lu.p001_stop_time = word();
                c.konf_lu.p002_pause_time = word();
                c.konf_lu.p003_address_imp_time = word();
                c.konf_lu.p004_wait_for_on_time = word();
                c.konf_lu.p005_min_open_imp_time = word();
                c.konf_lu.p006_max_open_imp_time = word();
                c.konf_lu.p007_diff_open_imp_current = word();
                c.konf_lu.p008_speaking_onhook_current_threshold = word();
                c.konf_lu.p009_ringing_offhook_current_threshold = word();
                KONFIG k = c.konfig;
                k.p010_typ_lua = next();
                k.p011_typ_lub = next();
                k.p012_czas_rezystorka = next();
                // k.p101_haslo is the same array Allocate created, so filling it through the copy
                // k works even before k is written back.
                for (int i = 0; i < 8; i++) k.p101_haslo[i] = next();
                k.p103_oczek_hasza = next();
                k.p104_potw_iko = next();
                k.p105_glosnosc = next();
                k.p106_fiz_log = next();
                k.p107_tryb_oko = next();
                k.p108_tryb_iko = next();
                k.p109_zamiana_door_exo = next();
                k.p110_siedem_volt = next();
                k.p111_tryb_phi = next();
                k.p112_tryb_exi = next();
                k.p114_rodzaj_napisu = next();
                k.p201_czas_zaczepu = next();
                k.p202_czas_dzwonka = next();
                k.p203_pickup_time = next();
                k.p204_max_czas_rozmowy = next();
                k.p205_czas_exo = next();
                k.p206_czas_uzytkownika = next();
                k.p701_cp_wlaczona = next();
                k.p702_adres_exi_d = next();
                k.p703_adres_exo_d = next();
                k.p704_max_adres_lua = next();
                k.p705_max_adres_lub = next();
                k.p706_czest_zaczepu = next();
                k.p707_czas_staly_zaczepu = next();
                k.p708_zam_przyc_unifonu = next();
                k.p709_typ_zaczepu = next();
                k.p710_cp_video = next();
                k.p711_oca_video = next();
                k.p712_deaktywacja_przycisku = next();
                k.p713_typ_zasilacza = next();
                k.p714_sprzezenie_ei_oca_ocb = next();
                k.p715_adres_do_podgladu = next();
                k.p715_kanal_podgladu = next();
                k.p801_tryb_master = next();
                k.p801_adres_zasilacza = next();
                k.p804_adres_exi_g = next();
                k.p805_adres_exo_g = next();
                k.p901_pomijaj_test_lu = next();
                k.p902_wys_prad = next();
                k.p903_monitoring_wlaczony = next();
                k.p904_tryb_kom_g = next();
                k.p905_tryb_kom_d = next();
                k.p906_pikanie_wlaczone = next();
                k.p907_automat_mastera = next();
                c.konfig = k;
                foreach (ushort[] table in new ushort[][] { c.kld_lua, c.klg_lua, c.iko_lua, c.kld_lub, c.klg_lub, c.iko_lub })
                    for (int i = 0; i < table.Length; i++) table[i] = word();
                foreach (IBUTTON[] keys in new IBUTTON[][] { c.ibutton_a, c.ibutton_b })
                    for (int i = 0; i < keys.Length; i++)
                    {
                        keys[i].kod_logiczny = word();
                        for (int j = 0; j < 6; j++) keys[i].data[j] = next();
                    }
                for (int i = 0; i < 64; i++) c.oko_adr[i] = word();
                for (int i = 0; i < 64; i++) c.oko_dat[i] = word();
                for (int i = 0; i < 96; i++) c.dig_adr[i] = next();
                for (int i = 0; i < 96; i++)
                {
                    c.dig_dat[i].pion = next();
                    c.dig_dat[i].klawisz = next();
                    c.dig_dat[i].citofono_address = next();
                }
                // Without this assignment the konf_lu and konfig values read above would be lost,
                // though the tables would still be filled.
                configuration = c;
            }

            /// <summary>
            /// Keeps a page as received; the communication buffer is reused, so it is copied.
            /// </summary>
            public void AddPage(byte[] data, ushort adr)
            {
                // adr must be 1..511, or the array index throws. The whole packet is kept, number
                // bytes included, which ExtractData skips and CompareConfiguration includes in its
                // comparison.
                pages[adr] = new page { number = adr, data = (byte[])data.Clone() };
            }

            /// <summary>
            /// Queues every page of newConf that differs from the page read back from the device.
            /// </summary>
            public void CompareConfiguration(DownloadedConfiguration newConf)
            {
                // Called on the instance holding the device's read-back pages, with newConf
                // already packed by PackData. A page that newConf lacks throws in the comparison.
                toWrite.Clear();
                for (int n = 1; n <= PAGE_COUNT; n++)
                {
                    page old = pages[n];
                    // A page the device never sent counts as different. Pages are queued in
                    // ascending order, which is the order they will be sent.
                    if (old == null || !System.Linq.Enumerable.SequenceEqual(old.data, newConf.pages[n].data))
                        toWrite.Enqueue(n);
                }
            }

            /// <summary>
            /// A read starts with no pages; pages of a read that failed are dropped.
            /// </summary>
            public void StartReadingConfiguration()
            {
                // The page table is replaced before the flag is set, so pages from an earlier
                // transfer cannot be mixed into this read.
                pages = new page[PAGE_COUNT + 1];
                reading = true;
            }

            public void StopReadingConfiguration(bool ok)
            {
                // On success the pages are kept, so ExtractData can decode them right after this
                // call.
                if (!ok) pages = new page[PAGE_COUNT + 1];
                reading = false;
            }

            public bool NowReading()
            {
                return reading;
            }

            /// <summary>
            /// A write first reads the device's pages back, then sends the pages that differ.
            /// </summary>
            public void StartWritingConfiguration()
            {
                pages = new page[PAGE_COUNT + 1];
                // Clearing the queue here means CompareConfiguration, run once page 511 arrives,
                // is the only thing that fills it for this write.
                toWrite.Clear();
                writing = true;
            }

            public void StopWritingConfiguration(bool ok)
            {
                // On failure the queue is emptied, so no further page is sent for this write. The
                // read-back pages stay in place.
                if (!ok) toWrite.Clear();
                writing = false;
            }

            public bool NowWriting()
            {
                return writing;
            }
        }
    }
}
