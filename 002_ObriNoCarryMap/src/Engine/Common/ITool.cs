using System.Windows.Input;
using System.Windows.Media;

namespace ObriNo.CarryMap.Engine.Common
{
    /// <summary>
    /// A tool offered to the user: a command with a name and an image.
    /// </summary>
    public interface ITool
    {
        ICommand Command { get; }

        ImageSource ImageSource { get; }

        string Name { get; }
    }
}
