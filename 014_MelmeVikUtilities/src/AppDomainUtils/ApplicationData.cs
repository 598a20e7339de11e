/*
 * Resolves file and folder paths under the user's roaming application-data folder (one method uses
 * the local one instead), creates missing folders on the way, and reads or writes XML files
 * through Serializer at those paths. Most paths are built from a product folder name and a
 * subproduct folder name. Those names come from ConfigAppDomain values stored in the AppDomain and
 * fall back to resource strings until ConfigAppDomain.InitAppDomain has stored them. The
 * FileExistsAction passed in decides what happens when the resolved file is already there: keep
 * it, delete it, or pick a free numbered name. A separate group of methods maintains prefixed
 * Revit library path entries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Resources;

using MelmeVik.Utilities.SerializationUtils;
using MelmeVik.Utilities.Properties;


namespace MelmeVik.Utilities.AppDomainUtils
{
    public class ApplicationData
    {
        #region ACADPATHS_Section
        /// <summary>
        /// Decides what the path resolvers do when the target file already exists. None returns the
        /// existing path untouched and Delete removes the file. AddIndex returns the first free
        /// name with a number placed before the extension. DeleteOrAddIndex tries to delete and
        /// falls back to the numbered name only if deletion throws. GetFileNameInUserLocal honours
        /// only Delete.
        /// </summary>
        public enum FileExistsAction
        {
            None,
            Delete,
            DeleteOrAddIndex,
            AddIndex
        }
        /// <summary>
        /// Bool shortcut: true maps to Delete and false to None, so passing false never touches an
        /// existing file.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Same bool-to-action mapping as GetFileName, but the file is resolved under the product
        /// folder alone.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }
        public static string GetApplicationDataAndToolFolder()
        {
            #region GetToolNameFolder

            // The result is AppData\product\subproduct; with product P and subproduct S it is
            // <AppData>\P\S. Nothing is created on disk here.
            var ApplicationDataAndToolPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var ApplicationData_ProductE72 = Resources.ApplicationData_ProductE72;
            var ApplicationData_SubProductE72 = Resources.ApplicationData_SubProductE72;

            var ApplicationData_ProductE72TRMF = ConfigAppDomain.GetValue("ApplicationData_ProductE72TRMF", ApplicationData_ProductE72);
            var ApplicationData_SubProductE72TRMF = ConfigAppDomain.GetValue("ApplicationData_SubProductE72TRMF", ApplicationData_SubProductE72);

            // The _HACK key, when set, overrides whichever subproduct name was chosen above, so it
            // has to be read last. Unlike GetFileName, this method does not switch to the static
            // subproduct folder in CLT or documentation mode.
            ApplicationData_SubProductE72TRMF = ConfigAppDomain.GetValue("ApplicationData_SubProductE72TRMF_HACK", ApplicationData_SubProductE72TRMF);
            var appToolFolder = Path.Combine(ApplicationData_ProductE72TRMF, ApplicationData_SubProductE72TRMF);

            ApplicationDataAndToolPath = Path.Combine(ApplicationDataAndToolPath, appToolFolder);
            #endregion
            return ApplicationDataAndToolPath;
        }
        /// <summary>
        /// Return application data and tool folder
        /// </summary>
        /// <param name="folderName">Subfolder</param>
        /// <param name="createIfNotExist">If subfolder don't exists, it is created</param>
        /// <returns></returns>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            // Builds on the product/subproduct folder, giving <AppData>\P\S\folderName. Creation
            // is on by default here, unlike the toolName overload below.
            var returnVal = GetApplicationDataAndToolFolder();
            returnVal = Path.Combine(returnVal, folderName);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(returnVal))
            {
                InputOutputUtilities.CreateDirectory(returnVal);
            }
            return returnVal;
        }

        /// <summary>
        /// Return application data and tool folder
        /// </summary>
        /// <param name="toolName">Subfolder</param>
        /// <param name="createIfNotExist">If subfolder don't exists, it is created</param>
        /// <returns></returns>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist=false)
        {
            #region GetToolNameFolder

            var ApplicationDataAndToolPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var ApplicationData_ProductE72 = Resources.ApplicationData_ProductE72;

            var ApplicationData_ProductE72TRMF = ConfigAppDomain.GetValue("ApplicationData_ProductE72TRMF", ApplicationData_ProductE72);

            // The tool name takes the place of the subproduct folder, so product P and tool T give
            // <AppData>\P\T; the subproduct keys are not consulted.
            var appToolFolder = Path.Combine(ApplicationData_ProductE72TRMF, toolName);

            ApplicationDataAndToolPath = Path.Combine(ApplicationDataAndToolPath, appToolFolder);
            #endregion
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(ApplicationDataAndToolPath))
            {
                InputOutputUtilities.CreateDirectory(ApplicationDataAndToolPath);
            }
            return ApplicationDataAndToolPath;
        }
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            // No configuration lookup: both names are used as given, for example <AppData>\a\b,
            // and nothing is created.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), t4rName, toolWithVersionName);
        }

        public static string GetApplicationData()
        {
            #region GetToolNameFolder

            var ApplicationDataAndToolPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var ApplicationData_ProductE72 = Resources.ApplicationData_ProductE72;

            var ApplicationData_ProductE72TRMF = ConfigAppDomain.GetValue("ApplicationData_ProductE72TRMF", ApplicationData_ProductE72);

            // Only the product folder, with no subproduct level.
            ApplicationDataAndToolPath = Path.Combine(ApplicationDataAndToolPath, ApplicationData_ProductE72TRMF);
            #endregion
            return ApplicationDataAndToolPath;
        }
        /// <summary>
        /// Main path resolver. It returns &lt;AppData&gt;\product\subproduct\FileName after
        /// creating any missing folders, then applies fileExistsAction. FileName may carry
        /// subfolders, and these become part of the created directory chain.
        /// </summary>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            //Normalizate file name
            FileName = StringUtils.PrepareFileName(FileName);

            var ApplicationDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var ApplicationData_ProductE72 = Resources.ApplicationData_ProductE72;
            var ApplicationData_SubProductE72 = Resources.ApplicationData_SubProductE72;

            var ApplicationData_ProductE72TRMF = ConfigAppDomain.GetValue("ApplicationData_ProductE72TRMF", ApplicationData_ProductE72);
            var ApplicationData_SubProductE72TRMF = ConfigAppDomain.GetValue("ApplicationData_SubProductE72TRMF", ApplicationData_SubProductE72);

            // In CLT or documentation mode the subproduct name comes from the StaticFolder key.
            // That key defaults to the resource value, not to the value read just above.
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                ApplicationData_SubProductE72TRMF = ConfigAppDomain.GetValue("ApplicationData_SubProductE72TRMFStaticFolder", ApplicationData_SubProductE72);
            }

            // Read last so that, when set, it overrides both choices above.
            ApplicationData_SubProductE72TRMF = ConfigAppDomain.GetValue("ApplicationData_SubProductE72TRMF_HACK", ApplicationData_SubProductE72TRMF);

            var ToolPath = Path.Combine(ApplicationData_ProductE72TRMF, ApplicationData_SubProductE72TRMF);
            // Combining and then splitting again moves any folder part of FileName into ToolPath.
            // With P, S and FileName cache\a.xml, adFileName is a.xml and ToolPath becomes
            // P\S\cache.
            var fileName = Path.Combine(ToolPath, FileName);
            string adFileName = Path.GetFileName(fileName);

            ToolPath = Path.GetDirectoryName(fileName);
            string fileDir = Path.Combine(ApplicationDataPath, ToolPath);

            #region Create folder
            if (!Directory.Exists(fileDir))
            {
                // Each level is created in turn below AppData. The split is on backslash only, so
                // ToolPath is expected to use that separator.
                var directories = ToolPath.Split('\\');
                var folder = ApplicationDataPath;
                foreach (var dir in directories)
                {
                    folder = Path.Combine(folder, dir);
                    if (!Directory.Exists(folder))
                        Directory.CreateDirectory(folder);
                }

            }
            #endregion

            string sAcPath = fileDir + "\\" + adFileName;
            // When the file does not exist, or the action is None, the path is returned as built.
            if (File.Exists(sAcPath))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(sAcPath);
                        break;
                    // If deletion throws, for instance because the file is locked, the existing
                    // file stays and a free numbered name is chosen instead.
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(sAcPath);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {
                                // The index goes before the extension: a.xml becomes a1.xml, then
                                // a2.xml, and so on until a name that does not exist. Only the
                                // bare name and extension of FileName are used, placed in fileDir.
                                string dFile = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                sAcPath = Path.Combine(fileDir, dFile);
                                i++;
                            }
                            while (File.Exists(sAcPath));
                        }
                        break;
                    // Never deletes: a numbered name starting at 1 is returned even when the
                    // original file could have been removed.
                    case FileExistsAction.AddIndex:
                        {
                            int i = 1;
                            do
                            {
                                string dFile = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                sAcPath = Path.Combine(fileDir, dFile);
                                i++;
                            }
                            while (File.Exists(sAcPath));
                        }
                        break;
                }
            }
            return sAcPath;
        }

        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {

            // Uses the local, non-roaming application-data folder, with a Folder given by the
            // caller instead of the configured product names.
            var ApplicationDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            var folder = Path.Combine(ApplicationDataPath, Folder);
            #region Create folder
            if (!Directory.Exists(folder))
            {
                // Each backslash-separated level of Folder is created in turn.
                var directories = Folder.Split('\\');
                var loop = ApplicationDataPath;
                for (int i = 0; i <= directories.Length - 1; i++)
                {
                    loop = loop + "\\" + directories[i];
                    if (!Directory.Exists(loop))
                        Directory.CreateDirectory(loop);
                }
            }

            #endregion

            string sAcPath = Path.Combine(folder, FileName);
            if (File.Exists(sAcPath))
            {
                // Only Delete is handled here; every other action leaves an existing file in place
                // and returns its path.
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        // Brisem fajl
                        InputOutputUtilities.DeleteFile(sAcPath);
                        break;
                }

            }
            return sAcPath;
        }

        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {
            // Folder is used as given, not placed under AppData.
            string t4bPath = Folder;

            #region Create folder
            if (!string.IsNullOrEmpty(t4bPath) && !Directory.Exists(t4bPath))
            {
                Directory.CreateDirectory(t4bPath);
            }
            #endregion

            string sAcPath = t4bPath + "\\" + FileName;
            if (File.Exists(sAcPath))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        // Brisem fajl
                        InputOutputUtilities.DeleteFile(sAcPath);
                        break;
                    // Same delete-then-index rule as GetFileName, with the numbered names placed
                    // in Folder.
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(sAcPath);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {
                                string dFile = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                sAcPath = Path.Combine(t4bPath, dFile);
                                i++;
                            }
                            while (File.Exists(sAcPath));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int i = 1;
                            do
                            {
                                string dFile = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                sAcPath = Path.Combine(t4bPath, dFile);
                                i++;
                            }
                            while (File.Exists(sAcPath));
                        }
                        break;
                }
            }
            return sAcPath;
        }

        /// <summary>
        /// Returns only the product folder name, as a relative name rather than a full path.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            var ApplicationData_ProductE72 = Resources.ApplicationData_ProductE72;
            var ApplicationData_ProductE72TRMF = ConfigAppDomain.GetValue("ApplicationData_ProductE72TRMF", ApplicationData_ProductE72);
            return ApplicationData_ProductE72TRMF;
        }
        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            // Every missing level of FolderName is created below Folder, and the combined path is
            // returned.
            string folderPath = Path.Combine(Folder, FolderName);
            #region Create folder
            if (!Directory.Exists(folderPath))
            {
                var directories = FolderName.Split('\\');
                var folder = Folder;
                for (int i = 0; i <= directories.Length - 1; i++)
                {
                    folder = folder + "\\" + directories[i];
                    if (!Directory.Exists(folder))
                        Directory.CreateDirectory(folder);
                }

            }
            #endregion
            return folderPath;
        }
        /// <summary>
        /// Vraca lokaciju fajla u folderu alata. Ako ne postoji folder, kreira ga
        /// </summary>
        /// <param name="FileName">Ime fajla sa ekstenzijom</param>
        /// <param name="fileExistsAction">Akcija ako fajl vec postoji</param>
        /// <returns>puna putanja do fajla</returns>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            #region GetToolNameFolder

            // The tools folder is <AppData>\product, one level above the product/subproduct folder
            // that GetFileName uses.
            var ApplicationDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var ApplicationData_ProductE72 = Resources.ApplicationData_ProductE72;

            var ApplicationData_ProductE72TRMF = ConfigAppDomain.GetValue("ApplicationData_ProductE72TRMF", ApplicationData_ProductE72);

            string toolFolder = Path.Combine(ApplicationDataPath, ApplicationData_ProductE72TRMF);

            #endregion

            #region Create folder
            if (!Directory.Exists(toolFolder))
            {
                // The product name may itself contain backslash-separated levels, and each one is
                // created under AppData.
                var directories = ApplicationData_ProductE72TRMF.Split('\\');
                var folder = ApplicationDataPath;
                for (int i = 0; i <= directories.Length - 1; i++)
                {
                    folder = folder + "\\" + directories[i];
                    if (!Directory.Exists(folder))
                        Directory.CreateDirectory(folder);
                }

            }
            #endregion

            // Unlike GetFileName, FileName is appended as given and is not normalized, and no
            // folder part inside it is created.
            string sAcPath = toolFolder + "\\" + FileName;
            if (File.Exists(sAcPath))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        // Brisem fajl
                        InputOutputUtilities.DeleteFile(sAcPath);
                        break;
                    // Same delete-then-index rule as GetFileName, with the numbered names placed
                    // in the tools folder.
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(sAcPath);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {
                                string dFile = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                sAcPath = Path.Combine(toolFolder, dFile);
                                i++;
                            }
                            while (File.Exists(sAcPath));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int i = 1;
                            do
                            {
                                string dFile = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                sAcPath = Path.Combine(toolFolder, dFile);
                                i++;
                            } 
                            while (File.Exists(sAcPath));
                        }
                        break;
                }
            }
            return sAcPath;

        }

        public static void SerializeXml(object oSerializationObject, string sFileName)
        {

            // Passing true resolves the name with Delete, so an existing file is removed before
            // Serializer writes the new one.
            string sPath = GetFileName(sFileName, true);
            Serializer.SerializeXml(oSerializationObject, sPath);
        }

        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            // Writes under <AppData>\productFolder\subProductFolder as given by the caller,
            // bypassing the configured names. Missing levels are created first.
            var tolFolder = Path.Combine(productFolder, subProductFolder);
            var ApplicationDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var tool2Folder = Path.Combine(ApplicationDataPath, tolFolder);
            if (!Directory.Exists(tool2Folder))
            {
                var directories = tolFolder.Split('\\');
                var folder = ApplicationDataPath;
                for (int i = 0; i <= directories.Length - 1; i++)
                {
                    folder = folder + "\\" + directories[i];
                    if (!Directory.Exists(folder))
                        Directory.CreateDirectory(folder);
                }
            }
            // The Delete action clears any old file before the write.
            string sPath = GetFullPath(tool2Folder, sFileName, FileExistsAction.Delete);


            Serializer.SerializeXml(oSerializationObject, sPath);

        }
        public static void DeleteFile(string sFileName)
        {
            // GetFileName with true also creates the folder chain if it is missing.
            InputOutputUtilities.DeleteFile(GetFileName(sFileName, true));
        }  
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            // False means None, so reading never deletes. A missing file yields null rather than
            // an exception, but GetFileName still creates the folder chain.
            string sPath = GetFileName(sFileName, false);
            if (File.Exists(sPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, sPath, false, false);
            }
            else
            {
                return null;
            }
        }


        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            var tolFolder = Path.Combine(productFolder, subProductFolder);
            // Creates no folders and deletes nothing; a missing file gives null.
            string sPath = GetFullPath(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), tolFolder), sFileName, FileExistsAction.None);


            if (File.Exists(sPath))
                return Serializer.DeserializeXml(oSerializationClass, sPath, false, false);
            else
                return null;
        }

        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {

            var tolFolder = Path.Combine(productFolder, subProductFolder);
            // Only builds the path; the file does not need to exist.
            string sPath = GetFullPath(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), tolFolder), sFileName, FileExistsAction.None);
            return sPath;

        }

        /// <summary>
        /// Joins folder and FileName with a backslash and applies fileExistsAction. Unlike the
        /// other resolvers it creates no folders.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {

            string sAcPath = folder + "\\" + FileName;

            if (File.Exists(sAcPath))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        // Brisem fajl
                        InputOutputUtilities.DeleteFile(sAcPath);
                        break;
                    // Deletes first and picks a numbered name only if that throws. For example,
                    // data.xml becomes data1.xml when that name is free.
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(sAcPath);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {
                                string dFile = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                sAcPath = Path.Combine(folder, dFile);
                                i++;
                            }
                            while (File.Exists(sAcPath));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int i = 1;
                            do
                            {
                                string dFile = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                sAcPath = Path.Combine(folder, dFile);
                                i++;
                            } while (File.Exists(sAcPath));
                        }
                        break;
                }

            }
            return sAcPath;
        }
        /// <summary>
        /// Tests permissions by actually creating and deleting a test file. It uses the resource
        /// product and subproduct names directly, not the ConfigAppDomain values used elsewhere.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            //provera kreiranja fajla
            var ApplicationDataAndToolPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string appToolFolder = Path.Combine(Resources.ApplicationData_ProductE72, Resources.ApplicationData_SubProductE72);
            var ApplicationDataAndTool = Path.Combine(ApplicationDataAndToolPath, appToolFolder);
            string fileName = ApplicationDataAndTool + "\\test_Permissions.txt";

            // If the tool folder does not exist yet, the AppData root itself is tested instead.
            if (Directory.Exists(ApplicationDataAndTool))
            {
                try
                {
                    // FileMode.Create overwrites a test file left over from an earlier run.
                    using (FileStream stream = new FileStream(fileName, FileMode.Create))
                    using (TextWriter writer = new StreamWriter(stream))
                    {
                        writer.WriteLine("some text");
                    }
                    File.Delete(fileName);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                fileName = ApplicationDataAndToolPath + "\\test_Permissions.txt";
                try
                {
                    using (FileStream stream = new FileStream(fileName, FileMode.Create))
                    using (TextWriter writer = new StreamWriter(stream))
                    {
                        writer.WriteLine("sometext");
                    }
                    File.Delete(fileName);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            //provera kreiranja fajla
            string fileName = folder + "\\test_Permissions.txt";

            if (Directory.Exists(folder))
            {
                try
                {
                    // Same create, write and delete test as above, on a folder given by the
                    // caller.
                    using (FileStream stream = new FileStream(fileName, FileMode.Create))
                    using (TextWriter writer = new StreamWriter(stream))
                    {
                        writer.WriteLine("some text");
                    }
                    File.Delete(fileName);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            // Any exception during path resolution, folder creation or deserialization is
            // swallowed and gives null. A caller therefore sees a corrupt file and a missing one
            // the same way.
            try
            {
                string sPath = GetFileName(sFileName, false);
                if (File.Exists(sPath))
                {
                    return Serializer.DeserializeXml(oSerializationClass, sPath, false, false);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            // Reads from a full path with no folder resolution or creation; returns null if the
            // file is missing.
            if (File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
            }
            else
            {
                return null;
            }
        }

        public static string GetFilePath(string sFileName)
        {
            // Resolves with None, so an existing file is left in place, though the folder chain is
            // still created.
            return GetFileName(sFileName, false);
        }

        /// <summary>
        /// Copy over the target, then delete the source. Any failure is swallowed: a failed copy
        /// leaves the target as it was, a failed delete leaves both files.
        /// </summary>
        public static void RenameFile(string pathOld, string pathNew)
        {
            try
            {
                // Both names are resolved under the product/subproduct folder, so they are
                // relative names, not full paths.
                string pOldAC = GetFileName(pathOld, false);
                string pNewAc=GetFileName(pathNew, false);
                System.IO.File.Copy(pOldAC,pNewAc, true);
                System.IO.File.Delete(pOldAC);
            }
            catch (Exception)
            {
                // ignore
            }
        }

        /// <summary>
        /// Serialize object 
        /// </summary>
        /// <param name="oSerializationObject"></param>
        /// <param name="fullPath"></param>
        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Serialize object
        /// </summary>
        /// <param name="oSerializationObject"></param>
        /// <param name="fullPath"></param>
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            // With an existing target, the new content is written to a temporary file, and the old
            // creation and last-write times are set on it. That file is then copied over the
            // target and deleted.
            if (File.Exists(fullPath))
            {
                try
                {
                    string tempFullPath = FileUtils.FileNameUtils.GetFileTempName(fullPath);
                    var lastDate = FileUtils.FileInfoUtils.GetLastWriteTime(fullPath);
                    var createDate = FileUtils.FileInfoUtils.GetCreationTime(fullPath);
                    Serializer.SerializeXml(oSerializationObject, tempFullPath);
                    FileUtils.FileInfoUtils.SetCreationTime(tempFullPath, createDate);
                    FileUtils.FileInfoUtils.SetLastWriteTime(tempFullPath, lastDate);
                    InputOutputUtilities.CopyFile(tempFullPath,fullPath);
                    InputOutputUtilities.DeleteFile(tempFullPath);
                }
                catch
                {
                    // If any step fails, the object is written straight to the target and the old
                    // times are not carried over.
                    Serializer.SerializeXml(oSerializationObject, fullPath);
                }
            }
            else
            {
                // No earlier file exists, so there are no dates to keep.
                Serializer.SerializeXml(oSerializationObject, fullPath);
            }
        }

        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            // Builds <AppData>\productFolder\subProductFolder without creating it.
            var tool2Folder = Path.Combine(productFolder, subProductFolder);
            var appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return Path.Combine(appDataFolder, tool2Folder);
        }

        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                // Every failure, such as a missing directory or a locked file, is swallowed.
                File.Delete(fullPath);
            }
            catch (Exception)
            {
                // ignore
            }
        }

        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            // The destination is overwritten; returns an empty string if the copy fails, which
            // leaves the destination as it was.
            string sPath = GetFileName(destinationFileName, false);
            try
            {
                // The destination was resolved under the product/subproduct folder by GetFileName,
                // which has already created that folder.
                File.Copy(sourceFullFileName, sPath, true);
                return sPath;
            }
            catch
            {
                
            }
            return string.Empty;
        }

        public static void SetLibraryPaths(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
            // Stale entries under the bare name and its T4B and T4R forms are removed first. The
            // paths are then read again, so the loop below sees the dictionary after that removal.
            RemoveFromLibraryPath(application, displayName);
            System.Collections.Generic.IDictionary<string, string> m_libraryPathNames = application.ControlledApplication.GetLibraryPaths();
            // The prefix is added only after RemoveFromLibraryPath runs, because that method takes
            // the bare name and builds the prefixed forms itself.
            displayName = "T4B " + displayName;

            foreach (System.Collections.Generic.KeyValuePair<string, string> _libraryPathName in m_libraryPathNames)
            {
                // A matching entry with the same path is left alone and nothing is written, while
                // a different path is replaced. Returning right after the change means enumeration
                // does not continue over the modified dictionary.
                if (_libraryPathName.Key.Equals(displayName))
                {
                    if (!_libraryPathName.Value.Equals(libraryPath))
                    {
                        m_libraryPathNames.Remove(_libraryPathName);
                        m_libraryPathNames.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(m_libraryPathNames);
                    }
                    return;
                }
            }
            // No entry has that name, so it is added and the whole dictionary is written back.
            m_libraryPathNames.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(m_libraryPathNames);
        }

        public static void RemoveLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
        }

        /// <summary>
        /// Removes entries under the bare display name and its T4B and T4R forms, and writes back
        /// only if any were removed; every exception is swallowed.
        /// </summary>
        public static void RemoveFromLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName)
        {
            try
            {
                System.Collections.Generic.IDictionary<string, string> m_libraryPathNames = application.ControlledApplication.GetLibraryPaths();
                string displayNameCopy = "T4B " + displayName;
                bool isChanged = false;
                if (m_libraryPathNames.ContainsKey(displayName))
                {
                    m_libraryPathNames.Remove(displayName);
                    isChanged = true;
                }
                if (m_libraryPathNames.ContainsKey(displayNameCopy))
                {
                    m_libraryPathNames.Remove(displayNameCopy);
                    isChanged = true;
                }

                displayNameCopy = "T4R " + displayName;
                if (m_libraryPathNames.ContainsKey(displayNameCopy))
                {
                    m_libraryPathNames.Remove(displayNameCopy);
                    isChanged = true;
                }

                if (isChanged)
                {
                    application.ControlledApplication.SetLibraryPaths(m_libraryPathNames);
                }
            }
            catch
            {
            }
        }
    }
}
