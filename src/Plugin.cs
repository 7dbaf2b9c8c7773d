/*
 * Registers a BepInEx plugin that adds custom cards, sigils and card backgrounds to the game
 * through the required API plugin. Awake runs once and in a fixed order. It applies the Harmony
 * patches and records the plugin folder. It then registers the eight background appearances, then
 * the fourteen custom abilities, and then the eight book cards and the creature cards. The order
 * matters because each card definition reads static CustomAppearance and ability fields that only
 * the earlier calls fill in. The nested AbilityBehaviour subclasses are the sigil logic the game
 * runs in battle. The card builders read the Background setting through the static instance p to
 * decide whether to attach a background.
 */
using BepInEx;
using BepInEx.Logging;
using System;
using DiskCardGame;
using HarmonyLib;
using UnityEngine;
using APIPlugin;
using BepInEx.Configuration;
using System.Collections.Generic;
using System.IO;
using System.Collections;
using Pixelplacement;
using System.Linq;

namespace CardLoaderMod
{
    [BepInPlugin(PluginGuid, PluginName, PluginVersion)]
    [BepInDependency("cyantist.inscryption.api", BepInDependency.DependencyFlags.HardDependency)]
    public partial class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Used as the BepInEx plugin id and as the Harmony instance id, so the patches applied in
        /// Awake are grouped under this name.
        /// </summary>
        private const string PluginGuid = "renvitix.inscryption.Minecards";
        private const string PluginName = "Minecards";
        private const string PluginVersion = "1.0.0.0";
        /// <summary>
        /// Set from the plugin's Logger at the start of Awake, so it is null until Awake has run.
        /// </summary>
        internal static ManualLogSource manualLog;
        /// <summary>
        /// Folder that holds the plugin dll, ending in a path separator. The background
        /// ApplyAppearance methods combine it with "Artwork/..." paths. It is assigned in Awake,
        /// before any card is created, so it is set by the time a background is drawn.
        /// </summary>
        public static string Directory;
        /// <summary>
        /// Each read binds the "Background" key in the section named after the plugin, with a
        /// default of true, and returns its current value. Binding an existing key again returns
        /// the same entry, so repeated reads do not create duplicates. When the value is false, the
        /// creature card builders leave their appearance list empty and those cards keep the stock
        /// background.
        /// </summary>
        public bool Background { get { return Config.Bind(PluginName, "Background", true, new ConfigDescription("Enables custom backgrounds.")).Value; } }
        /// <summary>
        /// Entry point called once by Unity when BepInEx loads the plugin. Every later step depends
        /// on the statics filled in here. If any artwork file is missing, File.ReadAllBytes throws,
        /// and every registration after that point in this method is skipped.
        /// </summary>
        void Awake()
        {

            // Applies every Harmony patch class in this assembly using the instance created with
            // PluginGuid.
            harmony.PatchAll();
            manualLog = Logger;
            manualLog.LogMessage("Loaded Minecards!");
            // Info.Location is the full path of the loaded dll. Removing the file name
            // "Minecards.dll" leaves the folder path with its trailing separator.
            Directory = Info.Location.Replace("Minecards.dll", "");

            // Backgrounds are registered first so that each CustomAppearance field is set before
            // the card builders below add it to their appearance lists.
            OverworldBackground.Initialize();
            NetherBackground.Initialize();
            EndBackground.Initialize();
            SteveBackground.Initialize();
            PillagerBackground.Initialize();
            CrystalBackground.Initialize();
            BookBackground.Initialize();
            WitchBackground.Initialize();

            // Each Create call registers one ability and stores the id it receives in that
            // behaviour class's static ability field. The card builders and makeBooks put those
            // ids into ability lists, so all fourteen calls must come before them.
            CreateMomentum();
            CreateShift();
            CreateDrawVex();
            CreateMine();
            CreateAlert();
            CreateSplitting();
            CreateCrystalConjurer();
            CreateHealer();
            CreateShatter();
            CreateIntimidate();
            CreateThorns();
            CreateBonePicker();
            CreateSkelestrafe();
            CreateRegen();

            // Adds eight card variants, Book0 to Book7, each carrying one of the abilities
            // registered above.
            makeBooks();

            // Each call below registers one creature card under a fixed internal name. The
            // abilities look some of these up later by that name: Crystal, MedSlime, SmaSlime, Vex
            // and Wither2.
            Blaze();
            Creeper();
            Crystal();
            Drowned();
            Enderman();
            EnderDragon();
            Evoker();
            Ghast();
            Golem();
            Phantom();
            Piglin();
            PiglinBrute();
            Pillager();
            Skeleton();
            SkeletonJockey();
            SkeletonHorseman();
            BigSlime();
            MedSlime();
            SmaSlime();
            Spider();
            Steve();
            Vex();
            Vindicator();
            Witch();
            Wither();
            Wither2();
            WitherSkeleton();
            Wraith();
            Zombie();
            ZPigman();
            Pig();
        }
        /// <summary>
        /// Separate Plugin instance made with new when the class is first used. The card builders
        /// call its Background property instead of the instance BepInEx loaded.
        /// </summary>
        public static Plugin p = new Plugin();

        /// <summary>
        /// Split-on-death sigil. The CreateCardsAdjacent base does the spawning, and this class
        /// only chooses what is spawned and the message shown when nothing can be.
        /// </summary>
        public class Splitting : CreateCardsAdjacent
        {
            public static Ability ability;
            public override Ability Ability
            {
                get { return ability; }
            }

            /// <summary>
            /// Picks the card spawned on death by the dying card's internal name. This gives the
            /// chain BigSlime to MedSlime to SmaSlime. SmaSlime is registered with no abilities, so
            /// the chain stops there.
            /// </summary>
            protected override string SpawnedCardId
            {
                get
                {
                    if (Card.Info.name == "BigSlime")
                    {
                        return "MedSlime";
                    }
                    else if (Card.Info.name == "MedSlime")
                    {
                        return "SmaSlime";
                    }
                    else
                    {
                        // Any other bearer, for example a card given Splitting by Book7, returns
                        // the marker "default". SpawnCardOnSlot checks for that marker and spawns
                        // a halved copy built by GetDefaultSplit instead of a named card.
                        return "default";
                    }
                }
            }
            /// <summary>
            /// Shown by the base OnDie only when both neighbouring slots are blocked.
            /// </summary>
            protected override string CannotSpawnDialogue
            {
                get { return "Blocked on both sides. Only one clone."; }
            }
        }
        /// <summary>
        /// Sigil that, the first time its card takes damage from another card, puts a copy of the
        /// card into the hand and then hides its own icon.
        /// </summary>
        public class Alert : AbilityBehaviour
        {
            public static Ability ability;
            public override Ability Ability
            {
                get { return ability; }
            }

            /// <summary>
            /// Per-instance flag, so each card on the board triggers at most once. A new
            /// PlayableCard starts with it false again.
            /// </summary>
            private bool alerted = false;
            /// <summary>
            /// Damage with no source card never triggers this, and after the first trigger the flag
            /// keeps it from responding again.
            /// </summary>
            public override bool RespondsToTakeDamage(PlayableCard source)
            {
                return source != null && !alerted;
            }

            public override IEnumerator OnTakeDamage(PlayableCard source)
            {
                yield return base.PreSuccessfulTriggerSequence();
                Card.Anim.StrongNegationEffect();
                yield return new WaitForSeconds(0.15f);
                Singleton<ViewManager>.Instance.SwitchToView(View.Default, false, false);
                yield return new WaitForSeconds(0.15f);
                // Looks up the card data whose name matches this card's internal name and spawns
                // that entry into the hand. The copy is built from the loaded data, not from the
                // live PlayableCard and any damage it has taken.
                yield return Singleton<CardSpawner>.Instance.SpawnCardToHand(ScriptableObjectLoader<CardInfo>.AllData.Find((CardInfo info) => info.name == Card.Info.name), null, 0.25f, null);
                // Set only after the hand spawn has finished. A second hit while the spawn is
                // still running would pass the Responds check again.
                alerted = true;
                yield return new WaitForSeconds(0.55f);
                Singleton<ViewManager>.Instance.SwitchToView(View.Board, false, false);
                // Adding the ability to hiddenAbilities and re-rendering removes the sigil from
                // the card's face. This shows that its single use has been spent.
                base.Card.Status.hiddenAbilities.Add(this.Ability);
                Card.RenderCard();
                Card.Anim.PlayTransformAnimation();
                yield return base.LearnAbility(0.4f);
            }
        }
        /// <summary>
        /// Sigil that, at the end of its owner's turn, heals neighbouring cards that carry the
        /// Crystal Conjurer sigil. Crystal cards carry this sigil and Crystal Conjurer cards spawn
        /// Crystals beside themselves, so the Crystals heal the card that made them.
        /// </summary>
        public class Healer : AbilityBehaviour
        {
            public static Ability ability;
            public override Ability Ability
            {
                get { return ability; }
            }

            /// <summary>
            /// OpponentCard is false for the player's cards. The result is true when the ending
            /// turn belongs to this card's side: a player card responds when playerTurnEnd is true,
            /// and an opponent card responds when it is false.
            /// </summary>
            public override bool RespondsToTurnEnd(bool playerTurnEnd)
            {
                return Card.OpponentCard != playerTurnEnd;
            }

            /// <summary>
            /// Checks the right neighbour and then the left, independently. A missing slot, an
            /// empty slot or a card without the Crystal Conjurer sigil is skipped. No trigger or
            /// learn sequence is played, so healing happens without the sigil animation.
            /// </summary>
            public override IEnumerator OnTurnEnd(bool playerTurnEnd)
            {
                // GetAdjacent returns null at the board's edges, which is why both results are
                // null-checked before use.
                CardSlot onLeft = BoardManager.Instance.GetAdjacent(base.Card.slot, true);
                CardSlot onRight = BoardManager.Instance.GetAdjacent(base.Card.slot, false);

                if (onRight != null && onRight.Card != null && onRight.Card.HasAbility(CrystalConjurer.ability))
                {
                    // The heal is capped at the missing health. Missing 2 or more gives +2,
                    // missing exactly 1 gives +1, and a card at full health is left unchanged.
                    if (onRight.Card.MaxHealth - onRight.Card.Health > 1)
                    {
                        onRight.Card.HealDamage(2);
                        onRight.Card.RenderCard();
                    }
                    else if (onRight.Card.MaxHealth - onRight.Card.Health == 1)
                    {
                        onRight.Card.HealDamage(1);
                        onRight.Card.RenderCard();
                    }
                }

                // Same capped heal as the right side. For example, a neighbour at 6 of 10 health
                // goes to 8, and one at 9 of 10 goes to 10.
                if (onLeft != null && onLeft.Card != null && onLeft.Card.HasAbility(CrystalConjurer.ability))
                {
                    if (onLeft.Card.MaxHealth - onLeft.Card.Health > 1)
                    {
                        onLeft.Card.HealDamage(2);
                        onLeft.Card.RenderCard();
                    }
                    else if (onLeft.Card.MaxHealth - onLeft.Card.Health == 1)
                    {
                        onLeft.Card.HealDamage(1);
                        onLeft.Card.RenderCard();
                    }
                }
                yield break;
            }
        }
        /// <summary>
        /// Strafe-style sigil: at the end of its owner's turn the card moves one slot sideways, and
        /// every successful move adds 1 attack as a temporary mod.
        /// </summary>
        public class Momentum : AbilityBehaviour
        {
            public static Ability ability;
            public override Ability Ability
            {
                get { return ability; }
            }

