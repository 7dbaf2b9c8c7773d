/*
 * Base for the test classes: the static constructor adds the Plugin component once, which runs its
 * Awake, and each test's constructor clears the game's singletons and learned sigils so no state
 * carries over from test to test. Because that state is static and shared, the assembly attribute
 * turns off parallel runs.
 */
using System.Collections;
using CardLoaderMod;
using DiskCardGame;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Minecards.Tests
{
    /// <summary>
    /// The plug-in, loaded once as the loader does, and a fresh board for each test.
    /// </summary>
    public abstract class Game
    {
        static Game()
        {
            new GameObject("Minecards").AddComponent<Plugin>();
        }

        protected Game()
        {
            BoardManager.Instance = null;
            PlayerHand.Instance = null;
            TextDisplayer.Instance = null;
            ResourcesManager.Instance = null;
            TurnManager.Instance = null;
            AbilityBehaviour.LearnedAbilities.Clear();
        }

        protected static void Run(IEnumerator routine)
        {
            BoardManager.Instance.StartCoroutine(routine);
        }

        protected static CardSlot Slot(int index, bool player = true)
        {
            return (player ? BoardManager.Instance.playerSlots : BoardManager.Instance.opponentSlots)[index];
        }

        protected static PlayableCard Place(string name, int index, bool player = true)
        {
            return Place(CardLoader.GetCardByName(name), index, player);
        }

        /// <summary>
        /// Returns whatever card the slot holds once the creation routine is over, which the stub's
        /// coroutine runner finishes before it returns.
        /// </summary>
        protected static PlayableCard Place(CardInfo info, int index, bool player = true)
        {
            Run(BoardManager.Instance.CreateCardInSlot(info, Slot(index, player)));
            return Slot(index, player).Card;
        }

        protected static void EndTurn(bool player = true)
        {
            Run(GlobalTriggerHandler.Instance.TriggerCardsOnBoard(Trigger.TurnEnd, false, player));
        }
    }
}
