// Stand-in for the Unity engine, which is not rebuilt: only what src/OEMod.cs uses.
namespace UnityEngine
{
    public class TextAsset
    {
        public string name { get; set; }
        public string text { get; set; }
    }

    public class Debug
    {
    }
}
