// Stand-in for the removable drives (USB sticks) that System.IO.DriveInfo reports on Windows.
// Under Mono on Linux no mount is Removable and VolumeLabel can't be set, so here each folder
// named in the environment variable VELRATO_DRIVES (separated by Path.PathSeparator) is one
// removable drive, named E:\, F:\, ... in that order. The csproj compiles this file only when not
// building on Windows; inside namespace VelraTo it is found before System.IO.DriveInfo.
using System;
using System.Collections.Generic;
using System.IO;

namespace VelraTo
{
    public class DriveInfo
    {
        // A new label is kept for the folder for the rest of the run.
        private static Dictionary<string, string> Labels = new Dictionary<string, string>();

        private string Folder;
        private string DriveName;

        private DriveInfo(string folder, string name)
        {
            Folder = folder;
            DriveName = name;
        }

        public static DriveInfo[] GetDrives()
        {
            List<DriveInfo> drives = new List<DriveInfo>();
            string folders = Environment.GetEnvironmentVariable("VELRATO_DRIVES") ?? "";
            foreach (string folder in folders.Split(new char[] { Path.PathSeparator }, StringSplitOptions.RemoveEmptyEntries))
            {
                drives.Add(new DriveInfo(Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar), (char)('E' + drives.Count) + ":\\"));
            }
            return drives.ToArray();
        }

        /// <summary>
        /// The folder exists: creating it is plugging the stick in.
        /// </summary>
        public bool IsReady
        {
            get { return Directory.Exists(Folder); }
        }

        public DriveType DriveType
        {
            get { return DriveType.Removable; }
        }

        public string Name
        {
            get { return DriveName; }
        }

        /// <summary>
        /// The folder with a trailing separator, as "E:\" has one.
        /// </summary>
        public DirectoryInfo RootDirectory
        {
            get { return new DirectoryInfo(Folder + Path.DirectorySeparatorChar); }
        }

        /// <summary>
        /// The figures of the file system that the folder lies on.
        /// </summary>
        public long TotalSize
        {
            get { return new System.IO.DriveInfo(Folder).TotalSize; }
        }

        public long TotalFreeSpace
        {
            get { return new System.IO.DriveInfo(Folder).TotalFreeSpace; }
        }

        public string VolumeLabel
        {
            get { return Labels.ContainsKey(Folder) ? Labels[Folder] : Path.GetFileName(Folder); }
            set { Labels[Folder] = value; }
        }
    }
}
