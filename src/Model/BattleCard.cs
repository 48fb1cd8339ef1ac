/*
 * Holds a card's attack value and the seconds one attack takes.
 */
namespace TCG.Model
{
    public class BattleCard
    {
        public float Attack { get; set; }
        public float AttackDurationInSeconds { get; set; }
    }
}
