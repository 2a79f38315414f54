// Stand-in for the Unity engine's Resources: loads from the game's src/Resources/ folder.
// A view or map bundle (.prefab) is a text file with one GameObject a line: its path from the root,
// then the names of its components, then optional layer=N and active=0; the first line is the root.
// Art (.tex) is a blank placeholder texture; any other file (.bytes, ...) is a TextAsset.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Searches up from the working directory for the resource folder, keeping it only once found,
    /// and turns each file into a Texture, a TextAsset or a template GameObject by its extension.
    /// Load takes the first file whose name matches the path's last part with any extension, and
    /// LoadAll reads only the folder's own files in ordinal order. Templates stay outside the
    /// EngineLoop scene until Instantiate clones and registers them, and an unknown component name
    /// throws.
    /// </summary>
    public static class Resources
    {
        static string s_rootPath;

        // The resource folder: src/Resources found from the working directory up, unless set.
        public static string RootPath
        {
            get
            {
                if (s_rootPath == null)
                {
                    for (DirectoryInfo d = new DirectoryInfo(Directory.GetCurrentDirectory()); d != null; d = d.Parent)
                    {
                        string candidate = Path.Combine(d.FullName, "src", "Resources");
                        if (Directory.Exists(candidate))
                        {
                            s_rootPath = candidate;
                            break;
                        }
                    }
                }
                return s_rootPath;
            }
            set { s_rootPath = value; }
        }

        public static Object Load(string path)
        {
            string dir = Path.Combine(RootPath ?? ".", Path.GetDirectoryName(path) ?? string.Empty);
            if (!Directory.Exists(dir))
            {
                return null;
            }
            string file = Directory.GetFiles(dir, Path.GetFileName(path) + ".*").FirstOrDefault();
            return file == null ? null : LoadFile(file);
        }

        public static Object[] LoadAll(string path)
        {
            string dir = Path.Combine(RootPath ?? ".", path);
            if (!Directory.Exists(dir))
            {
                return new Object[0];
            }
            return Directory.GetFiles(dir).OrderBy(f => f, StringComparer.Ordinal).Select(LoadFile).ToArray();
        }

        static Object LoadFile(string file)
        {
            string name = Path.GetFileNameWithoutExtension(file);
            switch (Path.GetExtension(file))
            {
                case ".prefab":
                    return LoadView(File.ReadAllLines(file));
                case ".tex":
                    return new Texture { name = name };
                default:
                    return new TextAsset { name = name, bytes = File.ReadAllBytes(file) };
            }
        }

        static GameObject LoadView(string[] lines)
        {
            Dictionary<string, GameObject> byPath = new Dictionary<string, GameObject>();
            GameObject root = null;
            foreach (string line in lines)
            {
                string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words[0].StartsWith("#"))
                {
                    continue;
                }
                int slash = words[0].LastIndexOf('/');
                GameObject go = new GameObject(words[0].Substring(slash + 1), false);
                if (slash >= 0)
                {
                    go.transform.SetParentLocal(byPath[words[0].Substring(0, slash)].transform);
                }
                byPath[words[0]] = go;
                root = root ?? go;
                foreach (string word in words.Skip(1))
                {
                    if (word.StartsWith("layer="))
                    {
                        go.layer = int.Parse(word.Substring(6));
                    }
                    else if (word == "active=0")
                    {
                        go.SetActive(false);
                    }
                    else
                    {
                        go.AddComponent(FindComponentType(word));
                    }
                }
            }
            return root;
        }

        static Type FindComponentType(string typeName)
        {
            foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach (Type t in a.GetTypes())
                {
                    if ((t.Name == typeName || t.FullName == typeName) && typeof(Component).IsAssignableFrom(t))
                    {
                        return t;
                    }
                }
            }
            throw new InvalidOperationException("no component type " + typeName);
        }
    }
}
