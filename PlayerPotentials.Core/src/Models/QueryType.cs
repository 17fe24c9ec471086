/*
 * Which player list is requested: a custom query, favorites, or one of the preset lists.
 */
namespace PlayerPotentials.Core.Models
{
    public enum QueryType
    {
        Query,
        Favorites,
        Wonderkids,
        Hiddengems,
        Highestgrowths,
        FreeAgents
    }
}
