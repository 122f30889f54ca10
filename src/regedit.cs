/*
 * Reads and writes string values under the QUEEN subkey of HKEY_LOCAL_MACHINE\SOFTWARE, and
 * creates that subkey first if it does not exist, so reading also creates it.
 */
using Microsoft.Win32;


public static class regedit{
    public static string read(string name)
    {
        string rResult;
        RegistryKey rLocalMachine = Registry.LocalMachine;
        RegistryKey rSoftWare = rLocalMachine.OpenSubKey("SOFTWARE", true);
        RegistryKey rZWSOFT = rSoftWare.OpenSubKey("QUEEN", true);
        if (rZWSOFT == null)
        {
            rSoftWare.CreateSubKey("QUEEN").Close();
            rZWSOFT = rSoftWare.OpenSubKey("QUEEN", true); 
         }
        // Gives null when the value is missing or is not a string, such as a DWORD.
        rResult = rZWSOFT.GetValue(name) as string;
        return rResult;
    }

    public static void write(string name, string tovalue) { 
        RegistryKey rLocalMachine = Registry.LocalMachine;
        RegistryKey rSoftWare = rLocalMachine.OpenSubKey("SOFTWARE", true);
        RegistryKey rZWSOFT = rSoftWare.OpenSubKey("QUEEN", true);
        if (rZWSOFT == null)
        {
            rSoftWare.CreateSubKey("QUEEN").Close();
            rZWSOFT = rSoftWare.OpenSubKey("QUEEN", true);
        }
        // Stores the value as a registry string and overwrites any value with the same name.
        rZWSOFT.SetValue(name, tovalue); 
     }//end Method.
}//End Class
