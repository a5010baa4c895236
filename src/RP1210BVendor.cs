/*
 * Reads a vendor's device table from its INI file and forwards connect, disconnect, command and
 * read calls to the driver DLL by P/Invoke. The constructor must complete before the other calls,
 * because it fills the name-to-DeviceID map that ClientConnect looks up. The later calls take the
 * client ID that ClientConnect returned. Each wrapper returns the driver's Int16 result as it
 * stands.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace INLINE_6_Data_Link_Trace_Viewer
{
    /// <summary>
    /// Calls a vendor's RP1210 (version B) driver. RP1210 names the vendor's INI file and its
    /// driver DLL after the vendor; the INI, read from beside the program, gives the DeviceID
    /// of each DeviceName in its [DeviceInformationN] sections.
    /// </summary>
    public class RP1210BVendor
    {
        /// <summary>
        /// All four imports bind to this one DLL, which is loaded on the first call into it.
        /// </summary>
        private const String DRIVER_DLL = "CMNSI632.dll";
        private const String DEVICE_SECTION = "[DeviceInformation";

        /// <summary>
        /// Maps DeviceName to DeviceID with the default comparer, so lookups here are
        /// case-sensitive, unlike the keys inside each section.
        /// </summary>
        private Dictionary<String, Int16> m_DeviceIDs;

        /// <summary>
        /// The protocol string is marshalled as ANSI.
        /// </summary>
        [DllImport(DRIVER_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int16 RP1210_ClientConnect(IntPtr hwndClient, Int16 nDeviceID, String fpchProtocol,
                                                         Int32 lSendBuffer, Int32 lReceiveBuffer, Int16 nIsAppPacketizingIncomingMsgs);

        [DllImport(DRIVER_DLL, CallingConvention = CallingConvention.StdCall)]
        private static extern Int16 RP1210_ClientDisconnect(Int16 nClientID);

        [DllImport(DRIVER_DLL, CallingConvention = CallingConvention.StdCall)]
        private static extern Int16 RP1210_SendCommand(Int16 nCommandNumber, Int16 nClientID,
                                                       [In, Out] Byte[] fpchClientCommand, Int16 nMessageSize);

        [DllImport(DRIVER_DLL, CallingConvention = CallingConvention.StdCall)]
        private static extern Int16 RP1210_ReadMessage(Int16 nClientID, [Out] Byte[] fpchAPIMessage,
                                                       Int16 nBufferSize, Int16 nBlockOnRead);

        public RP1210BVendor(String strVendorName)
        {
            m_DeviceIDs = new Dictionary<String, Int16>();
            // The INI sits in the program's base directory and is named after the vendor, e.g.
            // vendor X gives X.ini.
            String strIniFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strVendorName + ".ini");
            Dictionary<String, String> device = null;
            List<Dictionary<String, String>> devices = new List<Dictionary<String, String>>();

            // File.ReadAllLines throws if the INI is absent, so construction fails instead of
            // leaving an empty map.
            foreach (String strRawLine in File.ReadAllLines(strIniFile))
            {
                String strLine = strRawLine.Trim();
                Int32 nEquals = strLine.IndexOf('=');
                // Any header ends the current section; only headers starting with
                // [DeviceInformation, in any letter case, open a new device entry, so keys before
                // the first header or in other sections are dropped.
                if (strLine.StartsWith("["))
                {
                    device = null;
                    if (strLine.StartsWith(DEVICE_SECTION, StringComparison.OrdinalIgnoreCase))
                    {
                        device = new Dictionary<String, String>(StringComparer.OrdinalIgnoreCase);
                        devices.Add(device);
                    }
                }
                else if (device != null && nEquals > 0)
                {
                    // Needs a non-empty key before '='; a repeated key keeps its last value, and
                    // e.g. "DeviceID = 2" stores DeviceID as "2".
                    device[strLine.Substring(0, nEquals).Trim()] = strLine.Substring(nEquals + 1).Trim();
                }
            }

            foreach (Dictionary<String, String> section in devices)
            {
                // A device section lacking DeviceName or DeviceID throws KeyNotFoundException, a
                // non-numeric ID makes Int16.Parse throw, and a repeated DeviceName keeps the
                // later section's ID.
                m_DeviceIDs[section["DeviceName"]] = Int16.Parse(section["DeviceID"]);
            }
        }

        public Int16 ClientConnect(String strDevice, String strProtocol, String strBaud, Int32 nChannel, Int32 nIsAppPacketizing)
        {
            // A device name the INI does not list passes DeviceID 0, which the driver refuses.
            Int16 nDeviceID;
            m_DeviceIDs.TryGetValue(strDevice, out nDeviceID);
            // Example: CAN, Auto and channel 2 give "CAN:Baud=Auto,Channel=2".
            String strProtocolString = strProtocol + ":Baud=" + strBaud + ",Channel=" + nChannel.ToString();
            // Both buffer-size arguments are passed as 0, and the packetizing flag is narrowed to
            // Int16.
            return RP1210_ClientConnect(IntPtr.Zero, nDeviceID, strProtocolString, 0, 0, (Int16)nIsAppPacketizing);
        }

        public Int16 ClientDisconnect(Int16 nClientID)
        {
            return RP1210_ClientDisconnect(nClientID);
        }

        public Int16 SendCommand(Int32 nCommand, Int16 nClientID)
        {
            // Passes no buffer and a size of 0, for commands that carry no data.
            return RP1210_SendCommand((Int16)nCommand, nClientID, null, 0);
        }

        public Int16 SendCommand(Int32 nCommand, Int16 nClientID, ref Byte[] buffer)
        {
            // [In, Out] lets the driver's writes reach the caller's array; a length above 32767
            // wraps negative in the Int16 cast.
            return RP1210_SendCommand((Int16)nCommand, nClientID, buffer, (Int16)buffer.Length);
        }

        /// <summary>
        /// Returns the number of bytes read, 0 when a non-blocking read finds nothing, or a
        /// negative error code.
        /// </summary>
        public Int16 ReadMessage(Int16 nClientID, ref Byte[] buffer, Int32 nBlock)
        {
            // nBlock goes straight through as the block-on-read flag, and buffer.Length bounds how
            // much the driver may write.
            return RP1210_ReadMessage(nClientID, buffer, (Int16)buffer.Length, (Int16)nBlock);
        }
    }
}
