/*
 * Holds the Ethernet link's state: two control flags, an outgoing data object, and a TcpClient
 * with its stream, reader and writer.
 */
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ITC81DB_0H.Forms
{
    public partial class FormMain
    {
        #region CoordinatedVariable
        bool IsEthernetThreadStop;
        bool IsEthernetTransferData;
        public object EthernetTransferData;

        TcpClient EthernetTcpClient;
        NetworkStream EthernetNetStream;
        StreamReader EthernetStmReader;
        StreamWriter EthernetStmWriter;
        #endregion
    }
}
