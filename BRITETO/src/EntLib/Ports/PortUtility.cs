/*
 * Picks the port class for one printer-list entry by the runtime type of its settings object and
 * returns it unopened, so the caller opens it later.
 */
namespace BRITETO.EntLib.Ports
{
    public static class PortUtility
    {
        /// <summary>
        /// The port object for the settings of one printer-list entry (not yet open).
        /// </summary>
        public static IPort CreatePortObjectFromPortSettins(IPortSettings portSettings)
        {
            if (portSettings is SerialPortSettings)
            {
                return new COMObject((SerialPortSettings)portSettings);
            }
            if (portSettings is USBSettings)
            {
                return new USBObject((USBSettings)portSettings);
            }
            if (portSettings is ParallelPortSettings)
            {
                return new LPTObject((ParallelPortSettings)portSettings);
            }
            // Anything that is not serial, USB or parallel is taken as TCP/IP; a settings object
            // of any other type makes this cast throw InvalidCastException.
            return new TCPIPObject((TCPIPSettings)portSettings);
        }
    }
}
