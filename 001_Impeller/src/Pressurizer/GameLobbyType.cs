/*
 * Names the game lobby kinds, with Unknown as the default value.
 */
namespace Pressurizer
{
    enum GameLobbyType
    {
        /// <summary>
        /// Unknown is zero, so unset fields of this type read as Unknown.
        /// </summary>
        Unknown,
        Normal,
        QuickSkirmish,
    }
}
