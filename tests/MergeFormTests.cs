/*
 * Tests MergeForm by opening it, setting its private dialogs and controls through reflection, and
 * invoking its private click handlers directly. Run closes every dialog a handler opens with a
 * timer, so handlers that wait on modal dialogs can finish. Tree and Mail build temporary folders
 * of mbox text, and RemoveDuplicates calls the output, folder and start handlers in the order a
 * user would click them. The selection in Program is static and outlives each test, so tests that
 * check it either browse first or clear it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Aspose.Email;
using Aspose.Email.Storage.Mbox;
using Xunit;

namespace MboxDuplicateRemover.Tests
{
    /// <summary>
    /// Each test drives the real MergeForm through its own handlers, as a user's clicks do.
    /// </summary>
    public class MergeFormTests
    {
        /// <summary>
        /// Show followed by DoEvents lets the form's load handling run before a test touches its
        /// controls.
        /// </summary>
        static MergeForm Open()
        {
            MergeForm form = new MergeForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Reads a private instance field by name; a misspelled name gives a null FieldInfo and so
        /// a NullReferenceException.
        /// </summary>
        static T Field<T>(MergeForm form, string name)
        {
            return (T)typeof(MergeForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Runs a handler of the form while a timer answers each dialog that opens with its OK
        /// button, until as many dialogs as expected were seen; returns the type and text of each.
        /// </summary>
        static string Run(MergeForm form, string handler, int dialogs = 1)
        {
            List<string> seen = new List<string>();
            // A WinForms timer ticks through the UI message loop, which keeps running inside a
            // modal ShowDialog, so it can close dialogs that the handler is still waiting on.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 100 };
            timer.Tick += delegate
            {
                // Only a visible open form other than the main form that has an AcceptButton
                // counts as a dialog.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible && f.AcceptButton != null);
                if (dialog == null)
                    return;
                // Records the type name and the dialog's private string fields joined by bars; the
                // About dialog has none, so it gives just "About: ".
                seen.Add(dialog.GetType().Name + ": " + string.Join("|", dialog.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(dialog))));
                // Clicking the accept button sets its DialogResult, which closes the modal dialog
                // and lets the handler go on.
                dialog.Invoke((Action)(() => dialog.AcceptButton.PerformClick()));
            };
            timer.Start();
            // The handler gets a null sender and empty arguments, just as the tests pass them to
            // every handler here.
            typeof(MergeForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            // Pumps messages until the expected number of dialogs was seen or 30 seconds pass;
            // with zero expected dialogs the loop does not run at all.
            for (DateTime end = DateTime.Now.AddSeconds(30); seen.Count < dialogs && DateTime.Now < end; Thread.Sleep(10))
                Application.DoEvents();
            // Stopping the timer keeps it from answering dialogs that a later call opens.
            timer.Stop();
            return string.Join(Environment.NewLine, seen);
        }

        static void Browse(MergeForm form, string handler, string folder)
        {
            // Setting SelectedPath beforehand means the OK click returns this folder to the
            // handler.
            Field<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = folder;
            Run(form, handler);
        }

        /// <summary>
        /// Makes a temporary folder holding the given files, as pairs of relative path and text.
        /// </summary>
        static string Tree(params string[] files)
        {
            // A new GUID folder per call keeps tests apart; with no arguments the empty folder
            // serves as an output location.
            string top = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(top);
            for (int i = 0; i < files.Length; i += 2)
            {
                string file = Path.Combine(top, files[i]);
                // Creates parent folders for relative paths such as sub/b or x.mbox/a.eml; the
                // arguments must come in pairs, or files[i + 1] goes out of range.
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllText(file, files[i + 1]);
            }
            return top;
        }

        static string Mail(string subject = "Hello", string body = "Body", string from = "a@example.com", string date = "Mon, 1 Jan 2024 10:00:00 +0000", string to = "b@example.com", string attachment = "a.txt")
        {
            // Builds one mbox entry: a From_ separator line, headers, a multipart body with a text
            // part and one attachment, and a closing blank line so entries can be joined one after
            // another.
            return "From " + from + " Mon Jan  1 10:00:00 2024\nFrom: " + from + "\nTo: " + to + "\nSubject: " + subject + "\nDate: " + date
                + "\nMIME-Version: 1.0\nContent-Type: multipart/mixed; boundary=XX\n\n--XX\nContent-Type: text/plain\n\n" + body
                + "\n--XX\nContent-Type: text/plain; name=" + attachment + "\nContent-Disposition: attachment; filename=" + attachment + "\n\nabc\n--XX--\n\n";
        }

        /// <summary>
        /// Chooses an output folder and the mailbox folder, then runs Remove Duplicate Emails;
        /// returns the closing message box and the form's result line.
        /// </summary>
        static string RemoveDuplicates(MergeForm form, string folder, string output)
        {
            Browse(form, "btnBrowse_Click", output);
            Browse(form, "btnBrowsePST_Click", folder);
            // Output first, then the mailbox folder, then start, as a user would click them.
            return Run(form, "btnStartMerging_Click") + Environment.NewLine + Field<TextBox>(form, "lblMess").Text;
        }

        static string Mailboxes()
        {
            // one.mbox holds Hello twice and Two; two.mbox holds Hello and Three. Per file only
            // one.mbox's second Hello repeats, giving 1; across files the three Hellos give 2
            // duplicates.
            return Tree("one.mbox", Mail() + Mail() + Mail("Two"), "two.mbox", Mail() + Mail("Three"));
        }

        [Fact]
        public void Start_ShowsTheFormWithItsImages()
        {
            MergeForm form = Open();
            Assert.True(form.Visible);
            Assert.NotNull(form.Icon);
            Assert.NotNull(Field<Button>(form, "btnStartMerging").Image);
            Assert.NotNull(Field<PictureBox>(form, "pictureBox2").Image);
        }

        [Fact]
        public void PickFolder_ListsMailboxesAndTheEmlOfAnMboxFolder()
        {
            MergeForm form = Open();
            // a.mbox, the extensionless sub/b in a subfolder, and c.mbx are counted; notes.txt is
            // not, giving 3.
            Browse(form, "btnBrowsePST_Click", Tree("a.mbox", "", "sub/b", "", "c.mbx", "", "notes.txt", ""));
            Assert.Equal(3, Program.arrFiles.Count);
            Assert.Equal("Total number of files:- 3", Field<TextBox>(form, "lblTotal").Text);

            // A picked folder named x.mbox yields its .eml and .emlx files in arrDIR; the
            // extensionless Inbox inside it is not counted.
            Browse(form, "btnBrowsePST_Click", Path.Combine(Tree("x.mbox/a.eml", "", "x.mbox/b.emlx", "", "x.mbox/Inbox", ""), "x.mbox"));
            Assert.Equal(2, Program.arrDIR.Count);
            Assert.Equal("Total number of files:- 2", Field<TextBox>(form, "lblTotal").Text);
        }

        [Fact]
        public void PickFiles_KeepsOnlyMailboxFiles()
        {
            string folder = Tree("a.mbox", "", "b", "", "notes.txt", "");
            MergeForm form = Open();
            Field<RadioButton>(form, "rdFile").Checked = true;
            OpenFileDialog dialog = Field<OpenFileDialog>(form, "openFileDialog1");
            dialog.InitialDirectory = folder;
            // A quoted, space-separated FileName preselects three files; the handler keeps a.mbox
            // and b but drops notes.txt.
            dialog.FileName = "\"a.mbox\" \"b\" \"notes.txt\"";
            Run(form, "btnBrowsePST_Click");
            Assert.Equal(new[] { "a.mbox", "b" }, Program.arrFiles.Cast<string>().Select(Path.GetFileName).OrderBy(f => f));
            Assert.Equal("Total number of files:- 2", Field<TextBox>(form, "lblTotal").Text);
        }

        [Fact]
        public void Thunderbird_ListsTheMailboxesOfTheProfileFolder()
        {
            string profiles = "C:/Users/" + Environment.UserName + "/AppData/Roaming/Thunderbird/Profiles";
            string work = Tree(profiles + "/x.default/Mail/Local Folders/Inbox", "", profiles + "/x.default/Mail/Local Folders/Inbox.msf", "", profiles + "/x.default/Mail/Local Folders/Sent", "");
            string current = Environment.CurrentDirectory;
            // The current directory is process-wide, so it is restored in finally.
            Environment.CurrentDirectory = work;
            try
            {
                MergeForm form = Open();
                // No dialog is expected, so Run returns as soon as the handler ends.
                Run(form, "rdThunderbird_Click", 0);
                Assert.Equal("Thunderbird Loaded... Total number of files:- 0", Field<TextBox>(form, "lblTotal").Text);

                // ln -s adds a link in the work folder whose single name is the profile path
                // spelled with backslashes; once it exists, the handler finds Inbox and Sent but
                // not Inbox.msf.
                Process.Start("ln", "-s \"" + work + "/" + profiles + "\" \"" + work + "/" + profiles.Replace('/', '\\') + "\"").WaitForExit();
                Run(form, "rdThunderbird_Click", 0);
                Assert.Equal("Thunderbird Loaded... Total number of files:- 2", Field<TextBox>(form, "lblTotal").Text);
            }
            finally
            {
                Environment.CurrentDirectory = current;
            }
        }

        [Fact]
        public void OutputLocation_IsShownAndHoldsTheLogAndTheSubFolders()
        {
            // An empty temporary folder serves as the output location.
            string output = Tree();
            MergeForm form = Open();
            RemoveDuplicates(form, Tree("a.mbox", Mail(), "sub/b", Mail()), output);
            Assert.Equal(output, Field<TextBox>(form, "txtOutput").Text);
            // The subfolder of the picked mailbox folder is recreated under the output.
            Assert.True(Directory.Exists(Path.Combine(output, "sub")));
            Assert.Single(Directory.GetFiles(output, "LogFile*.txt"));
        }

        [Fact]
        public void RemoveDuplicates_AcrossAllFiles_CountsCopiesInEveryFile()
        {
            string output = Tree();
            string folder = Mailboxes();
            // cut adds a fourth Hello, which raises the cross-file count from 2 to 3, followed by
            // a broken entry whose FormatException must show up in the log.
            File.WriteAllText(Path.Combine(folder, "cut"), Mail() + "From x\n\0");
            string result = RemoveDuplicates(Open(), folder, output);
            Assert.Contains("3 duplicate messages found." + Environment.NewLine + Program.MESS, result);
            Assert.EndsWith("All Files Processed [Duplicates Found 3]", result);
            // Exactly one log file is expected, framed by its start and end lines.
            string log = File.ReadAllText(Directory.GetFiles(output, "LogFile*.txt").Single());
            Assert.StartsWith("Start Logging...", log);
            Assert.Contains("FormatException", log);
            Assert.EndsWith("End Logs", log);
        }

        [Fact]
        public void RemoveDuplicates_WithinEachFile_IgnoresCopiesInOtherFiles()
        {
            MergeForm form = Open();
            // Selecting this option switches to counting duplicates within each file only.
            Field<RadioButton>(form, "rdDuplicateFolder").Checked = true;
            Assert.EndsWith("All Files Processed [Duplicates Found 1]", RemoveDuplicates(form, Mailboxes(), Tree()));
        }

        [Fact]
        public void RemoveDuplicates_InAnMboxFolder_CountsEmlFilesWithTheSameBytes()
        {
            // a.eml and b.eml are identical and c.emlx differs, so one duplicate is found.
            string folder = Path.Combine(Tree("x.mbox/a.eml", Mail(), "x.mbox/b.eml", Mail(), "x.mbox/c.emlx", Mail("Other")), "x.mbox");
            Assert.EndsWith("All Files Processed [Duplicates Found 1]", RemoveDuplicates(Open(), folder, Tree()));
        }

        [Fact]
        public void RemoveDuplicates_WithNothingPicked_AsksForAFile()
        {
            MergeForm form = Open();
            // Selections left by other tests are cleared, so the handler must refuse to start and
            // leave lblMess empty.
            Program.arrFiles.Clear();
            Program.arrDIR.Clear();
            Assert.Contains("Please select atleast one MBOX file", Run(form, "btnStartMerging_Click"));
            Assert.Equal(string.Empty, Field<TextBox>(form, "lblMess").Text);
        }

        [Fact]
        public void AboutUs_OpensTheAboutDialog()
        {
            Assert.StartsWith("About:", Run(Open(), "aboutUsToolStripMenuItem_Click"));
        }

        [Fact]
        public void GetMyFiles_JoinsThePatternsSorted()
        {
            string folder = Tree("b.mbx", "", "a.mbox", "", "c.txt", "");
            // Matches of each bar-separated pattern are joined and sorted, so a.mbox comes before
            // b.mbx even though *.mbx is listed first; c.txt matches neither.
            string[] files = new MergeForm().GetMyFiles(folder, "*.mbx|*.mbox", SearchOption.TopDirectoryOnly);
            Assert.Equal(new[] { "a.mbox", "b.mbx" }, files.Select(Path.GetFileName));
        }

        [Fact]
        public void Fingerprint_DiffersWhenAnyPartDiffers()
        {
            // Eight messages: two identical ones, then six that each change one part: body,
            // subject, sender, date, recipient and attachment name.
            string folder = Tree("all", Mail() + Mail() + Mail(body: "Other") + Mail(subject: "Other") + Mail(from: "c@example.com")
                + Mail(date: "Tue, 2 Jan 2024 10:00:00 +0000") + Mail(to: "c@example.com") + Mail(attachment: "b.txt"));
            MergeForm form = new MergeForm();
            MethodInfo fingerprint = typeof(MergeForm).GetMethod("GetMessageFingerprint", BindingFlags.NonPublic | BindingFlags.Instance);
            List<string> hashes = new List<string>();
            using (FileStream stream = File.OpenRead(Path.Combine(folder, "all")))
            {
                // The reader is used directly, so the private fingerprint method is tested without
                // the form's run loop.
                MboxrdStorageReader reader = new MboxrdStorageReader(stream, false);
                for (MailMessage message = reader.ReadNextMessage(); message != null; message = reader.ReadNextMessage())
                    hashes.Add((string)fingerprint.Invoke(form, new object[] { message }));
            }
            Assert.Equal(8, hashes.Count);
            // Identical messages must hash alike, and a change in any single part must change the
            // hash.
            Assert.Equal(hashes[0], hashes[1]);
            for (int i = 2; i < hashes.Count; i++)
                Assert.NotEqual(hashes[0], hashes[i]);
        }
    }
}
