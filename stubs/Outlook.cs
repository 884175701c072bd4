// Stand-in for Outlook and its interop assembly, which no machine here has. It plays Outlook with a
// mail profile kept in the text file named by OUTLOOK_STORE: one folder a line, its full folder path
// (\\Store\Folder\Sub), a tab, and its item type (olAppointmentItem, olContactItem, olTaskItem).
// Only the members that the project calls are here, with the names and types of Outlook's object model.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType
    {
        olMailItem = 0,
        olAppointmentItem = 1,
        olContactItem = 2,
        olTaskItem = 3
    }

    public class Application
    {
        private readonly NameSpace _session = new NameSpace();

        public Application()
        {
            string store = Environment.GetEnvironmentVariable("OUTLOOK_STORE");
            if (String.IsNullOrEmpty(store) || !File.Exists(store))
            {
                // As with no Outlook installed: the class is not registered.
                throw new COMException("Outlook is not installed: OUTLOOK_STORE names no store file.", unchecked((int)0x80040154));
            }
            foreach (string line in File.ReadAllLines(store))
            {
                if (line.Trim().Length == 0)
                    continue;
                string[] parts = line.Split('\t');
                _session.Folders.Find(parts[0].Trim()).DefaultItemType =
                    (OlItemType)Enum.Parse(typeof(OlItemType), parts[1].Trim());
            }
        }

        public NameSpace GetNamespace(string Type)
        {
            return _session;
        }
    }

    public class NameSpace
    {
        public Folders Folders { get; } = new Folders("\\\\");
    }

    public class Folders : IEnumerable
    {
        // What the full paths of the folders in this collection start with.
        private readonly string _prefix;
        private readonly List<MAPIFolder> _folders = new List<MAPIFolder>();

        internal Folders(string prefix)
        {
            _prefix = prefix;
        }

        public IEnumerator GetEnumerator() => _folders.GetEnumerator();

        // Finds the folder at a full path below this collection, making it and its parents on the way.
        internal MAPIFolder Find(string path)
        {
            string rest = path.Substring(_prefix.Length);
            int slash = rest.IndexOf('\\');
            string name = slash == -1 ? rest : rest.Substring(0, slash);
            MAPIFolder folder = _folders.Find(f => f.Name == name);
            if (folder == null)
            {
                folder = new MAPIFolder(name, _prefix + name);
                _folders.Add(folder);
            }
            return slash == -1 ? folder : folder.Folders.Find(path);
        }
    }

    public class MAPIFolder
    {
        internal MAPIFolder(string name, string fullFolderPath)
        {
            Name = name;
            FullFolderPath = fullFolderPath;
            Folders = new Folders(fullFolderPath + "\\");
            using (MD5 md5 = MD5.Create())
            {
                EntryID = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(fullFolderPath))).Replace("-", "");
            }
        }

        public string Name { get; }
        public string FullFolderPath { get; }
        public string EntryID { get; }
        public OlItemType DefaultItemType { get; internal set; }
        public Folders Folders { get; }
    }
}
