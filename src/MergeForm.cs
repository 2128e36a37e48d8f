/*
 * Counts duplicate messages in mbox/mbx files and .eml/.emlx files that the user selects. The
 * browse handlers fill Program.arrFiles and Program.arrDIR and set Program.TopFolder and
 * Program.fileType. btnStartMerging_Click sets Program.dupType and the log path, then starts a
 * thread that runs FindDuplicates. FindDuplicates passes each file to ReadAndCreateMBox or
 * ReadAndCreateEML, which turn each message or EML file into an MD5 fingerprint and keep one copy
 * per scope in arrAll or arrMBox while raising incrTotal. The worker and the UI thread share these
 * fields; SetValue carries every UI update, and its -2 code reports incrTotal minus the number of
 * unique fingerprints as the duplicate count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Aspose.Email;
using Aspose.Email.Storage.Mbox;

namespace MboxDuplicateRemover
{
    public partial class MergeForm : Form
    {
        /// <summary>
        /// Path of this run's log file, set in btnStartMerging_Click; every later append writes
        /// here and ignores its own failures.
        /// </summary>
        string logFile = string.Empty;
        /// <summary>
        /// Set only in SetValue(-2), as incrTotal minus the number of unique fingerprints kept for
        /// the chosen scope.
        /// </summary>
        int dup = 0;
        /// <summary>
        /// Unique fingerprint strings when dupType is "all"; the Contains checks keep one copy of
        /// each fingerprint, however many files hold it.
        /// </summary>
        ArrayList arrAll = new ArrayList();
        /// <summary>
        /// Unique (MBoxName, MD5) pairs for the per-folder scope: one fingerprint may appear once
        /// per mbox file path, or once per directory for EML files.
        /// </summary>
        List<MD5Class> arrMBox = new List<MD5Class>();
        /// <summary>
        /// Output folder from btnBrowse_Click; in this class it only feeds the log file path.
        /// </summary>
        string OutputLocationLogs = string.Empty;
        /// <summary>
        /// Messages read in the current run, raised on the worker thread; dup is measured against
        /// it.
        /// </summary>
        int incrTotal = 0;

        public MergeForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Loads the library licence from a file named "Aspose.Email.lic"; any failure is
        /// swallowed, so the form loads whether or not the file is found.
        /// </summary>
        private void ReadEncodedLicenceRead()
        {
            try
            {
                Aspose.Email.License license = new Aspose.Email.License();
                license.SetLicense("Aspose.Email.lic");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lets SetValue call itself again on the UI thread through Invoke.
        /// </summary>
        private delegate void _SetValue(int type);
        
        /// <summary>
        /// Every UI update passes through here as a code: -1 switches to the marquee bar, -3 and
        /// -11 set status text, -2 shows the final result, and any other value is shown as a
        /// message count.
        /// </summary>
        private void SetValue(int type)
        {
            try
            {
                // pbBlock's thread stands for the whole form. Off the UI thread, Invoke runs the
                // same call there and blocks, so the worker waits for each update to finish.
                if (this.pbBlock.InvokeRequired)
                {
                    this.Invoke(new _SetValue(this.SetValue), type);
                }
                else if (type == -3)
                    this.lblMess.Text = "Processing...please wait...";
                else if (type == -11)
                    this.lblMess.Text = "Saving Attachments.. please wait...";
                else if (type == -2)
                {
                    this.pbBlock.Visible = true;
                    this.pbMarquee.Visible = false;
                    // Example: 10 messages read and 7 unique fingerprints give 3 duplicates. The
                    // list used must match the scope the readers filled during the run.
                    if (Program.dupType == "all")
                        this.dup = this.incrTotal - this.arrAll.Count;
                    else
                        this.dup = this.incrTotal - this.arrMBox.Count;
                    this.lblMess.Text = "All Files Processed [Duplicates Found " + this.dup.ToString() + "]";
                    this.lblMess.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
                    this.lblMess.ForeColor = System.Drawing.Color.Teal;
                    // Turns the start button back on after btnStartMerging_Click turned it off, so
                    // a new run can begin.
                    this.btnStartMerging.Enabled = true;
                }
                else if (type == -1)
                {
                    this.pbBlock.Visible = false;
                    this.pbMarquee.Visible = true;
                    this.lblMess.Visible = true;
                }
                else
                    this.lblMess.Text = type.ToString() + " messages processed.";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Body of the worker thread. It resets the results, reads every mbox file and then every
        /// EML file, and reports at the end. An exception from one file is logged and the loop goes
        /// on to the next file.
        /// </summary>
        private void FindDuplicates()
        {
            try
            {
                this.SetValue(-1);
                this.SetValue(-3);
                this.arrAll.Clear();
                this.arrMBox.Clear();
                this.incrTotal = 0;
                // The mbox files come first; each call adds to incrTotal and to the fingerprint
                // lists.
                for (int index = 0; index < Program.arrFiles.Count; ++index)
                {
                    try
                    {
                        this.ReadAndCreateMBox(Program.arrFiles[index].ToString());
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            File.AppendAllText(this.logFile, Environment.NewLine + ex.ToString());
                        }
                        catch
                        {
                        }
                    }
                }
                for (int index = 0; index < Program.arrDIR.Count; ++index)
                {
                    try
                    {
                        string fileNameEML = Program.arrDIR[index].ToString();
                        // Repeats the case-insensitive suffix filter that was applied when arrDIR
                        // was built.
                        if (fileNameEML.ToLower().EndsWith(".eml") || fileNameEML.ToLower().EndsWith(".emlx"))
                            this.ReadAndCreateEML(fileNameEML);
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            File.AppendAllText(this.logFile, Environment.NewLine + ex.ToString());
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    File.AppendAllText(this.logFile, Environment.NewLine + ex.ToString());
                }
                catch
                {
                }
            }
            // Runs even after an outer exception, so the button comes back on and the count is
            // always shown.
            this.SetValue(-2);
            try
            {
                File.AppendAllText(this.logFile, Environment.NewLine + "End Logs");
            }
            catch
            {
            }
            // Shown from the worker thread after the -2 update; Program.MESS is appended as it is.
            MessageBox.Show(this.dup.ToString() + " duplicate messages found." + Environment.NewLine + Program.MESS);
        }

        /// <summary>
        /// Rebuilds the input lists from scratch, so earlier picks are dropped even when the dialog
        /// is cancelled. With rdThunderbird checked neither branch runs, so the lists end up empty.
        /// </summary>
        private void btnBrowsePST_Click(object sender, EventArgs e)
        {
            Program.arrFiles.Clear();
            Program.arrDIR.Clear();
            string emlFolder = string.Empty;
            if (this.rdFile.Checked)
            {
                Program.fileType = "file";
                try
                {
                    if (this.openFileDialog1.ShowDialog() != DialogResult.Cancel)
                    {
                        foreach (string FileName in this.openFileDialog1.FileNames)
                        {
                            // Keeps files with no extension or with a .mbx/.mbox extension in any
                            // letter case; the rest of the selection is dropped.
                            if (!Path.HasExtension(FileName) || Path.GetExtension(FileName).ToLower() == ".mbx" || Path.GetExtension(FileName).ToLower() == ".mbox")
                            {
                                if (!Program.arrFiles.Contains(FileName))
                                    Program.arrFiles.Add(FileName);
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            else if (this.rdFolder.Checked)
            {
                Program.fileType = "folder";
                try
                {
                    if (this.folderBrowserDialog1.ShowDialog() != DialogResult.Cancel)
                    {
                        // ReadAndCreateMBox later strips TopFolder from each file's directory to
                        // get the path relative to the chosen folder.
                        Program.TopFolder = this.folderBrowserDialog1.SelectedPath;
                        // A recursive walk. The inner try skips a bad entry, but if GetFiles
                        // itself throws on an unreadable subfolder, the outer catch ends the whole
                        // scan.
                        foreach (string file in Directory.GetFiles(this.folderBrowserDialog1.SelectedPath, "*.*", SearchOption.AllDirectories))
                        {
                            try
                            {
                                if (!Path.HasExtension(file) || Path.GetExtension(file).ToLower() == ".mbx" || Path.GetExtension(file).ToLower() == ".mbox")
                                {
                                    if (!Program.arrFiles.Contains(file))
                                        Program.arrFiles.Add(file);
                                }
                            }
                            catch
                            {
                            }
                        }
                        // .eml/.emlx files go into arrDIR only when the chosen folder's own name
                        // ends in ".mbox". For example, choosing "Inbox.mbox" collects its
                        // messages, and choosing its parent does not.
                        if ((File.GetAttributes(this.folderBrowserDialog1.SelectedPath) & FileAttributes.Directory) == FileAttributes.Directory && this.folderBrowserDialog1.SelectedPath.ToLower().EndsWith(".mbox"))
                            emlFolder = this.folderBrowserDialog1.SelectedPath;
                        if (emlFolder.Trim() != string.Empty)
                        {
                            foreach (string file in Directory.GetFiles(emlFolder, "*.*", SearchOption.AllDirectories))
                            {
                                try
                                {
                                    if (Path.GetExtension(file).ToLower() == ".eml" || Path.GetExtension(file).ToLower() == ".emlx")
                                    {
                                        if (!Program.arrDIR.Contains(file))
                                            Program.arrDIR.Add(file);
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            // The EML folder counts as one entry, so 4 mbox files plus an EML folder show 5.
            int total = Program.arrFiles.Count;
            if (emlFolder.Trim() != string.Empty)
                ++total;
            this.lblTotal.Text = "Total number of files:- " + total.ToString();
        }

        /// <summary>
        /// Splits searchPattern on '|' and merges the GetFiles results for each part, e.g.
        /// "*.mbox|*.mbx". A part that throws is skipped, a file matched by two parts appears
        /// twice, and the merged list is sorted. Returns null if anything outside the per-part loop
        /// throws, such as a null pattern.
        /// </summary>
        public string[] GetMyFiles(string path, string searchPattern, System.IO.SearchOption searchOption)
        {
            try
            {
                var searchPatterns = searchPattern.Split('|');
                List<string> files = new List<string>();
                foreach (string sp in searchPatterns)
                {
                    try
                    {
                        files.AddRange(Directory.GetFiles(path, sp, searchOption));
                    }
                    catch
                    {
                    }
                }
                files.Sort();
                return files.ToArray();
            }
            catch
            {
                return null;
            }
        }

        private void MergeForm_Load(object sender, EventArgs e)
        {
            // The licence is set up on load, before any file can be read.
            this.ReadEncodedLicenceRead();
        }

        /// <summary>
        /// Cancel keeps the output location as it was.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.Cancel)
                return;
            this.txtOutput.Text = this.folderBrowserDialog1.SelectedPath;
            // The same path fills all three fields: OutputLocationLogs feeds the log path, and
            // Program.outputLocation is the base for the per-file paths built in
            // ReadAndCreateMBox.
            this.OutputLocationLogs = this.folderBrowserDialog1.SelectedPath;
            Program.outputLocation = this.folderBrowserDialog1.SelectedPath;
            Program.outputFolderLocation = this.folderBrowserDialog1.SelectedPath;
        }

        /// <summary>
        /// The results are reset here on the UI thread before the worker starts, and FindDuplicates
        /// resets them again.
        /// </summary>
        private void btnStartMerging_Click(object sender, EventArgs e)
        {
            this.incrTotal = 0;
            this.arrAll.Clear();
            this.arrMBox.Clear();
            // Input can be in either list, so a folder that holds only EML files can still start a
            // run.
            if (Program.arrFiles.Count == 0 && Program.arrDIR.Count == 0)
            {
                MessageBox.Show("Please select atleast one MBOX file");
            }
            else
            {
                // The readers and SetValue(-2) read dupType to choose between arrAll and arrMBox.
                if (this.rdDuplicateAll.Checked)
                    Program.dupType = "all";
                else
                    Program.dupType = "folder";
                // Stays off until the run reports its result, so no second run shares its lists.
                this.btnStartMerging.Enabled = false;
                // A whole GUID gives each run its own log file name. If no output folder is chosen,
                // the path starts with a backslash and points at the root of the current drive.
                this.logFile = this.OutputLocationLogs + "\\LogFile" + Guid.NewGuid().ToString() + ".txt";
                // Collapses a doubled separator. For example, a drive root such as D:\ gives
                // D:\\LogFile..., which becomes D:\LogFile....
                this.logFile = this.logFile.Replace("\\\\", "\\");
                try
                {
                    // Creates or overwrites the file. A failure here is ignored, and later
                    // AppendAllText calls try again to create it.
                    File.WriteAllText(this.logFile, "Start Logging...");
                }
                catch
                {
                }
                // The click handler returns at once; the worker reports back only through SetValue
                // and the final message box.
                new Thread(this.FindDuplicates).Start();
            }
        }

        /// <summary>
        /// Fingerprints an EML file by the MD5 of its raw bytes, so two files match only when they
        /// are byte-for-byte equal. Mbox messages are fingerprinted from parsed fields instead.
        /// </summary>
        private void ReadAndCreateEML(string fileNameEML)
        {
            try
            {
                // Repeats the marquee and status updates for each file, and each update is a
                // blocking Invoke.
                this.SetValue(-1);
                this.SetValue(-3);
                try
                {
                    // Counted before hashing, so a file that cannot be opened still adds one to
                    // incrTotal.
                    ++this.incrTotal;
                    this.SetValue(this.incrTotal);
                    string fingerprint = CalculateMD5(fileNameEML);
                    if (Program.dupType == "all")
                    {
                        if (!this.arrAll.Contains(fingerprint))
                            this.arrAll.Add(fingerprint);
                    }
                    else
                    {
                        // In the per-folder scope the EML file's directory is the key, so copies
                        // in different folders do not count against each other.
                        string dir = Path.GetDirectoryName(fileNameEML);
                        MD5Class md5Class = new MD5Class()
                        {
                            MBoxName = dir,
                            MD5 = fingerprint
                        };
                        // A linear scan of all pairs. A match on both directory and hash leaves
                        // the list unchanged, and that message then shows up only in incrTotal.
                        if (this.arrMBox.Where(s => s.MBoxName.Equals(dir) && s.MD5.Equals(fingerprint)).ToList().Count == 0)
                            this.arrMBox.Add(md5Class);
                    }
                    // Pauses 20 ms per file, so 1,000 EML files add about 20 seconds.
                    Thread.Sleep(20);
                }
                catch (Exception ex)
                {
                    try
                    {
                        File.AppendAllText(this.logFile, Environment.NewLine + ex.ToString());
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    File.AppendAllText(this.logFile, Environment.NewLine + ex.ToString());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Reads one mbox file message by message and records one fingerprint per message;
        /// incrTotal grows by the number of messages read. Example with 3 messages: the first read
        /// is not counted, reads two and three add 2, and the closing null read adds 1, for a total
        /// of 3. For an empty file the first read is null and nothing is counted.
        /// </summary>
        private void ReadAndCreateMBox(string fileName)
        {
            string withoutExtension = Path.GetFileNameWithoutExtension(fileName);
            string mboxName = Path.GetFileName(fileName);
            string extension = string.Empty;
            if (Path.HasExtension(fileName))
                extension = Path.GetExtension(fileName);
            string outputPath;
            // In "file" mode the name sits directly under outputLocation. Otherwise the file's
            // folder is mirrored relative to TopFolder: TopFolder C:\Mail and file
            // C:\Mail\A\x.mbox give outputLocation + \A\x.mbox.
            if (Program.fileType == "file")
            {
                outputPath = Program.outputLocation + "\\" + mboxName;
                if (File.Exists(outputPath))
                    outputPath = withoutExtension + "_" + Guid.NewGuid().ToString().Substring(0, 1) + extension;
            }
            else
            {
                string directoryName = Path.GetDirectoryName(fileName);
                // A plain, case-sensitive text replace that removes every occurrence of TopFolder
                // from the directory name.
                string relativeFolder = directoryName.Replace(Program.TopFolder, string.Empty);
                string path = Program.outputLocation + relativeFolder;
                // The mirrored folder is created here, before the mbox file is read.
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                outputPath = path + "\\" + mboxName;
                if (File.Exists(outputPath))
                    outputPath = path + "_" + Guid.NewGuid().ToString().Substring(0, 1) + extension;
            }
            using FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            // fileStream is opened read-only on the line above, and its using declaration closes
            // it when the method returns.
            MboxrdStorageReader mboxrdStorageReader = new MboxrdStorageReader(fileStream, false);
            // The first message is handled outside the loop; if it is null, the file adds nothing
            // to incrTotal or to the lists.
            MailMessage mailMessage = mboxrdStorageReader.ReadNextMessage();
            if (mailMessage != null)
            {
                string firstFingerprint = this.GetMessageFingerprint(mailMessage);
                if (Program.dupType == "all")
                {
                    if (!this.arrAll.Contains(firstFingerprint))
                    {
                        this.arrAll.Add(firstFingerprint);
                    }
                }
                else
                {
                    // The per-file scope keys on the full mbox path, so identical messages in two
                    // files are not counted as duplicates.
                    MD5Class md5Class = new MD5Class() { MBoxName = fileName, MD5 = firstFingerprint };
                    if (this.arrMBox.Where(s => s.MBoxName.Equals(fileName) && s.MD5.Equals(firstFingerprint)).ToList().Count == 0)
                    {
                        this.arrMBox.Add(md5Class);
                    }
                }
                // The loop exits when ReadNextMessage returns null. A read that throws is logged and
                // the loop tries again; a second failed read in a row ends the file.
                bool failed = false;
                while (true)
                {
                    try
                    {
                        mailMessage = mboxrdStorageReader.ReadNextMessage();
                        failed = false;
                        // Shows the value the next line stores. The closing null read is counted
                        // as well, which balances the uncounted first read.
                        this.SetValue(this.incrTotal + 1);
                        ++this.incrTotal;
                        if (mailMessage != null)
                        {
                            string fingerprint = this.GetMessageFingerprint(mailMessage);
                            if (Program.dupType == "all")
                            {
                                if (!this.arrAll.Contains(fingerprint))
                                {
                                    this.arrAll.Add(fingerprint);
                                }
                            }
                            else
                            {
                                MD5Class md5Class = new MD5Class();
                                md5Class.MBoxName = fileName;
                                md5Class.MD5 = fingerprint;
                                if (this.arrMBox.Where(s => s.MBoxName.Equals(fileName) && s.MD5.Equals(fingerprint)).ToList().Count == 0)
                                    this.arrMBox.Add(md5Class);
                            }
                        }
                        else
                            break;
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            File.AppendAllText(this.logFile, Environment.NewLine + ex.ToString());
                        }
                        catch
                        {
                        }
                        // The reader makes no progress: count this read as the one that ends the
                        // file, as the null read would be.
                        if (failed)
                        {
                            ++this.incrTotal;
                            break;
                        }
                        failed = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the hex MD5 of a file's bytes. BitConverter gives two-digit pairs joined by
        /// dashes, and removing the dashes and lowering the case leaves 32 lowercase hex
        /// characters.
        /// </summary>
        private static string CalculateMD5(string filename)
        {
            using (MD5 md5 = MD5.Create())
            {
                using (FileStream fileStream = File.OpenRead(filename))
                {
                    byte[] hash = md5.ComputeHash(fileStream);
                    return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
                }
            }
        }

        /// <summary>
        /// Uses the same 32-character format as CalculateMD5, over the UTF-8 bytes of the text, so
        /// equal text always gives an equal value.
        /// </summary>
        private static string CalculateMD5FromString(string text)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(text);
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(new MemoryStream(buffer));
                return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
            }
        }

        /// <summary>
        /// Builds the text from body, subject, sender, date, To addresses and attachment details,
        /// in that order, each one trimmed, and hashes it. Each piece is in its own try, so a
        /// missing or throwing field is simply left out. No separator is placed between the pieces.
        /// </summary>
        private string GetMessageFingerprint(MailMessage mess)
        {
            StringBuilder fingerprintText = new StringBuilder();
            StringBuilder attachmentDetails = new StringBuilder();
            // For each attachment it appends the name, content length, content id, content type
            // name, encoding code page and body name, and disposition file name and size, skipping
            // empty values. The order of the attachments therefore changes the result.
            foreach (Attachment attachment in mess.Attachments)
            {
                try
                {
                    string str = attachment.Name.Trim();
                    if (str != string.Empty)
                        attachmentDetails.Append(str.Trim());
                }
                catch
                {
                }
                try
                {
                    string str = attachment.ContentStream.Length.ToString().Trim();
                    if (str != string.Empty)
                        attachmentDetails.Append(str.Trim());
                }
                catch
                {
                }
                try
                {
                    string str = attachment.ContentId.Trim();
                    if (str != string.Empty)
                        attachmentDetails.Append(str);
                }
                catch
                {
                }
                try
                {
                    string str = attachment.ContentType.Name.Trim();
                    if (str != string.Empty)
                        attachmentDetails.Append(str);
                }
                catch
                {
                }
                try
                {
                    string str = attachment.NameEncoding.CodePage.ToString().Trim();
                    if (str != string.Empty)
                        attachmentDetails.Append(str);
                }
                catch
                {
                }
                try
                {
                    string str = attachment.NameEncoding.BodyName.Trim();
                    if (str != string.Empty)
                        attachmentDetails.Append(str);
                }
                catch
                {
                }
                try
                {
                    string str = attachment.ContentDisposition.FileName.Trim();
                    if (str != string.Empty)
                        attachmentDetails.Append(str);
                }
                catch
                {
                }
                try
                {
                    string str = attachment.ContentDisposition.Size.ToString().Trim();
                    if (str != string.Empty)
                        attachmentDetails.Append(str);
                }
                catch
                {
                }
            }
            MailAddressCollection to = mess.To;
            StringBuilder toAddresses = new StringBuilder();
            try
            {
                // Only To addresses are used, joined in collection order, so the same recipients
                // in a different order give a different fingerprint.
                foreach (MailAddress mailAddress in to)
                {
                    try
                    {
                        toAddresses.Append(mailAddress.Address.Trim());
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            try
            {
                fingerprintText.Append(mess.Body.Trim());
            }
            catch
            {
            }
            try
            {
                fingerprintText.Append(mess.Subject.Trim());
            }
            catch
            {
            }
            try
            {
                fingerprintText.Append(mess.From.Address.Trim());
            }
            catch
            {
            }
            try
            {
                // DateTime.ToString uses the current culture's format, so the text for the same
                // date depends on machine settings.
                fingerprintText.Append(mess.Date.ToString().Trim());
            }
            catch
            {
            }
            try
            {
                fingerprintText.Append(toAddresses.ToString().Trim());
            }
            catch
            {
            }
            try
            {
                fingerprintText.Append(attachmentDetails.ToString().Trim());
            }
            catch
            {
            }
            // Hashing keeps every stored key at 32 characters, whatever the size of the body.
            return CalculateMD5FromString(fingerprintText.ToString());
        }

        private void buyNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes a fixed web address to Process.Start.
            Process.Start("https://www.vendor.example/mbox-duplicate-remover");
        }

        private void supportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.vendor.example/contact-us/");
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the whole process with code 0, including the worker thread, without waiting for
            // a run to finish.
            Environment.Exit(0);
        }

        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal: this form waits until the About dialog is closed.
            new About().ShowDialog();
        }

        /// <summary>
        /// Any close of this form ends the process the same way, even while a run is in progress.
        /// </summary>
        private void MergeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Environment.Exit(0);
        }

        /// <summary>
        /// Builds the profile path from the user name under C:\\Users. If that folder does not
        /// exist, no file is listed.
        /// </summary>
        private void rdThunderbird_Click(object sender, EventArgs e)
        {
            string profileFolder = "C:\\Users\\" + Environment.UserName + "\\AppData\\Roaming\\Thunderbird\\Profiles";
            // TopFolder makes the mirrored paths in ReadAndCreateMBox start below the Profiles
            // folder.
            Program.TopFolder = profileFolder;
            Program.arrFiles.Clear();
            Program.arrDIR.Clear();
            // Reset here as well, and btnStartMerging_Click resets it again before the run.
            this.incrTotal = 0;
            string[] files = Directory.Exists(profileFolder) ? Directory.GetFiles(profileFolder, "*.*", SearchOption.AllDirectories) : new string[0];

            foreach (string FileName in files)
            {
                try
                {
                    // Uses the same extension filter as btnBrowsePST_Click.
                    if (!Path.HasExtension(FileName) || Path.GetExtension(FileName).ToLower() == ".mbx" || Path.GetExtension(FileName).ToLower() == ".mbox")
                    {
                        if (!Program.arrFiles.Contains(FileName))
                            Program.arrFiles.Add(FileName);
                    }
                }
                catch
                {
                }
            }

            // Only mbox files are counted; arrDIR stays empty in this mode.
            this.lblTotal.Text = "Thunderbird Loaded... Total number of files:- " + Convert.ToString(Program.arrFiles.Count);
        }

    }
}
