// Stand-in for the card game's board (DiskCardGame), which can't be had here: 4 player slots facing
// 4 opponent slots, cards in play with the behaviours of their sigils and backgrounds, the hooks
// that the plug-in's sigils answer, damage, death and combat, the hand and the game's Strafe
// sigil. Animations, views and sounds are plain; a coroutine runs to its end at once.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using APIPlugin;
using UnityEngine;

namespace DiskCardGame
{
    public enum View { Default, Board, Hand }
    public enum ViewLockState { Unlocked, Locked }
    public enum Emotion { Neutral }
    public enum Trigger { TurnEnd, Upkeep }

    /// <summary>The one instance of a manager, made on first use; setting it to null starts afresh.</summary>
    public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        private static T instance;

        public static T Instance
        {
            get { return instance ?? (instance = new GameObject(typeof(T).Name).AddComponent<T>()); }
            set { instance = value; }
        }
    }

    public class CardSlot
    {
        public int Index { get; internal set; }
        public bool IsPlayerSlot { get; internal set; }
        public CardSlot opposingSlot;
        public PlayableCard Card { get; internal set; }
    }

    public class CardRenderInfo
    {
        public Texture baseTextureOverride;
        public Color nameTextColor;
        public Color healthTextColor;
        public Color attackTextColor;
        public Color defaultAbilityColor;
        public bool forceEmissivePortrait;
        public bool flippedPortrait;

        public void SetAbilityFlipped(Ability ability, bool flipped)
        {
        }
    }

    public class CardAnimationController
    {
        public void StrongNegationEffect()
        {
        }

        public void LightNegationEffect()
        {
        }

        public void PlayTransformAnimation()
        {
        }

        public void PlayHitAnimation()
        {
        }
    }

    public class Card : MonoBehaviour
    {
        public CardRenderInfo renderInfo = new CardRenderInfo();

        public CardRenderInfo RenderInfo
        {
            get { return renderInfo; }
        }

        public CardAnimationController Anim { get; } = new CardAnimationController();

        public void RenderCard()
        {
        }
    }

    public class PlayableCardStatus
    {
        public int damageTaken;
        public List<Ability> hiddenAbilities = new List<Ability>();
    }

    public class PlayableCard : Card
    {
        public CardSlot slot;
        public CardInfo Info { get; internal set; }
        public bool OpponentCard { get; internal set; }
        public bool Dead { get; private set; }
        public PlayableCardStatus Status { get; } = new PlayableCardStatus();
        public List<CardModificationInfo> TemporaryMods { get; } = new List<CardModificationInfo>();

        public CardSlot Slot
        {
            get { return slot; }
        }

        public bool OnBoard
        {
            get { return slot != null; }
        }

        public int Attack
        {
            get { return Info.Attack + TemporaryMods.Sum(m => m.attackAdjustment); }
        }

        public int MaxHealth
        {
            get { return Info.Health + TemporaryMods.Sum(m => m.healthAdjustment); }
        }

        public int Health
        {
            get { return MaxHealth - Status.damageTaken; }
        }

        public bool CanBeSacrificed
        {
            get { return !Info.traits.Contains(Trait.Terrain); }
        }

        public bool HasAbility(Ability ability)
        {
            return Info.abilities.Contains(ability);
        }

        public void AddTemporaryMod(CardModificationInfo mod)
        {
            TemporaryMods.Add(mod);
        }

        public void HealDamage(int damage)
        {
            Status.damageTaken = Math.Max(0, Status.damageTaken - damage);
        }

        public IEnumerator TakeDamage(int damage, PlayableCard attacker)
        {
            Status.damageTaken += damage;
            yield return RunHook(b => b.RespondsToTakeDamage(attacker), b => b.OnTakeDamage(attacker));
            if (Health <= 0)
            {
                yield return Die(false, attacker);
            }
            if (attacker != null)
            {
                yield return attacker.RunHook(b => b.RespondsToDealDamage(damage, this), b => b.OnDealDamage(damage, this));
            }
        }

        public IEnumerator Die(bool wasSacrifice, PlayableCard killer = null, bool playSound = true)
        {
            Dead = true;
            CardSlot deathSlot = slot;
            yield return RunHook(b => b.RespondsToPreDeathAnimation(wasSacrifice), b => b.OnPreDeathAnimation(wasSacrifice));
            yield return RunHook(b => b.RespondsToDie(wasSacrifice, killer), b => b.OnDie(wasSacrifice, killer));
            bool fromCombat = CombatPhaseManager.Instance.InCombat;
            foreach (PlayableCard other in BoardManager.Instance.CardsOnBoard.Where(c => c != this))
            {
                yield return other.RunHook(b => b.RespondsToOtherCardDie(this, deathSlot, fromCombat, killer), b => b.OnOtherCardDie(this, deathSlot, fromCombat, killer));
            }
            if (deathSlot != null && deathSlot.Card == this)
            {
                deathSlot.Card = null;
            }
            slot = null;
        }

        /// <summary>Runs a hook on each behaviour of this card that responds to it, each to its end.</summary>
        internal IEnumerator RunHook(Func<AbilityBehaviour, bool> respondsTo, Func<AbilityBehaviour, IEnumerator> hook)
        {
            foreach (AbilityBehaviour behaviour in gameObject.GetComponents<AbilityBehaviour>())
            {
                if (respondsTo(behaviour))
                {
                    yield return hook(behaviour);
                }
            }
        }
    }

    public abstract class CardAppearanceBehaviour : MonoBehaviour
    {
        public enum Appearance
        {
        }

        public Card Card
        {
            get { return GetComponent<Card>(); }
        }

        public abstract void ApplyAppearance();
    }

    public abstract class AbilityBehaviour : MonoBehaviour
    {
        /// <summary>The sigils the player has learned.</summary>
        public static readonly HashSet<Ability> LearnedAbilities = new HashSet<Ability>();

        public abstract Ability Ability { get; }

        public PlayableCard Card
        {
            get { return GetComponent<PlayableCard>(); }
        }

        protected bool HasLearned
        {
            get { return LearnedAbilities.Contains(Ability); }
        }

        protected IEnumerator PreSuccessfulTriggerSequence()
        {
            yield break;
        }

        protected IEnumerator LearnAbility(float startDelay = 0f)
        {
            LearnedAbilities.Add(Ability);
            yield break;
        }

        public virtual bool RespondsToResolveOnBoard() { return false; }
        public virtual IEnumerator OnResolveOnBoard() { yield break; }
        public virtual bool RespondsToTurnEnd(bool playerTurnEnd) { return false; }
        public virtual IEnumerator OnTurnEnd(bool playerTurnEnd) { yield break; }
        public virtual bool RespondsToUpkeep(bool playerUpkeep) { return false; }
        public virtual IEnumerator OnUpkeep(bool playerUpkeep) { yield break; }
        public virtual bool RespondsToTakeDamage(PlayableCard source) { return false; }
        public virtual IEnumerator OnTakeDamage(PlayableCard source) { yield break; }
        public virtual bool RespondsToDealDamage(int amount, PlayableCard target) { return false; }
        public virtual IEnumerator OnDealDamage(int amount, PlayableCard target) { yield break; }
        public virtual bool RespondsToPreDeathAnimation(bool wasSacrifice) { return false; }
        public virtual IEnumerator OnPreDeathAnimation(bool wasSacrifice) { yield break; }
        public virtual bool RespondsToDie(bool wasSacrifice, PlayableCard killer) { return false; }
        public virtual IEnumerator OnDie(bool wasSacrifice, PlayableCard killer) { yield break; }
        public virtual bool RespondsToOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer) { return false; }
        public virtual IEnumerator OnOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer) { yield break; }
    }

    /// <summary>
    /// The game's Strafe sigil: at its owner's turn end the card moves one slot, right first,
    /// turning back when the way is blocked.
    /// </summary>
    public class Strafe : AbilityBehaviour
    {
        private bool movingLeft;

        public override Ability Ability
        {
            get { return Ability.Strafe; }
        }

        public override bool RespondsToTurnEnd(bool playerTurnEnd)
        {
            return Card.OpponentCard != playerTurnEnd;
        }

        public override IEnumerator OnTurnEnd(bool playerTurnEnd)
        {
            Func<CardSlot, bool> free = s => s != null && s.Card == null;
            if (!free(BoardManager.Instance.GetAdjacent(Card.Slot, movingLeft)))
            {
                movingLeft = !movingLeft;
            }
            CardSlot destination = BoardManager.Instance.GetAdjacent(Card.Slot, movingLeft);
            if (free(destination))
            {
                CardSlot oldSlot = Card.Slot;
                yield return BoardManager.Instance.AssignCardToSlot(Card, destination);
                yield return PostSuccessfulMoveSequence(oldSlot);
            }
        }

        public virtual IEnumerator PostSuccessfulMoveSequence(CardSlot oldSlot)
        {
            yield break;
        }
    }

    public class BoardManager : Singleton<BoardManager>
    {
        public List<CardSlot> playerSlots = new List<CardSlot>();
        public List<CardSlot> opponentSlots = new List<CardSlot>();

        internal List<PlayableCard> CardsOnBoard
        {
            get { return playerSlots.Concat(opponentSlots).Select(s => s.Card).Where(c => c != null).ToList(); }
        }

        private void Awake()
        {
            for (int i = 0; i < 4; i++)
            {
                CardSlot player = new CardSlot { Index = i, IsPlayerSlot = true };
                CardSlot opponent = new CardSlot { Index = i, opposingSlot = player };
                player.opposingSlot = opponent;
                playerSlots.Add(player);
                opponentSlots.Add(opponent);
            }
        }

        public CardSlot GetAdjacent(CardSlot slot, bool adjacentOnLeft)
        {
            List<CardSlot> row = slot.IsPlayerSlot ? playerSlots : opponentSlots;
            int index = slot.Index + (adjacentOnLeft ? -1 : 1);
            return index >= 0 && index < row.Count ? row[index] : null;
        }

        /// <summary>The slots beside this one in its row, the left one first.</summary>
        public List<CardSlot> GetAdjacentSlots(CardSlot slot)
        {
            return new[] { GetAdjacent(slot, true), GetAdjacent(slot, false) }.Where(s => s != null).ToList();
        }

        /// <summary>
        /// The transition time, tweenCompleteCallback and resolveTriggers are all ignored here. The
        /// card is placed at once, and the callback is never invoked. In the game, the callback
        /// runs once the card's move into the slot ends.
        /// </summary>
        public IEnumerator AssignCardToSlot(PlayableCard card, CardSlot slot, float transitionDuration = 0.1f, Action tweenCompleteCallback = null, bool resolveTriggers = true)
        {
            if (card.slot != null && card.slot.Card == card)
            {
                card.slot.Card = null;
            }
            slot.Card = card;
            card.slot = slot;
            yield break;
        }

        public IEnumerator CreateCardInSlot(CardInfo info, CardSlot slot, float transitionLength = 0.1f, bool resolveTriggers = true)
        {
            PlayableCard card = CardSpawner.SpawnPlayableCard(info);
            card.OpponentCard = !slot.IsPlayerSlot;
            yield return AssignCardToSlot(card, slot, transitionLength);
            if (resolveTriggers)
            {
                yield return card.RunHook(b => b.RespondsToResolveOnBoard(), b => b.OnResolveOnBoard());
            }
        }
    }

    public class CardSpawner : Singleton<CardSpawner>
    {
        /// <summary>
        /// Makes a card with the behaviour of each of its sigils that the card API registered and
        /// of each of its backgrounds, whose appearance is applied. (In the game the card API hooks
        /// itself in; here the game asks it.)
        /// </summary>
        public static PlayableCard SpawnPlayableCard(CardInfo info)
        {
            PlayableCard card = new GameObject(info.name).AddComponent<PlayableCard>();
            card.Info = info;
            foreach (NewAbility sigil in NewAbility.abilities.Where(a => info.abilities.Contains(a.ability)))
            {
                card.gameObject.AddComponent(sigil.abilityBehaviour);
            }
            foreach (NewCardAppearanceBehaviour background in NewCardAppearanceBehaviour.allBackgrounds.Where(b => info.appearanceBehaviour.Contains(b.Appearance)))
            {
                ((CardAppearanceBehaviour)card.gameObject.AddComponent(background.behaviour)).ApplyAppearance();
            }
            return card;
        }

        public IEnumerator SpawnCardToHand(CardInfo info, List<CardModificationInfo> temporaryMods = null, float spawnOffset = 0f, Action<PlayableCard> cardSpawnedCallback = null)
        {
            PlayableCard card = SpawnPlayableCard(info);
            card.TemporaryMods.AddRange(temporaryMods ?? new List<CardModificationInfo>());
            PlayerHand.Instance.CardsInHand.Add(card);
            cardSpawnedCallback?.Invoke(card);
            yield break;
        }
    }

    public class PlayerHand : Singleton<PlayerHand>
    {
        public List<PlayableCard> CardsInHand { get; } = new List<PlayableCard>();
    }

    public class GlobalTriggerHandler : Singleton<GlobalTriggerHandler>
    {
        /// <summary>Runs the turn end or upkeep hook, of the player's turn or the opponent's, on every card on the board.</summary>
        public IEnumerator TriggerCardsOnBoard(Trigger trigger, bool triggerFacedown, bool playerTurn)
        {
            foreach (PlayableCard card in BoardManager.Instance.CardsOnBoard)
            {
                yield return trigger == Trigger.TurnEnd
                    ? card.RunHook(b => b.RespondsToTurnEnd(playerTurn), b => b.OnTurnEnd(playerTurn))
                    : card.RunHook(b => b.RespondsToUpkeep(playerTurn), b => b.OnUpkeep(playerTurn));
            }
        }
    }

    public class CombatPhaseManager : Singleton<CombatPhaseManager>
    {
        internal bool InCombat { get; private set; }

        /// <summary>The attacking card hits the card in the opposing slot for its attack.</summary>
        public IEnumerator SlotAttackSlot(CardSlot attackingSlot, CardSlot opposingSlot, float waitAfter = 0f)
        {
            InCombat = true;
            if (attackingSlot.Card != null && opposingSlot.Card != null)
            {
                yield return opposingSlot.Card.TakeDamage(attackingSlot.Card.Attack, attackingSlot.Card);
            }
            InCombat = false;
        }
    }

    public class ResourcesManager : Singleton<ResourcesManager>
    {
        public int PlayerBones { get; private set; }

        public IEnumerator AddBones(int amount, CardSlot slot = null)
        {
            PlayerBones += amount;
            yield break;
        }
    }

    public class Opponent
    {
        public bool SkipNextTurn { get; set; }
    }

    public class TurnManager : Singleton<TurnManager>
    {
        public Opponent opponent = new Opponent();
    }

    public class ViewController
    {
        public ViewLockState LockState { get; set; }
    }

    public class ViewManager : Singleton<ViewManager>
    {
        public View CurrentView { get; private set; }
        public ViewController Controller { get; } = new ViewController();

        public void SwitchToView(View view, bool immediate = false, bool lockAfterSwitch = false)
        {
            CurrentView = view;
            if (lockAfterSwitch)
            {
                Controller.LockState = ViewLockState.Locked;
            }
        }
    }

    public class DialogueEvent
    {
        public enum Speaker { Single }
    }

    public class TextDisplayer : Singleton<TextDisplayer>
    {
        public enum LetterAnimation { None }

        /// <summary>The last line shown.</summary>
        public string LastLine { get; private set; }

        /// <summary>
        /// This stub only prints the message and keeps it as LastLine, then returns without waiting
        /// for input. In the game, the line stays until the player continues. Every other
        /// parameter, formatArgs included, is ignored.
        /// </summary>
        public IEnumerator ShowUntilInput(string message, float effectOffset = 0f, float effectIntensity = 0f, Emotion emotion = Emotion.Neutral, LetterAnimation letterAnimation = LetterAnimation.None, DialogueEvent.Speaker speaker = DialogueEvent.Speaker.Single, string[] formatArgs = null, bool scaledTime = true)
        {
            Console.WriteLine(message);
            LastLine = message;
            yield break;
        }
    }

    public class GameColors
    {
        public static GameColors Instance { get; } = new GameColors();

        public Color nearWhite = new Color(0.9f, 0.9f, 0.9f);
    }

    public static class ResourceBank
    {
        /// <summary>
        /// This stub makes a new, empty object named after the path, where the game loads the asset
        /// stored at that path.
        /// </summary>
        public static T Get<T>(string pathName) where T : UnityEngine.Object, new()
        {
            return new T { name = pathName };
        }
    }
}
