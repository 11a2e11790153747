namespace ObriNo.CarryMap.Engine.Geodatabase
{
    /// <summary>
    /// The state a map's workspace was opened in.
    /// </summary>
    public enum CarryMapWorkspaceState
    {
        Closed = 0,
        Opened,
        Failed
    }

    /// <summary>
    /// Something that reports the state its workspace was opened in.
    /// </summary>
    public interface IWithOpeneState
    {
        CarryMapWorkspaceState OpenState { get; }
    }
}
