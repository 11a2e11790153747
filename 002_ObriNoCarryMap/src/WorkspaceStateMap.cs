using ObriNo.CarryMap.Engine.Geodatabase;

namespace ObriNo.CarryMap
{
    /// <summary>
    /// Map provider that reports the workspace open state it was created with.
    /// </summary>
    internal class WorkspaceStateMap : MapProviderBase<LayerBase>
    {
        /// <summary>
        /// Fixed at construction; OpenState never reflects later changes to the workspace.
        /// </summary>
        private readonly CarryMapWorkspaceState openState;

        public override CarryMapWorkspaceState OpenState
        {
            get
            {
                return this.openState;
            }
        }
    }
}
