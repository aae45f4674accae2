/*
 * Runs xUnit checks against the Resources class. They check that every listed icon property yields
 * a non-null bitmap with positive width and height, and that the ringin stream opens with a
 * RIFF/WAVE header. They also check that the properties stay non-null when Culture is set to
 * fr-FR. Culture is static shared state, so the culture test resets it in a finally block.
 */
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using ObvaRex.Properties;
using Xunit;

namespace ObvaRex.Tests {
    public class ResourcesTests {
        /// <summary>
        /// Reads each property again on every call, so each test works on its own set of Bitmap
        /// objects.
        /// </summary>
        private static Bitmap[] Icons() {
            return new[] {
                Resources.Actions_application_exit_icon,
                Resources.Actions_document_edit_icon__1_,
                Resources.Actions_document_save_icon,
                Resources.Actions_edit_delete_icon__1_,
                Resources.Apps_system_software_update_icon,
                Resources.archive_icon,
                Resources.Home_icon,
                Resources.Internet_Connect_icon,
                Resources.Log_Out_icon__2_,
                Resources.message_already_read_icon,
                Resources.Misc_Download_Database_icon,
                Resources.Misc_Upload_Database_icon,
                Resources.new_file_icon,
                Resources.Office_Customer_Male_Dark_icon,
                Resources.Preppy_icon,
            };
        }

        [Fact]
        public void EveryIconPropertyGivesAnImage() {
            foreach (Bitmap icon in Icons()) {
                Assert.NotNull(icon);
                Assert.True(icon.Width > 0 && icon.Height > 0);
            }
        }

        [Fact]
        public void RinginIsAWaveStream() {
            using (Stream ringin = Resources.ringin) {
                byte[] header = new byte[12];
                // Requires a single Read to return all 12 bytes. Bytes 0–3 must be "RIFF", bytes
                // 4–7 hold a size field that is skipped, and bytes 8–11 must be "WAVE".
                Assert.Equal(header.Length, ringin.Read(header, 0, header.Length));
                Assert.Equal("RIFF", Encoding.ASCII.GetString(header, 0, 4));
                Assert.Equal("WAVE", Encoding.ASCII.GetString(header, 8, 4));
            }
        }

        [Fact]
        public void CultureWithoutSatelliteFallsBackToNeutralResources() {
            Resources.Culture = CultureInfo.GetCultureInfo("fr-FR");
            try {
                Assert.All(Icons(), Assert.NotNull);
                Assert.NotNull(Resources.ringin);
            } finally {
                // Resetting to null in finally restores default lookups for later tests even if an
                // assertion above throws.
                Resources.Culture = null;
            }
        }
    }
}
