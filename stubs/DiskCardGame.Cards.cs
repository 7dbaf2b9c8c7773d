// Stand-in for the card game's data (DiskCardGame), which can't be had here: the kinds, cards,
// sigil infos and card data that the plug-in calls, plain. The game's card data holds the game's
// own "Skeleton" card besides the cards a plug-in adds.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DiskCardGame
{
    public enum Ability
    {
        Brittle, BuffNeighbours, DeathShield, Deathtouch, DebuffEnemy, DrawCopyOnDeath, ExplodeOnDeath, Flying, GainGemOnDeath,
        IceCube, MadeOfStone, Reach, Sharp, SkeletonStrafe, Sniper, SplitStrike, Strafe, Submerge, TriStrike
    }

    public enum AbilityMetaCategory { Part1Rulebook, Part1Modular }
    public enum CardMetaCategory { ChoiceNode, TraderOffer, Rare }
    public enum CardComplexity { Simple }
    public enum CardTemple { Nature }
    public enum SpecialStatIcon { None }
    public enum Tribe { Insect, Reptile }
    public enum Trait { Terrain }
    public enum GemType { Green, Orange, Blue }
    public enum Language { ENGLISH }

    public class AbilityInfo : ScriptableObject
    {
        public Ability ability;
        public int powerLevel;
        public string rulebookName;
        public string rulebookDescription;
        public List<AbilityMetaCategory> metaCategories = new List<AbilityMetaCategory>();
    }

    public class CardModificationInfo
    {
        public int attackAdjustment;
        public int healthAdjustment;
        public string nameReplacement;

        public CardModificationInfo()
        {
        }

        public CardModificationInfo(int attackAdjustment, int healthAdjustment)
        {
            this.attackAdjustment = attackAdjustment;
            this.healthAdjustment = healthAdjustment;
        }
    }

    public class CardInfo : ScriptableObject
    {
        public string displayedName;
        public string description;
        public int baseAttack;
        public int baseHealth;
        public int bloodCost;
        public int bonesCost;
        public int energyCost;
        public List<GemType> gemsCost = new List<GemType>();
        public List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
        public CardComplexity cardComplexity;
        public CardTemple temple;
        public SpecialStatIcon specialStatIcon;
        public List<Tribe> tribes = new List<Tribe>();
        public List<Trait> traits = new List<Trait>();
        public List<Ability> abilities = new List<Ability>();
        public List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = new List<CardAppearanceBehaviour.Appearance>();
        public Texture portraitTex;
        public Texture portraitEmissionTex;
        public List<Texture> decals = new List<Texture>();
        public bool flipPortraitForStrafe;
        /// <summary>The card that stands in this card's ice cube.</summary>
        public CardInfo iceCube;

        public List<CardModificationInfo> Mods { get; private set; } = new List<CardModificationInfo>();

        public int Attack
        {
            get { return baseAttack + Mods.Sum(m => m.attackAdjustment); }
        }

        public int Health
        {
            get { return baseHealth + Mods.Sum(m => m.healthAdjustment); }
        }

        public string DisplayedNameLocalized
        {
            get { return Mods.LastOrDefault(m => m.nameReplacement != null)?.nameReplacement ?? Localization.Translate(displayedName); }
        }

        public void RemoveBaseAbility(Ability ability)
        {
            abilities.Remove(ability);
        }

        /// <summary>A copy whose mods and sigils can change without touching this card.</summary>
        public object Clone()
        {
            CardInfo copy = (CardInfo)MemberwiseClone();
            copy.Mods = new List<CardModificationInfo>(Mods);
            copy.abilities = new List<Ability>(abilities);
            return copy;
        }
    }

    public static class ScriptableObjectLoader<T> where T : UnityEngine.Object
    {
        public static List<T> AllData { get; } = new UnityEngine.Object[]
        {
            new CardInfo { name = "Skeleton", displayedName = "Skeleton", baseAttack = 1, baseHealth = 1 }
        }.OfType<T>().ToList();
    }

    public static class CardLoader
    {
        public static CardInfo GetCardByName(string name)
        {
            return (CardInfo)ScriptableObjectLoader<CardInfo>.AllData.Find(info => info.name == name).Clone();
        }
    }

    public static class Localization
    {
        public static Language CurrentLanguage
        {
            get { return Language.ENGLISH; }
        }

        /// <summary>
        /// The text always comes back unchanged, and CurrentLanguage is fixed to English. The
        /// game's localization looks up the translation for the language the player has chosen.
        /// </summary>
        public static string Translate(string english)
        {
            return english;
        }
    }
}
