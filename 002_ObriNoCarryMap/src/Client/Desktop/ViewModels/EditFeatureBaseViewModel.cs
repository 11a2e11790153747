/*
 * Shared state for a card that shows or edits one feature of a layer. Derived cards supply
 * deleting, saving, adding files and the close question, and override the validity and change
 * checks. A save is allowed only when the card is in edit mode, the geometry check passes and
 * something has changed. A subclass that keeps the base defaults can therefore never save. Image
 * and file attachments are both filtered from one attachment collection on every read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Controls.Window;
using ObriNo.CarryMap.Client.Desktop.Helpers;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Client.Desktop.Properties;
using ObriNo.CarryMap.Client.Desktop.Tools;
using ObriNo.CarryMap.Engine.MVVM.Commands;
using CM.WpfApplication.Common;
using Point = Alravex.eLiteMap.Geometry.Point;
using FeatureLayer = Alravex.eLiteMap.Carto.FeatureLayer;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
	internal abstract partial class EditFeatureBaseViewModel : AppViewModelBase, ISwitchable
	{
		string _displayField;
		/// <summary>
		/// The geometry as it was when the card opened; derived cards compare the current geometry
		/// against it to tell whether the shape changed.
		/// </summary>
		protected Geometry _initialGeometry;
		public bool InEditMode { get; }

		public GeometryType GeometryType { get; protected set; }
		protected Geometry Geometry;

		/// <summary>
		/// The base defaults report no valid geometry, so CanSaveFeature stays false until a
		/// derived card overrides IsGeometryValid.
		/// </summary>
		public virtual bool IsGeometryValid => false;
		public virtual bool IsValid => false;
		public virtual bool CanAddNewPart => false;
		public bool CanSaveFeature => InEditMode && IsGeometryValid && IsChanged;
		public virtual bool CanExportFeature => false;

		protected abstract Task<bool> DeleteFeature();
		/// <summary>
		/// Field names and values come as parallel arrays, each value belonging to the field at the
		/// same index; the result is the saved feature's object id.
		/// </summary>
		protected abstract Task<long> SaveFeature(string[] fields, object[] values);
		protected abstract Task<bool> AddAttachments(List<string> filePathList);
		protected abstract string CloseQuestion { get; }
		protected virtual bool IsChanged => true;

		public ObservableCollection<AttributeEditorViewModel> Attributes { get; set; }
		protected ObservableCollection<AttachmentViewModel> _attachments;
		/// <summary>
		/// Each read builds a new list from _attachments, so callers get a snapshot, or null while
		/// no attachments are loaded.
		/// </summary>
		public List<AttachmentViewModel> ImageAttachments
		{
			get { return _attachments?.Where(n => n.IsImage).ToList(); }
		}

		public List<AttachmentViewModel> FileAttachments
		{
			get { return _attachments?.Where(n => !n.IsImage).ToList(); }
		}

		/// <summary>
		/// Non-image attachments over attribute fields of attachment type; for example, two files
		/// and three such fields give "(2/3)".
		/// </summary>
		public string AttachLabel => $"({FileAttachments.Count}/{Attributes.Count(n => n.IsAttachment)})";

		FeatureLayer _featureLayer;
		public virtual FeatureLayer FeatureLayer
		{
			get { return _featureLayer; }
			set { _featureLayer = value; }
		}

		protected double CurrentZCoordValue;
		public string WatermarkZ
		{
			get { return $"{Properties.Resources.DefaultPointZ}: {CurrentZCoordValue}"; }
		}

		bool _hasZCoordForPoint;
		public bool HasZCoordForPoint
		{
			get { return _hasZCoordForPoint; }
			set { _hasZCoordForPoint = value; }
		}

		double _zCoordValue;

		string _zCoordValueStr;
		public string ZCoordValueStr
		{
			get { return _zCoordValueStr; }
			set { _zCoordValueStr = value; }
		}

		public virtual string DisplayValue => _displayField;

		#region Commands
		ICommand _cancelEditCommand;
		public ICommand CancelEditCommand
		{
			get { return _cancelEditCommand; }
		}

		ICommand _deleteFeatureCommand;
		public ICommand DeleteFeatureCommand { get { return _deleteFeatureCommand; } }

		ICommand _addNewPartCommand;
		public ICommand AddNewPartCommand { get { return _addNewPartCommand; } }

		ICommand _saveFeatureCommand;
		public virtual ICommand SaveFeatureCommand
		{
			get
			{
				return _saveFeatureCommand;
			}
		}

		ICommand _addAttachmentCommand;
		public ICommand AddAttachmentCommand
		{
			get { return _addAttachmentCommand; }
		}

		#endregion // Commands

		bool _isSwitchToPanel;
		bool _freezeState;
		public bool IsSwitchToPanel { get { return _isSwitchToPanel; } set { _isSwitchToPanel = value; } }
		public bool FreezeState { get { return _freezeState; } set { _freezeState = value; } }
	}
}
