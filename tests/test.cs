/*
 * Exercises regedit.write and regedit.read against HKLM\SOFTWARE\QUEEN; each check tallies a pass
 * or prints a failure, and the failure count becomes the exit code.
 */
using System;
using Microsoft.Win32;

class test{
    static int passed, failed;

    static void check(string what, bool ok)
    {
        if (ok) passed++; else { failed++; Console.WriteLine("FAIL: " + what); }
    }

    static int Main()
    {
        regedit.write("Port", "COM3");
        regedit.write("Baud", "9600");
        check("values written read back", regedit.read("Port") == "COM3" && regedit.read("Baud") == "9600");
        RegistryKey rSoftWare = Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
        // Deleting the whole key tree removes the values written above, so reads should then
        // return null.
        rSoftWare.DeleteSubKeyTree("QUEEN");
        check("missing key reads as null", regedit.read("Port") == null);
        rSoftWare.CreateSubKey("QUEEN").SetValue("Count", 5);
        check("a number reads as null", regedit.read("Count") == null);
        Console.WriteLine(passed + " passed, " + failed + " failed");
        return failed;
    }
}
