/*
 * Reads and writes values under one fixed subkey of HKEY_LOCAL_MACHINE. Every exception is
 * swallowed, so callers see null or false instead of an error.
 */
using System.Data;
using System.Security;
using System.Security.Permissions;
using Infragistics.Windows.DataPresenter;
using Infragistics.Documents.Excel;
using Microsoft.Win32;

namespace Dalrilia.Common
{
    /// <summary>
    /// Summary description for F5_Registry.
    /// </summary>
    public static class F5_Registry
    {
        static readonly string RegistryPath = @"Software\Forecast 5 Ltd\Dalriliav3\";

        /// <summary>
        /// Only creates the subkey if it is absent, then disposes the handle; no value is written,
        /// and failures are ignored.
        /// </summary>
        public static void Save()
        {
            try
            {
                Registry.LocalMachine.CreateSubKey(RegistryPath)?.Dispose();
            }
            catch { }
        }

        /// <summary>
        /// Does the same as Save(): it makes sure the subkey exists and reads nothing.
        /// </summary>
        public static void Read()
        {
            try
            {
                Registry.LocalMachine.CreateSubKey(RegistryPath)?.Dispose();
            }
            catch { }
        }

        /// <summary>
        /// Reads the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static object Read(string key)
        {
            try
            {
                using (RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(RegistryPath))
                    if (registryKey != null)
                        return registryKey.GetValue(key);
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Saves the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static bool Save(string key, object value)
        {
            try
            {
                using (RegistryKey registryKey = Registry.LocalMachine.CreateSubKey(RegistryPath)) 
                    if (registryKey != null) 
                    { 
                        registryKey.SetValue(key, value); 
                        return true; 
                    }
            }
            catch { }
            return false;
        }
    }
}
