// Stand-ins for BepInEx, HarmonyX and OtherLoader, which no registry serves.
using System;
using System.Reflection;
using HarmonyLib;

namespace BepInEx{
    public class BepInPlugin(string GUID, string Name, string Version):Attribute{}

    public class BaseUnityPlugin{
        protected Logging.ManualLogSource Logger=new();

        static void Main(){
            foreach(var type in Assembly.GetExecutingAssembly().GetTypes())
                if(type.IsDefined(typeof(BepInPlugin)))
                    type.GetMethod("Awake", BindingFlags.Instance|BindingFlags.NonPublic).Invoke(Activator.CreateInstance(type), null);
        }
    }
}
namespace BepInEx.Logging{
    public class ManualLogSource{}
}
namespace HarmonyLib{
    public static class HarmonyX{
        extension(Harmony){
            public static void CreateAndPatchAll(Assembly assembly, string id)=>new Harmony(id).PatchAll(assembly);
        }
    }
}
namespace OtherLoader{
    public static class OtherLoader{
        public static void RegisterDirectLoad(string folder, string guid, params string[] bundles){
            // Only prints the non-empty bundle names, unlike OtherLoader, which registers the
            // bundles to be loaded from the folder.
            Console.WriteLine($"{guid} loads {string.Join(" ", Array.FindAll(bundles, b=>b!=""))} from {folder}");
        }
    }
}
