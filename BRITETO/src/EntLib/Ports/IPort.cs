namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// One open channel to the printer: COM, USB, LPT or TCP/IP.
    /// </summary>
    public interface IPort
    {
        bool IsOpen { get; }

        /// <summary>
        /// Milliseconds ReadData waits for the first byte.
        /// </summary>
        int ReadTimeout { get; set; }

        void OpenPort();

        void ClosePort();

        void WriteData(byte[] buffer, int offset, int count);

        /// <summary>
        /// Reads what has come, up to count bytes. Returns the number of bytes read, 0 when
        /// nothing came within ReadTimeout.
        /// </summary>
        int ReadData(byte[] buffer, int offset, int count);
    }

    /// <summary>
    /// The settings of one port, saved in the printer list as one configure string.
    /// </summary>
    public interface IPortSettings
    {
        string GenConfigureString();

        void SetByConfigureString(string configString);
    }
}
