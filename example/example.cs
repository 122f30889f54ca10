using System;

class example{
    static void Main(string[] args)
    {
        // A second argument is written before the read, so the output echoes it.
        if (args.Length > 1) regedit.write(args[0], args[1]);
        string value = regedit.read(args[0]);
        Console.WriteLine(value == null ? args[0] + " is not set" : args[0] + " = " + value);
    }
}
