/*
 * Holds one MP3 path as given and returns it through FullPath, but shows only the file name as
 * text; a static counter tallies every instance created.
 */
using System;
using System.IO;

namespace PlayList
{
    class MP3File
    {
        static int counter = 0;
        string fullPath;

        public MP3File(String fullPath)
        {
            counter++;
            this.fullPath = fullPath;
        }

        public override string ToString()
        {
            return Path.GetFileName(fullPath);
        }

        public String FullPath
        {
            get { return fullPath; }
        }

    }
}
