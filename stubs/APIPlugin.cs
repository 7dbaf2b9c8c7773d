// Stand-in for the card API plug-in (APIPlugin) that the plug-in depends on, which can't be had
// here: a small working replacement. It gives each new sigil and background a fresh id and keeps
// its behaviour type, and makes each new card part of the game's card data.
using System;
using System.Collections.Generic;
using System.Linq;
using DiskCardGame;
using UnityEngine;

namespace APIPlugin
{
    public class NewAbility
    {
        public static List<NewAbility> abilities = new List<NewAbility>();

        public Ability ability;
        public AbilityInfo info;
        public Type abilityBehaviour;
        public Texture tex;

        public NewAbility(AbilityInfo info, Type abilityBehaviour, Texture tex)
        {
            ability = (Ability)(Enum.GetValues(typeof(Ability)).Cast<int>().Max() + 1 + abilities.Count);
            info.ability = ability;
            this.info = info;
            this.abilityBehaviour = abilityBehaviour;
            this.tex = tex;
            abilities.Add(this);
        }
    }

    public class NewCardAppearanceBehaviour
    {
        public static List<NewCardAppearanceBehaviour> allBackgrounds = new List<NewCardAppearanceBehaviour>();

        public CardAppearanceBehaviour.Appearance Appearance;
        public Type behaviour;
        public string name;

        public static NewCardAppearanceBehaviour AddNewBackground(Type type, string name)
        {
            NewCardAppearanceBehaviour background = new NewCardAppearanceBehaviour
            {
                Appearance = (CardAppearanceBehaviour.Appearance)(Enum.GetValues(typeof(CardAppearanceBehaviour.Appearance)).Cast<int>().DefaultIfEmpty(-1).Max() + 1 + allBackgrounds.Count),
                behaviour = type,
                name = name
            };
            allBackgrounds.Add(background);
            return background;
        }
    }

    /// <summary>Names the card that stands in a card's ice cube.</summary>
    public class IceCubeIdentifier
    {
        public string name;

        /// <param name="extra">The plug-in passes null here.</param>
        public IceCubeIdentifier(string name, object extra = null)
        {
            this.name = name;
        }
    }

    public static class NewCard
    {
        public static List<CardInfo> cards = new List<CardInfo>();

        /// <summary>Cards whose ice cube names a card that is not in yet.</summary>
        private static readonly Dictionary<CardInfo, string> pendingIceCubes = new Dictionary<CardInfo, string>();

        /// <summary>
        /// Builds a card, keeps it and makes it part of the game's card data. The plug-in passes
        /// only null or false where a parameter is named unusedN; they mean nothing here.
        /// </summary>
        public static CardInfo Add(string name, string displayedName, int baseAttack, int baseHealth,
            List<CardMetaCategory> metaCategories, CardComplexity cardComplexity, CardTemple temple, string description,
            bool unused9, int bloodCost, int bonesCost, int energyCost, List<GemType> gemsCost,
            SpecialStatIcon specialStatIcon, List<Tribe> tribes, List<Trait> traits, object unused17, List<Ability> abilities,
            object unused19, object unused20, object unused21, object unused22, object unused23, object unused24, bool unused25, bool unused26,
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour, Texture2D portraitTex, object unused29, object unused30, object unused31,
            Texture2D portraitEmissionTex, object unused33, List<Texture> decals,
            object unused35 = null, IceCubeIdentifier iceCubeId = null, object unused37 = null)
        {
            CardInfo info = ScriptableObject.CreateInstance<CardInfo>();
            info.name = name;
            info.displayedName = displayedName;
            info.baseAttack = baseAttack;
            info.baseHealth = baseHealth;
            info.metaCategories = metaCategories;
            info.cardComplexity = cardComplexity;
            info.temple = temple;
            info.description = description;
            info.bloodCost = bloodCost;
            info.bonesCost = bonesCost;
            info.energyCost = energyCost;
            info.gemsCost = gemsCost ?? new List<GemType>();
            info.specialStatIcon = specialStatIcon;
            info.tribes = tribes ?? new List<Tribe>();
            info.traits = traits ?? new List<Trait>();
            info.abilities = abilities;
            info.appearanceBehaviour = appearanceBehaviour;
            info.portraitTex = portraitTex;
            info.portraitEmissionTex = portraitEmissionTex;
            info.decals = decals ?? new List<Texture>();
            cards.Add(info);
            ScriptableObjectLoader<CardInfo>.AllData.Add(info);

            if (iceCubeId != null)
            {
                pendingIceCubes[info] = iceCubeId.name;
            }
            foreach (KeyValuePair<CardInfo, string> pending in pendingIceCubes.ToList())
            {
                pending.Key.iceCube = ScriptableObjectLoader<CardInfo>.AllData.Find(c => c.name == pending.Value);
                if (pending.Key.iceCube != null)
                {
                    pendingIceCubes.Remove(pending.Key);
                }
            }
            return info;
        }
    }
}
