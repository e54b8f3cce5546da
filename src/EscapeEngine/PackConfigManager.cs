using System.Collections.Generic;
using UnityEngine;

namespace EscapeEngine
{
    /// <summary>
    /// One pack of levels; a bought or free pack is open.
    /// </summary>
    public class PackConfig
    {
        public bool IsPackOpen { get; set; }
    }

    /// <summary>
    /// The one list of packs, with the pack and level being played. Pack 0 is free; packs 1 to 4
    /// are numbered as PurchaseIDType's Pack1 to Pack4 and stay locked until bought.
    /// </summary>
    public class PackConfigManager
    {
        private static PackConfigManager instance;

        public static PackConfigManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new PackConfigManager();
                }
                return instance;
            }
        }

        private readonly List<PackConfig> packs = new List<PackConfig>();

        private PackConfigManager()
        {
            for (int i = 0; i <= (int)PurchaseIDType.Pack4; i++)
            {
                packs.Add(new PackConfig { IsPackOpen = i == 0 });
            }
        }

        public int ActualPackIndex { get; set; }
        public int ActualLevelIndex { get; set; }

        public int GetPacksCount()
        {
            return packs.Count;
        }

        public PackConfig GetPackByIndex(int index)
        {
            return packs[index];
        }

        public void UnlockPack(int index)
        {
            Debug.Log(":: PackConfigManager :: UnlockPack :: " + index + " ::");
            packs[index].IsPackOpen = true;
        }
    }
}
