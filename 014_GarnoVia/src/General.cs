/*
 * Exposes to COM callers two kinds of machine details: the serial number of a disk volume, read
 * through the Win32 GetVolumeInformation call, and the host's IP addresses, found by resolving the
 * local host name through DNS. The methods do not depend on each other; the only shared state is
 * the localIP field, which the GetLocalIPAddresses getter rebuilds on each read.
 */
namespace GarnoVia
{
    using System;
    using System.Runtime.InteropServices;
    using System.IO;
    using System.Text;
    using System.Net;

    [ComVisible(true)]
    public class General
    {
        /// <summary>
        /// Holds the array built by the most recent read of GetLocalIPAddresses; each read assigns
        /// a new array rather than reusing the old one.
        /// </summary>
        private string[] localIP;

        /// <summary>
        /// Writes the serial number, maximum component length and file system flags through the ref
        /// arguments and fills the two name buffers up to the sizes passed.
        /// </summary>
        [DllImport("Kernel32.dll")]
        private static extern long GetVolumeInformation
        (
            string PathName,
            StringBuilder VolumeNameBuffer,
            UInt32 VolumeNameSize,
            ref UInt32 VolumeSerialNumber,
            ref UInt32 MaximumComponentLength,
            ref UInt32 FileSystemFlags,
            StringBuilder FileSystemNameBuffer,
            UInt32 FileSystemNameSize
        );

        #region GetHardDriveSerialNumber(string XPath)
        /// <summary>
        /// Gets the serial number of the volume that holds the given path.
        /// </summary>
        /// <param name="XPath">A path on the volume.</param>
        /// <returns>The volume serial number as a decimal string.</returns>
        [ComVisible(true)]
        public string GetHardDriveSerialNumber(string XPath)
        {
            // Both buffers are created with capacity 256, and that capacity is passed as each
            // buffer's size.
            StringBuilder VolumeName = new StringBuilder(256);
            UInt32 VolSerialNo = 0;
            UInt32 MaximumComponentsLength = 0;
            UInt32 FileSystemFlags = 0;

            StringBuilder FileSystemNameBuoffer = new StringBuilder(256);

            // Path.GetPathRoot reduces a path such as C:\data\x.txt to C:\, the root form the call
            // takes; the call's return value is not read, only VolSerialNo is used.
            GetVolumeInformation
                (
                    Path.GetPathRoot(XPath).ToString(),
                    VolumeName,
                    (uint)VolumeName.Capacity,
                    ref VolSerialNo,
                    ref MaximumComponentsLength,
                    ref FileSystemFlags,
                    FileSystemNameBuoffer,
                    (uint)FileSystemNameBuoffer.Capacity
                );
            // The unsigned serial is written in decimal, e.g. 0x1234ABCD becomes "305441741".
            return Convert.ToString(VolSerialNo);
        }
        #endregion

        #region GetLocalIPAddresses
        /// <summary>
        /// Get all Local IP Addresses and return them as strings.
        /// </summary>
        [ComVisible(true)]
        public string[] GetLocalIPAddresses
        {
            get
            {
                int ipCount = 0;
                int i = 0;
                localIP = null;

                // The array is sized from one DNS lookup, while the loop below fills it from a
                // second lookup of the same host name.
                localIP = new string[Dns.GetHostEntry(Dns.GetHostName()).AddressList.Length];
                ipCount = 0;
                IPAddress localIPAddress;

                IPAddress[] ipList = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
                // Copies every address, IPv4 and IPv6 alike, in the order the lookup returned
                // them.
                while (true)
                {
                    if (i >= ipList.Length) break;
                    localIPAddress = ipList[i];
                    localIP[ipCount++] = localIPAddress.ToString();
                    i++;
                }
                return localIP;
            }
        }
        #endregion

        #region GetLocalIPAddress
        /// <summary>
        /// Get a Local IP Address and return it as a string.
        /// </summary>
        [ComVisible(true)]
        public string GetLocalIPAddress()
        {
            IPHostEntry host;
            IPAddress[] ipList;
            int i = 0;
            string localIP = "";

            host = Dns.GetHostEntry(Dns.GetHostName());

            ipList = host.AddressList;
            while (true)
            {
                if (i >= ipList.Length) break;

                if (ipList[i].AddressFamily.ToString().ToUpper() == "INTERNETWORK")
                    localIP = ipList[i].ToString();
                i++;
            }


            // Returns the empty string when the host has no IPv4 address.
            return localIP;
        }
        #endregion
    }
}
