// Replacement for WinSCP's .NET library (stubs/WinSCP): only the members that the project calls,
// handing the SFTP work on to SSH.NET.
using System;
using System.IO;
using System.Security.Cryptography;
using Renci.SshNet;

namespace WinSCP
{
    public class Session : IDisposable
    {
        private SftpClient klient;

        /// <summary>Connects and logs in with the password, checking the host key when a fingerprint is set.</summary>
        public void Open(SessionOptions sessionOptions)
        {
            int port = sessionOptions.PortNumber == 0 ? 22 : sessionOptions.PortNumber;
            klient = new SftpClient(sessionOptions.HostName, port, sessionOptions.UserName, sessionOptions.Password);
            string odcisk = sessionOptions.SshHostKeyFingerprint;
            bool odrzucony = false;
            if (!string.IsNullOrEmpty(odcisk))
            {
                string[] czesci = odcisk.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                klient.HostKeyReceived += (s, e) =>
                {
                    string sha256;
                    using (var sha = SHA256.Create()) sha256 = Convert.ToBase64String(sha.ComputeHash(e.HostKey)).TrimEnd('=');
                    e.CanTrust = czesci[czesci.Length - 1].TrimEnd('=') == sha256 && (czesci.Length == 1 || czesci[0] == e.HostKeyName);
                    odrzucony = !e.CanTrust;
                };
            }
            try
            {
                klient.Connect();
            }
            catch (Exception) when (odrzucony)
            {
                throw new Exception("Host key does not match the configured fingerprint \"" + odcisk + "\"");
            }
        }

        /// <summary>
        /// Uploads one local file; a remote path ending with "/" is a folder that keeps the local
        /// file name. With remove the local file is deleted after the upload.
        /// </summary>
        public TransferOperationResult PutFiles(string localPath, string remotePath, bool remove, TransferOptions options)
        {
            var wynik = new TransferOperationResult();
            try
            {
                string cel = remotePath.EndsWith("/") ? remotePath + Path.GetFileName(localPath) : remotePath;
                using (var plik = File.OpenRead(localPath)) klient.UploadFile(plik, cel, true);
                if (remove) File.Delete(localPath);
                wynik.Transfers.Add(new TransferEventArgs { FileName = localPath });
            }
            catch (Exception e)
            {
                wynik.Failures.Add(new Exception("Error transferring file '" + localPath + "': " + e.Message, e));
            }
            return wynik;
        }

        public void Close()
        {
            if (klient != null && klient.IsConnected) klient.Disconnect();
        }

        public void Dispose()
        {
            Close();
            if (klient != null) klient.Dispose();
        }
    }
}
