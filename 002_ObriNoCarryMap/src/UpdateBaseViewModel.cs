/*
 * Base of the update screens. It keeps an optional version model, leaves title and text to the
 * derived screens, and gives an empty subtitle by default.
 */
using ObriNo.CarryMap.Client.Desktop.ViewModels;

namespace ObriNo.CarryMap
{
    internal abstract class UpdateBaseViewModel : AppViewModelBase
    {
        private readonly VersionModel _model;
        private readonly string _version;

        /// <summary>
        /// Leaves Model null; the failed and installed screens use this constructor.
        /// </summary>
        protected UpdateBaseViewModel()
        {
        }

        protected UpdateBaseViewModel(VersionModel model)
        {
            _model = model;
            // Reads model.LastVersion at once, so a null model throws here.
            _version = model.LastVersion.ToString();
        }

        public abstract string Title { get; }
        public abstract string Text { get; }

        public VersionModel Model
        {
            get
            {
                return _model;
            }
        }

        public virtual string SubTitle
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
