/*
 * Names three card traits, Rampage, Stun and Poison, as an enum.
 */
namespace TCG.Properties
{
    public class CardProperties
    {
        public enum Trait
        {
            Rampage,
            Stun,
            Poison
        }
    }
}
