/*
 * Builds a 3D Tiles tileset from a feature class. Features inside an extent are placed in a quad
 * tree by the centre of their extent, and each tree node that holds items becomes a b3dm file of
 * extruded shapes under models/. GetTiles fills the tree and returns null if cancelled. GetContent
 * walks the tree recursively, querying each node's features in WGS84 and building a GLB around an
 * ECEF centre, which GetB3dm wraps. The resulting Tile objects gather radian bounds, and
 * GenerateChildren merges those bounds and writes tileset.json through SerialWriter scopes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;

using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Storage.glTF;
using Alravex.eLiteMap.Storage.CMF;
using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.Mercator;

namespace eLiteMap.Shared.Services
{
	public class B3dmTileset
	{
		/// <summary>
		/// ExpandToGeometry uses this because region bounds are in radians; for example, 90 degrees
		/// becomes about 1.5708.
		/// </summary>
		private const double deg2Rad = Math.PI / 180;

		public static void Generate(string folder, FeatureClass features, Envelope extent, string heightExpression, Color color)
		{
			Generate(folder, features, extent, heightExpression, color, CancellationToken.None);
		}

		public static void Generate(string folder, FeatureClass features, Envelope extent, string heightExpression, Color color, CancellationToken ct)
		{
			var tileset = GetTiles(features, extent, ct);
			// GetTiles returns null only when cancellation is seen while filling the tree, and
			// then nothing is written.
			if (tileset == null)
				return;

			GenerateChildren(folder, features, tileset, heightExpression, color, ct);
		}

		private static void GenerateChildren(string folder, FeatureClass features, QuadTree tree, string heightExpression, Color color, CancellationToken ct)
		{
			// The root sits at column 0, row 0 with geometric error 0.05, which GetContent halves
			// at each level.
			var level0 = GetContent(folder, features, tree.Root, 0, 0, heightExpression, color, 0.05, ct);

			// Bounds are merged before flattening, so the root's region also covers tiles that are
			// about to drop out of its child list.
			level0.UpdateBounds();
			// The root's children become the first content-bearing tiles below it. Tiles without
			// content in between are left out, while each kept tile still writes its own children.
			var levels = level0.GetLeafTiles();
			level0.Children = levels;

			using (var fs = File.Create(Path.Combine(folder, "tileset.json")))
			using (var writer = new SerialWriter(fs).BeginScope())
			{
				using (var jviAsset = writer.BeginObject("asset"))
				{
					jviAsset.WriteField("version", "1.0");
				}
				using (var jviRegion = writer.BeginObject("boundingVolume"))
				{
					using (var jviRegion1 = jviRegion.BeginObject("region"))
					{
						jviRegion1.WriteField("xMin", level0.BoundingVolume.Volume.Envelope2D.XMin);
						jviRegion1.WriteField("xMax", level0.BoundingVolume.Volume.Envelope2D.XMax);
						jviRegion1.WriteField("yMin", level0.BoundingVolume.Volume.Envelope2D.YMin);
						jviRegion1.WriteField("yMax", level0.BoundingVolume.Volume.Envelope2D.YMax);
						jviRegion1.WriteField("zMin", level0.BoundingVolume.Volume.Envelope3D.ZMin);
						jviRegion1.WriteField("zMax", level0.BoundingVolume.Volume.Envelope3D.ZMax);
					}
				}
				writer.WriteField("geometricError", 5);
				using (var jviRoot = writer.BeginObject("root"))
				{
					level0.WriteTile(jviRoot);
				}
			}
		}

		/// <summary>
		/// Returns null for a node with no items anywhere in its subtree, which prunes empty
		/// branches. x and y are the node's column and row at its level.
		/// </summary>
		private static Tile GetContent(string outputPath, FeatureClass features, QuadTree.QuadTreeNode node, int x, int y, string heightExpression, Color color, double error, CancellationToken ct)
		{
			if (node.TotalCount == 0)
				return null;

			var b3dmTileset = new Tile() { GeometricError = error };

			if (node.Items.Count > 0)
			{
				// Parent serves as this tile's content: its bounding volume grows around the
				// features written to the b3dm, and its ContentUri names the file.
				b3dmTileset.Parent = new TileBase();

				var query = new QueryFilter();
				query.QueryFields = new[] { new QueryField { Alias = "height", Expression = heightExpression, Select = true } };
				query.OutputSpatialReference = SpatialReference.WGS84;
				query.Fields = new[] { features.ShapeFieldName };
				// Only the objects stored directly in this node are fetched, not those of its
				// children.
				query.OIDs = node.Items.Select(item => item.ObjectId).ToArray();

				// The node extent's centre at zero height, converted to ECEF, is the origin the
				// builder places vertices around.
				var center = new Point3(node.Extent.CenterPoint, 0).ToEcef();
				var glb = new GLB();
				var objectIds = 0;
				var builder = new BuildingBuilder(glb, center);

				foreach (var row in features.GetRows(query, true))
				{
					var shape = ((IFeature)row).Geometry;
					if (shape == null)
						continue;

					var height = Convert.ToDouble(row["height"]);

					b3dmTileset.Parent.BoundingVolume.ExpandToGeometry(shape, height);
					// Rows with a null shape are skipped and not counted; this count becomes
					// BATCH_LENGTH.
					objectIds++;
					builder.AddFeature(shape, height, color, color);
				}
				// The vertices are relative to the centre, which the feature table carries as
				// RTC_CENTER.
				var glbStream = new MemoryStream();
				glb.Save(glbStream);
				var b3dm = GetB3dm(glbStream.ToArray(), objectIds, center);
				// Level, column and row form the name, e.g. models/2_3_1.b3dm. File.WriteAllBytes
				// creates no folders, so models must already exist under outputPath.
				var tileName = string.Format("models/{0}_{1}_{2}.b3dm", node.Level, x, y);
				File.WriteAllBytes(Path.Combine(outputPath, tileName), b3dm);
				b3dmTileset.Parent.ContentUri = tileName;
			}

			if (node.Children != null)
			{
				b3dmTileset.Children = new List<Tile>();

				for (var i = 0; i < node.Children.Length; i++)
				{
					// The child index maps onto a 2x2 grid: i = 0, 1, 2, 3 gives (dx, dy) = (0,0),
					// (1,0), (0,1), (1,1).
					var dx = (i % 2);
					var dy = (i / 2);

					// Child coordinates double the parent's, so parent (1, 0) with i = 3 gives (3,
					// 1).
					var tx = 2 * x + dx;
					var ty = 2 * y + dy;

					// Each level halves the error: 0.05, then 0.025, then 0.0125.
					var content = GetContent(outputPath, features, node.Children[i], tx, ty, heightExpression, color, error / 2, ct);
					if (content != null)
						b3dmTileset.Children.Add(content);
				}
			}

			return b3dmTileset;
		}

		/// <summary>
		/// Writes the b3dm feature table JSON at the current position and returns its byte count
		/// including padding. Padding reaches an absolute multiple of 8: starting at 28 with 40
		/// bytes of JSON, four spaces take 68 to 72, and 44 is returned.
		/// </summary>
		private static int WritePoint(MemoryStream ms, int featureCount, Point3? center)
		{
			var startOffset = ms.Position;

			using (var jsonWriter = new SerialWriter(ms).BeginScope())
			{
				jsonWriter.WriteField("BATCH_LENGTH", featureCount);
				if (center.HasValue)
					jsonWriter.WriteCollection("RTC_CENTER", new[] { center.Value.X, center.Value.Y, center.Value.Z });
			}

			// align to 8-byte boundary (pad with spaces)
			while ((ms.Position % 8) != 0)
				ms.WriteByte(0x20);

			return (int)(ms.Position - startOffset);
		}

		/// <summary>
		/// Same layout as the public overload, but this one saves the GLB itself and writes no
		/// RTC_CENTER.
		/// </summary>
		private static byte[] GetB3dm(GLB glb, int featureCount)
		{
			using (var ms = new MemoryStream())
			using (var writer = new BinaryWriter(ms))
			{
				// magic
				writer.Write(System.Text.Encoding.UTF8.GetBytes("b3dm"));
				// version
				writer.Write(1);
				// size placeholder
				writer.Write((int)0);

				// The feature table JSON follows the 28-byte header; its length is then written
				// into the header, and the glb goes after the JSON.
				ms.Position = 28;
				var tableJsonLength = WritePoint(ms, featureCount, null);

				ms.Position = 12;
				writer.Write(tableJsonLength);
				writer.Write((int)0);
				writer.Write((int)0);
				writer.Write((int)0);
				writer.Write((int)0);
				ms.Position = ms.Length;

				var glbStream = new MemoryStream();
				glb.Save(glbStream);
				var glbData = glbStream.ToArray();
				writer.BaseStream.Write(glbData, 0, glbData.Length);

				var length = ms.Position;

				// seek back to size
				ms.Position = 8;

				// total byte length
				writer.Write((int)length);

				return ms.ToArray();
			}
		}

		/// <summary>
		/// The 28-byte header holds the magic, version and total length, then the lengths of the
		/// feature table JSON, feature table binary, batch table JSON and batch table binary. It
		/// can only be finished once the JSON and glb sizes are known, hence the seeks.
		/// </summary>
		public static byte[] GetB3dm(byte[] glb, int featureCount, Point3? center = null)
		{
			using (var ms = new MemoryStream())
			using (var writer = new BinaryWriter(ms))
			{
				// magic
				writer.Write(System.Text.Encoding.UTF8.GetBytes("b3dm"));
				// version
				writer.Write(1);
				// size placeholder
				writer.Write((int)0);

				// The feature table JSON follows the 28-byte header; its length is then written
				// into the header, and the glb goes after the JSON.
				ms.Position = 28;
				var tableJsonLength = WritePoint(ms, featureCount, center);

				// Offset 12 holds the feature table JSON length; the four zeros mark an empty
				// binary feature table and an empty batch table.
				ms.Position = 12;
				writer.Write(tableJsonLength);
				writer.Write(0);
				writer.Write(0);
				writer.Write(0);
				writer.Write(0);
				ms.Position = ms.Length;

				writer.BaseStream.Write(glb, 0, glb.Length);

				// The total is the stream end, e.g. 28 + 44 + glb length, and goes into the
				// placeholder at offset 8.
				var length = ms.Position;

				// seek back to size
				ms.Position = 8;

				// total byte length
				writer.Write((int)length);

				return ms.ToArray();
			}
		}

		private static QuadTree GetTiles(FeatureClass features, Envelope extent, CancellationToken ct)
		{
			// Both queries project into Pseudo-Mercator, so the tree and its node extents are in
			// that system.
			var sr = PseudoMercator.SpatialReference;

			var sf = new SpatialFilter();
			sf.OutputSpatialReference = sr;
			sf.Geometry = extent.ToGeometry();
			// The first query aggregates the shape field into one extent geometry (aliased count),
			// which becomes the quad tree's bounds.
			sf.QueryFields = new[] { new QueryField { AggregateFunction = AggregateFunctionType.Extent, Expression = features.ShapeFieldName, Alias = "count", Select = true } };
			var filter = sf;

			var extentGeometry = features.GetRows(filter, true).FirstOrDefault()["count"] as Geometry;
			var tree = new QuadTree(extentGeometry.Extent, 8, 1000);

			sf = new SpatialFilter();
			sf.OutputSpatialReference = sr;
			sf.Geometry = extent.ToGeometry();
			sf.Fields = new[] { features.OIDFieldName, features.ShapeFieldName };
			filter = sf;

			foreach (var row in features.GetRows(filter, true))
			{
				// Cancellation is checked per row and discards the partly filled tree.
				if (ct.IsCancellationRequested)
					return null;

				var shape = ((IFeature)row).Geometry;
				if (shape == null)
					continue;

				var objectId = row.Oid;
				// Rows without an object id are skipped, since GetContent later queries by id.
				if (objectId.HasValue)
				{
					// Each feature is represented by one point, the centre of its extent; where it
					// ends up below the root is left to QuadTree's Add.
					var point = shape.Extent.CenterPoint;
					var node = tree.Root;
					var item = new QuadTree.QuadTreeItem();
					item.Location = point;
					item.ObjectId = row.Oid.Value;
					node.Add(item);
				}
			}

			return tree;
		}

		internal class BoundingVolume
		{
			private Envelope extent;
			private EnvelopeZ extentZ;

			public Envelope Envelope2D { get => extent; set => extent = value; }
			public EnvelopeZ Envelope3D { get => extentZ; set => extentZ = value; }

			/// <summary>
			/// The order is west, south, east, north, minimum height, maximum height, which is the
			/// 3D Tiles region order.
			/// </summary>
			public double[] ToBoxArray()
			{
				var volume = new double[]
				{
				this.extent.XMin, this.extent.YMin, this.extent.XMax, this.extent.YMax,
				this.extentZ.ZMin, this.extentZ.ZMax
				};
				return volume;
			}
		}

		internal class TileVolume
		{
			private BoundingVolume volume;

			public BoundingVolume Volume { get => volume; set => volume = value; }

			public void WriteBoundingVolume(SerialWriter.WriteScope writer)
			{
				if (this.volume != null)
					writer.WriteCollection("region", this.volume.ToBoxArray());
			}

			/// <summary>
			/// Returns a new volume and changes neither operand; when one side has no volume, the
			/// other side's envelopes are taken.
			/// </summary>
			public TileVolume Union(TileVolume b)
			{
				var extent = this.volume?.Envelope2D;
				var extentZ = this.volume?.Envelope3D;

				if (b.Volume != null)
				{
					extent = extent == null ? b.Volume.Envelope2D : extent.Union(b.Volume.Envelope2D);
					extentZ = extentZ == null ? b.Volume.Envelope3D : extentZ.Union(b.Volume.Envelope3D);
				}

				return new TileVolume()
				{
					volume = new BoundingVolume()
					{
						Envelope2D = extent,
						Envelope3D = extentZ
					}
				};
			}

			/// <summary>
			/// The first call stores the geometry's bounds; later calls widen them in place. Z runs
			/// from the geometry's lowest z to its highest z plus the height, so z 0..0 with height
			/// 12 gives 0..12.
			/// </summary>
			public void ExpandToGeometry(Geometry geometry, double height)
			{
				var extent = geometry.Extent;
				var extentZ = new EnvelopeZ();
				extentZ.ZMin = geometry.ExtentZ.ZMin;
				extentZ.ZMax = geometry.ExtentZ.ZMax + height;

				extent.XMin *= deg2Rad;
				extent.YMin *= deg2Rad;
				extent.YMax *= deg2Rad;
				extent.XMax *= deg2Rad;

				if (this.volume == null)
				{
					this.volume = new BoundingVolume()
					{
						Envelope2D = extent,
						Envelope3D = extentZ
					};
					return;
				}

				this.volume.Envelope2D.XMin = Math.Min(this.volume.Envelope2D.XMin, extent.XMin);
				this.volume.Envelope2D.XMax = Math.Max(this.volume.Envelope2D.XMax, extent.XMax);
				this.volume.Envelope2D.YMin = Math.Min(this.volume.Envelope2D.YMin, extent.YMin);
				this.volume.Envelope2D.YMax = Math.Max(this.volume.Envelope2D.YMax, extent.YMax);

				this.volume.Envelope3D.ZMin = Math.Min(this.volume.Envelope3D.ZMin, extentZ.ZMin);
				this.volume.Envelope3D.ZMax = Math.Max(this.volume.Envelope3D.ZMax, extentZ.ZMax);
			}
		}

		internal class TileBase
		{
			private double[] transform;
			private String content;

			public double[] Transform { get => transform; set => transform = value; }
			public TileVolume BoundingVolume { get => tile; set => tile = value; }
			public string ContentUri { get => content; set => content = value; }

			public void WriteTileBase(SerialWriter.WriteScope writer)
			{
				if (this.transform != null)
					writer.WriteCollection("transform", this.transform);

				// A boundingVolume object is written whenever a TileVolume is attached, but it
				// holds region only once bounds exist.
				if (this.tile != null)
				{
					using (var jviBoundingVolume = writer.BeginObject("boundingVolume"))
					{
						this.tile.WriteBoundingVolume(jviBoundingVolume);
					}
				}

				if (!string.IsNullOrWhiteSpace(this.content))
					writer.WriteField("uri", this.content);
			}

			private TileVolume tile = new TileVolume();
		}

		/// <summary>
		/// Parent holds this tile's content, with its own bounds and uri, and is written as content
		/// rather than as a parent tile.
		/// </summary>
		internal class Tile : TileBase
		{
			private TileBase parent;
			private double tolerance;
			private List<Tile> children;

			public TileBase Parent { get => parent; set => parent = value; }
			public double GeometricError { get => tolerance; set => tolerance = value; }
			public string ContentName { get => contentName; set => contentName = value; }
			public List<Tile> Children { get => children; set => children = value; }

			/// <summary>
			/// Post-order merge: children update first, then this tile's volume becomes the union
			/// of its own, its children's and its content's.
			/// </summary>
			public void UpdateBounds()
			{
				var extent = this.BoundingVolume;

				if (this.children != null)
				{
					foreach (var c in this.children)
					{
						c.UpdateBounds();
						extent = extent.Union(c.BoundingVolume);
					}
				}
				if (this.parent != null)
					extent = extent.Union(this.parent.BoundingVolume);

				this.BoundingVolume = extent;
			}

			public void WriteTile(SerialWriter.WriteScope writer)
			{
				this.WriteTileBase(writer);

				if (this.parent != null)
				{
					using (var jviContent = writer.BeginObject("content"))
					{
						this.parent.WriteTileBase(jviContent);
					}
				}

				writer.WriteField("geometricError", this.tolerance);
				// refine takes ContentName, which defaults to ADD.
				writer.WriteField("refine", this.contentName);

				if (this.children != null)
				{
					using (var jviChildren = writer.BeginArray("children"))
					{
						foreach (var child in this.children)
						{
							using (var jviChild = jviChildren.BeginObject())
							{
								child.WriteTile(jviChild);
							}
						}
					}
				}
			}

			public List<Tile> GetLeafTiles()
			{
				// The walk starts at the children, so a root with content of its own is never listed
				// as its own child.
				var flatten = new List<Tile>();
				this.children?.ForEach(child => child.AddFlatten(flatten));
				return flatten;
			}

			/// <summary>
			/// A tile with content is listed and its subtree is not walked further; a tile without
			/// content passes the walk on to its children.
			/// </summary>
			private void AddFlatten(List<Tile> flatten)
			{
				if (this.parent != null)
				{
					flatten.Add(this);
					return;
				}

				var children = this.children;
				if ((children != null) && (children.Count > 0))
				{
					foreach (var child in children)
						child.AddFlatten(flatten);
				}
			}

			private string contentName = "ADD";
		}
	}
}
