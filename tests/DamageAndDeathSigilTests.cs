/*
 * Each test lays cards on the fresh board from Game, runs an attack, a hit or a death routine to
 * its end, and then reads the board rows, the hand, health, bones or the last text line to see
 * what a damage or death sigil did. Cards come from CardLoader by name, and WithSigil adds a sigil
 * to a card that does not carry it.
 */
using System.Collections.Generic;
using System.Linq;
using CardLoaderMod;
using DiskCardGame;
using Xunit;

namespace Minecards.Tests
{
    /// <summary>Jobs 12 to 17: the sigils that act on damage and death.</summary>
    public class DamageAndDeathSigilTests : Game
    {
        /// <summary>
        /// Adds the sigil to the loaded info before it is placed, so the card carries it from the
        /// moment it enters its slot.
        /// </summary>
        private static CardInfo WithSigil(string name, Ability sigil)
        {
            CardInfo info = CardLoader.GetCardByName(name);
            info.abilities.Add(sigil);
            return info;
        }

        /// <summary>
        /// The card in the given slot of the attacking side strikes the slot with the same index on
        /// the other side; byPlayer false makes the opponent's card hit the player's.
        /// </summary>
        private static void Attack(int playerIndex, bool byPlayer)
        {
            Run(CombatPhaseManager.Instance.SlotAttackSlot(Slot(playerIndex, byPlayer), Slot(playerIndex, !byPlayer)));
        }

        /// <summary>
        /// Displayed names rather than info names, null for empty slots, for clones whose displayed
        /// name differs from the card they came from.
        /// </summary>
        private static IEnumerable<string> PlayerRow()
        {
            return BoardManager.Instance.playerSlots.Select(s => s.Card?.Info.DisplayedNameLocalized);
        }

        [Fact]
        public void Thorns_deals_2_damage_to_the_card_that_hit_it()
        {
            Place("PiglinBrute", 0);
            PlayableCard golem = Place("Golem", 0, player: false);
            // The Golem hits the Piglin Brute and takes 2 back; ending at 6 means it started at 8,
            // which the Shatter test's 8 − 3 = 5 bears out.
            Attack(0, byPlayer: false);
            Assert.Equal(6, golem.Health);
        }

        [Fact]
        public void Alert_puts_a_copy_into_the_hand_on_the_first_hit_and_hides_the_sigil()
        {
            PlayableCard pigman = Place("ZPigman", 0);
            Place("Skeleton", 0, player: false);
            Attack(0, byPlayer: false);
            Assert.Equal("ZPigman", Assert.Single(PlayerHand.Instance.CardsInHand).Info.name);
            // Besides the copy in hand, the sigil is marked hidden on the card rather than taken
            // off it.
            Assert.Contains(Plugin.Alert.ability, pigman.Status.hiddenAbilities);
        }

        [Fact]
        public void Alert_does_nothing_on_its_second_hit()
        {
            PlayableCard pigman = Place("ZPigman", 0);
            PlayableCard skeleton = Place("Skeleton", 0, player: false);
            // Two direct hits with no attack phase; the hand must still hold only the copy from
            // the first.
            Run(pigman.TakeDamage(1, skeleton));
            Run(pigman.TakeDamage(1, skeleton));
            Assert.Single(PlayerHand.Instance.CardsInHand);
        }

        [Fact]
        public void Mine_puts_a_terrain_card_it_damages_into_the_hand_and_off_the_board()
        {
            Place("Steve", 0);
            CardInfo terrain = CardLoader.GetCardByName("Golem");
            // Giving the Golem the Terrain trait is what makes it something Mine takes; the next
            // test uses a plain Golem.
            terrain.traits = new List<Trait> { Trait.Terrain };
            Place(terrain, 0, player: false);
            Attack(0, byPlayer: true);
            Assert.Equal("Golem", Assert.Single(PlayerHand.Instance.CardsInHand).Info.name);
            Assert.Null(Slot(0, player: false).Card);
        }

        [Fact]
        public void Mine_leaves_a_card_that_can_be_sacrificed_where_it_is()
        {
            PlayableCard steve = Place("Steve", 0);
            PlayableCard golem = Place("Golem", 0, player: false);
            Attack(0, byPlayer: true);
            // Steve does carry Mine, so the Golem staying put comes from its being a card that can
            // be sacrificed, not from a missing sigil.
            Assert.NotNull(steve.GetComponent<Plugin.Mine>());
            Assert.Empty(PlayerHand.Instance.CardsInHand);
            Assert.Same(golem, Slot(0, player: false).Card);
        }

