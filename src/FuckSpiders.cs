/*
 * Loads as a BepInEx plugin: on Awake it keeps the first instance, creates the log source that the
 * spider patch writes to, then applies Harmony patches from this class and the patch class.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using F_CKspiders.Patches;


namespace F_CKspiders {
    [BepInPlugin(modGUID, modName, modVersion)]
    public class FuckSpiders : BaseUnityPlugin
    {
        private const string modGUID = "Cynodor.F_CKSpiders";
        private const string modName = "F_CKSpiders";
        private const string modVersion = "1.0.8";

        private readonly Harmony harmony = new Harmony(modGUID);

        private static FuckSpiders Instance;

        /// <summary>
        /// Spiders removed since load, incremented by the patch and never reset here.
        /// </summary>
        public static int amountFucked;

        internal static ManualLogSource mls;

        private void Awake()
        {

            if (Instance == null) { 
                Instance = this;
            }
            mls = BepInEx.Logging.Logger.CreateLogSource(modGUID);
            mls.LogInfo("F_CK SPIDERS!!!");
            harmony.PatchAll(typeof(FuckSpiders));
            harmony.PatchAll(typeof(SandSpiderAIPatch));
        }
    }
}
