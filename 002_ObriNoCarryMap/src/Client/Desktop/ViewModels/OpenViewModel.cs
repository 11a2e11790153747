/*
 * Backs the open dialog: it lists the recent documents and the project files found in the projects
 * folder, opens a chosen item or files picked in a file dialog, and deletes projects. Opening
 * raises RequestClose before the files are handed to the map screen. Deleting removes the file,
 * the list entry and the matching recent entry. IsRecent and IsProjects work as a pair of tabs:
 * setting one to true clears the other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using CM.WpfApplication.Common;
using Microsoft.Win32;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Client.Desktop.Resources.Localizable.Current;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Client.Desktop.Extensions;
using ObriNo.CarryMap.Engine.Common.Source;
using Application = System.Windows.Application;
using Path = System.IO.Path;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed class OpenViewModel : AppViewModelBase, ICloseable
    {
        private bool _isReset;

        /// <summary>
        /// The recent documents and the projects in the projects folder; the recents tab is shown
        /// first when there are any.
        /// </summary>
        public OpenViewModel(RecentsViewModel recentsViewModel)
        {
            RecentsViewModel = recentsViewModel;
            // A missing projects folder gives an empty list; each file matching the project
            // extension is read into a ProjectVM.
            _projects = Directory.Exists(UserFiles.ProjectsFolder)
                ? Directory.GetFiles(UserFiles.ProjectsFolder, "*" + SourceExtension.CMPROJ_EXTENTION).Select(file => new ProjectVM(file)).ToList()
                : new List<ProjectVM>();
            _openItem = new RelayCommand(Open);
            // Delete can run only when the command parameter is a ProjectVM.
            _deleteProject = new RelayCommand(p => Delete(p as ProjectVM), p => p is ProjectVM);
            if (HasRecent)
                IsRecent = true;
            else
                IsProjects = true;
        }

        public event EventHandler<EventArgs> RequestClose;

        /// <summary>
        /// The captions of the view.
        /// </summary>
        public Localizations.Parts.Open Localization => Application.Current.Localization.OpenLocalization;

        /// <summary>
        /// A recent or a project opens its *.cmproj; with no item the user chooses map or project
        /// files. The view closes once the files are handed to the map screen.
        /// </summary>
        private async void Open(object item)
        {
            string[] files;
            if (item is Recent recent)
                files = new[] { recent.PathString };
            else if (item is ProjectVM project)
                files = new[] { project.PathString };
            else
            {
                // The filter is a run of caption|pattern pairs, like the project pair written
                // inline, and several files may be picked.
                var dialog = new OpenFileDialog
                {
                    Multiselect = true,
                    Filter = string.Join("|", SelectFileControl.IS_CMF_2_STRING_FORMAT, SelectFileControl.IS_CMF_STRING_FORMAT, SelectFileControl.IS_GPKG_STRING_FORMAT,
                        SelectFileControl.IS_EXE_STRING_FORMAT, "CarryMap Project (*.cmproj)|*.cmproj", SelectFileControl.IS_ALL_STRING_FORMAT)
                };
                // Cancelling the dialog opens nothing and leaves the view open.
                if (dialog.ShowDialog() != true)
                    return;
                files = dialog.FileNames;
            }
            // The view is asked to close before the files load, so it doesn't stay up while they
            // open.
            RequestClose?.Invoke(this, EventArgs.Empty);
            await App.MapsViewModel.OpenFilesAsync(files);
        }

        private async void Delete(ProjectVM project)
        {
            // Nothing is removed unless the user confirms with OK; the project name is the box's
            // caption.
            if (MessageBox.Show(Application.Current.Localization.OpenLocalization.Delete, project.Name, MessageBoxButton.OKCancel) != MessageBoxResult.OK)
                return;
            // The file goes first; if deleting it throws, the list and the recents stay as they
            // were.
            File.Delete(project.PathString);
            _projects.Remove(project);
            NotifyChanged(nameof(Projects));
            NotifyChanged(nameof(HasProject));
            // Recents match by project path, so any recent entry of the deleted project goes too,
            // and HasRecent is raised afterwards.
            await RecentsViewModel.RemoveAsync(project.PathString);
            NotifyChanged(nameof(HasRecent));
        }
        public RecentsViewModel RecentsViewModel { get; }
        public List<ProjectVM> Projects => _projects;
        private List<ProjectVM> _projects;

        public bool HasProject => Projects.Count > 0;
        public bool HasRecent => RecentsViewModel.Recents.Count > 0;

        private bool _isRecent;
        public bool IsRecent
        {
            get => _isRecent;
            set
            {
                _isRecent = value;
                // Setting true clears IsProjects, whose setter stops early on false, so the pair
                // doesn't recurse; setting false returns before any notification.
                if (_isRecent)
                    IsProjects = false;
                else
                    return;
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
