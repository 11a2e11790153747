/*
 * Appends exception reports to a client log file through one lazily created shared instance, doing
 * each write on a thread-pool task so the caller does not wait for the file write.
 */
namespace ObriNo.CarryMap.Client.Desktop.Core {
    using ObriNo.CarryMap.Engine.Common;
    using System;
    using System.IO;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;

    /// <summary>
    /// クライアントのログ出力クラス
    /// </summary>
    public class ClientLoger {
        public static readonly bool IsEnable;
        private static ClientLoger m_instance;
        private DateTime m_lastOutPath;
        private Task m_UpdateTask;
        private string m_outFilePath;
        public static ClientLoger Instance {
            get {
                if (m_instance == null) {
                    // When several threads race here, only the first instance is published; the
                    // others are built and dropped, so every caller gets the same object.
                    Interlocked.CompareExchange(ref m_instance, new ClientLoger(), null);
                }

                return m_instance;
            }
        }

        /// <summary>
        /// Appends the exception to the client's log file while logging is enabled.
        /// </summary>
        public void ReportException(Exception exception) {
            if (!IsEnable) {
                return;
            }

            m_lastOutPath = DateTime.Now;
            m_UpdateTask = Task.Run(() => File.AppendAllText(m_outFilePath, m_lastOutPath + " " + exception + Environment.NewLine));
        }
    }
}
