namespace MboxDuplicateRemover
{
    /// <summary>
    /// One fingerprint kept in per-file mode, with the mbox file or folder it was found in.
    /// </summary>
    public class MD5Class
    {
        public string MBoxName { get; set; }

        public string MD5 { get; set; }
    }
}
