// Replacement for WinSCP's .NET library (stubs/WinSCP): only the members that the project calls.
namespace WinSCP
{
    public enum Protocol
    {
        Sftp,
    }

    public class SessionOptions
    {
        public Protocol Protocol { get; set; }
        public string HostName { get; set; }
        /// <summary>0 means the SFTP default, 22.</summary>
        public int PortNumber { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// SHA-256 host key fingerprint spelt "ssh-ed25519 255 9lzw35m1...", or only its base64 part
        /// (what follows "SHA256:" in "ssh-keygen -l -E sha256"); null accepts any host key.
        /// </summary>
        public string SshHostKeyFingerprint { get; set; }
    }
}
