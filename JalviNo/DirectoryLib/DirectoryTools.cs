using System;
using System.Collections.Generic;
using System.IO;

namespace JalviNo.DirectoryLib
{
    /// <summary>
    /// Contains helpful directory methods
    /// </summary>
    public static class DirectoryTools
    {
        /// <summary>
        /// Recursive directory copy
        /// </summary>
        /// <param name="sourceDirName"></param>
        /// <param name="destDirName"></param>
        /// <param name="copySubDirs"></param>
        public static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            // Get the subdirectories for the specified directory.
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);
            // GetDirectories runs before the Exists check, so a missing source throws
            // DirectoryNotFoundException from that call, not with the message below.
            DirectoryInfo[] dirs = dir.GetDirectories();

            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            // If the destination directory doesn't exist, create it.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string destFilePath = Path.Combine(destDirName, file.Name);
                // Overwrite is false, so a second copy into the same tree stops at the first file
                // that is already there.
                file.CopyTo(destFilePath, false);
            }

            // If copying subdirectories, copy them and their contents to new location. 
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string destSubDirPath = Path.Combine(destDirName, subdir.Name);
                    DirectoryCopy(subdir.FullName, destSubDirPath, copySubDirs);
                }
            }
        }

    }
}
