/*
 * Declares a battle player type that has no members.
 */
namespace TCG.Model
{
    public class BattlePlayer
    {
    }
}