            /// <summary>
            /// The extra null check on Card guards against the behaviour running after its card is
            /// gone. The side test works as in Healer.
            /// </summary>
            public override bool RespondsToTurnEnd(bool playerTurnEnd)
            {
                return Card != null && Card.OpponentCard != playerTurnEnd;
            }

            /// <summary>
            /// Neighbours are read before moving, and the board view is shown for 0.25 seconds
            /// before DoStrafe runs, so the move is visible.
            /// </summary>
            public override IEnumerator OnTurnEnd(bool playerTurnEnd)
            {
                CardSlot toLeft = BoardManager.Instance.GetAdjacent(Card.Slot, true);
                CardSlot toRight = BoardManager.Instance.GetAdjacent(Card.Slot, false);
                Singleton<ViewManager>.Instance.SwitchToView(View.Board, false, false);
                yield return new WaitForSeconds(0.25f);
                yield return StartCoroutine(DoStrafe(toLeft, toRight));
            }

            /// <summary>
            /// Remembers the direction between turns on this instance. It starts false, so the
            /// first attempt is to the right.
            /// </summary>
            protected bool movingLeft = false;
            /// <summary>
            /// Picks the direction, moves the card, and plays the trigger and learn sequence only
            /// on a real move. A slot is valid when it exists and is empty. Both direction checks
            /// run in order, so a blocked side turns the card around.
            /// </summary>
            protected virtual IEnumerator DoStrafe(CardSlot toLeft, CardSlot toRight)
            {
                bool toLeftValid = toLeft != null && toLeft.Card == null;
                bool toRightValid = toRight != null && toRight.Card == null;
                // Example: the card is moving left and the left slot is blocked, so the direction
                // switches to right. If the right slot is also blocked, the next check switches it
                // back to left.
                if (movingLeft && !toLeftValid)
                {
                    movingLeft = false;
                }
                if (!movingLeft && !toRightValid)
                {
                    movingLeft = true;
                }
                // When both sides are blocked, movingLeft ends true and the destination is the
                // invalid left slot. MoveToSlot then plays the negation effect and the card stays
                // where it is.
                CardSlot destination = (movingLeft ? toLeft : toRight);
                bool destinationValid = movingLeft ? toLeftValid : toRightValid;
                yield return StartCoroutine(this.MoveToSlot(destination, destinationValid));
                // The trigger and learn sequences run only after a successful move, so a blocked
                // card never teaches the sigil.
                if (destination != null && destinationValid)
                {
                    yield return base.PreSuccessfulTriggerSequence();
                    yield return LearnAbility(0.0f);
                }
                yield break;
            }

            /// <summary>
            /// Moves the card to destination when it is valid; otherwise it only plays a refusal
            /// animation. The sigil icon and portrait flipping are updated in both cases, so the
            /// card shows its current direction even when it cannot move.
            /// </summary>
            protected IEnumerator MoveToSlot(CardSlot destination, bool destinationValid)
            {
                CardModificationInfo mod = new CardModificationInfo();
                // Mirrors this sigil's icon while the card is moving left.
                Card.RenderInfo.SetAbilityFlipped(this.Ability, this.movingLeft);
                // Flips the portrait only when moving left and the card's data allows flipping for
                // strafe.
                Card.RenderInfo.flippedPortrait = (this.movingLeft && Card.Info.flipPortraitForStrafe);
                if (destination != null && destinationValid)
                {
                    // A fresh mod with +1 attack is added on each successful move, so the bonus
                    // stacks. After three moves the card has +3 attack, for as long as the
                    // temporary mods remain on the card.
                    mod.attackAdjustment = 1;
                    Card.AddTemporaryMod(mod);
                    Card.RenderCard();
                    // The old slot is captured before AssignCardToSlot changes Card.Slot, so
                    // PostSuccessfulMoveSequence receives the slot the card just left.
                    CardSlot oldSlot = Card.Slot;
                    yield return Singleton<BoardManager>.Instance.AssignCardToSlot(Card, destination, 0.1f, null, true);
                    // Hook for subclasses. Here it does nothing.
                    yield return this.PostSuccessfulMoveSequence(oldSlot);
                    yield return new WaitForSeconds(0.25f);
                }
                else
                {
                    Card.Anim.StrongNegationEffect();
                    yield return new WaitForSeconds(0.15f);
                }
                yield break;
            }

            /// <summary>
            /// Empty by default and virtual, so a subclass can act on the vacated slot after each
            /// successful move.
            /// </summary>
            protected virtual IEnumerator PostSuccessfulMoveSequence(CardSlot oldSlot)
            {
                yield break;
            }
        }
        /// <summary>
        /// Sigil that, at the end of its owner's turn, tries once to move its card to a random
        /// empty slot.
        /// </summary>
        public class Shift : AbilityBehaviour
        {
            public static Ability ability;
            public override Ability Ability
            {
                get { return ability; }
            }

            protected bool movingLeft = false;
            /// <summary>
            /// Same side test as Healer: it responds on the end of the turn of this card's own
            /// side.
            /// </summary>
            public override bool RespondsToTurnEnd(bool playerTurnEnd)
            {
                return Card.OpponentCard != playerTurnEnd;
            }

            /// <summary>
            /// The loop body ends with break, so it runs at most once. The effect is a single
            /// random pick per turn end. If playerSlots is empty the body never runs and nothing
            /// happens.
            /// </summary>
            public override IEnumerator OnTurnEnd(bool playerTurnEnd)
            {
                // Candidate slots are taken from the board's playerSlots list whichever side the
                // card is on.
                List<CardSlot> playerslots = BoardManager.Instance.playerSlots;
                foreach (CardSlot cardslot in playerslots)
                {
                    // Random.Range with int arguments excludes the upper bound. With 4 slots it
                    // returns 0 to 3, so every index is valid.
                    int randSlot = UnityEngine.Random.Range(0, playerslots.Count);
                    CardSlot toDestination = playerslots[randSlot];
                    // A slot holding any card fails this check, including the card's own current
                    // slot. In that case nothing moves this turn.
                    bool toDestinationValid = toDestination != null && toDestination.Card == null;
                    if (playerslots[randSlot] != null && toDestinationValid)
                    {
                        // Switches to the board view with its last argument true. The explicit
                        // unlock further down in the method is paired with this call.
                        Singleton<ViewManager>.Instance.SwitchToView(View.Board, false, true);
                        yield return new WaitForSeconds(0.1f);
                        this.Card.Anim.LightNegationEffect();
                        yield return base.PreSuccessfulTriggerSequence();
                        yield return BoardManager.Instance.AssignCardToSlot(Card, playerslots[randSlot], 0.1f, null, true);
                        Card.RenderCard();
                    }
                    // These steps run whether or not a move happened, so the sigil is learned even
                    // when the random pick was occupied.
                    yield return new WaitForSeconds(0.1f);
                    yield return LearnAbility(0.1f);
                    // Releases the view lock so the camera can move freely again after the
                    // sequence.
                    Singleton<ViewManager>.Instance.Controller.LockState = ViewLockState.Unlocked;
                    break;
                }
                yield break;
            }
        }
        /// <summary>
        /// Shared death logic for sigils that spawn cards beside a dying card. Subclasses supply
        /// only the card id to spawn and the message shown when both sides are blocked.
        /// </summary>
        public abstract class CreateCardsAdjacent : AbilityBehaviour
        {
            /// <summary>
            /// Only a death on the board that is not a sacrifice triggers the spawn, so sacrificing
            /// the card never splits it.
            /// </summary>
            public override bool RespondsToDie(bool wasSacrifice, PlayableCard killer)
            {
                return base.Card.OnBoard && !wasSacrifice;
            }

            /// <summary>
            /// A neighbour counts as open when it exists and holds no card. Each open side gets one
            /// spawned card. When exactly one side is open, a further card is spawned into the
            /// dying card's own slot, so the result is two cards unless both sides are blocked.
            /// </summary>
            public override IEnumerator OnDie(bool wasSacrifice, PlayableCard killer)
            {
                Singleton<ViewManager>.Instance.SwitchToView(View.Board, false, false);
                CardSlot toLeft = BoardManager.Instance.GetAdjacent(base.Card.Slot, true);
                CardSlot toRight = BoardManager.Instance.GetAdjacent(base.Card.Slot, false);
                bool toLeftValid = toLeft != null && toLeft.Card == null;
                bool toRightValid = toRight != null && toRight.Card == null;
                // These flags are computed before any spawning, so cards created on the left do
                // not change the decision made for the right or for the own-slot spawn.
                bool onlyLeftValid = toLeftValid && !toRightValid;
                bool onlyRightValid = toRightValid && !toLeftValid;

                // The trigger sequence plays even when both sides turn out to be blocked.
                yield return base.PreSuccessfulTriggerSequence();
                if (toLeftValid)
                {
                    yield return new WaitForSeconds(0.1f);
                    yield return SpawnCardOnSlot(toLeft);
                }
                if (toRightValid)
                {
                    yield return new WaitForSeconds(0.1f);
                    yield return SpawnCardOnSlot(toRight);
                }
                // Example: left slot empty, right slot occupied. One card goes to the left and a
                // second to the dying card's own slot. With both sides open only the two side
                // cards are made.
                if (onlyLeftValid || onlyRightValid)
                {
                    yield return new WaitForSeconds(0.1f);
                    yield return SpawnCardOnSlot(base.Card.slot);
                }
                // Learning happens only if something was spawned, and the method ends here, so the
                // blocked message below is skipped.
                if (toLeftValid || toRightValid)
                {
                    yield return base.LearnAbility(0f);
                    yield break;
                }
                // The blocked message is shown only while the sigil is not yet learned. It also
                // requires that the game is in English or that the text has a translation, meaning
                // Translate returned something different. In other languages without a translation
                // it stays silent.
                if (!base.HasLearned && (Localization.CurrentLanguage == Language.ENGLISH || Localization.Translate(CannotSpawnDialogue) != CannotSpawnDialogue))
                {
                    yield return Singleton<TextDisplayer>.Instance.ShowUntilInput(CannotSpawnDialogue, -0.65f, 0.4f, Emotion.Neutral, TextDisplayer.LetterAnimation.None, DialogueEvent.Speaker.Single, null, true);
                }
                yield break;
            }

