/*
 * BepInEx plugin that, on Awake, applies this assembly's Harmony patches and registers its DLL's
 * folder with OtherLoader for direct asset loading.
 */
using BepInEx;
using BepInEx.Logging;
using System.Reflection;
using System.IO;
using HarmonyLib;
using OtherLoader;

namespace elvavel.Loading{
    [BepInPlugin("elvavel.1911", "1911", "1.0.0")]
    public class LoaderPlugin:BaseUnityPlugin{
        /// <summary>
        /// Static, so other code in the assembly can log without a plugin instance.
        /// </summary>
        internal static new ManualLogSource Logger;

        void Awake(){
            Logger=base.Logger;
            LoadAssets();
        }
        void LoadAssets(){
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "elvavel.1911");

            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "elvavel.1911", "", "", "1911", "");
        }

        /// <summary>
        /// Folder holding this plugin's DLL, which is passed to OtherLoader.
        /// </summary>
        readonly static string BasePath=Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
    }
}
