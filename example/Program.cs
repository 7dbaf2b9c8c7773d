// The loader's part and no more: BepInEx creates the plug-in's component on a game object, and
// Unity calls its Awake. Then this prints what the plug-in registered through the card API.
using System;
using System.Linq;
using APIPlugin;
using CardLoaderMod;
using DiskCardGame;
using UnityEngine;

new GameObject("Minecards").AddComponent<Plugin>();

foreach (NewAbility sigil in NewAbility.abilities)
{
    Console.WriteLine($"Sigil: {sigil.info.rulebookName}");
}
foreach (CardInfo card in NewCard.cards)
{
    string sigils = string.Join(", ", card.abilities.Select(a => NewAbility.abilities.Find(s => s.ability == a)?.info.rulebookName ?? a.ToString()));
    string background = string.Join(", ", card.appearanceBehaviour.Select(a => NewCardAppearanceBehaviour.allBackgrounds.Find(b => b.Appearance == a).name));
    Console.WriteLine($"Card: {card.name} \"{card.displayedName}\" {card.Attack}/{card.Health} sigils: [{sigils}] background: {(background == "" ? "none" : background)}");
}
