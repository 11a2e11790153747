using System.IO;

namespace ObriNo.CarryMap.Client.Desktop.Project
{
    /// <summary>
    /// The files the client keeps for the user, under the user's application-data folder.
    /// </summary>
    public static class UserFiles
    {
        public static readonly string Folder = SettingKeys.ConfigurationRoot;

        /// <summary>
        /// Where the client writes its *.cmproj projects.
        /// </summary>
        public static readonly string ProjectsFolder = Path.Combine(Folder, "Projects");

        public static readonly string RecentsFile = Path.Combine(Folder, "Recents.xml");
    }
}