            /// <summary>
            /// Builds a weaker copy of a card for the "default" split. A card with more than 1
            /// health loses half its health, floored. A card with 1 health or less keeps its health
            /// and loses half its attack instead. Splitting is removed from the copy's base
            /// abilities, so the copy cannot split again.
            /// </summary>
            public static CardInfo GetDefaultSplit(CardInfo info)
            {
                // Works on a clone, so the CardInfo passed in, which comes from CardLoader, is not
                // changed.
                CardInfo card = info.Clone() as CardInfo;
                CardModificationInfo mod;
                // card.Health / 2 is integer division, so the result is floored. Health 5 gives 2,
                // so the clone has 5 - 2 = 3 health.
                int health = card.Health / 2;
                // Also floored. Attack 3 gives 1, so the reduction leaves 2.
                int attack = card.Attack / 2;
                // Example: health 1 and attack 0 take the else branch with 0 / 2 = 0, so the copy
                // keeps 0 attack and 1 health and only gets the new name.
                if (card.Health > 1)
                {
                    mod = new CardModificationInfo(0, -health);
                }
                else
                {
                    mod = new CardModificationInfo(-attack, 0);
                }
                // The name is the localized "Split {0}" pattern filled with the card's displayed
                // name, for example "Split Enchanted Book" for the English game.
                mod.nameReplacement = string.Format(Localization.Translate("Split {0}"), card.DisplayedNameLocalized);
                card.Mods.Add(mod);
                // Without this, each copy would carry Splitting and split again when it dies.
                card.RemoveBaseAbility(Splitting.ability);
                return card;
            }
            protected abstract string SpawnedCardId { get; }
            protected abstract string CannotSpawnDialogue { get; }
            protected bool valid = false;

            /// <summary>
            /// Spawns one card into the given slot. For the "default" marker it fetches the dying
            /// card's data by name and halves it with GetDefaultSplit. Otherwise it spawns the
            /// named card. The default split works from the card's loaded data, not from the dying
            /// card's current stats.
            /// </summary>
            private IEnumerator SpawnCardOnSlot(CardSlot slot)
            {
                if (SpawnedCardId == "default")
                {
                    yield return Singleton<BoardManager>.Instance.CreateCardInSlot(GetDefaultSplit(CardLoader.GetCardByName(base.Card.Info.name)), slot, 0.15f, true);
                    yield break;
                }
                yield return Singleton<BoardManager>.Instance.CreateCardInSlot(CardLoader.GetCardByName(this.SpawnedCardId), slot, 0.15f, true);
                yield break;
            }
        }
        /// <summary>
        /// Shared play-time logic for sigils that fill both empty neighbouring slots with a named
        /// card as soon as their card resolves on the board.
        /// </summary>
        public abstract class CreateCardsOnBoard : AbilityBehaviour
        {
            /// <summary>
            /// Always true, so the effect runs every time a bearer lands on the board, including
            /// when it is placed there by other effects.
            /// </summary>
            public override bool RespondsToResolveOnBoard()
            {
                return true;
            }

            /// <summary>
            /// Each neighbour that exists and is empty gets one copy of SpawnedCardId. Unlike the
            /// death version, it never spawns into the card's own slot.
            /// </summary>
            public override IEnumerator OnResolveOnBoard()
            {
                Singleton<ViewManager>.Instance.SwitchToView(View.Board, false, false);
                CardSlot toLeft = BoardManager.Instance.GetAdjacent(base.Card.Slot, true);
                CardSlot toRight = BoardManager.Instance.GetAdjacent(base.Card.Slot, false);
                bool toLeftValid = toLeft != null && toLeft.Card == null;
                bool toRightValid = toRight != null && toRight.Card == null;
                yield return base.PreSuccessfulTriggerSequence();
                if (toLeftValid)
                {
                    yield return new WaitForSeconds(0.1f);
                    yield return SpawnCardOnSlot(toLeft);
                }
                if (toRightValid)
                {
                    yield return new WaitForSeconds(0.1f);
                    yield return SpawnCardOnSlot(toRight);
                }
                // Learning and the early exit happen only when at least one card was spawned.
                if (toLeftValid || toRightValid)
                {
                    yield return base.LearnAbility(0f);
                    yield break;
                }
                // Same message rule as CreateCardsAdjacent: shown only while the sigil is
                // unlearned, and only in English or when a translation exists.
                if (!base.HasLearned && (Localization.CurrentLanguage == Language.ENGLISH || Localization.Translate(CannotSpawnDialogue) != CannotSpawnDialogue))
                {
                    yield return Singleton<TextDisplayer>.Instance.ShowUntilInput(CannotSpawnDialogue, -0.65f, 0.4f, Emotion.Neutral, TextDisplayer.LetterAnimation.None, DialogueEvent.Speaker.Single, null, true);
                }
                yield break;
            }

            /// <summary>
            /// Looks up SpawnedCardId through CardLoader for every spawn, so each placed card is a
            /// fresh instance of that card's data.
            /// </summary>
            private IEnumerator SpawnCardOnSlot(CardSlot slot)
            {
                yield return Singleton<BoardManager>.Instance.CreateCardInSlot(CardLoader.GetCardByName(this.SpawnedCardId), slot, 0.15f, true);
                yield break;
            }
            protected abstract string SpawnedCardId { get; }
            protected abstract string CannotSpawnDialogue { get; }
        }
        /// <summary>
        /// Spawns the "Crystal" card, registered by Crystal(), into every empty neighbouring slot
        /// when its card is played.
        /// </summary>
        public class CrystalConjurer : CreateCardsOnBoard
        {
            public static Ability ability;
            public override Ability Ability
            {
                get { return ability; }
            }

            /// <summary>
            /// Must match the internal name passed to NewCard.Add in Crystal().
            /// </summary>
            protected override string SpawnedCardId
            {
                get { return "Crystal"; }
            }
            protected override string CannotSpawnDialogue
            {
                get { return "Blocked on both sides. No Crystals can be created."; }
            }
        }
        /// <summary>
        /// Sigil that deals 2 damage back to the card that damaged its bearer.
        /// </summary>
        public class Thorns : AbilityBehaviour
        {
            public static Ability ability;
            public override Ability Ability
            {
                get { return ability; }
            }

            /// <summary>
            /// Requires a source card that is still alive, so damage with no source, or from a
            /// source already at 0 health, does not reflect.
            /// </summary>
            public override bool RespondsToTakeDamage(PlayableCard source)
            {
                return source != null && source.Health > 0;
            }
            public override IEnumerator OnTakeDamage(PlayableCard source)
            {
                yield return base.PreSuccessfulTriggerSequence();
                Card.Anim.StrongNegationEffect();
                yield return new WaitForSeconds(0.55f);
                // The reflected damage is credited to this card as the attacker.
                yield return source.TakeDamage(2, Card);
                yield return base.LearnAbility(0.4f);
            }
        }
        /// <summary>
        /// Sigil that heals its card by 1 at the upkeep of its own side.
        /// </summary>
        public class Regen : AbilityBehaviour
        {
            public static Ability ability;
            public override Ability Ability
            {
                get { return ability; }
            }

            /// <summary>
            /// Same side test as Healer, applied to upkeep: a player card responds on the player's
            /// upkeep.
            /// </summary>
            public override bool RespondsToUpkeep(bool playerUpkeep)
            {
                return Card.OpponentCard != playerUpkeep;
            }

            public override IEnumerator OnUpkeep(bool playerUpkeep)
            {
                yield return base.PreSuccessfulTriggerSequence();
                // Heals only when damage has been taken, so a card at full health is not raised
                // above it. The trigger and learn sequences still play either way.
                if (Card.Status.damageTaken > 0)
                {
                    Card.HealDamage(1);
                }
                yield return base.LearnAbility(0.25f);
            }
        }
        /// <summary>
        /// Variant of the game's Strafe sigil that leaves a card behind in the slot the bearer
        /// moves out of.
        /// </summary>
        public class Skelestrafe : Strafe
        {
            public static Ability ability;
            public override Ability Ability
            {
                get { return ability; }
            }

            /// <summary>
            /// Runs after each successful strafe move with the slot the card just left. A
            /// "Skeleton" card is created there only if that slot is still empty.
            /// </summary>
            public override IEnumerator PostSuccessfulMoveSequence(CardSlot cardSlot)
            {
                if (cardSlot.Card == null)
                {
                    // The lookup name is "Skeleton", not the "SkeletonMinecraft" name that
                    // Skeleton() registers in this file.
                    yield return Singleton<BoardManager>.Instance.CreateCardInSlot(CardLoader.GetCardByName("Skeleton"), cardSlot, 0.1f, true);
                }
                yield break;
            }

        }
        /// <summary>
        /// Sigil that makes the opponent skip its next turn when the bearer is played.
        /// </summary>
        public class Intimidate : AbilityBehaviour
        {
            public static Ability ability;
            public override Ability Ability
            {
                get { return ability; }
            }

            public override bool RespondsToResolveOnBoard()
            {
                return true;
            }

            /// <summary>
            /// The flag is set on the opponent object straight away. The game's turn logic reads it
            /// later.
            /// </summary>
            public override IEnumerator OnResolveOnBoard()
            {
                Singleton<TurnManager>.Instance.opponent.SkipNextTurn = true;
                // The line is started as a coroutine on the TextDisplayer and is not waited on, so
                // this sigil only waits 0.55 seconds while the text stays up until input.
                Singleton<TextDisplayer>.Instance.StartCoroutine(Singleton<TextDisplayer>.Instance.ShowUntilInput("I'll pass my next turn.", -0.65f, 0.4f, Emotion.Neutral, TextDisplayer.LetterAnimation.None, DialogueEvent.Speaker.Single, null, true));
                yield return new WaitForSeconds(0.55f);
            }
        }
        /// <summary>
        /// Sigil that gives one bone each time its card kills another card in combat while it sits
        /// in a player slot.
        /// </summary>
        public class BonePicker : AbilityBehaviour
        {
            public static Ability ability;
            public override Ability Ability
            {
                get { return ability; }
            }

            /// <summary>
            /// All three conditions must hold: a combat death, this card as the killer, and this
            /// card in a player slot. Opponent-side bearers and non-combat deaths never pay out.
            /// </summary>
            public override bool RespondsToOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
            {
                return fromCombat && base.Card == killer && base.Card.slot.IsPlayerSlot;
            }
            public override IEnumerator OnOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
            {
                Singleton<ViewManager>.Instance.SwitchToView(View.Board, false, true);
                yield return new WaitForSeconds(0.1f);
                base.Card.Anim.LightNegationEffect();
                yield return base.PreSuccessfulTriggerSequence();
                // Adds exactly 1 bone, with this card's slot as the place the bone appears from.
                yield return Singleton<ResourcesManager>.Instance.AddBones(1, base.Card.Slot);
                yield return new WaitForSeconds(0.1f);
                yield return base.LearnAbility(0.1f);
                // Releases the lock taken by the view switch at the start of the method.
                Singleton<ViewManager>.Instance.Controller.LockState = ViewLockState.Unlocked;
            }
        }
        /// <summary>
        /// Sigil that puts a "Vex" card into the hand when its card is played, using
        /// DrawCreatedCard for the draw sequence.
        /// </summary>
        public class DrawVex : DrawCreatedCard
        {
            public static Ability ability;
            public override Ability Ability
            {
                get { return ability; }
            }

            public override bool RespondsToTurnEnd(bool playerTurnEnd)
            {
                return Card.OpponentCard != playerTurnEnd;
            }

            /// <summary>
            /// Looks up the "Vex" card registered by Vex() at each draw, so every Vex put into the
            /// hand is a fresh instance.
            /// </summary>
            protected override CardInfo CardToDraw
            {
                get { return CardLoader.GetCardByName("Vex"); }
            }

            public override bool RespondsToResolveOnBoard()
            {
                return true;
            }

