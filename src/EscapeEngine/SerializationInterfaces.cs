/*
 * Declares interfaces for saving objects and for reading and writing XML files by path.
 */
namespace EscapeEngine
{
    public interface ISerializableObject
    {
        void Save();
        void Restore(IXmlSerialization settings);
    }

    public interface IXmlSerialization
    {
        void WriteFile(string path);
        void ReadFile(string path);
    }
}
