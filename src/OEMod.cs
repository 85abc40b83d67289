/*
 * Copies Unity TextAsset text to and from UTF-16 XML files under a relative "dump" folder, named
 * after the asset. Dump writes only when no file exists yet, so an earlier file is never
 * overwritten, and Load prefers that file's contents over the asset.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Directory = System.IO.Directory;

namespace OEMod
{
	public class OEMod
	{
        public static void Dump(TextAsset text)
        {
            Console.WriteLine("Dumping: " + text.name);
            string path = "dump/" + text.name + ".xml";
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            if (!File.Exists(path))
            {
                // Encoding.Unicode writes UTF-16 little-endian, and Load reads with the same
                // encoding.
                using (StreamWriter writer = new StreamWriter(File.Open("dump/" + text.name + ".xml", FileMode.Create), Encoding.Unicode))
                {
                    writer.Write(text.text);
                }
            }
        }

        public static string Load(TextAsset text)
        {
            Console.WriteLine("Loading: " + text.name);
            if (File.Exists("dump/" + text.name + ".xml"))
            {
                using (StreamReader reader = new StreamReader(File.Open("dump/" + text.name + ".xml", FileMode.Open), Encoding.Unicode))
                {
                    return reader.ReadToEnd();
                }
            }
            // With no dump file, the asset's own text is returned unchanged.
            return text.text;
        }
    }
}
