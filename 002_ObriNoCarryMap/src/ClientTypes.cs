/*
 * Declares private state and abstract members for the map-client types, which work together only
 * through a few fields and method signatures. A workspace session owns a map, a catalog and a
 * name-keyed table dictionary, and disposes the map and catalog itself. The adapter base keeps a
 * list of these sessions for its subclasses, which supply the map-opening and lookup logic. A
 * validation rule rejects blank input on required fields, and a tab interface adds refresh and
 * save to a tab view model.
 */
using ObriNo.CarryMap.Client.Desktop.ViewModels;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.CarryMap.Engine.Common.Source;
using ObriNo.CarryMap.Engine.MVVM.Models;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace ObriNo.CarryMap
{
	internal sealed partial class LayerSourceModel : ObriNo.CarryMap.Engine.MVVM.Models.IModel
	{
		/// <summary>
		/// Both fields are readonly, so the source info and stored layer stay fixed once the model
		/// is constructed.
		/// </summary>
		private readonly ObriNo.CarryMap.Engine.Common.Source.ISourceInfo sourceInfo;
		private readonly ObriNo.CarryMap.Client.Desktop.Project.StoredLayer storedLayer;
	}
	internal static class StaticState
	{
		private static bool initialized;
	}
	internal sealed partial class WorkspaceSession : System.IDisposable
	{
		/// <summary>
		/// Tables are keyed by string; a duplicate key cannot coexist in the dictionary.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, Alravex.eLiteMap.Geodatabase.Table> tables;
		private readonly Alravex.eLiteMap.Adapters.MapCatalog catalog;
		private Alravex.eLiteMap.Carto.Map map;
		private System.Exception exception;
		private ObriNo.CarryMap.Engine.Geodatabase.CarryMapWorkspaceState state;
		private ObriNo.CarryMap.Adapters.CMF.Related.CmfRows.CmfMetadata metadata;

		/// <summary>
		/// The null-conditional calls let Dispose run safely when the map or catalog was never
		/// assigned.
		/// </summary>
		public void Dispose()
		{
			map?.Dispose();
			catalog?.Dispose();
		}
	}
	internal abstract partial class MapAdapterBase : ObriNo.CarryMap.Client.Desktop.Adapters.IAdapter
	{
		/// <summary>
		/// Protected so subclasses can use the sessions they open.
		/// </summary>
		protected System.Collections.Generic.List<WorkspaceSession> workspaces;
		protected abstract string AdapterName { get; }
		/// <summary>
		/// Subclasses open the map for a given session, source and workspace state.
		/// </summary>
		protected abstract ObriNo.CarryMap.Engine.Carto.IMap OpenMap(WorkspaceSession workspace, ObriNo.CarryMap.Engine.Common.Source.ISourceInfo sourceInfo, ObriNo.CarryMap.Engine.Geodatabase.CarryMapWorkspaceState openState);

		public abstract System.Threading.Tasks.Task<bool> IsAppropriate(ObriNo.CarryMap.Engine.Common.Source.ISourceInfo sourceInfo);

		public abstract System.Threading.Tasks.Task<ObriNo.CarryMap.Engine.Carto.IMap> GetMap(ObriNo.CarryMap.Engine.Common.Source.ISourceInfo sourceInfo);

		public abstract void Reset();
	}
	internal sealed partial class ObservableValue : ObriNo.CarryMap.Engine.MVVM.Models.IModel
	{
		private LayerSourceEnum value;
		private System.Action<ObriNo.CarryMap.Engine.Common.ValueChangedEventArgs<LayerSourceEnum>> valueChanged;
	}
	internal sealed partial class FieldValidationRule : System.Windows.Controls.ValidationRule
	{
		private bool isRequired;

		/// <summary>
		/// A required field is invalid while it is empty; anything else passes.
		/// </summary>
		public override System.Windows.Controls.ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
		{
			// A non-string value becomes null through the cast, so it also fails when required;
			// for example "   " fails and "a" passes.
			if (isRequired && string.IsNullOrWhiteSpace(value as string))
				return new System.Windows.Controls.ValidationResult(false, null);
			return System.Windows.Controls.ValidationResult.ValidResult;
		}
	}
	/// <summary>
	/// Tab contents must also support explicit refresh and save beyond the base tab view model.
	/// </summary>
	internal interface ITabContent : ObriNo.CarryMap.Client.Desktop.ViewModels.ITabViewModel
	{
		void Refresh();
		void Save();
	}
}
