/*
 * Describes one glTF mesh primitive: named attribute accessors, an optional index accessor and
 * material, and a draw mode fixed at construction. WriteCoreProperties refers to the accessors and
 * the material only by their index.
 */
using System.Collections.Generic;

namespace Alravex.eLiteMap.Storage.glTF {
public class Primitive {
public Dictionary<string, Accessor> Attributes => this.attributes;
private readonly Dictionary<string, Accessor> attributes = new Dictionary<string, Accessor>();
public PrimitiveMode Mode => this.mode;
public Accessor Indices { get; set; }
private readonly PrimitiveMode mode;
public Material Material { get; set; }

public Primitive(PrimitiveMode mode) {
	this.mode = mode;
}

/// <summary>
/// Indices and Material are skipped when null, while mode is always written as its integer enum
/// value.
/// </summary>
internal void WriteCoreProperties(SerialWriter.WriteScope writer) {
	this.WriteAttributes(writer);
	if (this.Indices != null) {
		writer.WriteField("indices", this.Indices.Index);
	}
	if (this.Material != null) {
		writer.WriteField("material", this.Material.Index);
	}
	writer.WriteField("mode", (int)this.mode);
}
/// <summary>
/// The attributes are written as key/index fields of an object under "attributes".
/// </summary>
private void WriteAttributes(SerialWriter.WriteScope writer) {
	using var obj = writer.BeginObject("attributes");
	foreach (var i in this.attributes) {
		// Each dictionary key is written unchanged as the attribute name, with the accessor's
		// index as its value.
		obj.WriteField(i.Key, i.Value.Index);
	}
}
}
}
