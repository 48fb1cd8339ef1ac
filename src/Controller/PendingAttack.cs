/*
 * Describes attacks in progress during a battle and the damage each one applies. PendingAttack
 * records who attacks whom, from which table slots and since when, and is finished once
 * AttackingCard.AttackDurationInSeconds has passed since StartTime. RampageAttack and
 * RecurringAttack override Damage, and RecurringAttack also overrides IsFinished, handing its
 * timing to a DamageOverTime whose tick counter DealDamage lowers. CardDiedEvent and
 * BattleStatistics only hold battle participants.
 */
using TCG.Model;
using TCG.Properties;

namespace TCG.Controller
{
    public class PendingAttack
    {
        public BattlePlayer Attacker { get; set; }
        public BattlePlayer Defender { get; set; }
        public int FromIndex { get; set; }
        public int ToIndex { get; set; }
        public float StartTime { get; set; }
        public BattleCard AttackingCard { get; set; }
        public BattleCard DefendingCard { get; set; }
        public float CardHealthAtImpact { get; set; }
        public bool IsAttackingPlayer { get; set; }
        public bool StunDefender { get; set; }
        public bool PoisonDefender { get; set; }
        public DamageOverTime DamageOverTime { get; set; }

        public virtual bool IsFinished(float currentTime)
        {
            // Elapsed time is compared inclusively: with StartTime 2.0 and a 1.5 duration, the
            // attack counts as finished from currentTime 3.5 on.
            return currentTime - StartTime >= AttackingCard.AttackDurationInSeconds;
        }

        public virtual float Damage
        {
            get { return AttackingCard.Attack; }
        }
    }

    public class RampageAttack : PendingAttack {
        public override float Damage
        {
            // Subtracts the health stored in CardHealthAtImpact from the full attack, e.g. attack
            // 7 against 4 health gives 3.
            get { return base.Damage - CardHealthAtImpact; }
        }
    }

    public class RecurringAttack : PendingAttack {
        public override bool IsFinished(float currentTime)
        {
            // Passes elapsed rather than absolute time, and because that check reads the remaining
            // tick count, its answer moves forward each time DealDamage takes a tick.
            return DamageOverTime.IsFinished(currentTime - StartTime);
        }

        public override float Damage
        {
            // Each tick applies the flat DamagePerTick, not the attacking card's Attack.
            get { return DamageOverTime.DamagePerTick; }
        }
    }

    public class DamageOverTime
    {
        private readonly float _duration;
        private int _ticksLeft;
        private readonly float _tickDuration;

        public DamageOverTime(CardProperties.Trait trait, int damage, int ticks, float tickDuration)
        {
            // One tick counts as already spent: with ticks 3 and tickDuration 1, _ticksLeft starts
            // at 2 while _duration covers all 3 ticks, 3.0.
            _ticksLeft = ticks - 1;
            _tickDuration = tickDuration;
            _duration = ticks * _tickDuration;
            Trait = trait;
            DamagePerTick = damage;
            Duration = ticks * _tickDuration;
        }

        public CardProperties.Trait Trait { get; private set; }
        public int DamagePerTick { get; private set; }
        public float Duration { get; private set; }

        public bool TargetSpecific()
        {
            return true;
        }

        public bool DealDamage(float timePassed)
        {
            // Continuing that example, IsFinished holds once 3 - t < 2, so a call at t 1.5 deals a
            // tick and drops _ticksLeft to 1; the next tick needs t above 2, and at 0 ticks left
            // no damage is returned.
            var dealDamage = IsFinished(timePassed) && _ticksLeft > 0;
            if (dealDamage) {
                _ticksLeft--;
            }
            return dealDamage;
        }

        public bool IsFinished(float timePassed)
        {
            // True once the time left before _duration is less than the time the remaining ticks
            // still need; at _ticksLeft 0 that means timePassed is above _duration itself.
            return _duration - timePassed < _ticksLeft * _tickDuration;
        }
    }

    public class CardDiedEvent {
        public BattlePlayer Player;
        public BattleCard Card;
        public int TableIndex;

        public CardDiedEvent(BattlePlayer player, BattleCard card, int tableIndex)
        {
            Player = player;
            Card = card;
            TableIndex = tableIndex;
        }
    }

    public class BattleStatistics {
        public BattlePlayer Player { get; set; }
        public BattlePlayer Opponent { get; set; }
        public UnityEngine.Time time;
    }
}
