using System.Collections.Generic;

namespace Alravex.eLiteMap.Storage.glTF {
public abstract class NodeContainer : IndexedObject {
internal abstract string JsonName { get; }

public string Name { get; set; }
private readonly List<Node> childNodes = new List<Node>();

public NodeContainer(int index) : base(index) {
}

public IReadOnlyList<Node> ChildNodes => this.childNodes;

/// <summary>
/// Children are written by index under JsonName ("children" of a node, "nodes" of a scene).
/// </summary>
internal override void WriteProperties(SerialWriter.WriteScope writer) {
	if (this.Name != null) {
		writer.WriteField("name", this.Name);
	}
	if (this.childNodes.Count > 0) {
		WriteIndices(writer, this.JsonName, this.childNodes);
	}
}

/// <summary>
/// Duplicates are not rejected. Adding the same node twice lists it twice.
/// </summary>
public void AddChild(Node child) {
	this.childNodes.Add(child);
}
}
}
