// Stand-in for the Windows API Code Pack's taskbar (Microsoft.WindowsAPICodePack.Taskbar): there is
// no Windows taskbar here, so IsPlatformSupported answers false and the progress calls refuse.
using System;

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState
    {
        NoProgress
    }

    public class TaskbarManager
    {
        private static readonly TaskbarManager instance = new TaskbarManager();

        public static bool IsPlatformSupported
        {
            get { return false; }
        }

        public static TaskbarManager Instance
        {
            get { return instance; }
        }

        public void SetProgressValue(int currentValue, int maximumValue)
        {
            throw new PlatformNotSupportedException();
        }

        public void SetProgressState(TaskbarProgressBarState state, IntPtr windowHandle)
        {
            throw new PlatformNotSupportedException();
        }
    }
}
