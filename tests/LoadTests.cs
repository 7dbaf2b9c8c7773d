/*
 * Checks what the plug-in's Awake left in the card API's lists: the backgrounds, sigils and cards
 * in registration order, each sigil's rulebook text, icon and behaviour type, and the fields of a
 * few cards. Art is compared byte for byte with the files in the Artwork folder, since the stub
 * textures keep only the bytes they were loaded from. The last test runs example.dll as its own
 * process twice in a new folder, to see the config file written on first start and what setting
 * Background to false changes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using APIPlugin;
using CardLoaderMod;
using DiskCardGame;
using UnityEngine;
using Xunit;

namespace Minecards.Tests
{
    /// <summary>Jobs 1 and 2: what Awake registers, and the Background setting.</summary>
    public class LoadTests : Game
    {
        /// <summary>
        /// Creature names in the order they must follow the eight books in NewCard.cards; with the
        /// books that makes 8 + 31 = 39 cards.
        /// </summary>
        private static readonly string[] Creatures =
        {
            "Blaze", "Creeper", "Crystal", "Drowned", "Enderman", "EnderDragon", "Evoker", "Ghast", "Golem", "Phantom", "Piglin",
            "PiglinBrute", "Pillager", "SkeletonMinecraft", "SkeletonJockey", "SkeletonHorseman", "BigSlime", "MedSlime", "SmaSlime",
            "Spider", "Steve", "Vex", "Vindicator", "Witch", "Wither", "Wither2", "WitherSkeleton", "Wraith", "ZombieMC", "ZPigman", "Pig"
        };

        /// <summary>
        /// Reads an image from the Artwork folder beside the test assembly, for comparison with a
        /// stub texture's kept bytes.
        /// </summary>
        private static byte[] Art(string file)
        {
            return File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "Artwork", file));
        }

        [Fact]
        public void Awake_registers_the_backgrounds_and_the_sigils_with_their_icons_and_behaviours()
        {
            // Order counts here: the eight backgrounds must be registered in exactly this
            // sequence.
            Assert.Equal(new[] { "Overworld", "Nether", "End", "Steve", "Pillager", "Crystal", "Book", "Witch" }.Select(n => n + "Background"),
                NewCardAppearanceBehaviour.allBackgrounds.Select(b => b.name));
            // Each background's behaviour is the Plugin nested type of the same name; the + is how
            // reflection writes a nested type's full name.
            Assert.Equal(NewCardAppearanceBehaviour.allBackgrounds.Select(b => "CardLoaderMod.Plugin+" + b.name),
                NewCardAppearanceBehaviour.allBackgrounds.Select(b => b.behaviour.FullName));

            var sigils = new (string name, string icon, Type behaviour)[]
            {
                ("Momentum", "Momentum", typeof(Plugin.Momentum)), ("Shift", "Shift", typeof(Plugin.Shift)),
                ("Draw Vex", "DrawVex", typeof(Plugin.DrawVex)), ("Mine", "Mine", typeof(Plugin.Mine)), ("Alert", "Alert", typeof(Plugin.Alert)),
                ("Splitting", "Splitting", typeof(Plugin.Splitting)), ("Crystal Conjurer", "CrystalConjurer", typeof(Plugin.CrystalConjurer)),
                ("Healer", "Healer", typeof(Plugin.Healer)), ("Shatter", "Shatter", typeof(Plugin.Shatter)),
                ("Intimidate", "Intimidate", typeof(Plugin.Intimidate)), ("Thorns", "Thorns", typeof(Plugin.Thorns)),
                ("Bone Picker", "BonePicker", typeof(Plugin.BonePicker)), ("Skeleton Strafe", "Skelestrafe", typeof(Plugin.Skelestrafe)),
                ("Regen", "Regen", typeof(Plugin.Regen))
            };
            // The count is checked first because Zip stops at the shorter sequence and would let a
            // missing or extra sigil go unseen.
            Assert.Equal(sigils.Length, NewAbility.abilities.Count);
            foreach (var (sigil, expected) in NewAbility.abilities.Zip(sigils))
            {
                Assert.Equal(expected.name, sigil.info.rulebookName);
                Assert.False(string.IsNullOrEmpty(sigil.info.rulebookDescription));
                // Icon files do not always match rulebook names: Skeleton Strafe uses
                // Skelestrafe.png and Draw Vex uses DrawVex.png.
                Assert.Equal(Art(expected.icon + ".png"), ((Texture2D)sigil.tex).EncodedData);
                Assert.Equal(expected.behaviour, sigil.abilityBehaviour);
                Assert.Equal(sigil.ability, sigil.info.ability);
                // Each behaviour type's static ability field must hold the same id the API handed
                // out; GetValue gets null because the field is static.
                Assert.Equal(sigil.ability, expected.behaviour.GetField("ability").GetValue(null));
            }
        }

        [Fact]
        public void Awake_registers_the_books_and_the_creatures_in_the_games_card_data()
        {
            // Entry i is the one sigil Book i carries; SplitStrike is the game's own sigil, the
            // rest are the plug-in's.
            Ability[] bookSigils = { Plugin.Regen.ability, Ability.SplitStrike, Plugin.DrawVex.ability, Plugin.Mine.ability,
                Plugin.Skelestrafe.ability, Plugin.BonePicker.ability, Plugin.Thorns.ability, Plugin.Splitting.ability };
            Assert.Equal(Enumerable.Range(0, 8).Select(i => "Book" + i).Concat(Creatures), NewCard.cards.Select(c => c.name));
            for (int i = 0; i < 8; i++)
            {
                CardInfo book = CardLoader.GetCardByName("Book" + i);
                Assert.Equal("Enchanted Book", book.displayedName);
                Assert.Equal(new[] { bookSigils[i] }, book.abilities);
                Assert.Equal(new[] { Plugin.BookBackground.CustomAppearance }, book.appearanceBehaviour);
            }
            Assert.All(Creatures, name => Assert.Equal(name, CardLoader.GetCardByName(name).name));
            // The Wither's ice cube card is Wither2, which is also registered as a creature of its
            // own.
            Assert.Equal("Wither2", CardLoader.GetCardByName("Wither").iceCube.name);
            Assert.Equal(new[] { Plugin.Momentum.ability }, CardLoader.GetCardByName("Vindicator").abilities);

            CardInfo pig = CardLoader.GetCardByName("Pig");
            // Display name, attack, health and bone cost compared in one tuple: a 0/2 card costing
            // 1 bone.
            Assert.Equal(("Pig", 0, 2, 1), (pig.displayedName, pig.Attack, pig.Health, pig.bonesCost));
            Assert.Equal(new[] { CardMetaCategory.ChoiceNode }, pig.metaCategories);
            Assert.Empty(pig.abilities);
            Assert.Equal(Art("Pig.png"), ((Texture2D)pig.portraitTex).EncodedData);
            Assert.Equal(Art("EPig.png"), ((Texture2D)pig.portraitEmissionTex).EncodedData);
            Assert.Equal(new[] { Plugin.OverworldBackground.CustomAppearance }, pig.appearanceBehaviour);
        }

        /// <summary>
        /// Runs example.dll with dotnet in the given folder, reads all output before waiting so a
        /// full pipe cannot stall the child, requires exit code 0 and returns the non-empty lines.
        /// </summary>
        private static string[] StartExample(string folder)
        {
            ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "example.dll"))
            {
                WorkingDirectory = folder,
                RedirectStandardOutput = true
            };
            using Process process = Process.Start(start);
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
            return output.Split('\n', StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void The_Background_setting_is_written_on_first_start_and_false_leaves_only_the_books_backgrounds()
        {
            // A new empty folder, so the first start finds no config and has to write one.
            string folder = Directory.CreateTempSubdirectory().FullName;
            string[] first = StartExample(folder);
            Assert.Contains("[Minecards] Loaded Minecards!", first);
            Assert.Contains("Card: Blaze \"Blaze\" 2/1 sigils: [Brittle, TriStrike] background: NetherBackground", first);

            string config = Path.Combine(folder, "BepInEx", "config", "renvitix.inscryption.Minecards.cfg");
            Assert.Contains("Background = true", File.ReadAllLines(config));
            // Flips the setting by plain text replacement, so the second start reads Background =
            // false.
            File.WriteAllText(config, File.ReadAllText(config).Replace("Background = true", "Background = false"));

            // Only the card lines are kept; the first eight are the books, in registration order.
            string[] cards = StartExample(folder).Where(line => line.StartsWith("Card: ")).ToArray();
            Assert.Equal(39, cards.Length);
            // The books keep their BookBackground even with the setting off, while every creature
            // shows none.
            Assert.All(cards.Take(8), line => Assert.EndsWith("background: BookBackground", line));
            Assert.All(cards.Skip(8), line => Assert.EndsWith("background: none", line));
            Directory.Delete(folder, true);
        }
    }
}