            /// <summary>
            /// Runs once on play. CreateDrawnCard switches to the hand view if needed and spawns
            /// the card.
            /// </summary>
            public override IEnumerator OnResolveOnBoard()
            {
                yield return base.PreSuccessfulTriggerSequence();
                yield return CreateDrawnCard();
                yield return base.LearnAbility(0f);
                yield break;
            }
        }
        /// <summary>
        /// Sigil that, just before its card's death animation, throws a bomb at each living card to
        /// its left, opposite and right, dealing 3 damage to each.
        /// </summary>
        public class Shatter : AbilityBehaviour
        {
            public static Ability ability;
            public override Ability Ability
            {
                get { return ability; }
            }

            /// <summary>
            /// Resource path of the game prefab used for the flying bomb visual.
            /// </summary>
            private const string BOMB_PREFAB_PATH = "Prefabs/Cards/SpecificCardModels/DetonatorHoloBomb";
            private GameObject bombPrefab;
            /// <summary>
            /// Unity calls Awake when the behaviour is created, so the prefab is loaded before any
            /// death trigger can need it.
            /// </summary>
            private void Awake()
            {
                this.bombPrefab = ResourceBank.Get<GameObject>(BOMB_PREFAB_PATH);
            }

            /// <summary>
            /// Triggers on any death while the card is on the board, including sacrifices, since
            /// wasSacrifice is not checked.
            /// </summary>
            public override bool RespondsToPreDeathAnimation(bool wasSacrifice)
            {
                return base.Card.OnBoard;
            }
            public override IEnumerator OnPreDeathAnimation(bool wasSacrifice)
            {
                base.Card.Anim.LightNegationEffect();
                yield return base.PreSuccessfulTriggerSequence();
                yield return this.ExplodeFromSlot(base.Card.Slot);
                yield return base.LearnAbility(0.25f);
                yield break;
            }

            /// <summary>
            /// Bombs up to three targets in a fixed order: the left neighbour, the opposing card,
            /// then the right neighbour. Dead or missing cards are skipped. Each bomb finishes
            /// before the next starts.
            /// </summary>
            protected IEnumerator ExplodeFromSlot(CardSlot slot)
            {
                List<CardSlot> adjacentSlots = BoardManager.Instance.GetAdjacentSlots(slot);
                // When the first adjacent slot has a lower index it is the left neighbour. It is
                // handled and removed so that any remaining first entry is the right neighbour. At
                // the left edge only the right slot is returned and this block is skipped.
                if (adjacentSlots.Count > 0 && adjacentSlots[0].Index < slot.Index)
                {
                    if (adjacentSlots[0].Card != null && !adjacentSlots[0].Card.Dead)
                    {
                        yield return BombCard(adjacentSlots[0].Card, slot.Card);
                    }
                    adjacentSlots.RemoveAt(0);
                }
                // Explicit null and Dead checks stop the bomb from hitting an empty slot or a card
                // already dying, for example one killed by the left bomb.
                if (slot.opposingSlot.Card != null && !slot.opposingSlot.Card.Dead)
                {
                    yield return BombCard(slot.opposingSlot.Card, slot.Card);
                }
                // After the removal above, the first remaining entry can only be the right
                // neighbour, if there is one.
                if (adjacentSlots.Count > 0 && adjacentSlots[0].Card != null && !adjacentSlots[0].Card.Dead)
                {
                    yield return BombCard(adjacentSlots[0].Card, slot.Card);
                }
                yield break;
            }

            /// <summary>
            /// Plays one bomb from attacker to target and then applies 3 damage credited to the
            /// attacker.
            /// </summary>
            private IEnumerator BombCard(PlayableCard target, PlayableCard attacker)
            {
                GameObject bomb = UnityEngine.Object.Instantiate<GameObject>(this.bombPrefab);
                // Both ends of the flight are lifted 0.1 units above the cards so the bomb travels
                // over them.
                bomb.transform.position = attacker.transform.position + Vector3.up * 0.1f;
                // Linear 0.5 second move with no delay. The wait below has the same length, so the
                // bomb reaches the target before it is destroyed.
                Tween.Position(bomb.transform, target.transform.position + Vector3.up * 0.1f, 0.5f, 0f, Tween.EaseLinear, Tween.LoopType.None, null, null, true);
                yield return new WaitForSeconds(0.5f);
                target.Anim.PlayHitAnimation();
                UnityEngine.Object.Destroy(bomb);
                // Damage is applied after the hit animation and after the bomb is removed.
                yield return target.TakeDamage(3, attacker);
                yield break;
            }
        }
        /// <summary>
        /// Sigil that, when its card damages a card that cannot be sacrificed, puts a copy of that
        /// card into the hand and removes it from the board.
        /// </summary>
        public class Mine : AbilityBehaviour
        {
            public static Ability ability;
            public override Ability Ability
            {
                get { return ability; }
            }

            /// <summary>
            /// Needs positive damage and a living target, so blocked or zero damage never mines.
            /// </summary>
            public override bool RespondsToDealDamage(int amount, PlayableCard target)
            {
                return amount > 0 && target != null && !target.Dead;
            }
            public override IEnumerator OnDealDamage(int amount, PlayableCard target)
            {
                // Only targets with CanBeSacrificed false are mined. For every other target the
                // coroutine ends without any animation or learning.
                if (target.CanBeSacrificed == false)
                {
                    yield return base.PreSuccessfulTriggerSequence();
                    yield return new WaitForSeconds(0.15f);
                    target.Anim.LightNegationEffect();
                    yield return new WaitForSeconds(0.15f);
                    Singleton<ViewManager>.Instance.SwitchToView(View.Default, false, false);
                    yield return new WaitForSeconds(0.15f);
                    // The hand copy is looked up by the target's internal name in the loaded card
                    // data, not copied from the damaged board card.
                    yield return Singleton<CardSpawner>.Instance.SpawnCardToHand(ScriptableObjectLoader<CardInfo>.AllData.Find((CardInfo info) => info.name == target.Info.name), null, 0.25f, null);
                    yield return new WaitForSeconds(0.15f);
                    Singleton<ViewManager>.Instance.SwitchToView(View.Board, false, false);
                    // The target is killed as a non-sacrifice, with this card as the killer, after
                    // its copy is already in hand.
                    yield return target.Die(false, Card, true);
                    yield return base.LearnAbility(0.0f);
                    yield break;
                }
            }

        }
        /// <summary>
        /// Base for sigils that add a card to the hand. Subclasses supply CardToDraw and may
        /// override the temporary mods and the camera view used.
        /// </summary>
        public abstract class DrawCreatedCard : AbilityBehaviour
        {
            protected IEnumerator CreateDrawnCard()
            {
                // Switches the camera only when it is not already showing DrawCardView, with 0.2
                // second pauses before and after so the switch is visible.
                if (Singleton<ViewManager>.Instance.CurrentView != this.DrawCardView)
                {
                    yield return new WaitForSeconds(0.2f);
                    Singleton<ViewManager>.Instance.SwitchToView(this.DrawCardView, false, false);
                    yield return new WaitForSeconds(0.2f);
                }
                // Spawns CardToDraw with CardToDrawTempMods, which is null unless a subclass
                // overrides it, then waits 0.45 seconds and learns the sigil.
                yield return Singleton<CardSpawner>.Instance.SpawnCardToHand(this.CardToDraw, this.CardToDrawTempMods, 0.25f, null);
                yield return new WaitForSeconds(0.45f);
                yield return base.LearnAbility(0.1f);
                yield break;
            }

            protected abstract CardInfo CardToDraw { get; }
            protected virtual List<CardModificationInfo> CardToDrawTempMods
            {
                get
                {
                    return null;
                }
            }

            /// <summary>
            /// Defaults to the hand view, so the new card is seen arriving.
            /// </summary>
            protected virtual View DrawCardView
            {
                get
                {
                    return View.Hand;
                }
            }
        }
        /// <summary>
        /// Background appearance that replaces a card's base texture with Artwork/Overworld.png.
        /// Initialize must run before any card lists CustomAppearance.
        /// </summary>
        public class OverworldBackground : CardAppearanceBehaviour
        {
            public static Appearance CustomAppearance;
            /// <summary>
            /// Registers this type with the API under a background name and keeps the Appearance
            /// value the API assigns. Card builders add that value to their appearance lists.
            /// </summary>
            public static void Initialize()
            {
                var info = NewCardAppearanceBehaviour.AddNewBackground(typeof(OverworldBackground), "OverworldBackground");
                CustomAppearance = info.Appearance;
            }

