/*
 * A glTF node that writes its name and child indices through NodeContainer under "children", then
 * adds its mesh index and matrix when they are set.
 */
namespace Alravex.eLiteMap.Storage.glTF {
// https://github.com/KhronosGroup/glTF/blob/master/specification/2.0/schema/node.schema.json
public class Node : NodeContainer {

public Mesh Mesh { get; set; }

public float[] Matrix { get; set; }

public Node(int index) : base(index) {
}

internal override string JsonName => "children";

internal override void WriteProperties(SerialWriter.WriteScope writer) {
	base.WriteProperties(writer);
	if (this.Mesh != null) {
		writer.WriteField("mesh", this.Mesh.Index);
	}
	if (this.Matrix != null) {
		writer.WriteCollection("matrix", this.Matrix);
	}
}
}
}
