using System.Collections.Generic;
using System.IO;
using System.Windows.Input;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Client.Desktop.Resources.Localizable.Current;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Client.Desktop.Extensions;
using ObriNo.CarryMap.Engine.Common.Source;
using Application = System.Windows.Application;
using Path = System.IO.Path;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed class OpenViewModel : AppViewModelBase
    {
        private bool _isReset;
        public RecentsViewModel RecentsViewModel { get; }
        public List<ProjectVM> Projects => _projects;
        private List<ProjectVM> _projects;

        /// <summary>
        /// Throws if Projects was never assigned.
        /// </summary>
        public bool HasProject => Projects.Count > 0;
        public bool HasRecent => RecentsViewModel.Recents.Count > 0;

        private bool _isRecent;
        /// <summary>
        /// Setting true clears IsProjects. Setting false returns early and raises no notification.
        /// </summary>
        public bool IsRecent
        {
            get => _isRecent;
            set
            {
                _isRecent = value;
                if (_isRecent)
                    IsProjects = false;
                else
                    return;
                // Raised only when the flag becomes true, so the two tabs toggle each other and
                // the mutual calls end after one step.
                NotifyChanged("IsRecent");
            }
        }

        private bool _isProjects;
        public bool IsProjects
        {
            get => _isProjects;
            set
            {
                _isProjects = value;
                if (_isProjects)
                    IsRecent = false;
                else
                    return;

                // Raised only when the flag becomes true, as for IsRecent.
                NotifyChanged("IsProjects");
            }
        }

        public ICommand _openItem;

        public ICommand _deleteProject;

        public ICommand OpenItem => _openItem;

        public ICommand DeleteProject => _deleteProject;
    }
}
