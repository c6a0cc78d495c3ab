/*
 * Keeps a USB exchange log as nested lists: one entry per diagnostic type, which holds transfers
 * tagged with a direction, each being a list of single-byte wrapper objects.
 */
using System.Collections.Generic;

namespace DLC02
{
    public class Log_USBCommunicationInfo
    {
        public USB_Diag_Type usb_diag_type;
        public List<USB_Data> usb_data = new List<USB_Data>();
    }
    /// <summary>
    /// 每次数据交换的方向和数据
    /// </summary>
    public class USB_Data
    {
        public USB_Direction usb_direction;
        public List<USB_Data_Byte> usb_data_byte = new List<USB_Data_Byte>();
    }
    public class USB_Data_Byte
    {
        public byte usb_data_byte;
    }
}
