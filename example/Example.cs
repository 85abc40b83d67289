#:project ../src/OEMod.csproj
// Does the game's part: each file named becomes a TextAsset that is dumped, then loaded and printed.
using UnityEngine;

foreach (string file in args)
{
    var asset = new TextAsset { name = Path.GetFileNameWithoutExtension(file), text = File.ReadAllText(file) };
    OEMod.OEMod.Dump(asset);
    Console.WriteLine(OEMod.OEMod.Load(asset));
}
