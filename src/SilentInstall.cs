/*
 * Runs a non-interactive uninstall through an injected install manager, logs progress, and turns
 * the manager's status into a process-style exit code. Start initializes the manager first, then
 * checks the "Uninstall" option; only that path calls the manager's uninstall.
 */
using IXVEVO.CommonTypes.CSI;
using IXVEVO.InstallManager.CSI;
using IXVEVO.CommonTools.CSI;

namespace IXVEVO.UserInterface_Silent.CSI
{
    public class SilentInstall : IUserInterface
    {
        IInstallManager m_installManager;
        ILogger m_logger;
        IInstallOptions m_options;

        /// <summary>
        /// Stores the three collaborators without null checks, and Start dereferences each of them.
        /// </summary>
        public SilentInstall(IInstallManager installManager, ILogger logger, IInstallOptions options)
        {
            m_installManager = installManager;
            m_logger = logger;
            m_options = options;
        }

        public string Name
        {
            get
            {
                return ToString();
            }
        }

        /// <summary>
        /// Returns 0 only when the chosen path reports Succeeded; any other status, including
        /// Error, maps to 1.
        /// </summary>
        public int Start()
        {
            ReturnStatusType returnValue = ReturnStatusType.Error;

            m_logger.LogInfo(
                "Initializing Silent install instance",
                LogCat.InternalNonEssential);

            // Initialixe the install manager
            m_installManager.Initialize();

            // First lets check to see if this is a uninstall operation
            if (m_options.CheckOption("Uninstall"))
            {
                returnValue = Uninstall();
            }
            else
            {
                // currently this option does not support install
                returnValue = default(ReturnStatusType);
            }

            if (returnValue == ReturnStatusType.Succeeded)
            {
                return 0;
            }

            return 1;
        }

        private ReturnStatusType Uninstall()
        {
            ReturnStatusType returnValue = ReturnStatusType.Error;

            m_logger.LogInfo("Starting Uninstall", LogCat.InternalNonEssential);
            // Passes false to the manager's Uninstall, and Start receives the status unchanged.
            returnValue = m_installManager.Uninstall(false);

            return returnValue;
        }


    }
}
