using ObriNo.CarryMap.Engine.MVVM.ViewModels.Common;
using System.Linq.Expressions;
using System.Windows.Input;
using System.Windows.Media;

namespace ObriNo.CarryMap.Engine.Common
{
    /// <summary>
    /// Tool that exposes a command together with a display name and an image.
    /// </summary>
    public class CommandTool : BindableBase, ITool
    {
        /// <summary>
        /// The setters are private, so command, image and name are set only inside this class and
        /// raise no change notification.
        /// </summary>
        private ICommand _command;
        private ImageSource _imageSource;

        /// <summary>
        /// Backing field for changing default display name on the tool.
        /// </summary>
        private string _name;

        public ICommand Command
        {
            get { return _command; }
            private set { _command = value; }
        }

        public ImageSource ImageSource
        {
            get { return _imageSource; }
            private set { _imageSource = value; }
        }

        public string Name
        {
            get { return _name; }
            private set { _name = value; }
        }
    }
}
