/*
 * Keeps settings as a two-level Hashtable, mapping a section name to a Hashtable of named values,
 * read by SOAP deserialization from an XML file in the application folder when an instance is
 * built. Each public constructor only picks the file path and then calls LoadConfig, which
 * replaces the empty table when the file reads without error and otherwise leaves it empty. Values
 * pass through the section/name indexer: writes create sections on demand, reads give null for a
 * missing section or name, and the typed Read methods turn that null into the caller's default.
 * Nothing reaches disk until Save is called.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Runtime.Serialization.Formatters.Soap;
using System.Windows.Forms;

namespace TelreDor.UI.Config
{
    /// <summary>
    /// Класс работы с конфигурацией
    /// </summary>
    public class ConfigInfo
    {
        private string ConfigPath { get; set; }

        /// <summary>
        /// Полный путь к файлу конфигурации
        /// </summary>

        private readonly string _configFile = "";

        /// <summary>
        /// Таблица со значениями параметров
        /// </summary>
        private Hashtable _configHash = new Hashtable();

        #region Constructors

        /// <summary>
        /// Uses a fixed file name in the application's startup folder.
        /// </summary>
        private ConfigInfo()
        {
            _configFile = Application.StartupPath + @"\LORREVIAConfig.xml";
            LoadConfig();
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="filename">Имя файла для конфигурации</param>
        public ConfigInfo(string filename)
        {
            // The name is appended to the AppDomain base directory after a backslash, so it is
            // taken as relative to that folder.
            _configFile = AppDomain.CurrentDomain.BaseDirectory +"\\"+ filename;
            LoadConfig();
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="configType">Тип конфигурационного файла</param>
        public ConfigInfo(ConfigType configType)
        {
            var enumName = Enum.GetName(typeof(ConfigType), configType);
            // The path is the startup folder, a fixed prefix and the enum member's name; an
            // undefined value gets a null name from Enum.GetName, leaving two dots before "xml".
            _configFile = String.Format("{0}\\{1}.{2}.xml", Application.StartupPath, 
                "ololo", enumName);
            LoadConfig();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// An empty section is created and stored on first use, so writes never need to check that
        /// the section exists.
        /// </summary>
        private Hashtable GetSectionHashTable(string section)
        {
            if (_configHash[section] == null)
            {
                _configHash[section] = new Hashtable();
            }
            return (Hashtable)_configHash[section];
        }


        /// <summary>
        /// Возвращает значение
        /// </summary>
        /// <param name="section">Секция</param>
        /// <param name="indent">Имя параметра</param>
        /// <returns></returns>
        private object ReadValue(string section, string indent)
        {
            // Returns null when the section is missing or holds something other than a Hashtable;
            // a missing name also yields null from the inner Hashtable indexer.
            if (_configHash[section] == null)
                return null;
            if (!(_configHash[section] is Hashtable))
                return null;
            if (!(_configHash[section] is Hashtable))
                return null;
            return (_configHash[section] as Hashtable)[indent];
        }

        /// <summary>
        /// A TextBox stores its Text and a ListBox stores its items copied into a StringCollection,
        /// so the control itself never goes into the table; each ListBox item must be a string or
        /// the cast throws, and any other value is stored as given.
        /// </summary>
        private void WriteValue(string Section, string Ident, object Value)
        {
            if (Value is TextBox)
            {
                WriteSectionValue(Section, Ident, (Value as TextBox).Text);
                return;
            }
            if (Value is ListBox)
            {
                var sc = new StringCollection();
                foreach (string t in (Value as ListBox).Items)
                    sc.Add(t);
                WriteSectionValue(Section, Ident, sc);
                return;
            }
            WriteSectionValue(Section, Ident, Value);
        }

        private void WriteSectionValue(string Section, string Ident, object Value)
        {
            GetSectionHashTable(Section)[Ident] = Value;
        }
        #endregion

        /// <summary>
        /// Загрузка конфигурации
        /// </summary>
        private void LoadConfig()
        {
            // A missing, unreadable or malformed file, or a root that is not a Hashtable, is
            // swallowed and leaves the current table in place.
            try
            {
                if (File.Exists(_configFile))
                {
                    using (FileStream fs = File.OpenRead(_configFile))
                    {
                        var formatter = new SoapFormatter();
                        _configHash = (Hashtable)formatter.Deserialize(fs);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Сохранение конфигурации
        /// </summary>
        public void Save()
        {
            // An empty table is never written, so saving an empty configuration leaves any
            // existing file unchanged.
            if (_configHash.Count == 0)
                return;
            // FileMode.Create creates or truncates the file, and serialization errors are not
            // caught here.
            using (FileStream fs = File.Open(_configFile, FileMode.Create))
            {
                var formatter = new SoapFormatter();
                formatter.Serialize(fs, _configHash);
                fs.Close();
            }
        }

        /// <summary>
        /// Загрузка файла конфигурации
        /// </summary>
        private void Load()
        {
            // Unlike LoadConfig, a file that fails to load is deleted after its stream is closed.
            if (File.Exists(_configFile))
            {
                FileStream fs = null;
                try
                {
                    fs = File.OpenRead(_configFile);
                    var formatter = new SoapFormatter();
                    _configHash = (Hashtable)formatter.Deserialize(fs);
                    fs.Close();
                }
                catch (Exception)
                {
                    if (fs != null) fs.Close();
                    File.Delete(_configFile);
                }
            }
        }

        /// <summary>
        /// Удаление файла конфигурации с диска
        /// </summary>
        public void Clear()
        {
            // Only the file is deleted; the in-memory table keeps its values, and a later Save
            // writes them back.
            try
            {
                if (File.Exists(_configFile))
                {
                    File.Delete(_configFile);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Assigning a TextBox or ListBox through this setter stores its contents, not the control.
        /// </summary>
        public object this[string section, string indent]
        {
            get
            {
                return ReadValue(section, indent);
            }
            set
            {
                WriteValue(section, indent, value);
            }
        }

        /// <summary>
        /// Each Read method unboxes with a direct cast, so the stored value must be exactly that
        /// type; e.g. an int stored under a name read with ReadFloat throws InvalidCastException
        /// instead of converting.
        /// </summary>
        internal Single ReadFloat(string Section, string Ident, Single Default)
        {
            var result = (this[Section, Ident]);
            if (result == null)
                return Default;
            return (Single)result;
        }
        internal int ReadInt(string Section, string Ident, int Default)
        {
            var result = (this[Section, Ident]);
            if (result == null)
                return Default;
            return (int)result;
        }

        internal decimal ReadDecimal(string Section, string Ident, decimal Default)
        {
            var result = (this[Section, Ident]);
            if (result == null)
                return Default;
            return (decimal)result;
        }
        internal string ReadString(string Section, string Ident, string Default)
        {
            var result = this[Section, Ident];
            if (result == null)
                return Default;
            return (string)result;
        }

        internal bool ReadBool(string Section, string Ident, bool Default)
        {
            var result = (this[Section, Ident]);
            if (result == null)
                return Default;
            return (bool)result;
        }
    }
}