            /// <summary>
            /// Reads and decodes the PNG from the plugin folder every time an appearance is
            /// applied. A missing file makes File.ReadAllBytes throw here.
            /// </summary>
            public override void ApplyAppearance()
            {
                var bytes = File.ReadAllBytes(Path.Combine(Plugin.Directory, "Artwork/Overworld.png"));
                // The 2x2 size is only a starting size. LoadImage replaces it with the image's own
                // dimensions.
                Texture2D tex2d = new Texture2D(2, 2);
                ImageConversion.LoadImage(tex2d, bytes);
                base.Card.renderInfo.baseTextureOverride = tex2d;
            }
        }
        /// <summary>
        /// Same pattern as OverworldBackground, using Artwork/Nether.png.
        /// </summary>
        public class NetherBackground : CardAppearanceBehaviour
        {
            public static Appearance CustomAppearance;
            public static void Initialize()
            {
                var info = NewCardAppearanceBehaviour.AddNewBackground(typeof(NetherBackground), "NetherBackground");
                CustomAppearance = info.Appearance;
            }
            public override void ApplyAppearance()
            {
                var bytes = File.ReadAllBytes(Path.Combine(Plugin.Directory, "Artwork/Nether.png"));
                Texture2D tex2d = new Texture2D(2, 2);
                ImageConversion.LoadImage(tex2d, bytes);
                base.Card.renderInfo.baseTextureOverride = tex2d;

            }
        }
        /// <summary>
        /// Like the other backgrounds, using Artwork/End.png, and also turns the name, health,
        /// attack and default ability colours near-white.
        /// </summary>
        public class EndBackground : CardAppearanceBehaviour
        {
            public static Appearance CustomAppearance;
            public static void Initialize()
            {
                var info = NewCardAppearanceBehaviour.AddNewBackground(typeof(EndBackground), "EndBackground");
                CustomAppearance = info.Appearance;
            }
            public override void ApplyAppearance()
            {
                var bytes = File.ReadAllBytes(Path.Combine(Plugin.Directory, "Artwork/End.png"));
                Texture2D tex2d = new Texture2D(2, 2);
                ImageConversion.LoadImage(tex2d, bytes);

                // The text colours are set on the same renderInfo as the texture, so the light
                // text goes with the dark art.
                base.Card.renderInfo.nameTextColor = GameColors.Instance.nearWhite;
                base.Card.renderInfo.healthTextColor = GameColors.Instance.nearWhite;
                base.Card.renderInfo.attackTextColor = GameColors.Instance.nearWhite;
                base.Card.renderInfo.defaultAbilityColor = GameColors.Instance.nearWhite;
                base.Card.renderInfo.baseTextureOverride = tex2d;

            }
        }
        /// <summary>
        /// Crystal card background: reuses Artwork/End.png and the near-white text colours of
        /// EndBackground.
        /// </summary>
        public class CrystalBackground : CardAppearanceBehaviour
        {
            public static Appearance CustomAppearance;
            public static void Initialize()
            {
                var info = NewCardAppearanceBehaviour.AddNewBackground(typeof(CrystalBackground), "CrystalBackground");
                CustomAppearance = info.Appearance;
            }
            public override void ApplyAppearance()
            {
                var bytes = File.ReadAllBytes(Path.Combine(Plugin.Directory, "Artwork/End.png"));
                Texture2D tex2d = new Texture2D(2, 2);
                ImageConversion.LoadImage(tex2d, bytes);

                base.Card.renderInfo.nameTextColor = GameColors.Instance.nearWhite;
                base.Card.renderInfo.healthTextColor = GameColors.Instance.nearWhite;
                base.Card.renderInfo.attackTextColor = GameColors.Instance.nearWhite;
                base.Card.renderInfo.defaultAbilityColor = GameColors.Instance.nearWhite;
                // Also forces the portrait to render as emissive. Crystal() passes no emission
                // texture, so this is the only emissive setting it receives here.
                base.Card.renderInfo.forceEmissivePortrait = true;
                base.Card.renderInfo.baseTextureOverride = tex2d;
            }
        }
        /// <summary>
        /// Same pattern as OverworldBackground, using Artwork/Stevebg.png.
        /// </summary>
        public class SteveBackground : CardAppearanceBehaviour
        {
            public static Appearance CustomAppearance;
            public static void Initialize()
            {
                var info = NewCardAppearanceBehaviour.AddNewBackground(typeof(SteveBackground), "SteveBackground");
                CustomAppearance = info.Appearance;
            }
            public override void ApplyAppearance()
            {
                var bytes = File.ReadAllBytes(Path.Combine(Plugin.Directory, "Artwork/Stevebg.png"));
                Texture2D tex2d = new Texture2D(2, 2);
                ImageConversion.LoadImage(tex2d, bytes);
                base.Card.renderInfo.baseTextureOverride = tex2d;
            }
        }
        /// <summary>
        /// Same pattern as OverworldBackground, using Artwork/Pillagerbg.png. Evoker, Pillager, Vex
        /// and Vindicator use it.
        /// </summary>
        public class PillagerBackground : CardAppearanceBehaviour
        {
            public static Appearance CustomAppearance;
            public static void Initialize()
            {
                var info = NewCardAppearanceBehaviour.AddNewBackground(typeof(PillagerBackground), "PillagerBackground");
                CustomAppearance = info.Appearance;
            }
            public override void ApplyAppearance()
            {
                var bytes = File.ReadAllBytes(Path.Combine(Plugin.Directory, "Artwork/Pillagerbg.png"));
                Texture2D tex2d = new Texture2D(2, 2);
                ImageConversion.LoadImage(tex2d, bytes);
                base.Card.renderInfo.baseTextureOverride = tex2d;
            }
        }
        /// <summary>
        /// Same pattern as OverworldBackground, using Artwork/Bookground.png. makeBooks attaches it
        /// to every book.
        /// </summary>
        public class BookBackground : CardAppearanceBehaviour
        {
            public static Appearance CustomAppearance;
            public static void Initialize()
            {
                var info = NewCardAppearanceBehaviour.AddNewBackground(typeof(BookBackground), "BookBackground");
                CustomAppearance = info.Appearance;
            }
            public override void ApplyAppearance()
            {
                var bytes = File.ReadAllBytes(Path.Combine(Plugin.Directory, "Artwork/Bookground.png"));
                Texture2D tex2d = new Texture2D(2, 2);
                ImageConversion.LoadImage(tex2d, bytes);
                base.Card.renderInfo.baseTextureOverride = tex2d;
            }
        }
        /// <summary>
        /// Same pattern as OverworldBackground, using Artwork/Witchbg.png. Only Witch() uses it.
        /// </summary>
        public class WitchBackground : CardAppearanceBehaviour
        {
            public static Appearance CustomAppearance;
            public static void Initialize()
            {
                var info = NewCardAppearanceBehaviour.AddNewBackground(typeof(WitchBackground), "WitchBackground");
                CustomAppearance = info.Appearance;
            }
            public override void ApplyAppearance()
            {
                var bytes = File.ReadAllBytes(Path.Combine(Plugin.Directory, "Artwork/Witchbg.png"));
                Texture2D tex2d = new Texture2D(2, 2);
                ImageConversion.LoadImage(tex2d, bytes);
                base.Card.renderInfo.baseTextureOverride = tex2d;
            }
        }

