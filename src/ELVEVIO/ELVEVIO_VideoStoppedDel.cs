/*
 * Declares a callback delegate that receives a JSONObject result when video stops.
 */
using Boomlagoon.JSON;

namespace ELVEVIO
{
    public delegate void ELVEVIO_VideoStoppedDel(JSONObject result);
}
