using System.Runtime.InteropServices;

namespace DesktopAdoceSync
{
	/// <summary>
	/// Thin wrapper over two native conversion routines. The public methods only turn Overwrite
	/// into a short and pass every other argument through unchanged.
	/// </summary>
	public class AdoceSync
	{  [DllImport("C:\\Program Files\\Microsoft ActiveSync\\adofiltr.dll", EntryPoint = "DEVICETODESKTOP")]                                                    
        private static extern int DEVICETODESKTOP(string DesktopLocation,         // Location of Desktop File 
                 string TableList,             // Comma Seperated Tables 
                 bool Sync,                    // Do not Allow Pending Records 
                 short Overwrite,              // Always Overwrite the Desktop File 
                 string DeviceLocation);       // Location of Device File 
 
    /// <summary>
    /// This import has the same signature as the one above; only the direction of the copy differs.
    /// </summary>
    [DllImport("C:\\Program Files\\Microsoft ActiveSync\\adofiltr.dll", EntryPoint = "DESKTOPTODEVICE")]                           
        private static extern int DESKTOPTODEVICE(string DesktopLocation,         // Location of Desktop File 
                 string TableList,             // Comma Seperated Tables 
                 bool Sync,                    // Do not Allow Pending Records 
                 short Overwrite,              // Always Overwrite the Device File 
                 string DeviceLocation);       // Location of Device File 
  
    /// <summary>
    /// The native int result is returned to the caller as is.
    /// </summary>
    public static int DeviceToDesktop(string DesktopLocation, 
                                string TableList, 
                                bool Sync, 
                                bool Overwrite, 
                                string DeviceLocation) 
    { 
        return DEVICETODESKTOP(DesktopLocation, 
        TableList, 
        Sync, 
        BoolToShort(Overwrite), 
        DeviceLocation); 
    } 
 
    public static int DesktopToDevice(string DesktopLocation, 
                string TableList, 
                bool Sync, 
                bool Overwrite, 
                string DeviceLocation) 
    { 
        return DESKTOPTODEVICE(DesktopLocation, 
        TableList, 
        Sync, 
        BoolToShort(Overwrite), 
        DeviceLocation); 
    } 
 
    /// <summary>
    /// The native parameter is a short, so false becomes 0 and true becomes 1.
    /// </summary>
    public static short BoolToShort(bool Value) 
    { 
        if(Value== false) 
            return 0; 
        else 
            return 1; 
        } 
   } 
 }