        /// <summary>
        /// Registers eight book cards named Book0 to Book7. They share art, stats and description
        /// and differ only in the single ability chosen by the loop index. The portrait, emission
        /// and decal files are read again on each pass, so each book gets its own texture objects.
        /// </summary>
        void makeBooks()
        {

            // The index runs from 0 to 7, matching the eight cases in the switch below, and also
            // forms the card's internal name, such as "Book3".
            for (int i = 0; i < 8; i++)
            {

                List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
                // Books are tagged Rare only.
                metaCategories.Add(CardMetaCategory.Rare);


                // The plugin folder is derived from Info.Location here in the same way Awake
                // derives Directory.
                byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Book.png"));
                Texture2D PortraitTexture = new Texture2D(2, 2);
                ImageConversion.LoadImage(PortraitTexture, PortraitTex);

                byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EBook.png"));
                Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
                ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

                // The decal is loaded into its own texture and wrapped in a list because the card
                // takes its decals as a list of textures.
                byte[] DecalTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/BookDecal.png"));
                Texture2D DecalTexture = new Texture2D(2, 2);
                ImageConversion.LoadImage(DecalTexture, DecalTex);

                List<Texture> DecalTextures = new List<Texture>();
                DecalTextures.Add(DecalTexture);

                List<Ability> abilities = new List<Ability>();
                // Index to ability: 0 Regen, 1 the game's SplitStrike, 2 DrawVex, 3 Mine, 4
                // Skelestrafe, 5 BonePicker, 6 Thorns, 7 Splitting. All custom ids must already be
                // set by Awake.
                switch (i)
                {
                    // Reached by no index in 0 to 7, so every book gets exactly one ability.
                    default:
                        break;
                    case 0:
                        abilities.Add(Plugin.Regen.ability);
                        break;
                    case 1:
                        abilities.Add(Ability.SplitStrike);
                        break;
                    case 2:
                        abilities.Add(Plugin.DrawVex.ability);
                        break;
                    case 3:
                        abilities.Add(Plugin.Mine.ability);
                        break;
                    case 4:
                        abilities.Add(Plugin.Skelestrafe.ability);
                        break;
                    case 5:
                        abilities.Add(Plugin.BonePicker.ability);
                        break;
                    case 6:
                        abilities.Add(Plugin.Thorns.ability);
                        break;
                    case 7:
                        abilities.Add(Plugin.Splitting.ability);
                        break;
                }

                List<Tribe> tribes = new List<Tribe>();
                tribes.Add(Tribe.Insect);

                // Blue, green and orange gems are passed in the gem list position of NewCard.Add.
                List<GemType> gems = new List<GemType>();
                gems.Add(GemType.Blue);
                gems.Add(GemType.Green);
                gems.Add(GemType.Orange);

                List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
                // Unlike the creature cards, books always get the book background, whatever the
                // Background setting.
                appearanceBehaviours.Add(BookBackground.CustomAppearance);

                // The third and fourth arguments are attack 0 and health 1. The description and
                // internal name are the only text that differs from the creature cards. The last
                // argument is the decal list loaded above.
                _ = NewCard.Add("Book" + i.ToString(), "Enchanted Book", 0, 1, metaCategories, CardComplexity.Simple, CardTemple.Nature, "The enchanted book, although unplayable, it carries powerful enchantments for your cards.",
                    false, 4, 10, 6, gems,
                    SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                    appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, DecalTextures);
            }
        }
        /// <summary>
        /// Registers "Blaze", a 2 attack, 1 health TraderOffer card with the game's Brittle and
        /// TriStrike sigils and the Nether background when enabled. Like every creature builder, it
        /// loads a portrait and an emission texture from Artwork.
        /// </summary>
        void Blaze()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.TraderOffer);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Blaze.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EBlaze.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Ability.Brittle);
            abilities.Add(Ability.TriStrike);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            // Reads the config through the static instance p. When the setting is false the list
            // stays empty and no custom background is attached.
            if (p.Background == true)
            {
                appearanceBehaviours.Add(NetherBackground.CustomAppearance);
            }
            _ = NewCard.Add("Blaze", "Blaze", 2, 1, metaCategories, CardComplexity.Simple, CardTemple.Nature, "The ever-burning blaze. A trapped soul within the walls of hell, unleashing its final malice before death.",
                false, 0, 5, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);

        }
        /// <summary>
        /// Registers "Creeper", 1 attack and 1 health, tagged ChoiceNode and Rare, with
        /// ExplodeOnDeath and Brittle and the Overworld background.
        /// </summary>
        void Creeper()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.ChoiceNode);
            metaCategories.Add(CardMetaCategory.Rare);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Creeper.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/ECreeper.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Ability.ExplodeOnDeath);
            abilities.Add(Ability.Brittle);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(OverworldBackground.CustomAppearance);
            }
            _ = NewCard.Add("Creeper", "Creeper", 1, 1, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE GHOULISH CREEPER. BEHIND IT'S FROWNING FEATURES ARE VOLATILE INSIDES.",
                false, 1, 0, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "Crystal", the card CrystalConjurer spawns into neighbouring slots: 0 attack,
        /// 1 health, with Healer, Shatter and MadeOfStone and the Terrain trait.
        /// </summary>
        void Crystal()
        {

            // No meta categories are added. Within this file the card enters play through the
            // CrystalConjurer sigil.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Crystal.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Plugin.Healer.ability);
            abilities.Add(Plugin.Shatter.ability);
            abilities.Add(Ability.MadeOfStone);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(CrystalBackground.CustomAppearance);
            }
            // The Terrain trait list is passed in the traits position of NewCard.Add.
            List<Trait> specialtraits = new List<Trait>();
            specialtraits.Add(Trait.Terrain);

            // No emission texture is passed. CrystalBackground's emissive flag is the only glow
            // setting used for this card.
            _ = NewCard.Add("Crystal", "Crystal", 0, 1, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE GHOULISH CREEPER. BEHIND IT'S FROWNING FEATURES ARE VOLATILE INSIDES.",
                false, 0, 0, 0, null,
                 SpecialStatIcon.None, null, specialtraits, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, null, null, null);

        }
        /// <summary>
        /// Registers "Drowned", 2 attack and 1 health, tagged ChoiceNode and Rare, with Deathtouch
        /// and Reach and the Overworld background.
        /// </summary>
        void Drowned()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.ChoiceNode);
            metaCategories.Add(CardMetaCategory.Rare);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Drowned.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EDrowned.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Ability.Deathtouch);
            abilities.Add(Ability.Reach);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(OverworldBackground.CustomAppearance);
            }
            _ = NewCard.Add("Drowned", "Drowned", 2, 1, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE SEABOUND DROWNED. IT EMERGES FROM THE WATER TO IMPALE ITS PREY. ",
                false, 2, 0, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "EnderDragon", shown as "Ender Dragon", with 4 attack and 10 health as a
        /// TraderOffer. It flies and carries Crystal Conjurer, so it fills its empty neighbouring
        /// slots with Crystals, which then heal it through Healer.
        /// </summary>
        void EnderDragon()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.TraderOffer);


            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EnderDragon.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EEnderDragon.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Ability.Flying);
            abilities.Add(Plugin.CrystalConjurer.ability);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(EndBackground.CustomAppearance);
            }
            // Uses the End background when enabled.
            _ = NewCard.Add("EnderDragon", "Ender Dragon", 4, 10, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE GODLIKE ENDERDRAGON. KEEPER OF AN ENTIRE REALM GUARDED BY ITS MAGICAL TOWERS.",
                false, 4, 0, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "Enderman", 2 attack and 4 health, tagged ChoiceNode and Rare, with the custom
        /// Shift sigil and the End background.
        /// </summary>
        void Enderman()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.ChoiceNode);
            metaCategories.Add(CardMetaCategory.Rare);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Enderman.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EEnderman.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Plugin.Shift.ability);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(EndBackground.CustomAppearance);
            }
            _ = NewCard.Add("Enderman", "Enderman", 2, 4, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE INEXPLICABLE ENDERMAN, TRAVERSING DIMENSIONS UNKNOWN AND INCOMPREHENSIBLE TO MOST.",
                false, 2, 0, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "Evoker", 3 attack and 5 health, tagged ChoiceNode and Rare. Its DrawVex sigil
        /// adds a Vex to the hand when it is played.
        /// </summary>
        void Evoker()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.ChoiceNode);
            metaCategories.Add(CardMetaCategory.Rare);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Evoker.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EEvoker.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            // DrawVex.ability must already be set by CreateDrawVex in Awake.
            abilities.Add(Plugin.DrawVex.ability);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Reptile);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(PillagerBackground.CustomAppearance);
            }
            _ = NewCard.Add("Evoker", "Evoker", 3, 5, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE ENIGMATIC EVOKER, WISE IN MAGIC... BOTH ARCANE AND ACCURSED.",
                false, 3, 0, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "Ghast", 2 attack and 2 health as a TraderOffer, with the game's Flying,
        /// Strafe and DebuffEnemy sigils and the Nether background.
        /// </summary>
        void Ghast()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.TraderOffer);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Ghast.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EGhast.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Ability.Flying);
            abilities.Add(Ability.Strafe);
            abilities.Add(Ability.DebuffEnemy);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(NetherBackground.CustomAppearance);
            }
            _ = NewCard.Add("Ghast", "Ghast", 2, 2, metaCategories, CardComplexity.Simple, CardTemple.Nature, "The wheeping ghast. Its cries echo throughout the nether, directly into its victims nightmares. ",
                false, 1, 0, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "Golem", shown as "Iron Golem", 2 attack and 8 health, tagged ChoiceNode and
        /// Rare, with Deathtouch and the Overworld background.
        /// </summary>
        void Golem()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.ChoiceNode);
            metaCategories.Add(CardMetaCategory.Rare);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Golem.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EGolem.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Ability.Deathtouch);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(OverworldBackground.CustomAppearance);
            }
            _ = NewCard.Add("Golem", "Iron Golem", 2, 8, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE STURDY IRON GOLEM. BEHIND IT'S WROUGHT HIDE IS A HEART OF GOLD.",
                false, 3, 0, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "Phantom", 2 attack and 2 health, tagged ChoiceNode and Rare, with Flying and
        /// DrawCopyOnDeath and the Overworld background.
        /// </summary>
        void Phantom()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.ChoiceNode);
            metaCategories.Add(CardMetaCategory.Rare);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Phantom.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EPhantom.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Ability.Flying);
            abilities.Add(Ability.DrawCopyOnDeath);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(OverworldBackground.CustomAppearance);
            }
            _ = NewCard.Add("Phantom", "Phantom", 2, 2, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE TENACIOUS PHANTOM - A RECURRING PEST TO THE SLEEPLESS TRAVELLER.",
                false, 0, 5, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "Piglin", 2 attack and 4 health as a TraderOffer, with Sniper and the Nether
        /// background.
        /// </summary>
        void Piglin()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.TraderOffer);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Piglin.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EPiglin.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Ability.Sniper);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(NetherBackground.CustomAppearance);
            }
            _ = NewCard.Add("Piglin", "Piglin", 2, 4, metaCategories, CardComplexity.Simple, CardTemple.Nature, "The selfish piglin. Its greedy gaze seeks gold, yet only finds targets.",
                false, 2, 0, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "PiglinBrute", 2 attack and 5 health as a TraderOffer, with the game's Sharp
        /// sigil and the custom Thorns and Momentum sigils.
        /// </summary>
        void PiglinBrute()
        {
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.TraderOffer);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Brute.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EBrute.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            // With both Sharp and Thorns, a hit on this card can answer the attacker twice: once
            // through the game's sigil and once through Thorns' 2 damage.
            List<Ability> abilities = new List<Ability>();
            abilities.Add(Ability.Sharp);
            abilities.Add(Plugin.Thorns.ability);
            abilities.Add(Plugin.Momentum.ability);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(NetherBackground.CustomAppearance);
            }
            _ = NewCard.Add("PiglinBrute", "Piglin Brute", 2, 5, metaCategories, CardComplexity.Simple, CardTemple.Nature, "The hardened pigil brute. It cares not for what is in its way as it swings its axe wildly.",
                false, 3, 0, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "Pillager", 2 attack and 3 health, tagged ChoiceNode and Rare, with Sniper and
        /// the Pillager background.
        /// </summary>
        void Pillager()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.ChoiceNode);
            metaCategories.Add(CardMetaCategory.Rare);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Pillager.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EPillager.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Ability.Sniper);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(PillagerBackground.CustomAppearance);
            }
            _ = NewCard.Add("Pillager", "Pillager", 2, 3, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE LOYAL PILLAGER. ITS CROSSBOW PROVES DEADLY FROM A DISTANCE.",
                false, 2, 0, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers the skeleton card, 1 attack and 1 health, tagged ChoiceNode and Rare, with
        /// Sniper and the Overworld background.
        /// </summary>
        void Skeleton()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.ChoiceNode);
            metaCategories.Add(CardMetaCategory.Rare);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Skeleton.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/ESkeleton.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Ability.Sniper);
            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(OverworldBackground.CustomAppearance);
            }
            // The internal name is "SkeletonMinecraft", while the displayed name is "Skeleton".
            // Lookups by the name "Skeleton", such as the one in Skelestrafe, do not resolve to
            // this card.
            _ = NewCard.Add("SkeletonMinecraft", "Skeleton", 1, 1, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE FRAIL YET CUNNING SKELETON, ABLE TO PICK OFF VICTIMS FROM LONGER DISTANCES. ",
                false, 0, 1, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "SkeletonJockey", 1 attack and 2 health, tagged ChoiceNode and Rare, with
        /// Sniper and Submerge and the Overworld background.
        /// </summary>
        void SkeletonJockey()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.ChoiceNode);
            metaCategories.Add(CardMetaCategory.Rare);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/SkeletonJockey.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EJockey.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Ability.Sniper);
            abilities.Add(Ability.Submerge);
            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(OverworldBackground.CustomAppearance);
            }
            _ = NewCard.Add("SkeletonJockey", "Skeleton Jockey", 1, 2, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE INSEPARABLE SKELETON JOCKEY. ITS SPIDER STEED GRANTS IT GREATER MOBILITY.",
                false, 1, 1, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "SkeletonHorseman", 4 attack and 2 health as a TraderOffer, with the custom
        /// Skelestrafe sigil and DeathShield and the Nether background.
        /// </summary>
        void SkeletonHorseman()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.TraderOffer);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/SkeletonHorseman.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/ESkeletonHorseman.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            // Skelestrafe.ability must already be set by CreateSkelestrafe, which Awake calls
            // before this method.
            abilities.Add(Plugin.Skelestrafe.ability);
            abilities.Add(Ability.DeathShield);
            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(NetherBackground.CustomAppearance);
            }
            _ = NewCard.Add("SkeletonHorseman", "Skeleton Horseman", 4, 2, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE SKELETON HORSEMAN. ITS STEED MIRRORS IT'S OWN COMPOSITION, BONES ABSENT OF FLESH.",
                false, 0, 7, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "BigSlime", shown as "Slime", 1 attack and 3 health, tagged ChoiceNode and
        /// Rare. It is the first link of the split chain.
        /// </summary>
        void BigSlime()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.ChoiceNode);
            metaCategories.Add(CardMetaCategory.Rare);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Slime.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/ESlime.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            // Splitting on a card named BigSlime spawns MedSlime cards when it dies.
            abilities.Add(Plugin.Splitting.ability);
            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Reptile);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(OverworldBackground.CustomAppearance);
            }
            _ = NewCard.Add("BigSlime", "Slime", 1, 3, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE VISCID SLIME. IT CLINGS TO LIFE BY SEPARATING UPON DEATH.",
                false, 0, 4, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "MedSlime", 1 attack and 2 health, the middle link of the split chain, spawned
        /// when BigSlime dies.
        /// </summary>
        void MedSlime()
        {

            // No meta categories. Within this file it appears only as the split result of
            // BigSlime.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/MSlime.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EMSlime.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            // Keeps Splitting, so a dying MedSlime spawns SmaSlime cards.
            abilities.Add(Plugin.Splitting.ability);
            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Reptile);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(OverworldBackground.CustomAppearance);
            }
            _ = NewCard.Add("MedSlime", "Slime", 1, 2, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE NOXIOUS SPIDER. IT'S EYES GLOW OMINOUSLY WHEN SHROUDED IN DARKNESS.",
                false, 0, 4, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "SmaSlime", 0 attack and 1 health, the last link of the split chain.
        /// </summary>
        void SmaSlime()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/SSlime.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/ESSlime.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            // Left empty, so a dying SmaSlime does not split further.
            List<Ability> abilities = new List<Ability>();
            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Reptile);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(OverworldBackground.CustomAppearance);
            }
            _ = NewCard.Add("SmaSlime", "Slime", 0, 1, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE NOXIOUS SPIDER. IT'S EYES GLOW OMINOUSLY WHEN SHROUDED IN DARKNESS.",
                false, 0, 4, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);
        }
        /// <summary>
        /// Registers "Spider", 1 attack and 2 health, tagged ChoiceNode and Rare, with
        /// BuffNeighbours and Submerge and the Overworld background.
        /// </summary>
        void Spider()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.ChoiceNode);
            metaCategories.Add(CardMetaCategory.Rare);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Spider.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/ESpider.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Ability.BuffNeighbours);
            abilities.Add(Ability.Submerge);
            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Reptile);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(OverworldBackground.CustomAppearance);
            }
            // This call passes its tribes list, with the Reptile tribe, in the tribes position.
            _ = NewCard.Add("Spider", "Spider", 1, 2, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE NOXIOUS SPIDER. IT'S EYES GLOW OMINOUSLY WHEN SHROUDED IN DARKNESS.",
                false, 1, 0, 0, null,
                 SpecialStatIcon.None, tribes, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "Steve", 1 attack and 4 health, tagged ChoiceNode and Rare, with the custom
        /// Mine sigil and the Steve background.
        /// </summary>
        void Steve()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.ChoiceNode);
            metaCategories.Add(CardMetaCategory.Rare);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Steve.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/ESteve.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            // With Mine, damaging a target that cannot be sacrificed moves a copy of it to the
            // hand and kills it on the board.
            abilities.Add(Plugin.Mine.ability);
            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(SteveBackground.CustomAppearance);
            }
            _ = NewCard.Add("Steve", "Steve", 1, 4, metaCategories, CardComplexity.Simple, CardTemple.Nature, "STEVE. RESOURCEFUL AND CLEVER, THEY MANIPULATE TERRAIN WITH EASE.",
                false, 1, 0, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "Vex", 2 attack and 1 health with Flying, the card that DrawVex puts into the
        /// hand.
        /// </summary>
        void Vex()
        {

            // No meta categories. Within this file it appears only through the DrawVex sigil.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Vex.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Ability.Flying);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(PillagerBackground.CustomAppearance);
            }
            _ = NewCard.Add("Vex", "Vex", 2, 1, metaCategories, CardComplexity.Simple, CardTemple.Nature, "Vex dude",
                false, 0, 0, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, null, null, null);


        }
        /// <summary>
        /// Registers "Vindicator", 1 attack and 5 health, tagged Rare and ChoiceNode, with
        /// Momentum, so it gains 1 attack each time it moves.
        /// </summary>
        void Vindicator()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.Rare);
            metaCategories.Add(CardMetaCategory.ChoiceNode);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Vindicator.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EVindicator.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Plugin.Momentum.ability);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(PillagerBackground.CustomAppearance);
            }
            _ = NewCard.Add("Vindicator", "Vindicator", 1, 5, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE MERCILESS VINDICATOR. IT MARCHES FERVENTLY INTO BATTLE WHEN CALLED.",
                false, 2, 0, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "Wraith", 2 attack and 2 health, tagged ChoiceNode and Rare, with Intimidate
        /// and Brittle and the Overworld background.
        /// </summary>
        void Wraith()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.ChoiceNode);
            metaCategories.Add(CardMetaCategory.Rare);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Wraith.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EWraith.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            // Playing the Wraith sets the opponent's skip-next-turn flag through Intimidate.
            abilities.Add(Plugin.Intimidate.ability);
            abilities.Add(Ability.Brittle);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(OverworldBackground.CustomAppearance);
            }
            _ = NewCard.Add("Wraith", "Wraith", 2, 2, metaCategories, CardComplexity.Simple, CardTemple.Nature, "The terrifying wraith. Opponents will always hesitate when going face to face with it.",
                false, 0, 4, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "Witch", 2 attack and 3 health, tagged ChoiceNode and Rare, with
        /// GainGemOnDeath and Regen and the Witch background.
        /// </summary>
        void Witch()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.ChoiceNode);
            metaCategories.Add(CardMetaCategory.Rare);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Witch.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EWitch.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            // Regen heals 1 each upkeep of the Witch's side, and only after it has taken damage.
            abilities.Add(Ability.GainGemOnDeath);
            abilities.Add(Plugin.Regen.ability);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(WitchBackground.CustomAppearance);
            }
            _ = NewCard.Add("Witch", "Witch", 2, 3, metaCategories, CardComplexity.Simple, CardTemple.Nature, "The unpredictable witch. She heals herself while splashing an array of potions to use to her advantage.",
                false, 2, 0, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "Wither", shown as "The Wither", 3 attack and 3 health as a TraderOffer, with
        /// Flying and IceCube and the Nether background.
        /// </summary>
        void Wither()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.TraderOffer);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Wither.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EWither.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Ability.Flying);
            abilities.Add(Ability.IceCube);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(NetherBackground.CustomAppearance);
            }
            // The IceCubeIdentifier names "Wither2", the card registered by the next method, as
            // the card the IceCube sigil refers to. The lookup is by that name string.
            _ = NewCard.Add("Wither", "The Wither", 3, 3, metaCategories, CardComplexity.Simple, CardTemple.Nature, "Hell incarnate. Below is now above. ",
                false, 0, 8, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null, null, new IceCubeIdentifier("Wither2", null), null);


        }

        /// <summary>
        /// Registers "Wither2", the card the Wither's IceCube sigil names. It has the same display
        /// name, stats and art as Wither, but carries TriStrike in place of Flying and IceCube.
        /// </summary>
        void Wither2()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.TraderOffer);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Wither.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EWither.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Ability.TriStrike);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(NetherBackground.CustomAppearance);
            }
            _ = NewCard.Add("Wither2", "The Wither", 3, 3, metaCategories, CardComplexity.Simple, CardTemple.Nature, "Hell incarnate. Below is now above. ",
                false, 0, 8, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "WitherSkeleton", 1 attack and 4 health as a TraderOffer, with Deathtouch and
        /// the Nether background.
        /// </summary>
        void WitherSkeleton()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.TraderOffer);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/WitherSkeleton.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EWitherSkeleton.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Ability.Deathtouch);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(NetherBackground.CustomAppearance);
            }
            _ = NewCard.Add("WitherSkeleton", "Wither Skeleton", 1, 4, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE ASHEN WITHER SKELETON. ITS DECREPIT TOUCH SPREADS ROT AND DECAY TO ITS VICTIMS.",
                false, 0, 4, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "ZombieMC", shown as "Zombie", 1 attack and 3 health, tagged Rare and
        /// ChoiceNode, with the Overworld background.
        /// </summary>
        void Zombie()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.Rare);
            metaCategories.Add(CardMetaCategory.ChoiceNode);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Zombie.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EZombie.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            // Uses the game's own SkeletonStrafe sigil, not the custom Skelestrafe class defined
            // here.
            abilities.Add(Ability.SkeletonStrafe);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(OverworldBackground.CustomAppearance);
            }
            _ = NewCard.Add("ZombieMC", "Zombie", 1, 3, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE SHAMBLING ZOMBIE. ITS ROTTEN FLESH EMITS A FOUL ODOR.",
                false, 1, 0, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "ZPigman", shown as "Zombie Pigman", 2 attack and 2 health as a TraderOffer,
        /// with the custom Alert sigil and the Nether background.
        /// </summary>
        void ZPigman()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.TraderOffer);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/ZPigman.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EZPigman.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();
            // With Alert, the first hit from another card puts a copy of ZPigman into the hand,
            // once per card on the board.
            abilities.Add(Plugin.Alert.ability);

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(NetherBackground.CustomAppearance);
            }
            _ = NewCard.Add("ZPigman", "Zombie Pigman", 2, 2, metaCategories, CardComplexity.Simple, CardTemple.Nature, "The vile pigman. To provoke it is to start a war.",
                false, 1, 3, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Registers "Pig", 0 attack and 2 health, tagged ChoiceNode, with no sigils and the
        /// Overworld background.
        /// </summary>
        void Pig()
        {

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
            metaCategories.Add(CardMetaCategory.ChoiceNode);

            byte[] PortraitTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Pig.png"));
            Texture2D PortraitTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexture, PortraitTex);

            byte[] portraitEmissionTex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/EPig.png"));
            Texture2D PortraitEmissionTexture = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitEmissionTexture, portraitEmissionTex);

            List<Ability> abilities = new List<Ability>();

            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Insect);

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>();
            if (p.Background == true)
            {
                appearanceBehaviours.Add(OverworldBackground.CustomAppearance);
            }
            _ = NewCard.Add("Pig", "Pig", 0, 2, metaCategories, CardComplexity.Simple, CardTemple.Nature, "THE HUMBLE PIG. IT WANDERS THE MEADOWS WITHOUT A CARE.",
                false, 0, 1, 0, null,
                 SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false,
                 appearanceBehaviours, PortraitTexture, null, null, null, PortraitEmissionTexture, null, null);


        }
        /// <summary>
        /// Field initializers run before Awake, so this instance exists when Awake calls PatchAll.
        /// </summary>
        private Harmony harmony = new Harmony(PluginGuid);

        /// <summary>
        /// Each Create method follows the same steps. It builds an AbilityInfo with power level 5,
        /// a rulebook name and description, and the Part1Rulebook and Part1Modular categories. It
        /// loads the icon from Artwork and registers it with the API together with the behaviour
        /// type. It then copies the assigned id into the behaviour's static field. Awake ignores
        /// the returned NewAbility.
        /// </summary>
        private NewAbility CreateSplitting()
        {
            AbilityInfo info = ScriptableObject.CreateInstance<AbilityInfo>();
            info.powerLevel = 5;
            info.rulebookName = "Splitting";
            info.rulebookDescription = "When a card bearing this sigil dies, it will split into two smaller versions of itself.";
            info.metaCategories = new List<AbilityMetaCategory>
            {
                AbilityMetaCategory.Part1Rulebook,
                AbilityMetaCategory.Part1Modular
            };
            byte[] tex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Splitting.png"));
            Texture2D tex2d = new Texture2D(2, 2);
            ImageConversion.LoadImage(tex2d, tex);

            // The API links the behaviour type to the new id. The game then creates a Splitting
            // component for each card that carries it.
            NewAbility newAbility = new NewAbility(info, typeof(Splitting), tex2d);
            // Until this line runs, Splitting.ability holds its default value, so cards that list
            // it must be built after it.
            Splitting.ability = newAbility.ability;

            return newAbility;
        }
        /// <summary>
        /// Registers the Alert sigil with Artwork/Alert.png and sets Alert.ability, which ZPigman()
        /// reads.
        /// </summary>
        private NewAbility CreateAlert()
        {
            AbilityInfo info = ScriptableObject.CreateInstance<AbilityInfo>();
            info.powerLevel = 5;
            info.rulebookName = "Alert";
            info.rulebookDescription = "The first time a card bearing this sigil is hit, the player recieves a copy of the card.";
            info.metaCategories = new List<AbilityMetaCategory>
            {
                AbilityMetaCategory.Part1Rulebook,
                AbilityMetaCategory.Part1Modular
            };
            byte[] tex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Alert.png"));
            Texture2D tex2d = new Texture2D(2, 2);
            ImageConversion.LoadImage(tex2d, tex);

            NewAbility newAbility = new NewAbility(info, typeof(Alert), tex2d);
            Alert.ability = newAbility.ability;

            return newAbility;
        }
        /// <summary>
        /// Registers the Healer sigil with Artwork/Healer.png and sets Healer.ability, which
        /// Crystal() reads.
        /// </summary>
        private NewAbility CreateHealer()
        {
            AbilityInfo info = ScriptableObject.CreateInstance<AbilityInfo>();
            info.powerLevel = 5;
            info.rulebookName = "Healer";
            info.rulebookDescription = "A card bearing this sigil will replenish the health of its neighboring cards every turn by 2 until it reaches their natural health.";
            info.metaCategories = new List<AbilityMetaCategory>
            {
                AbilityMetaCategory.Part1Rulebook,
                AbilityMetaCategory.Part1Modular
            };
            byte[] tex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Healer.png"));
            Texture2D tex2d = new Texture2D(2, 2);
            ImageConversion.LoadImage(tex2d, tex);

            NewAbility newAbility = new NewAbility(info, typeof(Healer), tex2d);
            Healer.ability = newAbility.ability;

            return newAbility;
        }

        /// <summary>
        /// Registers the Momentum sigil with Artwork/Momentum.png and sets Momentum.ability, which
        /// PiglinBrute() and Vindicator() read.
        /// </summary>
        private NewAbility CreateMomentum()
        {
            AbilityInfo info = ScriptableObject.CreateInstance<AbilityInfo>();
            info.powerLevel = 5;
            info.rulebookName = "Momentum";
            info.rulebookDescription = "When a card bearing this sigil moves at the end of the owners turn it will gain 1 damage.";
            info.metaCategories = new List<AbilityMetaCategory>
            {
                AbilityMetaCategory.Part1Rulebook,
                AbilityMetaCategory.Part1Modular
            };
            byte[] tex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Momentum.png"));
            Texture2D tex2d = new Texture2D(2, 2);
            ImageConversion.LoadImage(tex2d, tex);

            NewAbility newAbility = new NewAbility(info, typeof(Momentum), tex2d);
            Momentum.ability = newAbility.ability;

            return newAbility;
        }
        /// <summary>
        /// Registers the Shift sigil with Artwork/Shift.png and sets Shift.ability, which
        /// Enderman() reads.
        /// </summary>
        private NewAbility CreateShift()
        {
            AbilityInfo info = ScriptableObject.CreateInstance<AbilityInfo>();
            info.powerLevel = 5;
            info.rulebookName = "Shift";
            info.rulebookDescription = "When the turn ends, a card bearing this sigil will randomly teleport to an available space on the board";
            info.metaCategories = new List<AbilityMetaCategory>
            {
                AbilityMetaCategory.Part1Rulebook,
                AbilityMetaCategory.Part1Modular
            };
            byte[] tex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Shift.png"));
            Texture2D tex2d = new Texture2D(2, 2);
            ImageConversion.LoadImage(tex2d, tex);

            NewAbility newAbility = new NewAbility(info, typeof(Shift), tex2d);
            Shift.ability = newAbility.ability;

            return newAbility;
        }
        /// <summary>
        /// Registers Crystal Conjurer with Artwork/CrystalConjurer.png. Its id is used in
        /// EnderDragon's ability list and in Healer's check of which neighbours to heal.
        /// </summary>
        private NewAbility CreateCrystalConjurer()
        {
            AbilityInfo info = ScriptableObject.CreateInstance<AbilityInfo>();
            info.powerLevel = 5;
            info.rulebookName = "Crystal Conjurer";
            info.rulebookDescription = "When a card bearing this sigil is placed, it will create a crystal card on either side. A crystal is defined as: 0 power, 1 health, healer and shatter";
            info.metaCategories = new List<AbilityMetaCategory>
            {
                AbilityMetaCategory.Part1Rulebook,
                AbilityMetaCategory.Part1Modular
            };
            byte[] tex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/CrystalConjurer.png"));
            Texture2D tex2d = new Texture2D(2, 2);
            ImageConversion.LoadImage(tex2d, tex);

            NewAbility newAbility = new NewAbility(info, typeof(CrystalConjurer), tex2d);
            CrystalConjurer.ability = newAbility.ability;

            return newAbility;
        }
        /// <summary>
        /// Registers the Thorns sigil with Artwork/Thorns.png and sets Thorns.ability, used by
        /// PiglinBrute and Book6.
        /// </summary>
        private NewAbility CreateThorns()
        {
            AbilityInfo info = ScriptableObject.CreateInstance<AbilityInfo>();
            info.powerLevel = 5;
            info.rulebookName = "Thorns";
            info.rulebookDescription = "When a card bearing this sigil is hit, the creature that hit it will take 2 damage.";
            info.metaCategories = new List<AbilityMetaCategory>
            {
                AbilityMetaCategory.Part1Rulebook,
                AbilityMetaCategory.Part1Modular
            };
            byte[] tex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Thorns.png"));
            Texture2D tex2d = new Texture2D(2, 2);
            ImageConversion.LoadImage(tex2d, tex);

            NewAbility newAbility = new NewAbility(info, typeof(Thorns), tex2d);
            Thorns.ability = newAbility.ability;

            return newAbility;
        }
        /// <summary>
        /// Registers the Regen sigil with Artwork/Regen.png and sets Regen.ability, used by Witch
        /// and Book0.
        /// </summary>
        private NewAbility CreateRegen()
        {
            AbilityInfo info = ScriptableObject.CreateInstance<AbilityInfo>();
            info.powerLevel = 5;
            info.rulebookName = "Regen";
            info.rulebookDescription = "When a card bearing this sigil is on the board at the end of the turn, it will gain 1 health. Made by Quillan";
            info.metaCategories = new List<AbilityMetaCategory>
            {
                AbilityMetaCategory.Part1Rulebook,
                AbilityMetaCategory.Part1Modular
            };
            byte[] tex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Regen.png"));
            Texture2D tex2d = new Texture2D(2, 2);
            ImageConversion.LoadImage(tex2d, tex);

            NewAbility newAbility = new NewAbility(info, typeof(Regen), tex2d);
            Regen.ability = newAbility.ability;

            return newAbility;
        }
        /// <summary>
        /// Registers Skelestrafe with Artwork/Skelestrafe.png and sets its static id, used by
        /// SkeletonHorseman and Book4.
        /// </summary>
        private NewAbility CreateSkelestrafe()
        {
            AbilityInfo info = ScriptableObject.CreateInstance<AbilityInfo>();
            info.powerLevel = 5;
            info.rulebookName = "Skeleton Strafe";
            info.rulebookDescription = "When a card bearing this sigil is on the board at the end of the turn, it will move and place a skeleton in its previous position.";
            info.metaCategories = new List<AbilityMetaCategory>
            {
                AbilityMetaCategory.Part1Rulebook,
                AbilityMetaCategory.Part1Modular
            };
            byte[] tex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Skelestrafe.png"));
            Texture2D tex2d = new Texture2D(2, 2);
            ImageConversion.LoadImage(tex2d, tex);

            NewAbility newAbility = new NewAbility(info, typeof(Skelestrafe), tex2d);
            Skelestrafe.ability = newAbility.ability;

            return newAbility;
        }
        /// <summary>
        /// Registers the Intimidate sigil with Artwork/Intimidate.png and sets Intimidate.ability,
        /// which Wraith() reads.
        /// </summary>
        private NewAbility CreateIntimidate()
        {
            AbilityInfo info = ScriptableObject.CreateInstance<AbilityInfo>();
            info.powerLevel = 5;
            info.rulebookName = "Intimidate";
            info.rulebookDescription = "Upon playing a card bearing this sigil, your opponent will be forced to pass their next turn.";
            info.metaCategories = new List<AbilityMetaCategory>
            {
                AbilityMetaCategory.Part1Rulebook,
                AbilityMetaCategory.Part1Modular
            };
            byte[] tex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Intimidate.png"));
            Texture2D tex2d = new Texture2D(2, 2);
            ImageConversion.LoadImage(tex2d, tex);

            NewAbility newAbility = new NewAbility(info, typeof(Intimidate), tex2d);
            Intimidate.ability = newAbility.ability;

            return newAbility;
        }
        /// <summary>
        /// Registers the Bone Picker sigil with Artwork/BonePicker.png and sets BonePicker.ability,
        /// used by Book5.
        /// </summary>
        private NewAbility CreateBonePicker()
        {
            AbilityInfo info = ScriptableObject.CreateInstance<AbilityInfo>();
            info.powerLevel = 5;
            info.rulebookName = "Bone Picker";
            info.rulebookDescription = "When a card bearing this sigil kills an enemy card, the player will gain 1 bone. Made by Quillan";
            info.metaCategories = new List<AbilityMetaCategory>
            {
                AbilityMetaCategory.Part1Rulebook,
                AbilityMetaCategory.Part1Modular
            };
            byte[] tex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/BonePicker.png"));
            Texture2D tex2d = new Texture2D(2, 2);
            ImageConversion.LoadImage(tex2d, tex);

            NewAbility newAbility = new NewAbility(info, typeof(BonePicker), tex2d);
            BonePicker.ability = newAbility.ability;

            return newAbility;
        }

        /// <summary>
        /// Registers Draw Vex with Artwork/DrawVex.png and sets DrawVex.ability, used by Evoker and
        /// Book2.
        /// </summary>
        private NewAbility CreateDrawVex()
        {
            AbilityInfo info = ScriptableObject.CreateInstance<AbilityInfo>();
            info.powerLevel = 5;
            info.rulebookName = "Draw Vex";
            info.rulebookDescription = "When a card bearing this sigil is played, a vex card will be created. A vex is defined as: 2 power, 1 health, airborne";
            info.metaCategories = new List<AbilityMetaCategory>
            {
                AbilityMetaCategory.Part1Rulebook,
                AbilityMetaCategory.Part1Modular
            };
            byte[] tex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/DrawVex.png"));
            Texture2D tex2d = new Texture2D(2, 2);
            ImageConversion.LoadImage(tex2d, tex);

            NewAbility newAbility = new NewAbility(info, typeof(DrawVex), tex2d);
            DrawVex.ability = newAbility.ability;

            return newAbility;
        }
        /// <summary>
        /// Registers the Shatter sigil with Artwork/Shatter.png and sets Shatter.ability, which
        /// Crystal() reads.
        /// </summary>
        private NewAbility CreateShatter()
        {
            AbilityInfo info = ScriptableObject.CreateInstance<AbilityInfo>();
            info.powerLevel = 5;
            info.rulebookName = "Shatter";
            info.rulebookDescription = "When a card bearing this sigil dies, it will deal 3 damage to the opposing card, and the cards adjacent to it.";
            info.metaCategories = new List<AbilityMetaCategory>
            {
                AbilityMetaCategory.Part1Rulebook,
                AbilityMetaCategory.Part1Modular
            };
            byte[] tex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Shatter.png"));
            Texture2D tex2d = new Texture2D(2, 2);
            ImageConversion.LoadImage(tex2d, tex);

            NewAbility newAbility = new NewAbility(info, typeof(Shatter), tex2d);
            Shatter.ability = newAbility.ability;

            return newAbility;
        }
        /// <summary>
        /// Registers the Mine sigil with Artwork/Mine.png and sets Mine.ability, used by Steve and
        /// Book3.
        /// </summary>
        private NewAbility CreateMine()
        {
            AbilityInfo info = ScriptableObject.CreateInstance<AbilityInfo>();
            info.powerLevel = 5;
            info.rulebookName = "Mine";
            info.rulebookDescription = "When a creature with this sigil attacks a terrain card, the terrain card is added to your hand and removed from the board.";
            info.metaCategories = new List<AbilityMetaCategory>
            {
                AbilityMetaCategory.Part1Rulebook,
                AbilityMetaCategory.Part1Modular
            };
            byte[] tex = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Minecards.dll", ""), "Artwork/Mine.png"));
            Texture2D tex2d = new Texture2D(2, 2);
            ImageConversion.LoadImage(tex2d, tex);

            NewAbility newAbility = new NewAbility(info, typeof(Mine), tex2d);
            Mine.ability = newAbility.ability;

            return newAbility;
        }
    }
}
