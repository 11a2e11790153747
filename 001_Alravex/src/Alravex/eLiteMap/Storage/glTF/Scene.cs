namespace Alravex.eLiteMap.Storage.glTF {
/// <summary>
/// The scene's root nodes are written under the name "Scene".
/// </summary>
public class Scene : NodeContainer {
public Scene(int index) : base(index) {
}
internal override string JsonName => nameof(Scene);
}
}
