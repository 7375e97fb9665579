/*
 * Drives the progress indicator on the taskbar button through the Windows API Code Pack's
 * TaskbarManager. Each public method first checks platform support and returns silently if it is
 * absent. It then fetches the shared manager instance and either sets a progress value or switches
 * the given window to the NoProgress state.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.WindowsAPICodePack.Taskbar;

namespace TaoBaoPririvex
{
    public class Win7TaskBar
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetNoProgress(IntPtr theHandle)
        {
            if (!IsTaskbarSupported())
            {
                return;
            }
            SetProgressStateOn(GetTaskbarManager(), TaskbarProgressBarState.NoProgress, theHandle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetProgressValue(int currentValue, int maximumValue, IntPtr theHandle)
        {
            if (!IsTaskbarSupported())
            {
                return;
            }
            // Reaching or passing the maximum counts as finished. For example, 100 of 100 clears
            // the indicator instead of showing a full bar.
            if (currentValue >= maximumValue)
            {
                SetProgressStateOn(GetTaskbarManager(), TaskbarProgressBarState.NoProgress, theHandle);
            }
            else
            {
                SetProgressValueOn(GetTaskbarManager(), currentValue, maximumValue);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsTaskbarSupported() => TaskbarManager.IsPlatformSupported;

        /// <summary>
        /// Returns the singleton typed as object, and the Set...On helpers cast it back, so any
        /// other object passed to them throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTaskbarManager() => TaskbarManager.Instance;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProgressValueOn(object manager, int currentValue, int maximumValue) => ((TaskbarManager)manager).SetProgressValue(currentValue, maximumValue);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProgressStateOn(object manager, TaskbarProgressBarState state, IntPtr windowHandle) => ((TaskbarManager)manager).SetProgressState(state, windowHandle);
    }
}
