/*
 * Packs and unpacks the application's two-layer archive format and wraps the file dialogs. ZipF5
 * zips an .f5.xml file into a password-protected .f5, then wraps that together with a "key" file
 * holding the encoded password into an .f5x. UnZipF5 reverses this, working in a new temporary
 * folder for each call, and returns the expected path of the extracted XML. Helpers encode the
 * password and ask the user for load or save paths.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Windows;
using Ionic.Zip;

namespace Dalrilia.Common
{
    /// <summary>
    /// Summary description for FileHandler.
    /// </summary>
    public static class FileHandler
    {
        public static readonly string ImportFilter = "XML files (*.xml)|*.xml";
        public static readonly string ExportFilter = "XML files (*.xml)|*.xml";
        public static readonly string HotLinkFilter = "Excel Files (*.xls*)|*.xls*|All Files (*.*)|*.*";

        /// <summary>
        /// For .f5x input, the outer archive is extracted first, and its "key" file is decoded to
        /// get the inner password. Other input is treated as the inner archive itself and opened
        /// with the given password, or "" when it is null. For "C:\d\Plan.f5x" the inner file is
        /// "&lt;temp&gt;\F5_&lt;guid&gt;\Plan.f5", and the result is
        /// "&lt;temp&gt;\F5_&lt;guid&gt;\Plan.f5.xml". The result is derived from the file name,
        /// not from the archive contents.
        /// </summary>
        public static string UnZipF5(string mainfile, string password)
        {
            string targetDir = Path.GetTempPath() + "F5_" + Guid.NewGuid().ToString() + "\\";
            string targetFile = string.Empty;
            string zipPassword = string.Empty;

            //need to establish whether this is a f5 or f5x

            if (mainfile.EndsWith(".f5x"))
            {
                using (ZipFile zip = ZipFile.Read(mainfile))
                {
                    zip.ExtractAll(targetDir);

                    //set the zipped up f5 file to open
                    targetFile = targetDir + mainfile.Split('\\').Last().Replace(".f5x", ".f5");

                    //read encrypted password
                    using (StreamReader sr = new StreamReader(targetDir + "key"))
                    {
                        zipPassword = sr.ReadToEnd();
                        zipPassword = DecryptPassword(zipPassword);
                    }
                }
            }
            else
            {
                if (password == null)
                    zipPassword = "";
                else
                    zipPassword = password;

                targetFile = mainfile;
            }

            using (ZipFile zip = ZipFile.Read(targetFile))
            {
                zip.Password = zipPassword;
                zip.FlattenFoldersOnExtract = true;
                zip.ExtractAll(targetDir);

                // FlattenFoldersOnExtract puts every entry directly in targetDir, which is why the
                // returned path has no subfolder.
                return targetDir + targetFile.Split('\\').Last().Replace(".f5", ".f5.xml");
            }
        }

        /// <summary>
        /// Returns false when the path does not contain ".xml", or on any exception. For
        /// "C:\d\Plan.f5.xml", the inner "Plan.f5" is built in a temporary folder, and
        /// "C:\d\Plan.f5x" is written next to the source file. The temporary folder is then
        /// deleted, and by default the XML file is too.
        /// </summary>
        public static bool ZipF5(string xml, string password = null, bool deleteXmlOnCompletion = true)
        {
            if(!xml.Contains(".xml"))
                return false;

            try
            {
                string targetDir = Path.GetTempPath() + "F5_" + Guid.NewGuid().ToString() + "\\";
                string tempFile = targetDir + xml.Split('\\').Last().Replace(".f5.xml", ".f5");

                Directory.CreateDirectory(targetDir);
                using (ZipFile zipF5 = new ZipFile(tempFile))
                {
                    zipF5.Password = password;
                    // An empty directory path in the archive stores the entry at the archive root,
                    // without its folders.
                    zipF5.AddFile(xml, "");
                    zipF5.Save();

                    using (ZipFile zipF5x = new ZipFile(xml.Replace(".f5.xml", ".f5x")))
                    {
                        zipF5x.AddFile(tempFile, "");
                        // A null password is stored as the encoding of "", so UnZipF5 always finds
                        // a key file to read.
                        File.WriteAllText(targetDir + "key", EncryptPassword(password ?? ""));
                        zipF5x.AddFile(targetDir + "key", "");
                        zipF5x.Save();
                    }
                }
                Directory.Delete(targetDir, true);

                if (deleteXmlOnCompletion)
                    File.Delete(xml);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Base64 of the UTF-16LE bytes, reversed by DecryptPassword. For example, "ab" becomes
        /// bytes 61 00 62 00, which encode to "YQBiAA==".
        /// </summary>
        public static string EncryptPassword(string txtPassword)
        {
            return Convert.ToBase64String(Encoding.Unicode.GetBytes(txtPassword));
        }

        public static string DecryptPassword(string encryptedPassword)
        {
            // Input that is not valid Base64 throws FormatException here.
            byte[] decbuff = Convert.FromBase64String(encryptedPassword);
            return Encoding.Unicode.GetString(decbuff);
        }

        /// <summary>
        /// Asks the user for a file to load, using the specified filter.
        /// </summary>
        /// <param name="dialogName">The dialog title.</param>
        /// <param name="fileFilter">The filter.</param>
        /// <param name="fileName">The initial file name.</param>
        /// <returns></returns>
        public static string GetLoadPath(string dialogName, FileFilter fileFilter, string fileName = null)
        {
            string reportPath = null;
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Title = dialogName;
            fileDialog.Filter = fileFilter.ToString();
            fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            if (fileName != null)
                fileDialog.FileName = fileName;

            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                reportPath = fileDialog.FileName;

            return reportPath;
        }     

        /// <summary>
        /// Asks the user for a save path to export a file, using the specified filter.
        /// </summary>
        /// <param name="dialogName">The dialog title.</param>
        /// <param name="fileFilter">The filter.</param>
        /// <param name="fileName">The initial file name.</param>
        /// <returns></returns>
        public static string GetSavePath(string dialogName, FileFilter fileFilter, string fileName = null)
        {
            string reportPath = null;
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Title = dialogName;
            fileDialog.Filter = fileFilter.ToString();

            if (fileName != null)
                fileDialog.FileName = fileName;

            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                reportPath = fileDialog.FileName;

            return reportPath;
        }


        /// <summary>
        /// Gets the file name without folder and extension.
        /// </summary>
        /// <param name="fullPath"></param>
        /// <returns></returns>
        public static string GetFileName(string fullPath)
        {
            int firstIndex = fullPath.LastIndexOf('\\');
            int lastIndex = fullPath.LastIndexOf('.');
            if (lastIndex <= firstIndex)
                lastIndex = fullPath.Length;

            return fullPath.Substring(firstIndex + 1, lastIndex - firstIndex - 1);
        }
    }
}