        [Fact]
        public void Bone_Picker_gains_a_bone_when_its_card_kills_an_enemy_in_combat()
        {
            // The Golem gets Bone Picker through WithSigil and kills the Skeleton in a normal
            // attack.
            Place(WithSigil("Golem", Plugin.BonePicker.ability), 0);
            Place("Skeleton", 0, player: false);
            Attack(0, byPlayer: true);
            Assert.Null(Slot(0, player: false).Card);
            Assert.Equal(1, ResourcesManager.Instance.PlayerBones);
        }

        [Fact]
        public void Shatter_deals_3_damage_to_its_neighbours_and_the_opposing_card_when_it_dies()
        {
            PlayableCard left = Place("Golem", 0);
            PlayableCard right = Place("Golem", 2);
            Place("Crystal", 1);
            PlayableCard opposing = Place("Golem", 1, player: false);
            // The opponent's Golem kills the Crystal in slot 1, which the player's Golems in 0 and
            // 2 flank; each of the three then goes from 8 to 5.
            Attack(1, byPlayer: false);
            Assert.Null(Slot(1).Card);
            Assert.Equal(new[] { 5, 5, 5 }, new[] { left.Health, opposing.Health, right.Health });
        }

        [Fact]
        public void Splitting_BigSlime_dying_spawns_a_MedSlime_in_each_free_adjacent_slot()
        {
            PlayableCard slime = Place("BigSlime", 1);
            Run(slime.Die(false));
            // The row has four slots: the slime dying in 1 leaves its slot empty, MedSlimes fill 0
            // and 2, and 3 stays empty.
            Assert.Equal(new[] { "MedSlime", null, "MedSlime", null }, BoardManager.Instance.playerSlots.Select(s => s.Card?.Info.name));
        }

        [Fact]
        public void Splitting_any_other_card_spawns_Split_clones_with_half_its_health_and_no_Splitting()
        {
            PlayableCard golem = Place(WithSigil("Golem", Plugin.Splitting.ability), 1);
            Run(golem.Die(false));
            // The clones' displayed name gets a Split prefix, so the row is read through
            // PlayerRow.
            Assert.Equal(new[] { "Split Iron Golem", null, "Split Iron Golem", null }, PlayerRow());
            // The Golem's health 8 is halved to 4 while its attack 2 is kept, and the clone has no
            // Splitting of its own.
            Assert.Equal((2, 4), (Slot(0).Card.Attack, Slot(0).Card.Health));
            Assert.False(Slot(0).Card.HasAbility(Plugin.Splitting.ability));
        }

        [Fact]
        public void Splitting_a_1_health_card_halves_its_attack_instead()
        {
            PlayableCard blaze = Place(WithSigil("Blaze", Plugin.Splitting.ability), 1);
            Run(blaze.Die(false));
            // With 1 health the attack is halved instead: Blaze's 2/1 gives 1/1 clones.
            Assert.Equal((1, 1), (Slot(0).Card.Attack, Slot(0).Card.Health));
        }

        [Fact]
        public void Splitting_with_one_side_free_also_spawns_in_its_own_slot()
        {
            Place("Golem", 0);
            PlayableCard slime = Place("BigSlime", 1);
            Run(slime.Die(false));
            // Only slot 2 is free beside the slime in 1, so the second MedSlime takes the slime's
            // own emptied slot.
            Assert.Equal(new[] { "Golem", "MedSlime", "MedSlime", null }, BoardManager.Instance.playerSlots.Select(s => s.Card?.Info.name));
        }

        [Fact]
        public void Splitting_blocked_on_both_sides_says_so_and_spawns_nothing()
        {
            Place("Golem", 0);
            Place("Golem", 2);
            PlayableCard slime = Place("BigSlime", 1);
            Run(slime.Die(false));
            // With both neighbours taken the line is shown, and the slime's emptied slot stays
            // empty.
            Assert.Equal("Blocked on both sides. Only one clone.", TextDisplayer.Instance.LastLine);
            Assert.Null(Slot(1).Card);
        }

        [Fact]
        public void Splitting_does_not_split_a_sacrificed_card()
        {
            PlayableCard slime = Place("BigSlime", 1);
            // Die(true) marks a sacrifice; the component check shows the slime still had
            // Splitting, so the empty row comes from the sacrifice rule.
            Run(slime.Die(true));
            Assert.NotNull(slime.GetComponent<Plugin.Splitting>());
            Assert.All(BoardManager.Instance.playerSlots, slot => Assert.Null(slot.Card));
        }
    }
}
