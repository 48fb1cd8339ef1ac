namespace Assets.Scripts.TCG
{
    public class AppData
    {
        /// <summary>
        /// The app's package id in the store.
        /// </summary>
        public const string StoreId = "com.gamestudio.cardgame";
    }
}
