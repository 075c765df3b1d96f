// Replacement for WinSCP's .NET library (stubs/WinSCP): only the members that the project calls.
using System;
using System.Collections.Generic;

namespace WinSCP
{
    public enum TransferMode
    {
        Binary,
    }

    public class TransferOptions
    {
        /// <summary>Files are always sent byte for byte.</summary>
        public TransferMode TransferMode { get; set; }
        /// <summary>Not applied: the uploaded file always gets the server's time of writing.</summary>
        public bool PreserveTimestamp { get; set; }
    }

    public class TransferEventArgs
    {
        /// <summary>The local path of the transferred file.</summary>
        public string FileName { get; internal set; }
    }

    public class TransferOperationResult
    {
        public List<TransferEventArgs> Transfers { get; } = new List<TransferEventArgs>();
        public List<Exception> Failures { get; } = new List<Exception>();

        /// <summary>Throws the first failure of the operation, if any.</summary>
        public void Check()
        {
            if (Failures.Count > 0) throw Failures[0];
        }
    }
}
