/*
 * Plain data holder for a campaign with no behaviour. CreatedAt and ValidUntil are bare int
 * values, and nothing here checks or converts them.
 */
namespace PlayerPotentials.Core.Models
{
    public class Campaign
    {
        public int CampaignId { get; set; }

        public int CreatedAt { get; set; }

        public string Description { get; set; }

        public string ImageUrl { get; set; }

        public bool IsActive { get; set; }

        public string Link { get; set; }
        public string Title { get; set; }

        public int ValidUntil { get; set; }
    }
}
