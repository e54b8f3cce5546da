/*
 * Declares plistType, choosing automatic, binary or XML plist format.
 */
namespace PlistCS
{
    public enum plistType
    {
        Auto = 0,
        Binary = 1,
        Xml = 2
    }
}
