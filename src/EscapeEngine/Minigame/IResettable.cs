/*
 * Declares IResettable, an interface with a single parameterless Reset method.
 */
namespace EscapeEngine.Minigame
{
    public interface IResettable
    {
        void Reset();
    }
}
