/*
 * Drives the battle rules from the command line with a clock stepped in frames of FrameSeconds.
 * Main parses six numbers into one BattleCard and a poison DamageOverTime. It then steps frames
 * until a PendingAttack finishes, evaluates a RampageAttack with no clock, and steps a
 * RecurringAttack, asking each frame whether a tick lands.
 */
using System;
using System.Globalization;
using TCG.Controller;
using TCG.Model;
using TCG.Properties;

namespace TCG.Examples
{
    /// <summary>
    /// Plays the engine's part: a clock in frames of 0.1 s that drives the battle rules.
    /// </summary>
    public class Program
    {
        private const float FrameSeconds = 0.1f;

        public static int Main(string[] args)
        {
            float attack, attackSeconds, defenderHealth, tickSeconds;
            int dotDamage, dotTicks;
            var culture = CultureInfo.InvariantCulture;
            // A missing or unparsable argument ends the run with exit code 1. The invariant
            // culture means decimals must use a dot, such as 1.5, whatever the machine's locale.
            if (args.Length < 6
                || !float.TryParse(args[0], NumberStyles.Float, culture, out attack)
                || !float.TryParse(args[1], NumberStyles.Float, culture, out attackSeconds)
                || !float.TryParse(args[2], NumberStyles.Float, culture, out defenderHealth)
                || !int.TryParse(args[3], NumberStyles.Integer, culture, out dotDamage)
                || !int.TryParse(args[4], NumberStyles.Integer, culture, out dotTicks)
                || !float.TryParse(args[5], NumberStyles.Float, culture, out tickSeconds)) {
                Console.WriteLine("usage: Battle ATTACK ATTACK_SECONDS DEFENDER_HEALTH DOT_DAMAGE DOT_TICKS TICK_SECONDS");
                return 1;
            }

            Console.WriteLine("Store URL: " + Constants.AppStoreURL);
            Console.WriteLine("Layer Default: " + Constants.LayerDefault);
            Console.WriteLine("Layer Dragged Hand Card: " + Constants.LayerDraggedHandCard);

            var card = new BattleCard { Attack = attack, AttackDurationInSeconds = attackSeconds };
            var pending = new PendingAttack { AttackingCard = card, StartTime = 0 };
            var frame = 0;
            // Starting at frame 0, the loop stops on the first frame whose time makes IsFinished
            // true, so the printed finish time is a whole number of frames.
            while (!pending.IsFinished(FrameTime(frame))) {
                frame++;
            }
            Console.WriteLine("Attack finished at " + Format(FrameTime(frame)) + ", dealing " + Format(pending.Damage));

            var rampage = new RampageAttack { AttackingCard = card, CardHealthAtImpact = defenderHealth };
            Console.WriteLine("Rampage deals " + Format(rampage.Damage));

            var recurring = new RecurringAttack {
                AttackingCard = card,
                StartTime = 0,
                DamageOverTime = new DamageOverTime(CardProperties.Trait.Poison, dotDamage, dotTicks, tickSeconds)
            };
            // Each frame calls DealDamage before IsFinished, so a tick landing on the finishing
            // frame is still printed. The loop's only exit is IsFinished returning true.
            for (frame = 0; ; frame++) {
                var time = FrameTime(frame);
                if (recurring.DamageOverTime.DealDamage(time - recurring.StartTime)) {
                    Console.WriteLine("Poison tick at " + Format(time) + " deals " + Format(recurring.Damage));
                }
                if (recurring.IsFinished(time)) {
                    Console.WriteLine("Recurring attack finished at " + Format(time));
                    return 0;
                }
            }
        }

        private static float FrameTime(int frame)
        {
            // Frame 15, for example, gives 15 × 0.1 = 1.5 seconds.
            return frame * FrameSeconds;
        }

        private static string Format(float value)
        {
            // At most three decimals and no trailing zeros, so 1.5 prints as 1.5 and 7 as 7.
            return value.ToString("0.###", CultureInfo.InvariantCulture);
        }
    }
}
