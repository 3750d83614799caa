/*
 * Recursively collects .mp3 files under the folder given as the first argument, sorts their full
 * paths case-insensitively by character code, and prints one per line.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace PlayList
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                // step 1, collect all MP3 fullpaths
                List<MP3File> files = new List<MP3File>();
                // FileInfo only turns args[0] into an absolute path; no argument throws before
                // anything is printed.
                FileInfo fi = new FileInfo(args[0]);
                foreach (String path in Directory.GetFiles(fi.FullName, "*.mp3", SearchOption.AllDirectories))
                    files.Add(new MP3File(path));
                // step 2, sort
                files.Sort((x, y) => StringComparer.OrdinalIgnoreCase.Compare(x.FullPath, y.FullPath));
                // step 3, print
                foreach (MP3File file in files)
                    Console.WriteLine(file.FullPath);
            }
            catch (Exception ex)
            {
                // Errors such as a missing argument or folder are reported here by message only.
                Console.Error.WriteLine("Exception: {0}", ex.Message);
            }
        }


    }
}
