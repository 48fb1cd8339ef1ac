/*
 * Checks that the store URL ends with an id query naming AppData.StoreId.
 */
using Assets.Scripts.TCG;
using Xunit;

namespace TCG.Tests
{
    public class ConstantsTests
    {
        [Fact]
        public void AppStoreUrlEndsWithTheStoreId()
        {
            Assert.EndsWith("?id=" + AppData.StoreId, Constants.AppStoreURL);
        }
    }
}
