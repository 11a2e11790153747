/*
 * Builds a binary glTF (GLB) file and reads the JSON and binary chunks back out of GLB bytes. The
 * Alloc methods append nodes, meshes, accessors, materials and buffer views to lists, and each
 * object gets its list position as its index. WriteDocument serializes those lists, so the stored
 * indices resolve to the written arrays. Save renders the JSON into memory first so its length is
 * known, then writes the 12-byte header, the space-padded JSON chunk and the zero-padded binary
 * chunk filled from the buffer.
 */
using Alravex.eLiteMap.Engine;
using System;
using System.Collections.Generic;
using System.IO;

namespace Alravex.eLiteMap.Storage.glTF {

public class GLB {

private const uint Magic = 0x46546C67;
private const uint Version = 2;
private const uint ChunkTypeJson = 0x4E4F534A;
private const uint ChunkTypeBin = 0x004E4942;
/// <summary>
/// This is the 12-byte file header plus two 8-byte chunk headers, each holding a length and a type.
/// </summary>
private const uint HeadersSize = 12 + 8 + 8;
private const uint JsonAlignment = 4;
private const uint TotalAlignment = 8;

public Asset Asset => this.asset;

/// <summary>
/// There is one buffer and one scene with index 0, and WriteDocument writes each as a one-element
/// array.
/// </summary>
private readonly Asset asset = new Asset();
private readonly List<Node> nodes = new();
private readonly List<BufferView> bufferViews = new();
private readonly List<Material> materials = new();
private readonly List<Mesh> meshes = new();
private readonly List<Accessor> accessors = new();
private readonly Buffer buffer = new Buffer(0);
private readonly Scene scene = new Scene(index: 0);

/// <summary>
/// A node given no parent is still written to "nodes" but is not referenced by the scene, so pass
/// Scene to make it a root.
/// </summary>
public Node AllocNode(NodeContainer parent, string name = null) {
	var node = Allocate(this.nodes, i => new Node(i));
	if (parent != null) {
		parent.AddChild(node);
	}
	if (name != null) {
		node.Name = name;
	}
	return node;
}

public Scene Scene => this.scene;

public Mesh AllocMesh() {
	return Allocate(this.meshes, i => new Mesh(index: i));
}

/// <summary>
/// Accessors share the buffer's view for their target and element size, e.g. VEC3 of FLOAT is 12
/// bytes.
/// </summary>
public Accessor AllocAccessor(AccessorType type, AccessorDataType dataType, Target target) {
	var dataSize = GetDataSize(type, dataType);
	var bufferView = this.buffer.GetOrAddView(target, dataSize, this);
	return Allocate(this.accessors, i => new Accessor(bufferView: bufferView, type: type, dataType: dataType, index: i));

	// Element size is component count times component width, e.g. VEC4 of UNSIGNED_BYTE is 4
	// bytes; any other type or data type throws.
	static int GetDataSize(AccessorType type, AccessorDataType dataType) {
		int dataSize = default;
		switch (type) {
			case AccessorType.SCALAR: dataSize = 1; break;
			case AccessorType.VEC3: dataSize = 3; break;
			case AccessorType.VEC4: dataSize = 4; break;
			default: throw new InvalidOperationException();
		}
		switch (dataType) {
			case AccessorDataType.FLOAT: dataSize *= 4; break;
			case AccessorDataType.UNSIGNED_INT: dataSize *= 4; break;
			case AccessorDataType.UNSIGNED_SHORT: dataSize *= 2; break;
			case AccessorDataType.UNSIGNED_BYTE: break;
			default: throw new InvalidOperationException();
		}
		return dataSize;
	}
}

/// <summary>
/// The view's index is its position in bufferViews, the order in which WriteDocument emits them.
/// </summary>
internal BufferView CreateBufferView(Target target, int dataSize) {
	var bufferView = Allocate(this.bufferViews, i => new BufferView(index: i,
		buffer: this.buffer,
		target: target
	));
	return bufferView;
}

public Material AllocMaterial() {
	return Allocate(this.materials, i => new Material(index: i));
}

/// <summary>
/// The index equals the list count before the add, so the first item is 0 and every index matches
/// its slot in the written array.
/// </summary>
private static T0 Allocate<T0>(List<T0> list, Func<int, T0> factory) {
	var item = factory(list.Count);
	list.Add(item);
	return item;
}

public void Save(Stream stream) {
	// The JSON goes to memory first because its length must be written in the header before the
	// JSON itself.
	var jsonStream = new MemoryStream();
	using (var writer = new SerialWriter(jsonStream).BeginScope()) {
		this.WriteDocument(writer);
	}
	var jsonBytes = jsonStream.ToArray();

	var bufferStreamLen = this.buffer.ByteLength;
	Save(stream, jsonBytes, bufferStreamLen, this.WriteBuffer);
}

private void WriteBuffer(Stream stream) {
	this.buffer.WriteViews(stream);
}

public static void Save(Stream stream, byte[] jsonBytes, uint bufferLen, Action<Stream> bufferWriter) {
	var jsonLenWithPad = ((uint)jsonBytes.Length + JsonAlignment - 1) & ~(JsonAlignment - 1);
	// leaveOpen keeps the caller's stream open after the writer is disposed.
	using var writer = new BinaryWriter(stream, System.Text.Encoding.UTF8, leaveOpen: true);
	writer.Write(Magic);
	writer.Write(Version);
	// The binary chunk is padded with zeros to a multiple of 4 as well, e.g. 2 bytes become 4.
	var bufferLenWithPad = Buffer.AlignUp(bufferLen, JsonAlignment);
	// The total length counts the 12-byte file header, both 8-byte chunk headers, the padded JSON
	// and the padded buffer.
	var endOfBufferStream = HeadersSize + jsonLenWithPad + bufferLenWithPad;
	// The total is rounded up to a multiple of 8, e.g. 28 header bytes + 48 JSON + 104 buffer =
	// 180 becomes 184, and the JSON padding grows from 48 to 52.
	var paddedOfBufferStreamLen = (endOfBufferStream + TotalAlignment - 1) & ~(TotalAlignment - 1);
	if (paddedOfBufferStreamLen > endOfBufferStream) {
		// The extra 4 bytes needed to reach 8-byte alignment go into the JSON chunk's padding, so
		// the written total still matches the chunk sizes.
		jsonLenWithPad += paddedOfBufferStreamLen - endOfBufferStream;
	}
	writer.Write(paddedOfBufferStreamLen);

	writer.Write(jsonLenWithPad);
	writer.Write(ChunkTypeJson);
	writer.Write(jsonBytes);
	var to = (uint)0;
	// The JSON is padded with spaces up to the padded length, e.g. 45 bytes get 3 spaces to reach
	// 48.
	for (; to < jsonLenWithPad - jsonBytes.Length; to++) {
		writer.Write((byte)' ');
	}

	writer.Write(bufferLenWithPad);
	writer.Write(ChunkTypeBin);
	// The callback must write exactly bufferLen bytes, since the zero padding and the declared
	// chunk length both assume it.
	bufferWriter(writer.BaseStream);
	for (var pad = bufferLen; pad < bufferLenWithPad; pad++) {
		writer.Write((byte)0);
	}
	writer.Flush();
}

/// <summary>
/// The returned stream is a read-only window over the same array, and its length includes the JSON
/// chunk's trailing space padding.
/// </summary>
public static MemoryStream GetJson(byte[] glb) {
	using var ms = new MemoryStream(glb);
	var meta = GetGlbMeta(ms);
	return new MemoryStream(glb, (int)meta.JsonOffset, (int)meta.JsonLength, writable: false);
}

/// <summary>
/// The window covers the declared binary chunk length, including its zero padding.
/// </summary>
public static MemoryStream GetBuffer(byte[] glb) {
	using var ms = new MemoryStream(glb);
	var meta = GetGlbMeta(ms);
	return new MemoryStream(glb, (int)meta.BinOffset, (int)meta.BinLength, writable: false);
}

internal struct ChunkInfo {
	public uint JsonOffset;
	public uint JsonLength;
	public uint BinOffset;
	public uint BinLength;
}
/// <summary>
/// The headers are read in order: magic, version, the total length (read and ignored), then each
/// chunk's length and type. The JSON body is skipped by advancing Position, and the method throws
/// if the magic, the version or either chunk type does not match.
/// </summary>
private static ChunkInfo GetGlbMeta(Stream stream) {
	var reader = new BinaryReader(stream);
	try {
		// uint32	Magic	Magic number: ASCII string glTF. 
		if (reader.ReadUInt32() != Magic) {
			throw new Exception("Unexpected chunk type.");
		}
		// uint32	Version	Version number for the Binary glTF container format. This specification defines Version 2. 
		if (reader.ReadUInt32() != Version) {
			throw new NotSupportedException("Only support for version 2.");
		}
		var meta = default(ChunkInfo);

		// uint32	Length	Total length of the Binary glTF, including Header and all Chunks, in bytes. 
		reader.ReadUInt32();

		// Chunk 0
		meta.JsonLength = reader.ReadUInt32();
		if (reader.ReadUInt32() != ChunkTypeJson) {
			throw new Exception("Unexpected chunk type.");
		}
		meta.JsonOffset = (uint)reader.BaseStream.Position;
		reader.BaseStream.Position += meta.JsonLength;

		// Chunk 1
		meta.BinLength = reader.ReadUInt32();
		if (reader.ReadUInt32() != ChunkTypeBin) {
			throw new Exception("Unexpected chunk type.");
		}
		meta.BinOffset = (uint)reader.BaseStream.Position;
		return meta;
	} finally {
		// Disposing the reader also closes the passed stream, so both callers hand it a throwaway
		// MemoryStream.
		reader?.Dispose();
	}
}

/// <summary>
/// Collections are written in list order, so every index stored on an object points at the matching
/// array entry.
/// </summary>
internal void WriteDocument(SerialWriter.WriteScope writer) {
	using (var assetScope = writer.BeginObject("asset")) {
		this.Asset.WriteProperties(assetScope);
	}
	writer.WriteCollection("scenes", new Scene[] { this.scene });
	writer.WriteCollection("nodes", this.nodes);
	writer.WriteCollection("meshes", this.meshes);
	writer.WriteCollection("accessors", this.accessors);
	writer.WriteCollection("materials", this.materials);
	writer.WriteCollection("bufferViews", this.bufferViews);
	writer.WriteCollection("buffers", new Buffer[] { this.buffer });
}

}
}
