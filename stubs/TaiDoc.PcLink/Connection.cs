// Stand-in for TaiDoc's PC-link library and its meter (the real one can't be had here):
// the USB HID link. The simulated meter behind it is in Td4243.cs.
namespace TaiDoc.PcLink.Connection
{
    public enum BaudRateType { BaudRate9600 }

    public class SiliconLabHIDConnection
    {
        public SiliconLabHIDConnection(ushort vid, ushort pid, BaudRateType baudRate)
        {
        }

        public void DisconnectMeter()
        {
        }
    }
}
