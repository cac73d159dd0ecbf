// Stands in for the game and its TaleWorlds assemblies, which no package serves.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.Actions;

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected internal virtual void OnBeforeInitialModuleScreenSetAsRoot()
        {
        }

        static void Main(string[] args)
        {
            foreach (string value in args)
            {
                ((MBSubModuleBase)Assembly.LoadFrom("../../Modules/PrisonerInfluenceGainMod/bin/Win64_Shipping_Client/PrisonerInfluenceGainMod.dll").CreateInstance("PrisonerInfluenceGainMod.PrisonerInfluenceGainModSubModule")).OnBeforeInitialModuleScreenSetAsRoot();
                GainKingdomInfluenceAction.ApplyForLeavingTroopToGarrison(new Hero(), float.Parse(value));
            }
        }
    }
}

namespace TaleWorlds.CampaignSystem
{
    public class Hero
    {
    }
}

namespace TaleWorlds.CampaignSystem.Actions
{
    public static class GainKingdomInfluenceAction
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ApplyForLeavingTroopToGarrison(Hero hero, float value)
        {
            // This stub only writes the amount to the console, unlike the game's action, which
            // adds that influence to the hero's clan.
            Console.WriteLine(value);
        }
    }
}
