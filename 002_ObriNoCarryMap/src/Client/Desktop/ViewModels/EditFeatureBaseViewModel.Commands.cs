using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geodatabase;
using CM.WpfApplication.Common;
using Microsoft.Win32;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
	/// <summary>
	/// The card's commands: save the edited attributes and geometry, delete the feature, add
	/// attachment files, add a part, or leave the edit.
	/// </summary>
	internal abstract partial class EditFeatureBaseViewModel
	{
		/// <summary>
		/// Raised when the edit is over (saved, deleted or cancelled), so the card can close.
		/// </summary>
		public event EventHandler EditFinished;

		protected EditFeatureBaseViewModel()
		{
			_cancelEditCommand = new DelegateCommand(CancelEdit);
			_deleteFeatureCommand = new DelegateCommand(async () => { if (await DeleteFeature()) FinishEdit(); });
			_addNewPartCommand = new RelayCommand(_ => AddNewPart(), _ => CanAddNewPart);
			_saveFeatureCommand = new RelayCommand(async _ => await Save(), _ => CanSaveFeature);
			_addAttachmentCommand = new DelegateCommand(async () => await AddAttachment());
		}

		protected EditFeatureBaseViewModel(bool inEditMode) : this()
		{
			InEditMode = inEditMode;
		}

		/// <summary>
		/// Writes the editable attribute values, less the attachment fields, with the geometry.
		/// </summary>
		async Task Save()
		{
			var editors = (Attributes ?? new System.Collections.ObjectModel.ObservableCollection<AttributeEditorViewModel>())
				.Where(n => n.IsEditable && n.Field != null && !n.IsAttachment).ToArray();
			await SaveFeature(editors.Select(n => n.Field.Name).ToArray(), editors.Select(n => n.Value).ToArray());
			FinishEdit();
		}

		/// <summary>
		/// Asks the close question when something was changed; the edit is left on Yes.
		/// </summary>
		void CancelEdit()
		{
			if (IsChanged && MessageBox.Show(CloseQuestion, string.Empty, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
				return;
			Geometry = _initialGeometry;
			FinishEdit();
		}

		/// <summary>
		/// Another part is drawn on the map and added to the geometry; the drawing is the map's.
		/// </summary>
		protected virtual void AddNewPart()
		{
		}

		async Task AddAttachment()
		{
			var dialog = new OpenFileDialog { Multiselect = true };
			if (dialog.ShowDialog() == true)
				await AddAttachments(dialog.FileNames.ToList());
		}

		void FinishEdit()
		{
			EditFinished?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Shows the attachments stored with the feature oid of the layer; each reads its content
		/// from the class's attachment table when it is opened.
		/// </summary>
		protected void LoadAttachments(FeatureLayer layer, long oid)
		{
			var featureClass = layer.FeatureClass;
			var className = (layer.FeatureClassName as DatasetName)?.Name;
			_attachments = new ObservableCollection<AttachmentViewModel>(featureClass.GetAttachments(className, oid)
				.Select(attachment => new AttachmentViewModel(attachment, () => featureClass.GetAttachmentContent(className, attachment.Id), OnAttachmentChanged)));
		}

		/// <summary>
		/// A file added, or an attachment marked to remove, changes the lists and what can be saved.
		/// </summary>
		protected void OnAttachmentChanged(object sender, EventArgs e)
		{
			OnPropertyChanged(nameof(ImageAttachments));
			OnPropertyChanged(nameof(FileAttachments));
			CommandManager.InvalidateRequerySuggested();
		}
	}
}
