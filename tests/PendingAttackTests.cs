/*
 * Pins down the attack types' timing and damage, using one shared card with attack 7 and a 1.5 s
 * duration. It covers when a pending attack finishes, what a rampage leaves after the defender's
 * health, and the frames on which poison ticks.
 */
using System.Collections.Generic;
using TCG.Controller;
using TCG.Model;
using TCG.Properties;
using Xunit;

namespace TCG.Tests
{
    public class PendingAttackTests
    {
        private readonly BattleCard _card = new BattleCard { Attack = 7, AttackDurationInSeconds = 1.5f };

        [Fact]
        public void PendingAttackFinishesAfterTheAttackDurationAndDealsTheAttack()
        {
            var attack = new PendingAttack { AttackingCard = _card, StartTime = 10 };

            Assert.False(attack.IsFinished(11.4f));
            // Started at 10 with a 1.5 s duration, the attack is finished at 11.5 but not at 11.4.
            Assert.True(attack.IsFinished(11.5f));
            Assert.Equal(7, attack.Damage);
        }

        [Fact]
        public void RampageAttackDealsTheAttackLeftAfterTheDefendersHealth()
        {
            var attack = new RampageAttack { AttackingCard = _card, CardHealthAtImpact = 4 };

            // Attack 7 minus the defender's 4 health leaves 3.
            Assert.Equal(3, attack.Damage);
        }

        [Fact]
        public void RecurringAttackDealsEachTickAndLastsTheWholeWindow()
        {
            var attack = new RecurringAttack {
                AttackingCard = _card,
                DamageOverTime = new DamageOverTime(CardProperties.Trait.Poison, 2, 3, 1)
            };
            var damageFrames = new List<int>();
            var frame = 0;
            // Frames of 0.1 s, as the engine steps them: deal damage first, then ask whether it ended.
            for (; ; frame++) {
                var time = frame * 0.1f;
                if (attack.DamageOverTime.DealDamage(time - attack.StartTime)) {
                    damageFrames.Add(frame);
                }
                if (attack.IsFinished(time)) {
                    break;
                }
            }

            // With 2, 3 and 1 given to DamageOverTime, ticks are expected only on frames 11 and
            // 21, and the attack ends on frame 31.
            Assert.Equal(new[] { 11, 21 }, damageFrames);
            Assert.Equal(31, frame);
            Assert.Equal(2, attack.Damage);
        }
    }
}
