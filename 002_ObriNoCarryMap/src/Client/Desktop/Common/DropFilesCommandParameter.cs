using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Common
{
    /// <summary>
    /// What a drop-files command gets: the paths of the files dropped and the item they were
    /// dropped on (null for the view itself).
    /// </summary>
    [NotObfuscated]
    public class DropFilesCommandParameter
    {
        public DropFilesCommandParameter(string[] files, object target)
        {
            Files = files;
            Target = target;
        }

        public string[] Files { get; }

        public object Target { get; }
    }
}
