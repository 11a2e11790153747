/*
 * Wraps a workspace transaction that is aborted on disposal unless Commit succeeded. Commit and
 * abort reach native code only when the workspace reports itself transactional; otherwise they
 * just update flags.
 */
using System;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Geodatabase
{
    public class Transaction : IDisposable
    {
        #region Fields
        private bool isCommited;
        private bool isDisposed;
        private bool isFailed;
        private bool isTransactional;
        private Workspace workspace;
        #endregion

        #region Events
        #endregion

        #region Properties
        #endregion

        #region Constructors
        internal Transaction(Workspace workspace)
        {
            // Read once and cached, so Commit and Dispose use this answer throughout.
            this.isTransactional = NativeWrapper.Workspace_IsTransactionalWorkspace(workspace);
            this.workspace = workspace;
        }
        #endregion

        #region Destructors
        ~Transaction()
        {
            try
            {
                // Exceptions are swallowed because an exception escaping a finalizer ends the
                // process.
                this.Dispose();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Delegates
        #endregion

        #region Methods
        public void Commit()
        {
            try
            {
                if (this.isTransactional)
                {
                    NativeWrapper.Workspace_CommitTransaction(this.workspace);
                }

                this.isCommited = true;
            }
            catch (Exception e)
            {
                // Marks the failure so a later Dispose drops any error from the abort.
                this.isFailed = true;
                throw e;
            }
        }

        public void Dispose()
        {
            if (!this.isDisposed)
            {
                if (this.workspace != null)
                {
                    if (!this.isCommited)
                    {
                        try
                        {
                            if (this.isTransactional)
                            {
                                NativeWrapper.Workspace_AbortTransaction(this.workspace);
                            }
                        }
                        catch (Exception e)
                        {
                            // After a failed Commit an abort error is dropped; otherwise it
                            // propagates, and isDisposed stays false so a later Dispose or the
                            // finalizer tries the abort again.
                            if (!this.isFailed)
                            {
                                throw e;
                            }
                        }
                    }

                    this.isDisposed = true;
                    GC.SuppressFinalize(this);
                }
            }
        }
        #endregion
    }
}
