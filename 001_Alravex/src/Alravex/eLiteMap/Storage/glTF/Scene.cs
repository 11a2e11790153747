namespace Alravex.eLiteMap.Storage.glTF {
/// <summary>
/// The scene's root nodes are written by index under the name "nodes".
/// </summary>
public class Scene : NodeContainer {
public Scene(int index) : base(index) {
}
internal override string JsonName => "nodes";
}
}
