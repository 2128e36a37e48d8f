/*
 * Starts the program on MergeForm and keeps, in static fields, the files, folders and settings
 * chosen there; these last for the life of the process.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace MboxDuplicateRemover
{
    /// <summary>
    /// The start of the program, and the selection and settings that MergeForm shares with its run.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Mailbox files picked by browsing for files or for a folder.
        /// </summary>
        public static ArrayList arrFiles = new ArrayList();
        /// <summary>
        /// Message files found inside a picked folder whose name ends in .mbox.
        /// </summary>
        public static ArrayList arrDIR = new ArrayList();
        public static string fileType = string.Empty;
        public static string TopFolder = string.Empty;
        public static string outputLocation = string.Empty;
        public static string outputFolderLocation = string.Empty;
        public static string dupType = string.Empty;
        /// <summary>
        /// Shown after the duplicate count when a run ends.
        /// </summary>
        public static string MESS = "This trial version only counts duplicates; buy the full version to remove them.";

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MergeForm());
        }
    }
}
