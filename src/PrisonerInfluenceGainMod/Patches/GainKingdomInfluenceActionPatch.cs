/*
 * Scales the influence value passed to GainKingdomInfluenceAction.ApplyForLeavingTroopToGarrison
 * by a configured multiplier, through a Harmony prefix that rewrites the argument before the game
 * method runs.
 */
using HarmonyLib;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.Actions;

namespace PrisonerInfluenceGainMod.Patches
{
    [HarmonyPatch(typeof(GainKingdomInfluenceAction), "ApplyForLeavingTroopToGarrison")]
    class GainKingdomInfluenceActionPatch
    {
        public static void DoPatching()
        {
            var harmonyInstance = new Harmony("mod.bannerlord.prisonerinfluencegain");

            // Removing this owner id's earlier patches first keeps repeated calls from stacking
            // the prefix.
            harmonyInstance.UnpatchAll(harmonyInstance.Id);
            harmonyInstance.PatchAll();
        }

        private static void Prefix(Hero hero, ref float value)
        {
            // With Multiplier 2, an incoming value of 5 becomes 10.
            value = value * PrisonerInfluenceGainModSubModule.Multiplier;
        }
    }
}
