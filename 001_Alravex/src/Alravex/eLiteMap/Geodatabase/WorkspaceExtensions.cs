namespace Alravex.eLiteMap.Geodatabase
{
    /// <summary>
    /// Optional abilities a workspace may support; crosses to the engine as its integer value.
    /// </summary>
    public enum WorkspaceExtensions
    {
        Transactions,
        Attachments,
        Triggers
    }
}
