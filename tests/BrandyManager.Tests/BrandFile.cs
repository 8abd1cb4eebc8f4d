using System;
using System.IO;
using Xunit;

// The brand file variables and the stand-in's loaded file are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrandyManager.Tests
{
    /// <summary>
    /// Writes a brand file for one stand-in library and points its variable at it.
    /// </summary>
    internal static class BrandFile
    {
        public static string Write(string variable, params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), "brandy-tests-" + variable + ".brand");
            File.WriteAllLines(path, lines);
            Environment.SetEnvironmentVariable(variable, path);
            return path;
        }

        /// <summary>
        /// The IDC4 reader over a fresh brand file of the given lines.
        /// </summary>
        public static BrandyIDC4Mgr Idc4(params string[] lines)
        {
            Write("BRANDYEXU_FILE", lines);
            BrandyIDC4Mgr mgr = new BrandyIDC4Mgr();
            mgr.freeResources();
            return mgr;
        }
    }
}
