using System.Windows;
using System.Threading;
using System.Windows.Threading;
using System.Runtime.InteropServices;

namespace Dalrilia.Common
{
    /// <summary>
    /// Wraps the Windows Forms clipboard calls and retries them when another process holds the
    /// clipboard and the call raises COMException.
    /// </summary>
    public static class ClipboardCache
    {
        /// <summary>
        /// Counts retries after the first attempt: calls run with 10, 9, down to 0, so up to 11
        /// attempts and 10 sleeps of 100 ms, about one second, before giving up.
        /// </summary>
        const int MaxRetries = 10;

        public static string GetText()
        {
            return GetText(MaxRetries);
        }

        static string GetText(int retries)
        {
            string result = string.Empty;

            try
            {
                result = System.Windows.Forms.Clipboard.GetText();
            }
            catch (COMException)
            {
                // Retry up to 10 times if the Windows shell has locked the clipboard.
                // If the lock still exists, fail silently. 
                if (retries <= 0)
                    return string.Empty;
                // Blocks the calling thread, so on a UI thread the window does not respond during
                // the wait.
                Thread.Sleep(100);
                return GetText(retries - 1);
            }

            return result;
        }

        public static void Clear()
        {
            Clear(MaxRetries);
        }

        static void Clear(int retries)
        {
            try
            {
                System.Windows.Forms.Clipboard.Clear();
            }
            catch (COMException)
            {
                // Retry up to 10 times if the Windows shell has locked the clipboard.
                // If the lock still exists, fail silently.
                if (retries <= 0)
                    return;
                Thread.Sleep(100);
                Clear(retries - 1);
            }
        }

        public static void SetText(string text)
        {
            SetText(text, MaxRetries);
        }

        static void SetText(string text, int retries)
        {
            try
            {
                System.Windows.Forms.Clipboard.SetText(text);
            }
            catch (COMException)
            {
                // Retry up to 10 times if the Windows shell has locked the clipboard.
                // If the lock still exists, fail silently.
                if (retries <= 0)
                    return;
                Thread.Sleep(100);
                SetText(text, retries - 1);
            }
        }
    }
}
