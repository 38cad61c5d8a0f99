/*
 * The press tool options ini file: visible graph count (1 to 8; other counts are refused with an
 * ArgumentOutOfRangeException), vacuum warm-up delay, G7 job substrate compensation and the external
 * application to launch. The Belrero inbox is the same entry that ExternalJobOptions keeps when both
 * are built on this file.
 */
using System;
using PressToolOptionsEditor;

namespace ATSIICore.Util
{
    public class PressToolOptionsFromIniFile : IniFile, IPressToolOptions
    {
        private const string Section = "PressTool";
        private const int MinVisibleGraphs = 1;
        private const int MaxVisibleGraphs = 8;

        public PressToolOptionsFromIniFile(string filePath) : base(filePath)
        {
        }

        public int GetNumberOfVisibleGraphs()
        {
            return GetInt(Section, "NumberOfVisibleGraphs", 4);
        }

        public void SetNumberOfVisibleGraphs(int numberOfGraphs)
        {
            if (numberOfGraphs < MinVisibleGraphs || numberOfGraphs > MaxVisibleGraphs)
            {
                throw new ArgumentOutOfRangeException("numberOfGraphs", numberOfGraphs,
                    string.Format("The number of visible graphs must be from {0} to {1}.", MinVisibleGraphs, MaxVisibleGraphs));
            }

            SetInt(Section, "NumberOfVisibleGraphs", numberOfGraphs);
        }

        /// <summary>
        /// A Belrero press has no vacuum warm-up unless one was stored.
        /// </summary>
        public int GetVacuumWarmupSleepMS(bool isBelrero)
        {
            return GetInt(Section, "VacuumWarmupSleepMS", isBelrero ? 0 : 3000);
        }

        public void SetVacuumWarmupSleepMS(int milliseconds)
        {
            SetInt(Section, "VacuumWarmupSleepMS", milliseconds);
        }

        public bool IsG7JobSubstrateCompEnabled()
        {
            return GetBool(Section, "G7JobSubstrateCompEnabled", true);
        }

        public void SetG7JobSubstrateCompEnabled(bool enabled)
        {
            SetBool(Section, "G7JobSubstrateCompEnabled", enabled);
        }

        public bool IsLaunchExternalApplicationEnabled
        {
            get { return GetBool(Section, "LaunchExternalApplication", false); }
            set { SetBool(Section, "LaunchExternalApplication", value); }
        }

        public string LaunchExternalApplicationFilePath
        {
            get { return GetString(Section, "ExternalApplicationFilePath", ""); }
            set { SetString(Section, "ExternalApplicationFilePath", value); }
        }

        public string BelreroInboxDirectory
        {
            get { return GetString(ExternalJobOptions.Section, ExternalJobOptions.BelreroInboxKey, ""); }
            set { SetString(ExternalJobOptions.Section, ExternalJobOptions.BelreroInboxKey, value); }
        }
    }
}
