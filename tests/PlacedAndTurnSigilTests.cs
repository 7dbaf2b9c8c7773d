/*
 * Places cards on the fresh board from Game and checks what happens at once or after a turn's end
 * or upkeep: the background texture, text colours and emission each card gets in play, and the
 * sigils that move, heal, conjure, draw or make the opponent skip a turn. EndTurn fires the
 * TurnEnd trigger for one side; upkeep is fired directly.
 */
using System;
using System.IO;
using System.Linq;
using DiskCardGame;
using UnityEngine;
using Xunit;

namespace Minecards.Tests
{
    /// <summary>Jobs 3 to 11: backgrounds on cards in play, and the sigils that act when placed or at a turn's end or upkeep.</summary>
    public class PlacedAndTurnSigilTests : Game
    {
        /// <summary>
        /// Each row gives the card, its background file, whether its four text colours become
        /// nearWhite and whether its portrait is forced emissive; Enderman and Crystal share
        /// End.png but only Crystal is emissive.
        /// </summary>
        [Theory]
        [InlineData("Golem", "Overworld.png", false, false)]
        [InlineData("Blaze", "Nether.png", false, false)]
        [InlineData("Enderman", "End.png", true, false)]
        [InlineData("Steve", "Stevebg.png", false, false)]
        [InlineData("Pillager", "Pillagerbg.png", false, false)]
        [InlineData("Crystal", "End.png", true, true)]
        [InlineData("Book0", "Bookground.png", false, false)]
        [InlineData("Witch", "Witchbg.png", false, false)]
        public void A_card_in_play_wears_its_background(string card, string texture, bool nearWhiteText, bool emissive)
        {
            CardRenderInfo render = Place(card, 0).renderInfo;
            Assert.Equal(File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "Artwork", texture)), ((Texture2D)render.baseTextureOverride).EncodedData);
            // Cards without nearWhite text leave all four colours at default(Color), unchanged.
            Color expected = nearWhiteText ? GameColors.Instance.nearWhite : default;
            Assert.Equal(new[] { expected, expected, expected, expected },
                new[] { render.nameTextColor, render.healthTextColor, render.attackTextColor, render.defaultAbilityColor });
            Assert.Equal(emissive, render.forceEmissivePortrait);
        }

        [Fact]
        public void Momentum_moves_right_at_its_owners_turn_end_turns_back_at_the_edge_and_gains_attack()
        {
            // The Vindicator starts with 1 attack and gains 1 per move, so after two moves it has
            // 3.
            PlayableCard vindicator = Place("Vindicator", 2);
            // The opponent's turn end must not move the player's card.
            EndTurn(player: false);
            Assert.Same(vindicator, Slot(2).Card);
            EndTurn();
            Assert.Same(vindicator, Slot(3).Card);
            Assert.Null(Slot(2).Card);
            // From slot 3, the right end of the four-slot row, it turns and goes back to slot 2.
            EndTurn();
            Assert.Same(vindicator, Slot(2).Card);
            Assert.Equal(3, vindicator.Attack);
        }

        [Fact]
        public void Momentum_blocked_on_both_sides_stays_without_a_bonus_then_goes_left_once_freed()
        {
            PlayableCard golem = Place("Golem", 0);
            Place("Golem", 2);
            PlayableCard vindicator = Place("Vindicator", 1);
            // Blocked on both sides it stays in slot 1 and keeps its 1 attack.
            EndTurn();
            Assert.Same(vindicator, Slot(1).Card);
            Assert.Equal(1, vindicator.Attack);
            // Killing the left Golem frees slot 0; slot 2 is still taken, so the move goes left
            // and attack rises from 1 to 2.
            Run(golem.Die(false));
            EndTurn();
            Assert.Same(vindicator, Slot(0).Card);
            Assert.Equal(2, vindicator.Attack);
        }

        [Fact]
        public void Shift_moves_the_card_to_the_free_player_slot_it_picks()
        {
            PlayableCard enderman = Place("Enderman", 0);
            Place("Golem", 1);
            Place("Golem", 2);
            // Slot 3 is the only free slot; the card may stay put on some turns, so the loop keeps
            // ending turns, up to 200, until it lands there, and checks each turn that it is in
            // slot 0 or 3.
            for (int turn = 0; turn < 200 && Slot(3).Card == null; turn++)
            {
                EndTurn();
                Assert.True(Slot(0).Card == enderman || Slot(3).Card == enderman);
            }
            Assert.Same(enderman, Slot(3).Card);
            Assert.Null(Slot(0).Card);
        }

        [Fact]
        public void Regen_heals_one_damage_at_its_owners_upkeep_and_nothing_at_full_health()
        {
            PlayableCard witch = Place("Witch", 0);
            // The Witch has 3 health: 3 − 2 = 1, then one upkeep brings it to 2.
            Run(witch.TakeDamage(2, null));
            Run(GlobalTriggerHandler.Instance.TriggerCardsOnBoard(Trigger.Upkeep, false, true));
            Assert.Equal(2, witch.Health);
            Run(GlobalTriggerHandler.Instance.TriggerCardsOnBoard(Trigger.Upkeep, false, true));
            // The second upkeep heals to 3 and the third finds it full and adds nothing, leaving
            // 3/3.
            Run(GlobalTriggerHandler.Instance.TriggerCardsOnBoard(Trigger.Upkeep, false, true));
            Assert.Equal((3, 3), (witch.Health, witch.MaxHealth));
        }

        [Fact]
        public void Skeleton_Strafe_moves_and_leaves_the_games_Skeleton_behind()
        {
            PlayableCard horseman = Place("SkeletonHorseman", 1);
            EndTurn();
            Assert.Same(horseman, Slot(2).Card);
            // The slot the horseman leaves gets the game's own Skeleton card, not the plug-in's
            // SkeletonMinecraft.
            Assert.Equal("Skeleton", Slot(1).Card.Info.name);
        }

        [Fact]
        public void Crystal_Conjurer_places_a_Crystal_in_each_free_adjacent_slot()
        {
            Place("EnderDragon", 1);
            // A dragon in slot 1 fills both neighbours, 0 and 2, with Crystals; slot 3 is not
            // adjacent and stays empty.
            Assert.Equal(new[] { "Crystal", "EnderDragon", "Crystal", null }, BoardManager.Instance.playerSlots.Select(s => s.Card?.Info.name));
            Assert.Null(TextDisplayer.Instance.LastLine);
        }

        [Fact]
        public void Crystal_Conjurer_blocked_on_both_sides_says_so_until_the_sigil_is_learned()
        {
            Place("Golem", 0);
            Place("Golem", 2);
            Place("EnderDragon", 1);
            Assert.Equal("Blocked on both sides. No Crystals can be created.", TextDisplayer.Instance.LastLine);
            Assert.Equal(new[] { "Golem", "EnderDragon", "Golem", null }, BoardManager.Instance.playerSlots.Select(s => s.Card?.Info.name));

            // Clearing the displayer shows whether the later placements write any line.
            TextDisplayer.Instance = null;
            Place("EnderDragon", 1, player: false);
            // Slot 3 has only slot 2 beside it, which a Golem holds, so it is blocked again, yet
            // no line comes because the sigil was learned on the first block.
            Place("EnderDragon", 3);
            Assert.Null(TextDisplayer.Instance.LastLine);
        }

        [Fact]
        public void Healer_gives_an_adjacent_Crystal_Conjurer_missing_more_than_1_health_2_health()
        {
            PlayableCard dragon = Place("EnderDragon", 0);
            Run(dragon.TakeDamage(3, null));
            // The heal comes at the player's turn end: 10 − 3 = 7, plus 2 gives 9 of 10.
            EndTurn();
            Assert.Equal((9, 10), (dragon.Health, dragon.MaxHealth));
        }

        [Fact]
        public void Healer_gives_nothing_at_full_health_and_1_health_to_a_card_missing_1()
        {
            PlayableCard dragon = Place("EnderDragon", 0);
            EndTurn();
            Assert.Equal(10, dragon.Health);
            Run(dragon.TakeDamage(1, null));
            // Missing only 1, it is healed by 1, from 9 to 10, never above its maximum.
            EndTurn();
            Assert.Equal((10, 10), (dragon.Health, dragon.MaxHealth));
        }

        [Fact]
        public void Healer_between_two_Crystal_Conjurers_heals_each_by_its_own_missing_health()
        {
            PlayableCard left = Place("EnderDragon", 0);
            PlayableCard right = Place("EnderDragon", 2);
            Run(left.TakeDamage(1, null));
            // The left dragon is missing 1 and the right 3; both end at 10/10 and neither goes
            // past its maximum.
            Run(right.TakeDamage(3, null));
            EndTurn();
            Assert.Equal((10, 10), (left.Health, left.MaxHealth));
            Assert.Equal((10, 10), (right.Health, right.MaxHealth));
        }

        [Fact]
        public void Draw_Vex_draws_a_Vex_into_the_hand_when_placed()
        {
            Place("Evoker", 0);
            PlayableCard vex = Assert.Single(PlayerHand.Instance.CardsInHand);
            Assert.Equal("Vex", vex.Info.name);
            // The Vex in hand already has a background override, so backgrounds reach cards in the
            // hand too.
            Assert.NotNull(vex.renderInfo.baseTextureOverride);
        }

        [Fact]
        public void Intimidate_makes_the_opponent_skip_its_next_turn_and_say_so()
        {
            Place("Wraith", 0);
            // Placing the Wraith sets the opponent's skip flag at once and writes the line below.
            Assert.True(TurnManager.Instance.opponent.SkipNextTurn);
            Assert.Equal("I'll pass my next turn.", TextDisplayer.Instance.LastLine);
        }
    }
}
