using System;
using System.IO;

// Test helper: copied into a program folder as RennovelTrader.exe; records that it was started.
static class Marker
{
    static void Main()
    {
        File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "started.txt"), "started");
    }
}
