/*
 * Loads and saves settings objects as XML through XmlSerializer, one file per settings type. The
 * file name comes from a FileNameAttribute on the type, or else the type name plus ".xml". Each
 * load and save holds a named mutex, so separate processes of the tool wait for each other on
 * these files. Loads may read from any folder, but saves always write to the per-user folder in
 * _folder. Load and save errors are returned as false.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Threading;
using System.Reflection;

namespace LORVEVEX
{
    public static class Config
    {
        /// <summary>
        /// The same mutex name is used by every Load and Save, so instances of the tool in the same
        /// session serialise their file access.
        /// </summary>
        private const string MUTEX_NAME = "LORVEVEX.Config";
        /// <summary>
        /// Files are stored in the user's roaming application data under LORVEVEX\Config.
        /// </summary>
        private static string _folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"LORVEVEX\Config");

        const string CONFIG_FOLDER = @"LORVEVEX\Config";

        private static string GetFileName(Type type)
        {
            // 既定のファイル名："クラス名.xml"
            string fileName = type.Name + ".xml";
            // inherit is false, so the attribute must be declared on the type itself; an attribute
            // on a base class is ignored.
            FileNameAttribute[] fileNames = type.GetCustomAttributes(typeof(FileNameAttribute), false) as FileNameAttribute[];
            if (fileNames != null && fileNames.Length > 0)
            {
                fileName = fileNames[0].FileName;
            }

            return fileName;
        }

        public static bool Load<T>(string folder, out T config) where T : class
        {
            return InternalLoad<T>(folder, GetFileName(typeof(T)), typeof(T), out config);
        }

        public static bool Load<T>(out T config) where T : class
        {
            return InternalLoad<T>(_folder, GetFileName(typeof(T)), typeof(T), out config);
        }

        public static bool Save<T>(T config) where T : class
        {
            // A null config returns false without creating the folder or touching the file.
            if (config == null)
            {
                return false;
            }

            return InternalSave<T>(GetFileName(typeof(T)), typeof(T), config);
        }

        private static bool InternalLoad<T>(string folder, string fileName, Type type, out T config) where T : class
        {
            // A default instance is created before the file is read, so config is non-null after a
            // missing-file or failed load and callers can keep the defaults. This needs a public
            // parameterless constructor and throws outside the try if creation fails.
            config = (T)Activator.CreateInstance(type);

            Mutex mutex = new Mutex(false, MUTEX_NAME);

            try
            {
                // WaitOne blocks while another process holds the mutex. It is released in finally
                // on every exit, including the early return for a missing file.
                mutex.WaitOne();

                string path = Path.Combine(folder, fileName);
                if (!File.Exists(path))
                {
                    return false;
                }

                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    XmlSerializer xs = new XmlSerializer(type);
                    // A deserialization error goes to the catch and returns false, and config then
                    // still holds the default instance.
                    config = (T)xs.Deserialize(fs);
                }

            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return true;
        }

        private static bool InternalSave<T>(string fileName, Type type, T config) where T : class
        {
            Mutex mutex = new Mutex(false, MUTEX_NAME);
            try
            {
                mutex.WaitOne();

                // The folder is created on first save, and FileMode.Create replaces any existing
                // file with the new content.
                if (!Directory.Exists(_folder))
                {
                    Directory.CreateDirectory(_folder);
                }

                using (FileStream fs = new FileStream(Path.Combine(_folder, fileName), FileMode.Create))
                {
                    XmlSerializer xs = new XmlSerializer(type);
                    xs.Serialize(fs, config);
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                mutex.ReleaseMutex();
            }

            return true;
        }
        
    }

    /// <summary>
    /// Gives Config the file name to use for a settings class instead of its class name; at most
    /// one is allowed per class, and subclasses do not inherit it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class FileNameAttribute : Attribute
    {
        private string _fileName = null;

        public string FileName { get { return _fileName; } }

        public FileNameAttribute(string fileName)
        {
            _fileName = fileName;
        }
    }

}
