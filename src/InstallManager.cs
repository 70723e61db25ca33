/*
 * Uninstalls by reading a log of installed file paths, one per line, and deleting each listed
 * file, then the log. Initialize must run first; until it does, or when the log is missing,
 * Uninstall sees no log.
 */
using System.IO;
using IXVEVO.CommonTypes.CSI;

namespace IXVEVO.InstallManager.CSI
{
    public interface IInstallManager
    {
        void Initialize();
        ReturnStatusType Uninstall(bool force);
    }

    public class LogInstallManager : IInstallManager
    {
        string m_logPath;
        string[] m_files;

        public LogInstallManager(string logPath)
        {
            m_logPath = logPath;
        }

        public void Initialize()
        {
            m_files = File.Exists(m_logPath) ? File.ReadAllLines(m_logPath) : null;
        }

        public ReturnStatusType Uninstall(bool force)
        {
            // With no log there is nothing to remove: only a forced uninstall counts that as done.
            if (m_files == null)
            {
                return force ? ReturnStatusType.Succeeded : ReturnStatusType.Error;
            }

            foreach (string file in m_files)
            {
                File.Delete(file);
            }

            // The log is deleted last, so a listed file that fails to delete leaves the log in
            // place.
            File.Delete(m_logPath);
            return ReturnStatusType.Succeeded;
        }
    }
}
