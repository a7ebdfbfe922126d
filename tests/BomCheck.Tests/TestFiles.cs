using System;
using System.IO;

namespace BomCheck.Tests
{
    internal static class TestFiles
    {
        internal static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "BomCheckTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
