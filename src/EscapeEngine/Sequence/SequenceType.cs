/*
 * Declares SequenceType, giving ascending, descending or ping-pong ordering.
 */
namespace EscapeEngine.Sequence
{
    public enum SequenceType
    {
        Ascending = 0,
        Descending = 1,
        PingPong = 2
    }
}
