/*
 * Holds the game's shared fixed settings: scene names, property keys, battle sizes and timings,
 * card texture regions, shop and login limits, and web links, all read as static members without
 * creating an instance. Most are compile-time consts, which the compiler copies into each place
 * that uses them. The layers, rects, store id and store link are static readonly fields computed
 * once when the class is first initialised, so their values depend on the declaration order and on
 * the Unity layer setup at that moment.
 */
using UnityEngine;
using Assets.Scripts.TCG;

namespace TCG
{
    public class Constants
    {
        /// <summary>
        /// NameToLayer returns -1 when the project's layer settings have no layer with this name,
        /// so a renamed layer shows up here as -1 rather than as an error.
        /// </summary>
        public static readonly int LayerDefault = LayerMask.NameToLayer("Default");
        public static readonly int LayerDraggedHandCard = LayerMask.NameToLayer("Dragged Hand Card");
		public const string SCENE_SPLASHSCREEN = "SparklingSplashScreen";
		public const string SCENE_RESTART = "Restart";
		public const string SCENE_FIRST = "First";
        public const string SCENE_WORLDMAP = "WorldMap";
        public const string SCENE_ENDURANCE = "EnduranceMode";
        public const string SCENE_MAIN = "Main";
        public const string SCENE_BATTLE = "BattleView";
        public const string SCENE_LOCKED_GAME = "LockedGameView";
        public const string SCENE_INTRO_VIDEO = "IntroVideo";

        public const string GameSparksPropertiesName = "gamesparks";
        public const string PeldadorServerPropertiesName = "sparksoc";
        public const string WorldMapPropertiesLocation = "Balancing/worldmap.properties";

        public const float DoubleTapTime = 0.25f;
        public const int BattleDeckSize = 8;
        public const int PlayerHandSize = 4;
        public const int AiHandSize = 2;
        public const int TableDeckSize = 3;
        public const int BattleMaxEnergy = 10;
        public const float EnergizeRegenerationFactor = 2.0f;
        public const int TournamentCardRewardCount = 3;
        public const int TournamentCoinRewardCount = 1;
        public const int NewPlayerCardCount = 8;
        public const int NewPlayerCardUnlockTerritory = 1;
        public const float BattleCardDeathAnimationTimeInSeconds = 1.93f;
        public const float BattleStartTimerSeconds = 4;
		public const string MatGrayscaleKeyword = "GRAYSCALE";
        /// <summary>
        /// Ends with a slash so a card texture name can be appended directly, as in CardTextures/
        /// followed by the name.
        /// </summary>
        public const string CardImagesDirectory = "CardTextures/";
        public const string CardHeadSpriteName = "Head";
        public const string CardFullSpriteName = "Full";

        public const int MinNotificationWaitTimeSeconds = 180;
        public const int CardPackSlots = 4;
        public const float CardPackDiscount = 0.5f;
        public const int DeckCount = 3;

		/// <summary>
		/// The whole card texture region is 512 by 512 pixels, and the head and full regions below
		/// are cut from inside it.
		/// </summary>
		public static readonly Rect CardSpriteRect = new Rect(0, 0, 512, 512);
        /// <summary>
        /// y is 512 - 287 = 225, so this 287-pixel-high region ends at 512, the top edge of the
        /// 512-pixel texture, and spans columns 0 to 175.
        /// </summary>
        public static readonly Rect CardHeadSpriteRect = new Rect(0, 512-287, 175, 287);
        /// <summary>
        /// x 177 plus width 335 is 512, so this region reaches the right edge; columns 175 and 176
        /// lie in neither the head nor the full region.
        /// </summary>
        public static readonly Rect CardFullpriteRect = new Rect(177, 0, 335, 512);

		/// <summary>
		/// Static field initialisers run in declaration order, so StoreId must stay above
		/// AppStoreURL, or the format call would see StoreId before it is set and get null.
		/// </summary>
		public static readonly string StoreId = AppData.StoreId;
		/// <summary>
		/// StoreId is inserted as the id query value, so the link changes with whatever
		/// AppData.StoreId holds when the class is initialised.
		/// </summary>
		public static readonly string AppStoreURL = string.Format ("https://play.google.com/store/apps/details?id={0}", Constants.StoreId);

		public const string VUNGLE_ID_ANDROID = "YOUR_VUNGLE_ANDROID_APP_ID";
		public const string VUNGLE_ID_IOS = "YOUR_VUNGLE_IOS_APP_ID";
		public static readonly int[] ExcludeErrorCodeLogs = { -1005 };

        public const float FetchPropertiesMinDelay = 1f;
        public const float FetchPropertiesMaxDelay = 300f;
        /// <summary>
        /// Includes the trailing dot, so a key built as this prefix plus a name needs no extra
        /// separator.
        /// </summary>
        public const string PROPERTY_FLAG = "property.";
        public const int MinimalUsernameLength = 3;
        public const int MinimalPasswordLength = 5;
        /// <summary>
        /// Custom .NET format pattern: two-digit day and month, four-digit year, then a 24-hour
        /// hour without a leading zero and two-digit minutes; text parsed with it must match
        /// exactly that layout.
        /// </summary>
        public const string GameLockDateTimeFormat = "dd/MM/yyyy H:mm";
        public const string SendFeedbackURL = "mailto:betatest@gamestudio.example";
        public const string ObneVexWebURL = "https://www.gamestudio.example/";
        public const string ObneVexForumURL = "https://forums.gamestudio.example/forum/games/card-game";
        public const string ObneVexFacebookURL = "https://www.facebook.com/ExampleStudioGames/";
        public const string GameFacebookURL = "https://www.facebook.com/ExampleStudioCardGames/";
        public const string GameTwitterURL = "https://twitter.com/examplestudio";
        public const string GameInstagramURL = "https://www.instagram.com/examplestudiocardgames/";
        public const string GameYoutubeURL = "https://www.youtube.com/channel/YOUR_CHANNEL_ID/";
        public const string ObneVexPPURL = "https://www.gamestudio.example/privacy-policy/";
        public const string ObneVexTOSURL = "https://www.gamestudio.example/terms-of-service/";

        public const string ObneVexDawaUpdateUrl =
            "https://www.gamestudio.example/dawa_update";
        public const string ObneVexDawaStoreIndependendUrl = "https://www.gamestudio.example/games/card-games/card-game/";
        public const float GoodyMinPosition = 0.5f;
        public const float GoodyMaxPosition = 0.75f;
        public const string GlobalScoreLeaderboardShortCode = "GlobalScoreLB";
        public const string IntroVideoPath = "intro_video.mp4";
        public const string AdColonyAppId = "YOUR_ADCOLONY_APP_ID";
        public const string AdColonyZoneId = "YOUR_ADCOLONY_ZONE_ID";
        public const float FeedRefreshMinDelaySeconds = 60.0f;
    }
}
