/*
 * Round-trips a fully populated device configuration through its 511 pages and checks that
 * unpacking restores every field. It also checks that comparing against a changed configuration
 * queues exactly the pages that differ.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Xunit;
using static MBSEMINI.Config_1052_33R;

namespace MBSEMINI.Tests
{
    public class ConfigurationTests
    {
        /// <summary>
        /// Gives every field of the configuration, and every slot of every table, a value of its
        /// own (the counter), so a field packed or extracted in the wrong place shows up.
        /// </summary>
        private static object Fill(object value, ref int counter)
        {
            // The counter is shared by ref across the whole tree, so consecutive slots get
            // different values; 251 and 65521 keep it within byte and ushort range.
            if (value is byte) return (byte)(counter++ % 251);
            if (value is ushort) return (ushort)(counter++ * 7 % 65521);
            if (value is Array array)
            {
                for (int i = 0; i < array.Length; i++) array.SetValue(Fill(array.GetValue(i), ref counter), i);
                return array;
            }
            // Nested structs arrive boxed, so each one is filled and then stored back with
            // SetValue; otherwise the changes would be lost on the copy.
            foreach (FieldInfo f in value.GetType().GetFields())
                f.SetValue(value, Fill(f.GetValue(value), ref counter));
            return value;
        }

        private static DownloadedConfiguration Filled()
        {
            DownloadedConfiguration conf = new DownloadedConfiguration();
            // Defaults come first so that every table exists before Fill walks it, and PackData
            // then builds the pages from the filled fields.
            conf.SetDefaultConfiguration();
            int counter = 1;
            conf.configuration = (MATIBUS_configuration)Fill(conf.configuration, ref counter);
            conf.PackData();
            return conf;
        }

        [Fact]
        public void PackDataAndExtractDataGiveBackEveryField()
        {
            DownloadedConfiguration sent = Filled();
            DownloadedConfiguration received = new DownloadedConfiguration();
            for (ushort n = 1; n <= 511; n++)
            {
                // Every page begins with its number, low byte first; page 300 starts with 44 and
                // 1.
                Assert.Equal(new byte[] { (byte)n, (byte)(n >> 8) }, sent.pages[n].data.Take(2).ToArray());
                received.AddPage(sent.pages[n].data, n);
            }
            received.ExtractData();
            Assert.Empty(ParameterTests.Diff(sent.configuration, received.configuration));
        }

        [Fact]
        public void CompareConfigurationQueuesExactlyThePagesThatDiffer()
        {
            DownloadedConfiguration device = Filled();
            DownloadedConfiguration read = new DownloadedConfiguration();
            read.StartWritingConfiguration();
            for (ushort n = 1; n <= 511; n++) read.AddPage(device.pages[n].data, n);

            // Filled is deterministic, so this copy differs from device only in the two fields
            // edited below.
            DownloadedConfiguration changed = Filled();
            changed.configuration.konf_lu.p001_stop_time++;          // page 1
            changed.configuration.ibutton_b[1023].data[5]++;       // near the end of the tables
            changed.PackData();
            read.CompareConfiguration(changed);
            // The expected queue is ascending: page 1 and the highest page whose bytes changed.
            int last = Enumerable.Range(1, 511).Last(n => !device.pages[n].data.SequenceEqual(changed.pages[n].data));
            Assert.Equal(new[] { 1, last }, read.toWrite.ToArray());
            Assert.True(last > 400);

            // Comparing against the pages that were actually read must leave nothing to write.
            read.CompareConfiguration(device);
            Assert.Empty(read.toWrite);
        }
    }
}
