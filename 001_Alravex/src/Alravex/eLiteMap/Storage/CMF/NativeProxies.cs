/*
 * Each entry passes its arguments unchanged to one member of the bridge that
 * NativeRuntime.GetBridge() returns, and returns that member's result. No entry keeps state of its
 * own, and the bridge is fetched again on every call. Writer, section and table wrappers pass
 * themselves in. Entries that return IntPtr give back raw handles, and the Unsafe and
 * MapsConverter helpers at the end turn such handles into Field, Block or property-dictionary
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Storage.CMF;

/// <summary>
/// The CMF entries. Their wrappers stand together in NativeEngineBridge.cs (lines 218-610), file
/// writer, sections and table each at their place there; the few the block lacks are their own
/// entries (NativeEngineBridge.Services.cs).
/// </summary>
internal static partial class Functions
{
	/// <summary>
	/// The bridge's object array comes back as is; nothing here checks its length or its element
	/// types.
	/// </summary>
	public static object[] FileReader_GetFileInfo(string fileName, string password, string deviceId) => NativeRuntime.GetBridge().QueryTriple(fileName, password, deviceId);

	// The only (string, byte[], int, bool) entry of the bridge: path, password, compression, shared.
	public static IntPtr FileWriter_Create(string filePath, byte[] password, int compressionAlgorithm, bool shared) => NativeRuntime.GetBridge().GetIntPtrByNameBytes1(filePath, password, compressionAlgorithm, shared);

	public static void FileWriter_Commit(FileWriter writer, bool concat) => NativeRuntime.GetBridge().FileWriterCommit(writer, concat);

	public static string FileWriter_get_DataFileName(FileWriter writer) => NativeRuntime.GetBridge().FileWriterGetDataFileName(writer);

	public static string FileWriter_get_MetaFileName(FileWriter writer) => NativeRuntime.GetBridge().FileWriterGetMetaFileName(writer);

	/// <summary>
	/// The result is a raw handle, not a wrapper, so the caller has to wrap it.
	/// </summary>
	public static IntPtr FileWriter_get_Meta(FileWriter writer) => NativeRuntime.GetBridge().QueryAddress(writer);

	/// <summary>
	/// type is a plain int, so a value the engine does not know is not caught on the managed side.
	/// </summary>
	public static IntPtr FileWriter_CreateSection(FileWriter writer, int type, bool isOpen) => NativeRuntime.GetBridge().CreateHandle(writer, type, isOpen);

	public static IntPtr FileWriter_get_CurrentSection(FileWriter writer) => NativeRuntime.GetBridge().GetNativeHandle(writer);

	/// <summary>
	/// The result is the bridge's bool, and nothing here checks the paths or the templatePathMap
	/// dictionary first.
	/// </summary>
	public static bool FileWriter_SyncUgdConversion(string inputUgdFile, string outputCmf2File, string password, string filesFolder, IntPtr progressor, string defaultTemplatePath, IDictionary<NativeObject, string> templatePathMap)
		=> NativeRuntime.GetBridge().ExecuteQuery(inputUgdFile, outputCmf2File, password, filesFolder, progressor, defaultTemplatePath, templatePathMap);

	/// <summary>
	/// A null coordsysResolver becomes IntPtr.Zero. Otherwise the engine gets a function pointer to
	/// the delegate, which stays valid only while the delegate is reachable, so the caller must
	/// keep it alive for as long as the engine may call it.
	/// </summary>
	public static void FileWriter_CreateMozaic(string[] inputFileNames, string outputFileName, bool sharedCarryMapFile, string password, int tileSize, int quality, NativeObject progressor, FileWriter.CoordsysResolver coordsysResolver)
		=> NativeRuntime.GetBridge().CreateMozaic(inputFileNames, outputFileName, sharedCarryMapFile, password, tileSize, quality, HandleExtensions.GetHandle(progressor), coordsysResolver == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(coordsysResolver));

	public static void SpatialFilter_ReprojToGeoDatasetCoordsys(Alravex.eLiteMap.Geometry.Geometry geometry, SpatialReference spatialReference, NativeObject context) => NativeRuntime.GetBridge().ReprojectToDatasetCoordsys(geometry, spatialReference, context);

	// The same entry SpatialFilter sets its envelope through.
	public static void SGeometryFactory_NormalizeEnvelope(SpatialFilter filter, double xMin, double yMin, double xMax, double yMax) => NativeRuntime.GetBridge().SetRect(filter, xMin, yMin, xMax, yMax);

	/// <summary>
	/// progressor is already a raw IntPtr here, whereas FileWriter_CreateMozaic takes a
	/// NativeObject and unwraps it itself.
	/// </summary>
	public static string[] FileWriter_ImportDataset(FileWriter writer, Dataset dataset, QueryFilter clippingFilter, Alravex.eLiteMap.Geometry.Geometry clipper, string newName, int rasterQuality, IntPtr progressor, bool synchronous, bool ignoreAttachments)
		=> NativeRuntime.GetBridge().ImportDataset(writer, dataset, clippingFilter, clipper, newName, rasterQuality, progressor, synchronous, ignoreAttachments);

	/// <summary>
	/// This entry works on a raw section handle rather than on a Section wrapper, so it can be used
	/// before any wrapper exists.
	/// </summary>
	public static int Section_GetType(IntPtr section) => NativeRuntime.GetBridge().GetStatus(section);

	public static string Section_getName(Section section) => NativeRuntime.GetBridge().GetNativeName(section);

	/// <summary>
	/// The setter pairs with Section_getName, but it goes through its own bridge member.
	/// </summary>
	public static void Section_setName(Section section, string name) => NativeRuntime.GetBridge().SetNativeName(section, name);

	public static IntPtr Section_get_Meta(Section section) => NativeRuntime.GetBridge().GetNativeRef(section);

	public static void RasterSection_AddPixelBlock(RasterSection section, Bitmap bitmap) => NativeRuntime.GetBridge().AddRasterPixelBlock(section, bitmap);

	/// <summary>
	/// The result is the raw handle of the section for the new level. ratio goes through unchecked.
	/// </summary>
	public static IntPtr RasterSection_GenerateNextLevel(RasterSection section, FileWriter fileWriter, string sectionName, double ratio) => NativeRuntime.GetBridge().GenerateNextRasterLevel(section, fileWriter, sectionName, ratio);

	public static int RasterSection_GetQuality(RasterSection section) => NativeRuntime.GetBridge().RasterSectionGetQuality(section);

	public static void RasterSection_SetQuality(RasterSection section, int quality) => NativeRuntime.GetBridge().RasterSectionSetQuality(section, quality);

	/// <summary>
	/// The counts are uint, so a negative int that the caller casts unchecked arrives as a very
	/// large count instead of failing.
	/// </summary>
	public static void RasterSection_SetTileCount(RasterSection section, uint x, uint y) => NativeRuntime.GetBridge().SetRange(section, x, y);

	/// <summary>
	/// The same uint rule as RasterSection_SetTileCount applies to the tile size.
	/// </summary>
	public static void RasterSection_SetTileSize(RasterSection section, uint x, uint y) => NativeRuntime.GetBridge().SetLimits(section, x, y);

	public static int Table_getFieldCount(TableSection table) => NativeRuntime.GetBridge().GetCount(table);

	/// <summary>
	/// index should lie from 0 to Table_getFieldCount minus 1; nothing here checks the bounds.
	/// </summary>
	public static IntPtr Table_getField(TableSection table, int index) => NativeRuntime.GetBridge().GetItemAt(table, index);

	public static void Table_addField(TableSection table, Field field) => NativeRuntime.GetBridge().AddTableField(table, field);

	/// <summary>
	/// The result is a raw record handle that the caller must wrap itself.
	/// </summary>
	public static IntPtr Table_CreateNewRecord(TableSection table) => NativeRuntime.GetBridge().GetParent(table);

	public static void Table_BuildIndex(TableSection table, int type, string[] fields) => NativeRuntime.GetBridge().SetNames(table, type, fields);

	/// <summary>
	/// tokenizerType is a plain int, passed after the field names, which is the reverse of the
	/// parameter order in Table_BuildIndex.
	/// </summary>
	public static void Table_BuildFreeTextIndex(TableSection table, string[] fields, int tokenizerType) => NativeRuntime.GetBridge().SetNamesWithFlags(table, fields, tokenizerType);
}

namespace Alravex.eLiteMap.Sys
{
	/// <summary>
	/// Wraps the handles the CMF entries return.
	/// </summary>
	internal static class Unsafe
	{
		/// <summary>
		/// Each call builds a new Field, so two calls on one handle give two distinct wrapper
		/// objects.
		/// </summary>
		public static Field ConvertField(IntPtr handle) => new Field(handle);

		/// <summary>
		/// As with ConvertField, each call makes a new Block wrapper.
		/// </summary>
		public static Block ConvertBlock(IntPtr handle) => new Block(handle);
	}

	internal static class MapsConverter
	{
		/// <summary>
		/// A new NativePropertyBag is returned as the dictionary itself on every call.
		/// </summary>
		public static IDictionary<string, object> ToDictionaryMap(IntPtr handle) => new NativePropertyBag(handle);
	}
}
