/*
 * Runs purchases through the app store, with GameStateTest's reset around each test, and compares
 * a summary string of open packs, ads, allInOld and items. Paid purchases reach PurchaseHelper's
 * OnPurchaseCompleteEvent through PurchaseSucceeded; unpaid ones only raise PurchaseFailed.
 */
using System;
using System.IO;
using Billing;
using Xunit;

namespace EscapeEngine.Tests
{
    public class PurchaseTests : GameStateTest
    {
        /// <summary>
        /// 10000 means five packs with only pack 0 open, as PackConfigManager starts them.
        /// </summary>
        private const string NewGame = "packs 10000, ads True, allInOld False, items 0";

        private static string GameState()
        {
            string packs = "";
            for (int i = 0; i < PackConfigManager.Instance.GetPacksCount(); i++)
            {
                packs += PackConfigManager.Instance.GetPackByIndex(i).IsPackOpen ? "1" : "0";
            }
            // Get returns the boxed AppSettings that Reset stored; the cast unboxes a copy.
            AppSettings settings = (AppSettings)SettingsSystem.ApplicationSettings.Get(typeof(AppSettings));
            return string.Format("packs {0}, ads {1}, allInOld {2}, items {3}", packs,
                GameManager.Instance.bIsAdsEnabled, settings.allInOld, GameManager.Instance.CollectedItemsCount);
        }

        /// <summary>
        /// Types are matched on the ID's last dot-separated part with case ignored, so AllPacks
        /// still matches, and pack2.extra is matched on extra and expected to change nothing.
        /// </summary>
        [Theory]
        [InlineData("com.example.escape.pack2", "packs 10100, ads True, allInOld False, items 0")]
        [InlineData("com.example.escape.AllPacks", "packs 11110, ads False, allInOld True, items 0")]
        [InlineData("com.example.escape.allpacks2", "packs 11111, ads False, allInOld False, items 0")]
        [InlineData("com.example.escape.removeads", "packs 10000, ads False, allInOld False, items 0")]
        [InlineData("com.example.escape.buyitem", "packs 10000, ads True, allInOld False, items 10")]
        [InlineData("com.example.escape.pack2.extra", NewGame)]
        public void PaidPurchaseHasTheEffectOfItsType(string purchaseID, string expected)
        {
            AppStore.paid = true;
            AppStore.Purchase(purchaseID);
            Assert.Equal(expected, GameState());
        }

        [Fact]
        public void UnpaidPurchaseChangesNothing()
        {
            AppStore.Purchase("com.example.escape.allpacks");
            Assert.Equal(NewGame, GameState());
        }

        [Fact]
        public void ProviderHandlesAPurchaseOnceWhileSubscribed()
        {
            AppStore.paid = true;
            // Reset already subscribed, so this second Subscribe must still give one UnlockPack
            // line per purchase.
            GameManager.Instance.PurchaseProvider.Subscribe();
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            // Debug.Log writes to Console.Out, so capturing it collects the log; finally restores
            // it even if Purchase throws.
            Console.SetOut(log);
            try
            {
                AppStore.Purchase("com.example.escape.pack2");
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Single(log.ToString().Split('\n'), line => line.Contains(":: UnlockPack ::"));

            // After Unscribe the purchase should open nothing; Dispose's Reset subscribes again
            // for later tests.
            GameManager.Instance.PurchaseProvider.Unscribe();
            AppStore.Purchase("com.example.escape.pack3");
            Assert.False(PackConfigManager.Instance.GetPackByIndex(3).IsPackOpen);
        }
    }
}
