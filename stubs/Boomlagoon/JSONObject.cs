// Stand-in for the Boomlagoon JSON library's object type: nothing here reads its members.
namespace Boomlagoon.JSON
{
    public class JSONObject
    {
    }
}
