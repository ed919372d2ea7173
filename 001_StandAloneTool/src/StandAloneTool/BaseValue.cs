using System.Collections.Generic;

namespace StandAloneTool
{
    /// <summary>
    /// The device value written for each quality: mic volume (0 to 100) and encoder bit rate (bits
    /// per second). eQuality maps to a key by its suffix _BAD, _NORMAL or _BEST.
    /// </summary>
    public static class BaseValue
    {
        public static Dictionary<string, uint> dicBaseValue = new Dictionary<string, uint>();

        /// <summary>
        /// Sets every preset through the indexer, so a second call is harmless.
        /// </summary>
        public static void Initialize()
        {
            CAVerDebug.Log("+");

            dicBaseValue["MicVolume_BAD"] = 30;
            dicBaseValue["MicVolume_NORMAL"] = 60;
            dicBaseValue["MicVolume_BEST"] = 90;

            dicBaseValue["VideoBitRate_BAD"] = 2000000;
            dicBaseValue["VideoBitRate_NORMAL"] = 4000000;
            dicBaseValue["VideoBitRate_BEST"] = 8000000;

            CAVerDebug.Log("-");
        }
    }
}
