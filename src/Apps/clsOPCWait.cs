/*
 * Creates an OPC DA server object and writes Disconnected to the given main form's status.
 */
using OPCDA.NET;
using SuperMapper.Apps;

namespace SuperMapper.Apps
{
    class clsOPCWait
    {
        public clsOPCWait(frmMain frmSender)
        {
            OpcServer theServer = new OPCDA.NET.OpcServer();
            frmSender.WriteStatus("Disconnected");
        }

    }

}
