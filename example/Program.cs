/*
 * Reads fifteen image properties and one stream property from Resources, printing each image's
 * width and height and the stream's byte length. Any culture argument is applied first, so every
 * later lookup uses it. Print disposes each image after printing it, and the stream is disposed
 * once its length is written.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using ObvaRex.Properties;

namespace ObvaRex.Example {
    // Prints the size of each resource of ObvaRex.Properties.Resources; an optional first
    // argument names the culture to look them up in. The sound is not played (see the README).
    internal static class Program {
        private static void Main(string[] args) {
            if (args.Length > 0) {
                // This has to run before the first property read, because each later lookup uses
                // Culture. For example, "de-DE" changes where lookups are made, and a name that is
                // not a valid culture makes GetCultureInfo throw before anything is printed.
                Resources.Culture = CultureInfo.GetCultureInfo(args[0]);
            }
            Print("Actions_application_exit_icon", Resources.Actions_application_exit_icon);
            Print("Actions_document_edit_icon__1_", Resources.Actions_document_edit_icon__1_);
            Print("Actions_document_save_icon", Resources.Actions_document_save_icon);
            Print("Actions_edit_delete_icon__1_", Resources.Actions_edit_delete_icon__1_);
            Print("Apps_system_software_update_icon", Resources.Apps_system_software_update_icon);
            Print("archive_icon", Resources.archive_icon);
            Print("Home_icon", Resources.Home_icon);
            Print("Internet_Connect_icon", Resources.Internet_Connect_icon);
            Print("Log_Out_icon__2_", Resources.Log_Out_icon__2_);
            Print("message_already_read_icon", Resources.message_already_read_icon);
            Print("Misc_Download_Database_icon", Resources.Misc_Download_Database_icon);
            Print("Misc_Upload_Database_icon", Resources.Misc_Upload_Database_icon);
            Print("new_file_icon", Resources.new_file_icon);
            Print("Office_Customer_Male_Dark_icon", Resources.Office_Customer_Male_Dark_icon);
            Print("Preppy_icon", Resources.Preppy_icon);
            // The using block disposes the stream after only its Length has been read; its
            // contents are never read.
            using (Stream ringin = Resources.ringin) {
                Console.WriteLine("ringin: {0} bytes", ringin.Length);
            }
        }

        private static void Print(string label, Bitmap image) {
            // Print takes ownership of the bitmap and disposes it here, so callers must not use
            // the image after passing it in.
            using (image) {
                Console.WriteLine("{0}: {1}x{2}", label, image.Width, image.Height);
            }
        }
    }
}
