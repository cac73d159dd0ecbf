/*
 * Reads a multiplier from a JSON settings file during module startup, stores it in a static
 * property that the patch prefix reads, then applies the Harmony patches.
 */
using HarmonyLib;
using Newtonsoft.Json;
using System.IO;
using TaleWorlds.MountAndBlade;

namespace PrisonerInfluenceGainMod
{
    public class PrisonerInfluenceGainModSubModule : MBSubModuleBase
    {
        public static float Multiplier { get; set; }

        protected override void OnBeforeInitialModuleScreenSetAsRoot()
        {
            // The path is relative to the process working directory, and a missing file throws
            // before patching is reached.
            using (StreamReader r = File.OpenText(@"../../Modules/PrisonerInfluenceGainMod/bin/Win64_Shipping_Client/settings.json"))
            {
                var definition = new { Multiplier = 1f };
                string json = r.ReadToEnd();
                var setting = JsonConvert.DeserializeAnonymousType(json, definition);
                Multiplier = setting.Multiplier;
            }

            // This runs after Multiplier is assigned, so the prefix scales by the loaded value.
            Patches.GainKingdomInfluenceActionPatch.DoPatching();
        }
    }
}
