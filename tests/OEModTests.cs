/*
 * Checks the dump-and-load round trip: Dump writes an asset's text as UTF-16 with a byte-order
 * mark to dump/<name>.xml and keeps an existing file, and Load prefers that file over the asset's
 * own text.
 */
using System.IO;
using System.Text;
using UnityEngine;
using Xunit;

namespace OEMod.Tests
{
    public class OEModTests
    {
        [Fact]
        public void DumpWritesUtf16AndKeepsAnEditedDumpThatLoadReturns()
        {
            var asset = new TextAsset { name = "DumpTest", text = "<item>Épée</item>" };
            // Removes dumps left by earlier runs, so Dump writes a fresh file.
            if (Directory.Exists("dump")) Directory.Delete("dump", true);
            OEMod.Dump(asset);
            Assert.Equal([.. Encoding.Unicode.GetPreamble(), .. Encoding.Unicode.GetBytes(asset.text)], File.ReadAllBytes("dump/DumpTest.xml"));

            File.WriteAllText("dump/DumpTest.xml", "<item>Hache</item>", Encoding.Unicode);
            // This second Dump must leave the edited file in place.
            OEMod.Dump(asset);
            Assert.Equal("<item>Hache</item>", OEMod.Load(asset));
        }

        [Fact]
        public void LoadWithoutDumpReturnsBuiltInText()
        {
            var asset = new TextAsset { name = "NeverDumped", text = "<item>Épée</item>" };
            Assert.Equal(asset.text, OEMod.Load(asset));
        }
    }
}
